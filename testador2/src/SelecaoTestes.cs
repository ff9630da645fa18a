/*
 * A dialog that runs each IntegradorNFSe operation and shows the reply. The caller fills the
 * public fields first. Each button then builds or reads an XML request, passes it to a fresh
 * IntegradorNFSe and shows the returned text. The send and RPS-print buttons reread the file in
 * filename on every click. The other buttons build envelopes from the fields and text boxes with
 * Prestador, Credenciais and ConsultaRps, then serialize them with Municipio.Escreve.
 */
using System;
using System.IO;
using System.Windows.Forms;
using nfsetipos;
using nfsews;

namespace testador2
{
    /// <summary>
    /// Runs each operation of the integrator on the saved batch, or on an envelope built from the
    /// batch's fields, and shows the reply.
    /// </summary>
    public class SelecaoTestes : Form
    {
        /// <summary>
        /// Nothing here checks these values. A null cnpj fails in Prestador, and a non-numeric tipo
        /// or municipio throws when it is converted at click time.
        /// </summary>
        public string filename, cnpj, im, numero, serie, tipo, municipio, usuario, senha, arquivo, ambiente;

        private System.Windows.Forms.Button btEnviarLoteRps;
        private System.Windows.Forms.Button btEnviarLoteRpsSincrono;
        private System.Windows.Forms.Button btConsultarLoteRps;
        private System.Windows.Forms.Button btConsultarNfseRps;
        private System.Windows.Forms.Button btConsultarNfse;
        private System.Windows.Forms.Button btCancelarNfse;
        private System.Windows.Forms.Button btImprimeRps;
        private System.Windows.Forms.Button btImprimeNfse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbProtocolo;
        private System.Windows.Forms.TextBox tbNumeroNfse;
        private System.Windows.Forms.TextBox tbCodigoCancelamento;
        private System.Windows.Forms.TextBox tbResposta;

