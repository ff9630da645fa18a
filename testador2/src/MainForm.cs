/*
 * Loads a lot of RPS declarations from the XML file chosen in ofd and shows its values on the
 * form. Descerializa can check the document against a schema, then deserializes it into envio.
 * GeraListaRps turns envio's RPS entries into the indexed listaRps. PreencheAbaLote then copies
 * the lot header and the RPS at one zero-based position into the lot tab's text boxes and combo
 * boxes. PreencheAbaServicos does the same for one service item of ComplementoServicos on the
 * services tab. Both fill methods only read by index, so Descerializa and then GeraListaRps must
 * run before any position is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;
using nfsetipos;
using nfsecomum;

namespace testador2
{
    public partial class mainForm : System.Windows.Forms.Form
    {
        #region "Controles"

        /// <summary>
        /// Controls read and written by the methods below: the fields ending in "it",
        /// tbPosicaoItens and dgvCompServ are filled by PreencheAbaServicos, while the lot, RPS,
        /// value, substitute and Tomador fields are filled by PreencheAbaLote.
        /// </summary>
        private System.Windows.Forms.TextBox tbRazaoPrestador;
        private System.Windows.Forms.TextBox tbSeqRps;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Button btnIncluirRPS;
        private System.Windows.Forms.Button btnExcluirRPS;
        private System.Windows.Forms.Button btnConfirmaRPS;
        private System.Windows.Forms.Button btnCancelaRPS;
        /// <summary>
        /// Shows the current RPS as "position/count", built from a zero-based position plus one
        /// over the last position plus one.
        /// </summary>
        private System.Windows.Forms.TextBox tbPosicaoRps;
        private System.Windows.Forms.Button btnPrimeiroRPS;
        private System.Windows.Forms.Button btnAnteriorRPS;
        private System.Windows.Forms.Button btnProximoRPS;
        private System.Windows.Forms.Button btnUltimoRPS;
        private System.Windows.Forms.Button btnCompetencia;
        private System.Windows.Forms.Button btnDataEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridView dgvCompLote;
        private System.Windows.Forms.Button btnExcluirCompLote;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox tbMunicipioIncidencia;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox tbCodigoPaisPrestador;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox tbCodigoPaisServico;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox tbCodigoPaisTomador;
        private System.Windows.Forms.CheckBox ckbValidaXml;
        private System.Windows.Forms.Button btnIncrementaLote;
        private System.Windows.Forms.Button btnIncrementaRps;
        /// <summary>
        /// Its selected index is the RPS Tipo minus one, so Tipo 1 selects the first entry and Tipo
        /// 3 the third.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxTipo;
        private System.Windows.Forms.ComboBox cbxRegimeEspecialTributacao;
        /// <summary>
        /// Index 0 is selected when IssRetido is 1, and index 1 for any other value;
        /// cbxExigibilidadeIss follows the same rule with ExigibilidadeISS.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxIssRetido;
        private System.Windows.Forms.ComboBox cbxIncentivoFiscal;
        private System.Windows.Forms.ComboBox cbxOptanteSimples;
        private System.Windows.Forms.ComboBox cbxExigibilidadeIss;
        /// <summary>
        /// Item-level counterparts of the two combo boxes above, set by the same "1 gives index 0,
        /// else index 1" rule from the selected service item.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxIssRetidoit;
        private System.Windows.Forms.ComboBox cbxExigibilidadeISSit;
        private System.Windows.Forms.Label lblRodape;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox ckbAbrasf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridView dgvCompRps;
        private System.Windows.Forms.Button btnExcluirCompRps;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// Shows the item's SeqServico text, then "/", then the last item position plus one.
        /// </summary>
        private System.Windows.Forms.TextBox tbPosicaoItens;
        private System.Windows.Forms.Button btnPrimeiro;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.Button btnProximo;
        private System.Windows.Forms.Button btnUltimo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        /// <summary>
        /// Holds one row per Complemento entry of the shown service item, with the entry's Nome in
        /// the first cell and its Valor in the second.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvCompServ;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnConfirmar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnIncluir;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox tbObservacaoit;
        private System.Windows.Forms.Button btnExcluirCompServ;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox tbValorUnitarioit;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox tbSeqServicoit;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox tbValorServicosit;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox tbResponsavelRetencaoit;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox tbValorPisit;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox tbValorCofinsit;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox tbValorInssit;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox tbValorIrit;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox tbValorCsllit;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox tbOutrasRetencoesit;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox tbValorIssit;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox tbAliquotait;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox tbDescontoIncondicionadoit;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox tbDescontoCondicionadoit;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox tbItemListaServicoit;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox tbCodigoCnaeit;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox tbCodigoTributacaoMunicipioit;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox tbDiscriminacaoit;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox tbQuantidadeit;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TabPage tabServicos;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox gbxAbrasf;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox tbNumeroRpsSubstituido;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox tbSerieRpsSubstituido;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox tbTipoRpsSubstituido;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.CheckBox cbProducao;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox tbObservacaoRps;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tbObservacaoServicos;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox tbObservacaoLote;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox tbArquivo;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox tbIETomador;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox tbUsuario;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox tbSenha;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.Button btFechar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btAbrir;
        private System.Windows.Forms.TextBox tbEmailPrestador;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tbFonePrestador;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tbCepPrestador;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbUfPrestador;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tbMunicipioPrestador;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tbBairroPrestador;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tbComplementoPrestador;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tbNumeroPrestador;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox tbEnderecoPrestador;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox tbQuantidadeServicos;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tbEmailTomador;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbFoneTomador;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbCepTomador;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbUfTomador;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tbMunicipioTomador;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbBairroTomador;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbComplementoTomador;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tbNumeroTomador;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbEnderecoTomador;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbRazaoTomador;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbCnpjTomador;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbCodigoMunicipio;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbDiscriminacao;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbCodigoTributacao;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.TextBox tbCnae;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbItemListaServicos;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbCondicionado;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbIncondicionado;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbAliquota;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbIss;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbRetencoes;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbCsll;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbIr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbInss;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbCofins;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbPis;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbDeducoes;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbValorServicos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbCompetencia;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbDataEmissao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbSerie;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbNumeroRps;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbQuantidadeRps;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbInscricaoMunicipal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbCnpj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNumeroLote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbInscricaoMunicipalTomador;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TabControl tbcTestador;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbNomeMunicipioPrestador;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbNomeMunicipioTomador;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Button btTestar;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "Variaveis"

        private string filename = null;
        Boolean gbIncluindo = false, rpIncluindo = false, rpExcluindo = false, gSalvo = true;
        /// <summary>
        /// Appended to the fixed caption text by the constructor, so the window title carries it.
        /// </summary>
        private const string VERSAO = "v2.8   25/03/2020";
        Int32 giPos = 0; //giPos = posicao de envio
        /// <summary>
        /// PreencheAbaLote has its own tPos parameter, which hides this field inside that method,
        /// so the position it shows is the argument passed, not this field.
        /// </summary>
        Int32 tPos = 0;
        Int32 rPos = 0;
        /// <summary>
        /// Source used by IncluiServico, which fills the services tab from this object rather than
        /// from envio, so it must be assigned before IncluiServico runs.
        /// </summary>
        nfsetipos.BeltaroEnviarLoteRpsEnvio envioMem;
        /// <summary>
        /// Replaced by each call to Descerializa; GeraListaRps reads its LoteRps, and
        /// PreencheAbaServicos receives it as an argument.
        /// </summary>
        nfsetipos.BeltaroEnviarLoteRpsEnvio envio;
        /// <summary>
        /// Rebuilt by GeraListaRps so that index i matches LoteRps.ListaRps[i]; PreencheAbaLote
        /// reads only from here for the per-RPS fields.
        /// </summary>
        private List<tcInfDeclaracaoPrestacaoServico> listaRps = new List<tcInfDeclaracaoPrestacaoServico>();
        private List<tcInfRps> infRps = new List<tcInfRps>();
        private List<tcIdentificacaoRps> idRps = new List<tcIdentificacaoRps>();
        private List<tcIdentificacaoRps> subRps = new List<tcIdentificacaoRps>();
        private List<tcIdentificacaoPrestador> idPrestador = new List<tcIdentificacaoPrestador>();
        private List<tcCpfCnpj> CpfCnpj = new List<tcCpfCnpj>();
        private List<tcDadosServico> Servico = new List<tcDadosServico>();
        private List<tcValoresDeclaracaoServico> Valores = new List<tcValoresDeclaracaoServico>();
        private List<tcDadosTomador> Tomador = new List<tcDadosTomador>();
        private List<tcContato> Contato = new List<tcContato>();
        private List<tcEndereco> Endereco = new List<tcEndereco>();
        private List<tcIdentificacaoTomador> idTomador = new List<tcIdentificacaoTomador>();
        private List<tcCpfCnpj> CpfCnpjTomador = new List<tcCpfCnpj>();
        private List<tcIdentificacaoRps> Substituido = new List<tcIdentificacaoRps>();
        #endregion

        #region  "Inicializacao - Dispose"

        public mainForm()
        {
            // Runs first so the control fields above hold their controls before any code in the
            // form touches them.
            InitializeComponent();
            // The caption is the fixed prefix followed by VERSAO, joined with no separator beyond
            // the one inside the prefix.
            Text = string.Concat("Testador2 de Plugins NFSe - ", VERSAO);
            this.ShowInTaskbar = true;
        }

        /// <summary>
        /// Turns a possibly missing value into text for a text box: null gives "", anything else
        /// gives its ToString result. For example, a service item with no CodigoTributacaoMunicipio
        /// shows an empty box.
        /// </summary>
        private string VerificaNull(object psDado)
        {
           if (psDado == null)
            {
                return "";
            }
            else return psDado.ToString();
         }

        /// <summary>
        /// Rebuilds listaRps from the deserialized lot. The count comes from LoteRps.QuantidadeRps,
        /// not from the length of ListaRps, so ListaRps must hold at least that many entries. With
        /// QuantidadeRps 3, entries 0, 1 and 2 are added; with 0 the list stays empty, and
        /// PreencheAbaLote then has no position it can read.
        /// </summary>
        private void GeraListaRps()
        {
            int i;
            // Cleared first so loading a second file does not leave the previous lot's RPS in
            // front of the new ones and shift every index.
            listaRps.Clear();
            for (i = 0; i < envio.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps; i++)
            {
                // Each entry is the same object as the deserialized RPS, not a copy, so edits made
                // through listaRps change envio as well.
                listaRps.Add(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico);
                // Sets the RPS Id to the same string as its number; for example, Numero "15" gives
                // Id "15".
                listaRps[i].Rps.Id = envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero;
            }
        }

        /// <summary>
        /// Reads the file named by ofd, optionally validates it, and replaces envio with the
        /// deserialized lot. A file must have been chosen before the call, because doc.Load uses
        /// ofd.FileName directly.
        /// </summary>
        private void Descerializa()
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(ofd.FileName);
            // Validation runs only when the check box is ticked; otherwise the document goes
            // straight to deserialization.
            if (ckbValidaXml.Checked)
            {
                // Passes the schema namespace, the local schema file name and the loaded document
                // to the validator.
                ValidadorXml.ValidaXML("http://www.beltaro.com.br/nfse_beltaro.xsd", "nfse_beltaro.xsd", doc);
            }
            // The number is only the stream's starting capacity; a MemoryStream grows as needed,
            // so larger documents still fit.
            Stream stm = new MemoryStream(512000);
            // The loaded document's outer XML is encoded as UTF-8 bytes, so the serializer reads
            // the document text as loaded rather than the file's original bytes.
            byte[] by = Encoding.UTF8.GetBytes(doc.OuterXml);
            stm.Write(by, 0, by.Length);
            // Writing left the position at the end of the stream; without rewinding, Deserialize
            // would start reading where there is no content.
            stm.Seek(0, SeekOrigin.Begin);
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(nfsetipos.BeltaroEnviarLoteRpsEnvio));
            // listaRps still holds the previous lot's objects until GeraListaRps runs again.
            envio = (nfsetipos.BeltaroEnviarLoteRpsEnvio)serializer.Deserialize(stm);
        }

        //Lote
        private void PreencheAbaLote(nfsetipos.BeltaroEnviarLoteRpsEnvio envio, int tPos)
        {
            // The envio used here is the parameter, which hides the field of the same name;
            // callers pass the lot to show.
            tbNumeroLote.Text = envio.EnviarLoteRpsEnvio.LoteRps.NumeroLote;
            tbCnpj.Text = envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item;
            tbInscricaoMunicipal.Text = envio.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal;
            tbQuantidadeRps.Text = envio.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps.ToString();
            // Example: with tPos 0 and a last position of 2, the box reads "1/3".
            tbPosicaoRps.Text = (tPos + 1) + "/" + (UltimoRpsPos() + 1).ToString();

            tbSeqRps.Text = (tPos + 1).ToString();
            
            // listaRps must already be built from the same lot and hold index tPos, or this read
            // fails.
            tbNumeroRps.Text = listaRps[tPos].Rps.IdentificacaoRps.Numero;
            tbSerie.Text = listaRps[tPos].Rps.IdentificacaoRps.Serie;
            // Tipo 1 maps to index 0; a Tipo of 0 gives index -1.
            cbxTipo.SelectedIndex = listaRps[tPos].Rps.IdentificacaoRps.Tipo - 1;
            tbDataEmissao.Text = listaRps[tPos].Rps.DataEmissao.ToString();
            tbCompetencia.Text = listaRps[tPos].Competencia.ToString();

            // Substituido
            tbNumeroRpsSubstituido.Text = "";
            // The substitute boxes are cleared before the checks below, so an RPS without a
            // substitute does not keep the previous RPS's values.
            tbSerieRpsSubstituido.Text = "";
            tbTipoRpsSubstituido.Text = "";
            if (listaRps[tPos].Rps.RpsSubstituido != null)
            {
                if (listaRps[tPos].Rps.RpsSubstituido.Numero != null)
                    tbNumeroRpsSubstituido.Text = listaRps[tPos].Rps.RpsSubstituido.Numero;
                if (listaRps[tPos].Rps.RpsSubstituido.Serie != null)
                    tbSerieRpsSubstituido.Text = listaRps[tPos].Rps.RpsSubstituido.Serie;
                // A Tipo of 0 is treated as absent and leaves the box empty.
                if (listaRps[tPos].Rps.RpsSubstituido.Tipo > 0)
                    tbTipoRpsSubstituido.Text = listaRps[tPos].Rps.RpsSubstituido.Tipo.ToString();
            }


            // ValorServicos is shown as is, while the values below are shown only when their
            // Specified flag is set.
            tbValorServicos.Text = listaRps[tPos].Servico.Valores.ValorServicos.ToString();
            // Each XxxSpecified flag tells whether the optional element was present in the XML;
            // when it is false the box shows "0" instead of the property's default.
            tbDeducoes.Text = listaRps[tPos].Servico.Valores.ValorDeducoesSpecified ? listaRps[tPos].Servico.Valores.ValorDeducoes.ToString() : "0";
            tbPis.Text = listaRps[tPos].Servico.Valores.ValorPisSpecified ? listaRps[tPos].Servico.Valores.ValorPis.ToString() : "0";
            tbCofins.Text = listaRps[tPos].Servico.Valores.ValorCofinsSpecified ? listaRps[tPos].Servico.Valores.ValorCofins.ToString() : "0";
            tbInss.Text = listaRps[tPos].Servico.Valores.ValorInssSpecified ? listaRps[tPos].Servico.Valores.ValorInss.ToString() : "0";
            tbIr.Text = listaRps[tPos].Servico.Valores.ValorIrSpecified ? listaRps[tPos].Servico.Valores.ValorIr.ToString() : "0";
            tbCsll.Text = listaRps[tPos].Servico.Valores.ValorCsllSpecified ? listaRps[tPos].Servico.Valores.ValorCsll.ToString() : "0";
            tbRetencoes.Text = listaRps[tPos].Servico.Valores.OutrasRetencoesSpecified ? listaRps[tPos].Servico.Valores.OutrasRetencoes.ToString() : "0";
            tbIss.Text = listaRps[tPos].Servico.Valores.ValorIssSpecified ? listaRps[tPos].Servico.Valores.ValorIss.ToString() : "0";
            tbAliquota.Text = listaRps[tPos].Servico.Valores.AliquotaSpecified ? listaRps[tPos].Servico.Valores.Aliquota.ToString() : "0";
            tbIncondicionado.Text = listaRps[tPos].Servico.Valores.DescontoIncondicionadoSpecified ? listaRps[tPos].Servico.Valores.DescontoIncondicionado.ToString() : "0";
            tbCondicionado.Text = listaRps[tPos].Servico.Valores.DescontoCondicionadoSpecified  ? listaRps[tPos].Servico.Valores.DescontoCondicionado.ToString() : "0";
            // IssRetido 1 selects index 0; any other value, for example 2, selects index 1.
            cbxIssRetido.SelectedIndex = listaRps[tPos].Servico.IssRetido == 1 ? 0 : 1;


            tbItemListaServicos.Text = listaRps[tPos].Servico.ItemListaServico;
            // CNAE is optional, so the box is emptied first and filled only when
            // CodigoCnaeSpecified is true.
            tbCnae.Text = "";
            if (listaRps[tPos].Servico.CodigoCnaeSpecified)
            {
                tbCnae.Text = listaRps[tPos].Servico.CodigoCnae.ToString();
            }
            tbCodigoTributacao.Text = listaRps[tPos].Servico.CodigoTributacaoMunicipio;
            tbDiscriminacao.Text = listaRps[tPos].Servico.Discriminacao;
            tbCodigoMunicipio.Text = listaRps[tPos].Servico.CodigoMunicipio.ToString();
            tbCodigoPaisServico.Text = listaRps[tPos].Servico.CodigoPais;
            // Same mapping as IssRetido: ExigibilidadeISS 1 selects index 0 and any other value
            // index 1.
            cbxExigibilidadeIss.SelectedIndex = listaRps[tPos].Servico.ExigibilidadeISS == 1 ? 0 : 1;
            tbMunicipioIncidencia.Text = listaRps[tPos].Servico.MunicipioIncidencia.ToString();

            // Tomador
            tbInscricaoMunicipalTomador.Text = "";
            // IdentificacaoTomador and its CpfCnpj may each be absent, so each is checked before
            // it is read.
            if (listaRps[tPos].Tomador.IdentificacaoTomador != null)
            {
                if (listaRps[tPos].Tomador.IdentificacaoTomador.CpfCnpj != null)
                {
                    tbCnpjTomador.Text = listaRps[tPos].Tomador.IdentificacaoTomador.CpfCnpj.Item;
                }
                tbInscricaoMunicipalTomador.Text = listaRps[tPos].Tomador.IdentificacaoTomador.InscricaoMunicipal;
            }            
            tbRazaoTomador.Text = listaRps[tPos].Tomador.RazaoSocial;

            // All address and contact boxes are emptied first, because the Endereco and Contato
            // parts below are filled only when present.
            tbEnderecoTomador.Text = "";
            tbNumeroTomador.Text = "";
            tbComplementoTomador.Text = "";
            tbBairroTomador.Text = "";
            tbMunicipioTomador.Text = "";
            tbCodigoPaisTomador.Text = "";
            tbUfTomador.Text = "";
            tbCepTomador.Text = "";
            tbFoneTomador.Text = "";
            tbEmailTomador.Text = "";

            if (listaRps[tPos].Tomador.Endereco != null)
            {
                tbEnderecoTomador.Text = listaRps[tPos].Tomador.Endereco.Endereco;
                tbNumeroTomador.Text = listaRps[tPos].Tomador.Endereco.Numero;
                tbComplementoTomador.Text = listaRps[tPos].Tomador.Endereco.Complemento;
                tbBairroTomador.Text = listaRps[tPos].Tomador.Endereco.Bairro;
                // A municipality code of 0 is treated as absent and leaves the box empty; the
                // country code below follows the same rule.
                if (listaRps[tPos].Tomador.Endereco.CodigoMunicipio > 0)
                {
                    tbMunicipioTomador.Text = listaRps[tPos].Tomador.Endereco.CodigoMunicipio.ToString();
                }
                if (listaRps[tPos].Tomador.Endereco.CodigoPais > 0)
                {

                    tbCodigoPaisTomador.Text = listaRps[tPos].Tomador.Endereco.CodigoPais.ToString();
                }
                tbUfTomador.Text = listaRps[tPos].Tomador.Endereco.Uf;
                tbCepTomador.Text = listaRps[tPos].Tomador.Endereco.Cep;
            }
            // Contato may be absent, in which case phone and email stay empty from the clearing
            // above.
            if (listaRps[tPos].Tomador.Contato != null)
            {
                tbFoneTomador.Text = listaRps[tPos].Tomador.Contato.Telefone;
                tbEmailTomador.Text = listaRps[tPos].Tomador.Contato.Email;
            }

            // Each value maps to index value minus one, so a value of 1 selects the first entry,
            // as with cbxTipo.
            cbxOptanteSimples.SelectedIndex = listaRps[tPos].OptanteSimplesNacional - 1;
            cbxIncentivoFiscal.SelectedIndex = listaRps[tPos].IncentivoFiscal - 1;
            cbxRegimeEspecialTributacao.SelectedIndex= listaRps[tPos].RegimeEspecialTributacao - 1;

        }

        //Servicos
        private void PreencheAbaServicos(nfsetipos.BeltaroEnviarLoteRpsEnvio envio, int iPos)
        {
            // The first part of the position text is the item's own SeqServico string, not iPos +
            // 1, so it shows whatever sequence the file holds.
            tbPosicaoItens.Text = envio.ComplementoServicos[iPos].SeqServico + "/" + (UltimoServicoPos() + 1).ToString();
            tbSeqServicoit.Text = envio.ComplementoServicos[iPos].SeqServico;
            tbQuantidadeit.Text = envio.ComplementoServicos[iPos].Quantidade.ToString();
            tbValorUnitarioit.Text = envio.ComplementoServicos[iPos].ValorUnitario.ToString();
            tbValorServicosit.Text = envio.ComplementoServicos[iPos].Servico.Valores.ValorServicos.ToString();
            // Unlike the lot tab, these values are shown without checking any Specified flag, so
            // an absent element shows the property's default.
            tbValorPisit.Text = envio.ComplementoServicos[iPos].Servico.Valores.ValorPis.ToString();
            tbValorCofinsit.Text = envio.ComplementoServicos[iPos].Servico.Valores.ValorCofins.ToString();
            tbValorInssit.Text = envio.ComplementoServicos[iPos].Servico.Valores.ValorInss.ToString();
            tbValorIrit.Text = envio.ComplementoServicos[iPos].Servico.Valores.ValorIr.ToString();
            tbValorCsllit.Text = envio.ComplementoServicos[iPos].Servico.Valores.ValorCsll.ToString();
            tbOutrasRetencoesit.Text = envio.ComplementoServicos[iPos].Servico.Valores.OutrasRetencoes.ToString();
            tbValorIssit.Text = envio.ComplementoServicos[iPos].Servico.Valores.ValorIss.ToString();
            tbAliquotait.Text = envio.ComplementoServicos[iPos].Servico.Valores.Aliquota.ToString();
            tbDescontoIncondicionadoit.Text = envio.ComplementoServicos[iPos].Servico.Valores.DescontoIncondicionado.ToString();
            tbDescontoCondicionadoit.Text = envio.ComplementoServicos[iPos].Servico.Valores.DescontoCondicionado.ToString();
            cbxIssRetidoit.SelectedIndex = envio.ComplementoServicos[iPos].Servico.IssRetido == 1 ? 0 : 1;

            // ResponsavelRetencao and ItemListaServico are converted with ToString directly, so
            // both must be present in the item.
            tbResponsavelRetencaoit.Text = envio.ComplementoServicos[iPos].Servico.ResponsavelRetencao.ToString();
            tbItemListaServicoit.Text = envio.ComplementoServicos[iPos].Servico.ItemListaServico.ToString();
            // Optional values go through VerificaNull so a missing element shows an empty box.
            tbCodigoCnaeit.Text = VerificaNull(envio.ComplementoServicos[iPos].Servico.CodigoCnae);
            tbCodigoTributacaoMunicipioit.Text = VerificaNull(envio.ComplementoServicos[iPos].Servico.CodigoTributacaoMunicipio);
            tbDiscriminacaoit.Text = envio.ComplementoServicos[iPos].Servico.Discriminacao;
            cbxExigibilidadeISSit.SelectedIndex = envio.ComplementoServicos[iPos].Servico.ExigibilidadeISS == 1 ? 0 : 1;
            // The municipality of incidence is written to the same box that PreencheAbaLote fills,
            // so whichever method ran last decides what it shows.
            tbMunicipioIncidencia.Text = VerificaNull(envio.ComplementoServicos[iPos].Servico.MunicipioIncidencia.ToString());

            tbQuantidadeit.Text = envio.ComplementoServicos[iPos].Quantidade.ToString();
            tbValorUnitarioit.Text = envio.ComplementoServicos[iPos].ValorUnitario.ToString();
            // Observacao is optional, so a missing one leaves the box empty.
            tbObservacaoit.Text = VerificaNull(envio.ComplementoServicos[iPos].Observacao);

            // The grid is cleared first so rows from the previously shown item do not remain.
            dgvCompServ.Rows.Clear();
            // Complemento is optional; with no entries the grid stays empty.
            if (envio.ComplementoServicos[iPos].Complemento != null)
            {
                object[] auxnl = new object[(envio.ComplementoServicos[iPos].Complemento.Length) * 2];
                for (int auxl = 0; auxl < envio.ComplementoServicos[iPos].Complemento.Length; auxl++)
                {
                    // The same array is reused for every row, with Nome in position 0 and Valor in
                    // position 1, and each Rows.Add call builds a new row from those two values.
                    auxnl[0] = envio.ComplementoServicos[iPos].Complemento[auxl].Nome;
                    auxnl[1] = envio.ComplementoServicos[iPos].Complemento[auxl].Valor;
                    dgvCompServ.Rows.Add(auxnl);
                }
            }
        }

        /// <summary>
        /// The last stored item is shown, so a new one starts from its values. With three items,
        /// the one at index 2 is shown.
        /// </summary>
        private void IncluiServico()
        {
            // Reads envioMem, not envio, and takes its position from UltimoServicoPos, so envioMem
            // must hold at least one item.
            PreencheAbaServicos(envioMem, UltimoServicoPos());
        }
        #endregion
    }
}
