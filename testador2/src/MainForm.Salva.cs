/*
 * Builds an RPS batch envelope from the form's fields, grids and in-memory lists, then serializes
 * it as XML to a file. The ckbAbrasf check box chooses how service complements are made. When it
 * is checked, each RPS total is split into equal service lines, counted from tbQuantidadeServicos.
 * When it is unchecked, the service entries held in envioMem are copied for every RPS. The order
 * is fixed: GravaServico runs (unchecked mode only), then validation, then GravaRPS, then the
 * build that reads listaRps by index. Batch complements, credentials and environment follow, then
 * serialization. gSalvo is set only after the file is written.
 */
namespace testador2
{
  using System;
  using System.IO;
  using System.Windows.Forms;
  using System.Xml;
  using System.Xml.Serialization;
  using nfsetipos;

    public partial class mainForm : Form
    {
        /// <summary>
        /// Fills one BeltaroEnviarLoteRpsEnvio and saves it to filename. Failed validation shows a
        /// message box and returns before anything is written. Failed Int32.Parse, SByte.Parse or
        /// Convert.ToDecimal calls throw out of the method, also before the file is saved.
        /// </summary>
        private void salva(string filename, bool pbAbrindoArquivo)
        {
            // In unchecked mode GravaServico runs before the checks below. Those checks then read
            // envioMem.ComplementoServicos.
            if (ckbAbrasf.Checked == false) GravaServico();

            if (ckbAbrasf.Checked == true)
            {
                // Only the service count is validated here. It is parsed again with Int32.Parse
                // for every RPS, and that later parse runs in unchecked mode too, where no check
                // guards it.
                if (!Int32.TryParse(tbQuantidadeServicos.Text, out _))
                {

                    MessageBox.Show("Campo Quantidade de Serviços inválido!", "Testador2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                // Length counts array slots, not filled entries, so an array whose slots are all
                // null passes this check. The copy loop later stops at the first null slot.
                if (envioMem.ComplementoServicos.Length <= 0)
                {
                    MessageBox.Show("Faltou incluir serviço!", "Testador2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // GravaRPS runs only after validation passes. The loop below reads listaRps[0] through
            // listaRps[QuantidadeRps - 1], so listaRps must hold at least that many entries by
            // then.
            GravaRPS();

            var valor = new BeltaroEnviarLoteRpsEnvio();
            valor.EnviarLoteRpsEnvio = new EnviarLoteRpsEnvio();
            valor.EnviarLoteRpsEnvio.LoteRps = new tcLoteRps();
            // The batch version is fixed. Id and NumeroLote both come from the same text box.
            valor.EnviarLoteRpsEnvio.LoteRps.versao = "2.00";
            valor.EnviarLoteRpsEnvio.LoteRps.Id = ValorString(tbNumeroLote.Text);
            valor.EnviarLoteRpsEnvio.LoteRps.NumeroLote = ValorString(tbNumeroLote.Text);

            valor.EnviarLoteRpsEnvio.LoteRps.CpfCnpj = new tcCpfCnpj();
            // Eleven characters or fewer mark a CPF and more mark a CNPJ. Example: an 11-digit
            // value becomes Cpf and a 14-digit value becomes Cnpj.
            valor.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.ItemElementName = (ValorString(tbCnpj.Text).Length <= 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj);
            // Item takes the raw box text, while the Cpf or Cnpj choice above was made on
            // ValorString of that text.
            valor.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item = tbCnpj.Text;

            valor.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal = tbInscricaoMunicipal.Text;
            // A non-numeric value makes Int32.Parse throw. A negative value makes the array
            // allocation throw OverflowException. Zero gives an empty ListaRps, and the per-RPS
            // loop does not run.
            valor.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps = Int32.Parse(tbQuantidadeRps.Text);
            valor.EnviarLoteRpsEnvio.LoteRps.ListaRps = new tcDeclaracaoPrestacaoServico[valor.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps];
            // numeroRps starts at the on-screen RPS number and rises by one per RPS. Only the
            // service complements use it; ListaRps takes its numbers from listaRps. Example: 10
            // with three RPS gives 10, 11 and 12.
            int numeroRps = Int32.Parse(tbNumeroRps.Text);

            // The same three-box condition is tested again inside the loop before
            // ComplementoRps[i] is filled. The array therefore exists whenever it is written, and
            // stays null otherwise.
            if (tbNomeMunicipioTomador.Text.Trim().Length > 0 || tbIETomador.Text.Trim().Length > 0 || tbObservacaoRps.Text.Trim().Length > 0)
            {
                valor.ComplementoRps = new tcComplementoRps[valor.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps];
            }

            if (ckbAbrasf.Checked == false)
            {
                // Unchecked mode reserves UltimoServicoPos() + 1 slots per RPS. Example: a result
                // of 2 with 3 RPS gives 9 slots. This array must have room for every service entry
                // copied for every RPS, because xi never restarts.
                valor.ComplementoServicos = new tcComplementoServico[(this.UltimoServicoPos() + 1) * valor.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps];
            }


            // xi is the next free slot in valor.ComplementoServicos. It carries across all RPS, so
            // each RPS's service entries follow the previous RPS's entries.
            int xi = 0;
            for (int i = 0; i < valor.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps; i++)
            {
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i] = new tcDeclaracaoPrestacaoServico();
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico();
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps = new tcInfRps();
                // Every RPS in the batch is written with Status 1.
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.Status = 1;
                // Rps.Id takes the same listaRps number that is written to IdentificacaoRps.Numero
                // below.
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.Id = listaRps[i].Rps.IdentificacaoRps.Numero;

                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps = new tcIdentificacaoRps();
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero = listaRps[i].Rps.IdentificacaoRps.Numero.ToString();
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie = listaRps[i].Rps.IdentificacaoRps.Serie;
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Tipo = listaRps[i].Rps.IdentificacaoRps.Tipo;
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.DataEmissao = listaRps[i].Rps.DataEmissao;
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Competencia = listaRps[i].Competencia;

                // The substituted RPS is written for each RPS whose listaRps entry holds one,
                // whichever RPS is on screen. Its number, series and type come from listaRps.
                if (listaRps[i].Rps.RpsSubstituido != null)
                {
                    // The substituted number must be numeric after trimming, otherwise Int32.Parse
                    // throws and the save stops.
                    int numeroRpsSub = Int32.Parse(listaRps[i].Rps.RpsSubstituido.Numero.Trim());
                    valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.RpsSubstituido = new tcIdentificacaoRps();
                    valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.RpsSubstituido.Numero = listaRps[i].Rps.RpsSubstituido.Numero;
                    valor.EnviarLoteRpsEnvio.LoteRps.
                     ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.RpsSubstituido.          Serie = listaRps[i].Rps.RpsSubstituido.Serie;
                    valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps.RpsSubstituido.Tipo = listaRps[i].Rps.RpsSubstituido.Tipo;
                }
                // The provider identification in each RPS comes from that RPS's listaRps entry,
                // not from the batch-level tbCnpj box.
                tcIdentificacaoPrestador tiPrestador = new tcIdentificacaoPrestador();
                tiPrestador.CpfCnpj = new tcCpfCnpj();
                tiPrestador.CpfCnpj.ItemElementName = listaRps[i].Prestador.CpfCnpj.ItemElementName;
                tiPrestador.CpfCnpj.Item = listaRps[i].Prestador.CpfCnpj.Item;

                tiPrestador.InscricaoMunicipal = listaRps[i].Prestador.InscricaoMunicipal;
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Prestador = tiPrestador;
                // tcServico is built fresh for each RPS. Both service-complement branches below
                // then use it as the source for shared fields and Specified flags.
                tcDadosServico tcServico = new tcDadosServico();
                tcServico.Valores = new tcValoresDeclaracaoServico();
                tcServico.Valores.ValorServicos = listaRps[i].Servico.Valores.ValorServicos;

                tcServico.Valores.ValorDeducoes = listaRps[i].Servico.Valores.ValorDeducoes;
                // XmlSerializer writes a member that has a matching Specified flag only when that
                // flag is true. Any amount of zero or below is therefore left out of the XML.
                // Example: ValorDeducoes 0 writes no deduction element; 5.00 writes it.
                tcServico.Valores.ValorDeducoesSpecified = (tcServico.Valores.ValorDeducoes > 0);

                tcServico.Valores.ValorPis = listaRps[i].Servico.Valores.ValorPis;
                tcServico.Valores.ValorPisSpecified = (tcServico.Valores.ValorPis > 0);

                tcServico.Valores.ValorCofins = listaRps[i].Servico.Valores.ValorCofins;
                tcServico.Valores.ValorCofinsSpecified = (tcServico.Valores.ValorCofins > 0);

                tcServico.Valores.ValorInss = listaRps[i].Servico.Valores.ValorInss;
                tcServico.Valores.ValorInssSpecified = (tcServico.Valores.ValorInss > 0);

                tcServico.Valores.ValorIr = listaRps[i].Servico.Valores.ValorIr;
                tcServico.Valores.ValorIrSpecified = (tcServico.Valores.ValorIr > 0);

                tcServico.Valores.ValorCsll = listaRps[i].Servico.Valores.ValorCsll;
                tcServico.Valores.ValorCsllSpecified = (tcServico.Valores.ValorCsll > 0);

                tcServico.Valores.OutrasRetencoes = listaRps[i].Servico.Valores.OutrasRetencoes;
                tcServico.Valores.OutrasRetencoesSpecified = (tcServico.Valores.OutrasRetencoes > 0);

                tcServico.Valores.ValorIss = listaRps[i].Servico.Valores.ValorIss;
                tcServico.Valores.ValorIssSpecified = (tcServico.Valores.ValorIss > 0);

                tcServico.Valores.Aliquota = listaRps[i].Servico.Valores.Aliquota;
                tcServico.Valores.AliquotaSpecified = (tcServico.Valores.Aliquota > 0);

                tcServico.Valores.DescontoIncondicionado = listaRps[i].Servico.Valores.DescontoIncondicionado;
                tcServico.Valores.DescontoIncondicionadoSpecified = (tcServico.Valores.DescontoIncondicionado > 0);

                tcServico.Valores.DescontoCondicionado = listaRps[i].Servico.Valores.DescontoCondicionado;
                tcServico.Valores.DescontoCondicionadoSpecified = (tcServico.Valores.DescontoCondicionado > 0);

                tcServico.IssRetido = listaRps[i].Servico.IssRetido;

                tcServico.ItemListaServico = listaRps[i].Servico.ItemListaServico;

                // For each optional service field, the on-screen box decides whether the field is
                // written, but the value comes from listaRps[i]. An empty box leaves the field at
                // its default for every RPS.
                if (tbCnae.Text != "")
                {
                    tcServico.CodigoCnae = listaRps[i].Servico.CodigoCnae;
                    tcServico.CodigoCnaeSpecified = true;
                }
                tcServico.CodigoTributacaoMunicipio = listaRps[i].Servico.CodigoTributacaoMunicipio;
                tcServico.Discriminacao = listaRps[i].Servico.Discriminacao;

                if (this.tbCodigoMunicipio.Text != "")
                {
                    tcServico.CodigoMunicipio = listaRps[i].Servico.CodigoMunicipio;
                }
                if (this.tbCodigoPaisServico.Text != "")
                {
                    // The service country code is read from the box itself through ValorString,
                    // not from listaRps.
                    tcServico.CodigoPais = ValorString(tbCodigoPaisServico.Text);
                }

                tcServico.ExigibilidadeISS = listaRps[i].Servico.ExigibilidadeISS;

                // Only a trimmed text longer than one character counts, so a single character
                // leaves MunicipioIncidencia unset.
                if (this.tbMunicipioIncidencia.Text.Trim().Length > 1)
                {
                    tcServico.MunicipioIncidencia = listaRps[i].Servico.MunicipioIncidencia;
                    tcServico.MunicipioIncidenciaSpecified = true;
                }

                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Servico = tcServico;

                tcDadosTomador tcTomador = new tcDadosTomador();

                // The taker identification is created unless both the CPF/CNPJ box and the
                // municipal registration box are blank after trimming.
                if ((this.tbCnpjTomador.Text.Trim().Equals("") && this.tbInscricaoMunicipalTomador.Text.Trim().Equals("")) == false)
                {
                    tcTomador.IdentificacaoTomador = new tcIdentificacaoTomador();

                    if (this.tbCnpjTomador.Text.Trim().Equals("") == false)
                    {
                        tcTomador.IdentificacaoTomador.CpfCnpj = new tcCpfCnpj();
                        tcTomador.IdentificacaoTomador.CpfCnpj.ItemElementName = listaRps[i].Tomador.IdentificacaoTomador.CpfCnpj.ItemElementName;
                        tcTomador.IdentificacaoTomador.CpfCnpj.Item = listaRps[i].Tomador.IdentificacaoTomador.CpfCnpj.Item;

                    }
                    // The municipal registration comes from the box, while the CPF/CNPJ inside the
                    // same identification comes from listaRps[i].
                    tcTomador.IdentificacaoTomador.InscricaoMunicipal = ValorString(this.tbInscricaoMunicipalTomador.Text);
                }

                // RazaoSocial comes from listaRps[i]. The address text, number, complement,
                // district, phone and e-mail below come from the on-screen boxes, so they are the
                // same for every RPS in the batch.
                tcTomador.RazaoSocial = listaRps[i].Tomador.RazaoSocial;

                tcTomador.Endereco = new tcEndereco();
                tcTomador.Endereco.Endereco = ValorString(tbEnderecoTomador.Text);
                tcTomador.Endereco.Numero = ValorString(this.tbNumeroTomador.Text);
                tcTomador.Endereco.Complemento = ValorString(this.tbComplementoTomador.Text);
                tcTomador.Endereco.Bairro = ValorString(this.tbBairroTomador.Text);
                // This test uses the untrimmed text, so a box holding only spaces still causes the
                // municipality code to be copied.
                if (this.tbMunicipioTomador.Text != "")
                {
                    tcTomador.Endereco.CodigoMunicipio = listaRps[i].Tomador.Endereco.CodigoMunicipio;
                    tcTomador.Endereco.CodigoMunicipioSpecified = true;
                }
                // The taker country code is written only when the UF box is non-empty and the
                // country box parses as an integer. A non-numeric country code is skipped without
                // a message.
                if (this.tbUfTomador.Text != "")
                {
                    int cdPais = 0;
                    if (Int32.TryParse(this.tbCodigoPaisTomador.Text, out cdPais))
                    {
                        tcTomador.Endereco.CodigoPais = cdPais;
                        tcTomador.Endereco.CodigoPaisSpecified = true;
                    }
                }
                tcTomador.Endereco.Uf = listaRps[i].Tomador.Endereco.Uf;
                tcTomador.Endereco.Cep = listaRps[i].Tomador.Endereco.Cep;

                tcTomador.Contato = new tcContato();
                tcTomador.Contato.Telefone = ValorString(this.tbFoneTomador.Text);
                tcTomador.Contato.Email = ValorString(this.tbEmailTomador.Text);

                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Tomador = tcTomador;

                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.OptanteSimplesNacional = listaRps[i].OptanteSimplesNacional;
                // IncentivoFiscal and RegimeEspecialTributacao are copied only when their combo
                // boxes show text. The RegimeEspecialTributacaoSpecified flag is copied from
                // listaRps[i] either way.
                if (cbxIncentivoFiscal.Text != "")
                {
                    valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.IncentivoFiscal = listaRps[i].IncentivoFiscal;
                }
                if (cbxRegimeEspecialTributacao.Text != "")
                {
                    valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.RegimeEspecialTributacao = listaRps[i].RegimeEspecialTributacao;
                }
                valor.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.RegimeEspecialTributacaoSpecified = listaRps[i].RegimeEspecialTributacaoSpecified;

                if (tbNomeMunicipioTomador.Text.Trim().Length > 0 || tbIETomador.Text.Trim().Length > 0 || tbObservacaoRps.Text.Trim().Length > 0)
                {
                    // Each RPS gets its own complement, identified by that RPS's listaRps number,
                    // series and type. The name, state registration and observation come from the
                    // on-screen boxes.
                    valor.ComplementoRps[i] = new tcComplementoRps();
                    valor.ComplementoRps[i].IdentificacaoRps = new tcIdentificacaoRps();
                    valor.ComplementoRps[i].IdentificacaoRps.Numero = listaRps[i].Rps.IdentificacaoRps.Numero;
                    valor.ComplementoRps[i].IdentificacaoRps.Serie = listaRps[i].Rps.IdentificacaoRps.Serie;
                    valor.ComplementoRps[i].IdentificacaoRps.Tipo = listaRps[i].Rps.IdentificacaoRps.Tipo;
                    valor.ComplementoRps[i].NomeMunicipioTomador = ValorString(this.tbNomeMunicipioTomador.Text);
                    valor.ComplementoRps[i].InscricaoEstadualTomador = ValorString(this.tbIETomador.Text);
                    valor.ComplementoRps[i].Observacao = ValorString(this.tbObservacaoRps.Text);
                    int tamanho = 0;
                    // Counts the filled rows of dgvCompRps and skips the placeholder row for new
                    // input. Example: RowCount 4 with the placeholder last gives tamanho 3.
                    for (int cx = 0; cx < this.dgvCompRps.RowCount; cx++)
                    {
                        if (dgvCompRps.Rows[cx].IsNewRow == false)
                        {
                            tamanho++;
                        }
                    }

                    valor.ComplementoRps[i].Complemento = new tcComplemento[tamanho];
                    // Rows are read by index from 0 up to tamanho - 1, so the placeholder row must
                    // come after the filled rows.
                    for (int cx = 0; cx < tamanho; cx++)
                    {
                        valor.ComplementoRps[i].Complemento[cx] = new tcComplemento();
                        // The same grid rows are copied into every RPS. The name cell must hold a
                        // value, because an empty cell has a null Value and ToString on it throws.
                        valor.ComplementoRps[i].Complemento[cx].Nome = dgvCompRps[0, cx].Value.ToString();
                        valor.ComplementoRps[i].Complemento[cx].Valor = Convert.ToString(dgvCompRps[1, cx].Value);
                    }
                }

                // The net service value is ValorServicos minus both discounts and the deductions.
                // Retentions and taxes are not subtracted.
                decimal vsRetorno = listaRps[i].Servico.Valores.ValorServicos;

                decimal vsSubtrai = listaRps[i].Servico.Valores.DescontoCondicionado +
                    listaRps[i].Servico.Valores.DescontoIncondicionado +
                    listaRps[i].Servico.Valores.ValorDeducoes;

                // tbQuantidadeServicos is parsed for every RPS in both modes. A non-numeric value
                // throws here, and zero makes the decimal division below throw
                // DivideByZeroException.
                int servCount = Int32.Parse(tbQuantidadeServicos.Text);

                // The net value is divided by the service count and rounded to two decimals by
                // formatting with N2 and parsing back with the current culture. Example: 100.00
                // minus a 10.00 discount over 3 services gives 30.00. 100.00 over 3 gives 33.33,
                // so the three lines sum to 99.99.
                decimal valorUnitario = Convert.ToDecimal(((vsRetorno - vsSubtrai) / servCount).ToString("N2"));
                vsRetorno -= vsSubtrai;

                if (ckbAbrasf.Checked == true)
                {
                    // The array is allocated only once, at the first RPS, with quantity ×
                    // tbQuantidadeRps slots. Example: 2 services and 3 RPS give 6 slots, filled as
                    // xi runs from 0 to 5.
                    if (valor.ComplementoServicos == null && Int32.Parse(tbQuantidadeServicos.Text) > 0)
                    {
                        int pos = Int32.Parse(tbQuantidadeServicos.Text) * Int32.Parse(tbQuantidadeRps.Text);

                        valor.ComplementoServicos = new tcComplementoServico[pos];
                    }
                    // Writes servCount consecutive entries for the current RPS, starting at xi.
                    for (int ySer = 0; ySer < servCount; ySer++)
                    {
                        valor.ComplementoServicos[xi] = new tcComplementoServico();
                        valor.ComplementoServicos[xi].IdentificacaoRps = new tcIdentificacaoRps();
                        // The service complement is tied to the running numeroRps and the
                        // on-screen series. It is not tied to the listaRps number of the RPS being
                        // built.
                        valor.ComplementoServicos[xi].IdentificacaoRps.Numero = numeroRps.ToString();
                        valor.ComplementoServicos[xi].IdentificacaoRps.Serie = ValorString(tbSerie.Text);
                        // The first character of the cbxTipo text must be a digit that fits an
                        // sbyte, otherwise SByte.Parse throws.
                        valor.ComplementoServicos[xi].IdentificacaoRps.Tipo = SByte.Parse(cbxTipo.Text.Substring(0, 1));

                        // SeqServico restarts at "1" for each RPS.
                        valor.ComplementoServicos[xi].SeqServico = (ySer + 1).ToString();
                        valor.ComplementoServicos[xi].Servico = new tcDadosServico();
                        valor.ComplementoServicos[xi].Servico.CodigoCnae = tcServico.CodigoCnae;
                        valor.ComplementoServicos[xi].Servico.CodigoCnaeSpecified = tcServico.CodigoCnaeSpecified;
                        valor.ComplementoServicos[xi].Servico.CodigoMunicipio = tcServico.CodigoMunicipio;
                        valor.ComplementoServicos[xi].Servico.CodigoPais = tcServico.CodigoPais;
                        valor.ComplementoServicos[xi].Servico.CodigoTributacaoMunicipio = tcServico.CodigoTributacaoMunicipio;
                        valor.ComplementoServicos[xi].Servico.Discriminacao = tcServico.Discriminacao;
                        valor.ComplementoServicos[xi].Servico.ExigibilidadeISS = tcServico.ExigibilidadeISS;
                        valor.ComplementoServicos[xi].Servico.IssRetido = tcServico.IssRetido;

                        valor.ComplementoServicos[xi].Servico.ItemListaServico = tcServico.ItemListaServico;
                        valor.ComplementoServicos[xi].Servico.MunicipioIncidencia = tcServico.MunicipioIncidencia;
                        valor.ComplementoServicos[xi].Servico.MunicipioIncidenciaSpecified = tcServico.MunicipioIncidenciaSpecified;
                        valor.ComplementoServicos[xi].Servico.NumeroProcesso = tcServico.NumeroProcesso;
                        valor.ComplementoServicos[xi].Servico.ResponsavelRetencao = tcServico.ResponsavelRetencao;
                        valor.ComplementoServicos[xi].Servico.ResponsavelRetencaoSpecified = tcServico.ResponsavelRetencaoSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores = new tcValoresDeclaracaoServico();
                        valor.ComplementoServicos[xi].Servico.Valores.Aliquota = tcServico.Valores.Aliquota;
                        valor.ComplementoServicos[xi].Servico.Valores.AliquotaSpecified = tcServico.Valores.AliquotaSpecified;
                        // Each tax and discount amount is split evenly and rounded to two decimals
                        // the same way as the unit value. Example: a ValorIss of 10.00 over 3
                        // services gives 3.33 per line.
                        valor.ComplementoServicos[xi].Servico.Valores.DescontoCondicionado = Convert.ToDecimal((tcServico.Valores.DescontoCondicionado / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.DescontoCondicionadoSpecified = tcServico.Valores.DescontoCondicionadoSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores.DescontoIncondicionado = Convert.ToDecimal((tcServico.Valores.DescontoIncondicionado / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.DescontoIncondicionadoSpecified = tcServico.Valores.DescontoIncondicionadoSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores.OutrasRetencoes = Convert.ToDecimal((tcServico.Valores.OutrasRetencoes / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.OutrasRetencoesSpecified = tcServico.Valores.OutrasRetencoesSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores.ValorCofins = Convert.ToDecimal((tcServico.Valores.ValorCofins / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.ValorCofinsSpecified = tcServico.Valores.ValorCofinsSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores.ValorCsll = Convert.ToDecimal((tcServico.Valores.ValorCsll / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.ValorCsllSpecified = tcServico.Valores.ValorCsllSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores.ValorDeducoes = Convert.ToDecimal((tcServico.Valores.ValorDeducoes / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.ValorDeducoesSpecified = tcServico.Valores.ValorDeducoesSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores.ValorInss = Convert.ToDecimal((tcServico.Valores.ValorInss / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.ValorInssSpecified = tcServico.Valores.ValorInssSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores.ValorIr = Convert.ToDecimal((tcServico.Valores.ValorIr / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.ValorIrSpecified = tcServico.Valores.ValorIrSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores.ValorIss = Convert.ToDecimal((tcServico.Valores.ValorIss / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.ValorIssSpecified = tcServico.Valores.ValorIssSpecified;
                        valor.ComplementoServicos[xi].Servico.Valores.ValorPis = Convert.ToDecimal((tcServico.Valores.ValorPis / servCount).ToString("N2"));
                        valor.ComplementoServicos[xi].Servico.Valores.ValorPisSpecified = tcServico.Valores.ValorPisSpecified;
                        // ValorServicos and ValorUnitario both hold the net unit value, and
                        // Quantidade is 1. Each line's quantity times unit value therefore equals
                        // its service value.
                        valor.ComplementoServicos[xi].Servico.Valores.ValorServicos = valorUnitario;
                        valor.ComplementoServicos[xi].Quantidade = 1;
                        valor.ComplementoServicos[xi].QuantidadeSpecified = true;
                        valor.ComplementoServicos[xi].ValorUnitario = valorUnitario;
                        valor.ComplementoServicos[xi].ValorUnitarioSpecified = true;
                        valor.ComplementoServicos[xi].Observacao = ValorString(tbObservacaoServicos.Text);
                        // SalvaComplementoDeServico receives the envelope and the index of the
                        // entry just filled, before xi moves on.
                        SalvaComplementoDeServico(valor, xi);

                        xi++;
                    }
                }
                else
                {
                    // The same stored service entries are copied again for each RPS, each time
                    // under that RPS's number.
                    for (int zSer = 0; zSer < envioMem.ComplementoServicos.Length; zSer++)
                    {
                        // The first null slot ends the copy, so any entries stored after a gap are
                        // ignored.
                        if (envioMem.ComplementoServicos[zSer] == null)
                            break;

                        if (envioMem.ComplementoServicos[zSer] != null)
                        {
                            // An entry whose SeqServico does not parse as an integer is skipped
                            // without advancing xi.
                            if (int.TryParse(envioMem.ComplementoServicos[zSer].SeqServico, out _))
                            {
                                tcComplementoServico serv = envioMem.ComplementoServicos[zSer];
                                valor.ComplementoServicos[xi] = new tcComplementoServico();
                                valor.ComplementoServicos[xi].IdentificacaoRps = new tcIdentificacaoRps();
                                valor.ComplementoServicos[xi].IdentificacaoRps.Numero = numeroRps.ToString();
                                valor.ComplementoServicos[xi].IdentificacaoRps.Serie = ValorString(tbSerie.Text);
                                valor.ComplementoServicos[xi].IdentificacaoRps.Tipo = SByte.Parse(cbxTipo.Text.Substring(0, 1));
                                // SeqServico is renumbered from the entry's position in envioMem,
                                // not from the count copied. Example: valid, invalid, valid
                                // entries get "1" and "3".
                                valor.ComplementoServicos[xi].SeqServico = (zSer + 1).ToString();
                                valor.ComplementoServicos[xi].Servico = new tcDadosServico();
                                valor.ComplementoServicos[xi].Servico.CodigoCnae = serv.Servico.CodigoCnae;
                                // Every Specified flag in this branch comes from the RPS-level
                                // tcServico. A stored amount is therefore written only when the
                                // matching RPS total is above zero.
                                valor.ComplementoServicos[xi].Servico.CodigoCnaeSpecified = tcServico.CodigoCnaeSpecified;
                                valor.ComplementoServicos[xi].Servico.CodigoMunicipio = envioMem.ComplementoServicos[zSer].Servico.CodigoMunicipio;
                                // The country, incidence municipality and process number come from
                                // the RPS-level tcServico. The remaining service fields come from
                                // the stored entry.
                                valor.ComplementoServicos[xi].Servico.CodigoPais = tcServico.CodigoPais;
                                valor.ComplementoServicos[xi].Servico.CodigoTributacaoMunicipio = envioMem.ComplementoServicos[zSer].Servico.CodigoTributacaoMunicipio;
                                valor.ComplementoServicos[xi].Servico.Discriminacao = envioMem.ComplementoServicos[zSer].Servico.Discriminacao;
                                valor.ComplementoServicos[xi].Servico.ExigibilidadeISS = envioMem.ComplementoServicos[zSer].Servico.ExigibilidadeISS;
                                valor.ComplementoServicos[xi].Servico.IssRetido = envioMem.ComplementoServicos[zSer].Servico.IssRetido;
                                valor.ComplementoServicos[xi].Servico.ItemListaServico = envioMem.ComplementoServicos[zSer].Servico.ItemListaServico;
                                valor.ComplementoServicos[xi].Servico.MunicipioIncidencia = tcServico.MunicipioIncidencia;
                                valor.ComplementoServicos[xi].Servico.MunicipioIncidenciaSpecified = tcServico.MunicipioIncidenciaSpecified;
                                valor.ComplementoServicos[xi].Servico.NumeroProcesso = tcServico.NumeroProcesso;
                                valor.ComplementoServicos[xi].Servico.ResponsavelRetencao = envioMem.ComplementoServicos[zSer].Servico.ResponsavelRetencao;
                                valor.ComplementoServicos[xi].Servico.ResponsavelRetencaoSpecified = tcServico.ResponsavelRetencaoSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores = new tcValoresDeclaracaoServico();
                                valor.ComplementoServicos[xi].Servico.Valores.Aliquota = envioMem.ComplementoServicos[zSer].Servico.Valores.Aliquota;
                                valor.ComplementoServicos[xi].Servico.Valores.AliquotaSpecified = tcServico.Valores.AliquotaSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.DescontoCondicionado = envioMem.ComplementoServicos[zSer].Servico.Valores.DescontoCondicionado;
                                valor.ComplementoServicos[xi].Servico.Valores.DescontoCondicionadoSpecified = tcServico.Valores.DescontoCondicionadoSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.DescontoIncondicionado = envioMem.ComplementoServicos[zSer].Servico.Valores.DescontoIncondicionado;
                                valor.ComplementoServicos[xi].Servico.Valores.DescontoIncondicionadoSpecified = tcServico.Valores.DescontoIncondicionadoSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.OutrasRetencoes = envioMem.ComplementoServicos[zSer].Servico.Valores.OutrasRetencoes;
                                valor.ComplementoServicos[xi].Servico.Valores.OutrasRetencoesSpecified = tcServico.Valores.OutrasRetencoesSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorCofins = serv.Servico.Valores.ValorCofins;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorCofinsSpecified = tcServico.Valores.ValorCofinsSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorCsll = serv.Servico.Valores.ValorCsll;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorCsllSpecified = tcServico.Valores.ValorCsllSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorDeducoes = serv.Servico.Valores.ValorDeducoes;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorDeducoesSpecified = tcServico.Valores.ValorDeducoesSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorInss = serv.Servico.Valores.ValorInss;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorInssSpecified = tcServico.Valores.ValorInssSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorIr = serv.Servico.Valores.ValorIr;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorIrSpecified = tcServico.Valores.ValorIrSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorIss = serv.Servico.Valores.ValorIss;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorIssSpecified = tcServico.Valores.ValorIssSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorPis = serv.Servico.Valores.ValorPis;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorPisSpecified = tcServico.Valores.ValorPisSpecified;
                                valor.ComplementoServicos[xi].Servico.Valores.ValorServicos = serv.Servico.Valores.ValorServicos;
                                // Quantity and unit value are copied as stored, with no splitting
                                // or rounding.
                                valor.ComplementoServicos[xi].Quantidade = serv.Quantidade;
                                valor.ComplementoServicos[xi].QuantidadeSpecified = true;
                                valor.ComplementoServicos[xi].ValorUnitario = serv.ValorUnitario;
                                valor.ComplementoServicos[xi].ValorUnitarioSpecified = true;
                                valor.ComplementoServicos[xi].Observacao = serv.Observacao;

                                // Each stored complement is copied into a new tcComplemento,
                                // carrying only Nome and Valor. A null list stays null.
                                if (envioMem.ComplementoServicos[zSer].Complemento != null)
                                {
                                    int compCont = envioMem.ComplementoServicos[zSer].Complemento.Length;
                                    valor.ComplementoServicos[xi].Complemento = new tcComplemento[compCont];

                                    for (int j = 0; j < compCont; j++)
                                    {
                                        valor.ComplementoServicos[xi].Complemento[j] = new tcComplemento();
                                        valor.ComplementoServicos[xi].Complemento[j].Nome = envioMem.ComplementoServicos[zSer].Complemento[j].Nome;
                                        valor.ComplementoServicos[xi].Complemento[j].Valor = envioMem.ComplementoServicos[zSer].Complemento[j].Valor;
                                    }
                                }
                                xi++;
                            }
                        }
                    }
                }
                // Advances the number used by the next RPS's service complements.
                numeroRps++;
            }

            // The provider block of the batch complement is built only when at least one of these
            // provider, file or observation boxes is non-blank after trimming.
            if (tbRazaoPrestador.Text.Trim().Length > 0 ||
                tbEnderecoPrestador.Text.Trim().Length > 0 ||
                tbNumeroPrestador.Text.Trim().Length > 0 ||
                tbComplementoPrestador.Text.Trim().Length > 0 ||
                tbBairroPrestador.Text.Trim().Length > 0 ||
                tbMunicipioPrestador.Text.Trim().Length > 0 ||
                tbUfPrestador.Text.Trim().Length > 0 ||
                tbCepPrestador.Text.Trim().Length > 0 ||
                tbFonePrestador.Text.Trim().Length > 0 ||
                tbEmailPrestador.Text.Trim().Length > 0 ||
                tbNomeMunicipioPrestador.Text.Trim().Length > 0 ||
                tbArquivo.Text.Trim().Length > 0 ||
                tbObservacaoLote.Text.Trim().Length > 0)
            {
                valor.ComplementoLote = new tcComplementoLote();
                valor.ComplementoLote.DadosPrestador = new tcDadosPrestador();
                valor.ComplementoLote.DadosPrestador.IdentificacaoPrestador = new tcIdentificacaoPrestador();
                valor.ComplementoLote.DadosPrestador.IdentificacaoPrestador.CpfCnpj = new tcCpfCnpj();
                // The CPF or CNPJ choice follows the batch-header rule. Here, though, Item also
                // passes through ValorString.
                valor.ComplementoLote.DadosPrestador.IdentificacaoPrestador.CpfCnpj.ItemElementName = (ValorString(tbCnpj.Text).Length <= 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj);
                valor.ComplementoLote.DadosPrestador.IdentificacaoPrestador.CpfCnpj.Item = ValorString(tbCnpj.Text);
                valor.ComplementoLote.DadosPrestador.IdentificacaoPrestador.InscricaoMunicipal = tbInscricaoMunicipal.Text;
                valor.ComplementoLote.DadosPrestador.RazaoSocial = ValorString(tbRazaoPrestador.Text);
                valor.ComplementoLote.DadosPrestador.Endereco = new tcEndereco();
                valor.ComplementoLote.DadosPrestador.Endereco.Endereco = ValorString(tbEnderecoPrestador.Text);
                valor.ComplementoLote.DadosPrestador.Endereco.Numero = ValorString(tbNumeroPrestador.Text);
                valor.ComplementoLote.DadosPrestador.Endereco.Complemento = ValorString(tbComplementoPrestador.Text);
                valor.ComplementoLote.DadosPrestador.Endereco.Bairro = ValorString(tbBairroPrestador.Text);
                // The provider municipality code is written only when its field is filled, and
                // must then be numeric.
                if (tbMunicipioPrestador.Text.Trim().Length > 0)
                {
                    valor.ComplementoLote.DadosPrestador.Endereco.CodigoMunicipio = Int32.Parse(tbMunicipioPrestador.Text);
                    valor.ComplementoLote.DadosPrestador.Endereco.CodigoMunicipioSpecified = true;
                }
                valor.ComplementoLote.DadosPrestador.Endereco.Uf = ValorString(tbUfPrestador.Text);
                // The provider country code is written only when its box parses as an integer.
                // Otherwise it is left out without a message.
                int cdPais = 0;
                if (Int32.TryParse(tbCodigoPaisPrestador.Text, out cdPais))
                {
                    valor.ComplementoLote.DadosPrestador.Endereco.CodigoPais = cdPais;
                    valor.ComplementoLote.DadosPrestador.Endereco.CodigoPaisSpecified = true;
                }
                valor.ComplementoLote.DadosPrestador.Endereco.Cep = ValorString(tbCepPrestador.Text);
                valor.ComplementoLote.NomeMunicipioPrestador = ValorString(tbNomeMunicipioPrestador.Text);
                valor.ComplementoLote.Observacao = ValorString(tbObservacaoLote.Text);
                // Arquivo sits on the envelope but is set only inside this block. The block's
                // condition includes tbArquivo, so a filled box always reaches it.
                valor.Arquivo = ValorString(tbArquivo.Text);
            }

            // Phone and e-mail are both part of the condition above, so ComplementoLote and
            // DadosPrestador already exist whenever this block runs.
            if (tbFonePrestador.Text.Trim().Length > 0 || tbEmailPrestador.Text.Trim().Length > 0)
            {
                valor.ComplementoLote.DadosPrestador.Contato = new tcContato();
                valor.ComplementoLote.DadosPrestador.Contato.Telefone = ValorString(this.tbFonePrestador.Text);
                valor.ComplementoLote.DadosPrestador.Contato.Email = ValorString(this.tbEmailPrestador.Text);
            }

            int registro = 0;
            bool temAbrasf = false;


            // Counts the filled rows of the batch complement grid and notes whether one is named
            // "ABRASF", using an exact, case-sensitive match. The placeholder row a DataGridView
            // keeps for new input reports IsNewRow and is not counted. Every counted name cell
            // must hold a value, because Value is null for an empty cell and ToString on it throws.
            for (int jz = 0; jz < dgvCompLote.RowCount; jz++)
            {
                if (dgvCompLote.Rows[jz].IsNewRow == false)
                {
                    if (dgvCompLote[0, jz].Value.ToString() == "ABRASF")
                    {
                        temAbrasf = true;
                    }
                    registro++;
                }
            }

            // Reserves one extra slot for an "ABRASF" entry when the grid has none. Example: two
            // other rows give registro 3, with ABRASF written at index 2.
            if (!(temAbrasf))
            {
                registro++;
            }

            // Creates the batch complement even when the provider block was skipped, so the
            // complement list with the ABRASF entry is always written.
            if (valor.ComplementoLote == null) valor.ComplementoLote = new tcComplementoLote();
            valor.ComplementoLote.Complemento = new tcComplemento[registro];

            if (temAbrasf)
            {
                // Rows are read by index from 0 up to registro - 1. This relies on the placeholder
                // row coming after every filled row.
                for (int jz = 0; jz < registro; jz++)
                {
                    valor.ComplementoLote.Complemento[jz] = new tcComplemento();
                    valor.ComplementoLote.Complemento[jz].Nome = dgvCompLote[0, jz].Value.ToString();
                    // The grid's value for the ABRASF row is ignored and replaced with the check
                    // box state, as "true" or "false".
                    if (dgvCompLote[0, jz].Value.ToString() == "ABRASF")
                    {
                        if (ckbAbrasf.Checked == true)
                        {
                            valor.ComplementoLote.Complemento[jz].Valor = "true";
                        }
                        else
                        {
                            valor.ComplementoLote.Complemento[jz].Valor = "false";
                        }
                    }
                    else
                    {
                        valor.ComplementoLote.Complemento[jz].Valor = Convert.ToString(dgvCompLote[1, jz].Value);
                    }
                }
            }
            else
            {
                // Copies the filled grid rows into every slot except the last, then puts the
                // ABRASF entry in the last slot. Example: rows A and B become A, B, ABRASF.
                for (int jz = 0; jz < registro - 1; jz++)
                {
                    valor.ComplementoLote.Complemento[jz] = new tcComplemento();
                    valor.ComplementoLote.Complemento[jz].Nome = dgvCompLote[0, jz].Value.ToString();
                    valor.ComplementoLote.Complemento[jz].Valor = Convert.ToString(dgvCompLote[1, jz].Value);
                }
                valor.ComplementoLote.Complemento[registro - 1] = new tcComplemento();
                valor.ComplementoLote.Complemento[registro - 1].Nome = "ABRASF";
                valor.ComplementoLote.Complemento[registro - 1].Valor = (ckbAbrasf.Checked == true ? "true" : "false");
            }

            // Credenciais is always created. User and password are set only when their boxes are
            // non-blank after trimming.
            valor.Credenciais = new tcCredenciais();

            if (tbUsuario.Text.Trim().Length > 0) valor.Credenciais.Usuario = ValorString(tbUsuario.Text);
            if (this.tbSenha.Text.Trim().Length > 0) valor.Credenciais.Senha = ValorString(this.tbSenha.Text);

            // A checked production box writes "p"; any other state writes "h".
            valor.Ambiente = (cbProducao.Checked ? "p" : "h");

            // 512000 is only the starting capacity; a MemoryStream grows as the serializer writes
            // past it.
            MemoryStream stream = new MemoryStream(512000);
            XmlSerializer serializer = new XmlSerializer(typeof(BeltaroEnviarLoteRpsEnvio));

            serializer.Serialize(stream, valor);
            // Serialize leaves the position at the end of the stream. Rewinding is needed so that
            // Read copies the whole document into the buffer instead of nothing.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, (int)stream.Length);
            // The serialized bytes are decoded as UTF-8 and parsed into an XmlDocument. Save then
            // creates or overwrites filename with that document.
            string textorecuperado = System.Text.Encoding.UTF8.GetString(buffer);
            XmlDocument documento = new XmlDocument();
            documento.LoadXml(textorecuperado);

            documento.Save(filename);

            // gSalvo becomes true only after Save returns. Validation returns and any thrown
            // exception leave it unchanged.
            gSalvo = true;
        }
    }
}