        public SelecaoTestes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stacks the buttons 32 pixels apart with TabIndex 0 to 7 in the order of textos, naming
        /// each "bt" plus its caption. The three label/box pairs get columns at x 190, 360 and 530
        /// and TabIndex 8 to 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.btEnviarLoteRps = new System.Windows.Forms.Button();
            this.btEnviarLoteRpsSincrono = new System.Windows.Forms.Button();
            this.btConsultarLoteRps = new System.Windows.Forms.Button();
            this.btConsultarNfseRps = new System.Windows.Forms.Button();
            this.btConsultarNfse = new System.Windows.Forms.Button();
            this.btCancelarNfse = new System.Windows.Forms.Button();
            this.btImprimeRps = new System.Windows.Forms.Button();
            this.btImprimeNfse = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbProtocolo = new System.Windows.Forms.TextBox();
            this.tbNumeroNfse = new System.Windows.Forms.TextBox();
            this.tbCodigoCancelamento = new System.Windows.Forms.TextBox();
            this.tbResposta = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            Button[] botoes = { this.btEnviarLoteRps, this.btEnviarLoteRpsSincrono, this.btConsultarLoteRps, this.btConsultarNfseRps,
                                this.btConsultarNfse, this.btCancelarNfse, this.btImprimeRps, this.btImprimeNfse };
            string[] textos = { "EnviarLoteRps", "EnviarLoteRpsSincrono", "ConsultarLoteRps", "ConsultarNfseRps",
                                "ConsultarNfse", "CancelarNfse", "ImprimeRps", "ImprimeNfse" };
            for (int i = 0; i < botoes.Length; i++)
            {
                botoes[i].Location = new System.Drawing.Point(12, 12 + i * 32);
                botoes[i].Name = "bt" + textos[i];
                botoes[i].Size = new System.Drawing.Size(160, 26);
                botoes[i].TabIndex = i;
                botoes[i].Text = textos[i];
                botoes[i].UseVisualStyleBackColor = true;
                this.Controls.Add(botoes[i]);
            }
            this.btEnviarLoteRps.Click += new System.EventHandler(this.BtEnviarLoteRpsClick);
            this.btEnviarLoteRpsSincrono.Click += new System.EventHandler(this.BtEnviarLoteRpsSincronoClick);
            this.btConsultarLoteRps.Click += new System.EventHandler(this.BtConsultarLoteRpsClick);
            this.btConsultarNfseRps.Click += new System.EventHandler(this.BtConsultarNfseRpsClick);
            this.btConsultarNfse.Click += new System.EventHandler(this.BtConsultarNfseClick);
            this.btCancelarNfse.Click += new System.EventHandler(this.BtCancelarNfseClick);
            this.btImprimeRps.Click += new System.EventHandler(this.BtImprimeRpsClick);
            this.btImprimeNfse.Click += new System.EventHandler(this.BtImprimeNfseClick);
            Label[] rotulos = { this.label1, this.label2, this.label3 };
            TextBox[] entradas = { this.tbProtocolo, this.tbNumeroNfse, this.tbCodigoCancelamento };
            string[] nomes = { "Protocolo", "Número NFS-e", "Código cancelamento" };
            for (int i = 0; i < rotulos.Length; i++)
            {
                rotulos[i].Location = new System.Drawing.Point(190 + i * 170, 12);
                rotulos[i].Size = new System.Drawing.Size(160, 17);
                rotulos[i].Text = nomes[i];
                entradas[i].Location = new System.Drawing.Point(190 + i * 170, 32);
                entradas[i].Size = new System.Drawing.Size(160, 21);
                entradas[i].TabIndex = 8 + i;
                this.Controls.Add(rotulos[i]);
                this.Controls.Add(entradas[i]);
            }
            this.tbProtocolo.Name = "tbProtocolo";
            this.tbNumeroNfse.Name = "tbNumeroNfse";
            this.tbCodigoCancelamento.Name = "tbCodigoCancelamento";
            this.tbCodigoCancelamento.Text = "1";
            // tbResposta
            this.tbResposta.Location = new System.Drawing.Point(190, 64);
            this.tbResposta.Multiline = true;
            this.tbResposta.Name = "tbResposta";
            this.tbResposta.ReadOnly = true;
            this.tbResposta.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbResposta.Size = new System.Drawing.Size(500, 370);
            this.tbResposta.TabIndex = 11;
            this.tbResposta.WordWrap = false;
            this.Controls.Add(this.tbResposta);
            // SelecaoTestes
            this.ClientSize = new System.Drawing.Size(704, 446);
            this.Name = "SelecaoTestes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Testes do integrador NFS-e";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The multiline box breaks lines only on CRLF, so CRLF is first cut to LF, which stops the
        /// second replace from making CR CR LF. For example, "a\r\nb\nc" becomes "a\nb\nc" and then
        /// "a\r\nb\r\nc".
        /// </summary>
        private void Mostra(string resposta)
        {
            tbResposta.Text = resposta.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        private tcIdentificacaoPrestador Prestador()
        {
            tcIdentificacaoPrestador prestador = new tcIdentificacaoPrestador();
            prestador.CpfCnpj = new tcCpfCnpj();
            // Up to eleven characters counts as a CPF and anything longer as a CNPJ, so 11 digits
            // gives Cpf and 14 gives Cnpj.
            prestador.CpfCnpj.ItemElementName = (cnpj.Length <= 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj);
            prestador.CpfCnpj.Item = cnpj;
            prestador.InscricaoMunicipal = im;
            return prestador;
        }

        private tcCredenciais Credenciais()
        {
            tcCredenciais credenciais = new tcCredenciais();
            credenciais.Usuario = usuario;
            credenciais.Senha = senha;
            return credenciais;
        }

        /// <summary>
        /// Serves both the RPS query and the NFS-e print, so the two always look up the same RPS
        /// from numero, serie and tipo.
        /// </summary>
        private string ConsultaRps()
        {
            BeltaroConsultarNfseRpsEnvio envio = new BeltaroConsultarNfseRpsEnvio();
            envio.ConsultarNfseRpsEnvio = new ConsultarNfseRpsEnvio();
            envio.ConsultarNfseRpsEnvio.IdentificacaoRps = new tcIdentificacaoRps();
            envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero = numero;
            envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Serie = serie;
            // Convert.ToSByte throws FormatException for non-numeric text and OverflowException
            // outside -128 to 127.
            envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Tipo = Convert.ToSByte(tipo);
            envio.ConsultarNfseRpsEnvio.Prestador = Prestador();
            envio.Credenciais = Credenciais();
            envio.Ambiente = ambiente;
            envio.Arquivo = arquivo;
            return Municipio.Escreve(envio);
        }

        void BtEnviarLoteRpsClick(object sender, EventArgs e)
        {
            Mostra(new IntegradorNFSe().BeltaroEnviarLoteRps(File.ReadAllText(filename)));
        }

        void BtEnviarLoteRpsSincronoClick(object sender, EventArgs e)
        {
            Mostra(new IntegradorNFSe().BeltaroEnviarLoteRpsSincrono(File.ReadAllText(filename)));
        }

        void BtConsultarLoteRpsClick(object sender, EventArgs e)
        {
            BeltaroConsultarLoteRpsEnvio envio = new BeltaroConsultarLoteRpsEnvio();
            envio.ConsultarLoteRpsEnvio = new ConsultarLoteRpsEnvio();
            envio.ConsultarLoteRpsEnvio.Prestador = Prestador();
            envio.ConsultarLoteRpsEnvio.Protocolo = tbProtocolo.Text;
            envio.Credenciais = Credenciais();
            envio.Ambiente = ambiente;
            envio.Arquivo = arquivo;
            Mostra(new IntegradorNFSe().BeltaroConsultarLoteRps(Municipio.Escreve(envio)));
        }

        void BtConsultarNfseRpsClick(object sender, EventArgs e)
        {
            Mostra(new IntegradorNFSe().BeltaroConsultarNfseRps(ConsultaRps()));
        }

        void BtConsultarNfseClick(object sender, EventArgs e)
        {
            BeltaroConsultarNfseEnvio envio = new BeltaroConsultarNfseEnvio();
            envio.ConsultarNfseFaixaEnvio = new ConsultarNfseFaixaEnvio();
            envio.ConsultarNfseFaixaEnvio.Prestador = Prestador();
            envio.ConsultarNfseFaixaEnvio.Faixa = new ConsultarNfseFaixaEnvioFaixa();
            // Both ends of the range are the one typed number, so this asks for a single NFS-e,
            // first page.
            envio.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseInicial = tbNumeroNfse.Text;
            envio.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseFinal = tbNumeroNfse.Text;
            envio.ConsultarNfseFaixaEnvio.Pagina = "1";
            envio.Credenciais = Credenciais();
            envio.Ambiente = ambiente;
            envio.Arquivo = arquivo;
            Mostra(new IntegradorNFSe().BeltaroConsultarNfse(Municipio.Escreve(envio)));
        }

        void BtCancelarNfseClick(object sender, EventArgs e)
        {
            BeltaroCancelarNfseEnvio envio = new BeltaroCancelarNfseEnvio();
            envio.CancelarNfseEnvio = new CancelarNfseEnvio();
            envio.CancelarNfseEnvio.Pedido = new tcPedidoCancelamento();
            envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento = new tcInfPedidoCancelamento();
            tcInfPedidoCancelamento inf = envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento;
            // The request Id is "C" plus the typed number, so 15 gives "C15".
            inf.Id = "C" + tbNumeroNfse.Text;
            inf.IdentificacaoNfse = new tcIdentificacaoNfse();
            inf.IdentificacaoNfse.Numero = tbNumeroNfse.Text;
            inf.IdentificacaoNfse.CpfCnpj = Prestador().CpfCnpj;
            inf.IdentificacaoNfse.InscricaoMunicipal = im;
            inf.IdentificacaoNfse.CodigoMunicipio = Convert.ToInt32(municipio);
            // The box starts at "1". The Specified flag is what makes the serializer write the
            // code out.
            inf.CodigoCancelamento = Convert.ToSByte(tbCodigoCancelamento.Text);
            inf.CodigoCancelamentoSpecified = true;
            envio.Credenciais = Credenciais();
            envio.Ambiente = ambiente;
            envio.Arquivo = arquivo;
            Mostra(new IntegradorNFSe().BeltaroCancelarNfse(Municipio.Escreve(envio)));
        }

        void BtImprimeRpsClick(object sender, EventArgs e)
        {
            Mostra(new IntegradorNFSe().BeltaroImprimeRps(File.ReadAllText(filename)));
        }

        void BtImprimeNfseClick(object sender, EventArgs e)
        {
            Mostra(new IntegradorNFSe().BeltaroImprimeNfse(ConsultaRps()));
        }
    }
}
