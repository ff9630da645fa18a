/*
 * Translates NFS-e request objects between three type families: the unqualified types of this
 * namespace, nfse_abrasf, and nfse_abrasf2. Some results are wrapped in Beltaro* envelope objects.
 * The lot converters walk the RPS list by index and build a new destination graph per entry,
 * renaming or reshaping fields where the schemas differ: nfse_abrasf keeps declaration data
 * directly on tcInfRps, while the other two nest an Rps inside tcInfDeclaracaoPrestacaoServico.
 * Query and cancel converters copy the provider identity plus one key. The methods share no state,
 * and nested source objects they dereference without checks must be non-null or the call throws
 * NullReferenceException.
 */
using System;

using System.Xml.Serialization;

namespace nfsetipos
{
    public class Conversor
    {
        /// <summary>
        /// Every member is static, so nothing needs an instance; this constructor only allows one
        /// to be created.
        /// </summary>
        public Conversor()
        {
        }

        /// <summary>
        /// Converts a lot from the local types to nfse_abrasf. It flattens each declaration into
        /// one tcInfRps, turns ExigibilidadeISS into NaturezaOperacao, and derives BaseCalculo,
        /// ValorIssRetido and ValorLiquidoNfse, none of which the source carries. orig.LoteRps and,
        /// for each index, ListaRps[i].InfDeclaracaoPrestacaoServico with its Rps, Servico,
        /// Valores, Prestador and Tomador must be non-null.
        /// </summary>
        public static nfse_abrasf.EnviarLoteRpsEnvio ConverteEnviarLoteRpsEnvio2(EnviarLoteRpsEnvio orig)
        {
            nfse_abrasf.EnviarLoteRpsEnvio dest = new nfse_abrasf.EnviarLoteRpsEnvio();
            dest.LoteRps = new nfse_abrasf.tcLoteRps();
                dest.LoteRps.id = orig.LoteRps.Id;
                dest.LoteRps.NumeroLote = orig.LoteRps.NumeroLote;
                // The Cpf/Cnpj choice tag is not consulted. Whatever Item holds is copied into the
                // Cnpj field.
                dest.LoteRps.Cnpj = orig.LoteRps.CpfCnpj.Item;
                dest.LoteRps.InscricaoMunicipal = orig.LoteRps.InscricaoMunicipal;
                dest.LoteRps.QuantidadeRps = orig.LoteRps.QuantidadeRps;
                // The destination array is sized by QuantidadeRps, not by the source list length.
                // If the count is larger than orig.LoteRps.ListaRps, reading ListaRps[i] throws
                // IndexOutOfRangeException. If it is smaller, the trailing source entries are
                // skipped.
                dest.LoteRps.ListaRps = new nfse_abrasf.tcRps[dest.LoteRps.QuantidadeRps];
                for (int i = 0; i < dest.LoteRps.QuantidadeRps; i++)
                {
                    dest.LoteRps.ListaRps[i] = new nfse_abrasf.tcRps();
                    dest.LoteRps.ListaRps[i].InfRps = new nfse_abrasf.tcInfRps();
                    nfse_abrasf.tcInfRps destInf = dest.LoteRps.ListaRps[i].InfRps;
                    // In the source, the RPS identity sits inside the declaration, so origRps and
                    // origServ point into the same source entry. The destination receives both
                    // sets of fields on the single destInf.
                    tcInfRps origRps = orig.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps;
                    tcInfDeclaracaoPrestacaoServico origServ = orig.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                    destInf.Servico = new nfse_abrasf.tcDadosServico();
                    nfse_abrasf.tcDadosServico destServ = destInf.Servico;
                    tcDadosServico origDadServ = origServ.Servico;
                    destInf.id = origRps.Id;
                    destInf.IdentificacaoRps = new nfse_abrasf.tcIdentificacaoRps();
                    destInf.IdentificacaoRps.Numero = origRps.IdentificacaoRps.Numero;
                    destInf.IdentificacaoRps.Serie = origRps.IdentificacaoRps.Serie;
                    destInf.IdentificacaoRps.Tipo = origRps.IdentificacaoRps.Tipo;
                    destInf.DataEmissao = origRps.DataEmissao;
                    // Groups ExigibilidadeISS codes into NaturezaOperacao codes: 1 and 4 give 1, 2
                    // and 3 give 3, 5 gives 4, 6 gives 5, and 7 gives 6. A code outside 1 to 7
                    // matches no case and leaves NaturezaOperacao as the new tcInfRps left it. For
                    // example, ExigibilidadeISS 4 comes out as NaturezaOperacao 1, and the reverse
                    // converter turns that back into 1, not 4.
                    switch (origDadServ.ExigibilidadeISS)
                    {
                        case 1: destInf.NaturezaOperacao = 1; break;
                        case 4: destInf.NaturezaOperacao = 1; break;
                        case 2: destInf.NaturezaOperacao = 3; break;
                        case 3: destInf.NaturezaOperacao = 3; break;
                        case 5: destInf.NaturezaOperacao = 4; break;
                        case 6: destInf.NaturezaOperacao = 5; break;
                        case 7: destInf.NaturezaOperacao = 6; break;
                    }
                    destInf.RegimeEspecialTributacaoSpecified = origServ.RegimeEspecialTributacaoSpecified;
                    destInf.RegimeEspecialTributacao = origServ.RegimeEspecialTributacao;
                    destInf.OptanteSimplesNacional = origServ.OptanteSimplesNacional;
                    // The source's IncentivoFiscal value is stored under the destination name
                    // IncentivadorCultural.
                    destInf.IncentivadorCultural = origServ.IncentivoFiscal;
                    destInf.Status = origRps.Status;
                    if (origRps.RpsSubstituido != null)
                    {
                        // A substituted RPS is copied only when its Numero is non-null and
                        // non-empty. Otherwise destInf.RpsSubstituido is not assigned here, so an
                        // empty replacement reference is dropped.
                        if (origRps.RpsSubstituido.Numero != null && !origRps.RpsSubstituido.Numero.Equals(""))
                        {
                            destInf.RpsSubstituido = new nfse_abrasf.tcIdentificacaoRps();
                            destInf.RpsSubstituido.Numero = origRps.RpsSubstituido.Numero;
                            destInf.RpsSubstituido.Serie = origRps.RpsSubstituido.Serie;
                            destInf.RpsSubstituido.Tipo = origRps.RpsSubstituido.Tipo;
                        }
                    }
                    else
                            destInf.RpsSubstituido = null;
                    // Each optional amount is copied together with its Specified flag, so the flag
                    // and the value stay paired as in the source.
                    destServ.Valores = new nfse_abrasf.tcValores();
                        nfse_abrasf.tcValores destVal = destServ.Valores;
                        tcValoresDeclaracaoServico origVal = origDadServ.Valores;
                        destVal.ValorServicos = origVal.ValorServicos;
                        destVal.ValorDeducoesSpecified = origVal.ValorDeducoesSpecified;
                        destVal.ValorDeducoes = origVal.ValorDeducoes;
                        destVal.ValorPisSpecified = origVal.ValorPisSpecified;
                        destVal.ValorPis = origVal.ValorPis;
                        destVal.ValorCofinsSpecified = origVal.ValorCofinsSpecified;
                        destVal.ValorCofins = origVal.ValorCofins;
                        destVal.ValorInssSpecified = origVal.ValorInssSpecified;
                        destVal.ValorInss = origVal.ValorInss;
                        destVal.ValorIrSpecified = origVal.ValorIrSpecified;
                        destVal.ValorIr = origVal.ValorIr;
                        destVal.ValorCsllSpecified = origVal.ValorCsllSpecified;
                        destVal.ValorCsll = origVal.ValorCsll;
                        // IssRetido moves from the service level of the source to the tcValores
                        // group of the destination.
                        destVal.IssRetido = origDadServ.IssRetido;
                        destVal.ValorIssSpecified = origVal.ValorIssSpecified;
                        destVal.ValorIss = origVal.ValorIss;
                        destVal.OutrasRetencoesSpecified = origVal.OutrasRetencoesSpecified;
                        destVal.OutrasRetencoes = origVal.OutrasRetencoes;
                        // BaseCalculo is always marked present, because it is computed here.
                        // Example: ValorServicos 1000, ValorDeducoes 100 (specified) and
                        // DescontoIncondicionado 50 (specified) give 1000 - 100 - 50 = 850. An
                        // amount whose flag is false is not subtracted, even if its field holds a
                        // number.
                        destVal.BaseCalculoSpecified = true;
                        destVal.BaseCalculo = origVal.ValorServicos; //será subtraido de valorDeducoes e/ou DescontoIncondicionado
                        if (origVal.ValorDeducoesSpecified)
                            destVal.BaseCalculo -= origVal.ValorDeducoes;
                        if (origVal.DescontoIncondicionadoSpecified)
                            destVal.BaseCalculo -= origVal.DescontoIncondicionado;
                        destVal.AliquotaSpecified = origVal.AliquotaSpecified;
                        destVal.Aliquota = origVal.Aliquota;
                        // Only IssRetido equal to 1 counts as withheld; any other value takes the
                        // else branch. This step must follow the ValorIss assignment above,
                        // because it reads destVal.ValorIss rather than the source. It also copies
                        // the value whether or not ValorIssSpecified is true.
                        if (origDadServ.IssRetido == 1) //sim, está retido
                        {
                            destVal.ValorIssRetidoSpecified = true;
                            destVal.ValorIssRetido = destVal.ValorIss;
                        }
                        else
                        {
                            // When ISS is not withheld, ValorIssRetido is set to 0 rather than
                            // left unset. That lets the net-value line below subtract it
                            // unconditionally.
                            destVal.ValorIssRetidoSpecified = false;
                            destVal.ValorIssRetido = 0;
                        }
                        destVal.ValorLiquidoNfseSpecified = true;
                        // o valor líquido será igual ao valorServico, menos o que tiver com valor
                        destVal.ValorLiquidoNfse = origVal.ValorServicos - destVal.ValorIssRetido ;
                        if (origVal.ValorPisSpecified)
                            destVal.ValorLiquidoNfse -= origVal.ValorPis;
                        if (origVal.ValorCofinsSpecified)
                            destVal.ValorLiquidoNfse -= origVal.ValorCofins;
                        if (origVal.ValorInssSpecified)
                            destVal.ValorLiquidoNfse -= origVal.ValorInss;
                        if (origVal.ValorIrSpecified)
                            destVal.ValorLiquidoNfse -= origVal.ValorIr;
                        if (origVal.ValorCsllSpecified)
                            destVal.ValorLiquidoNfse -= origVal.ValorCsll;
                        if (origVal.OutrasRetencoesSpecified)
                            destVal.ValorLiquidoNfse -= origVal.OutrasRetencoes;
                        if (origVal.DescontoIncondicionadoSpecified)
                            destVal.ValorLiquidoNfse -= origVal.DescontoIncondicionado;
                        if (origVal.DescontoCondicionadoSpecified)
                            destVal.ValorLiquidoNfse -= origVal.DescontoCondicionado;

                        // Both discounts are copied after the two computations. They are still
                        // read from origVal, so the computed totals do not depend on this order.
                        destVal.DescontoCondicionadoSpecified = origVal.DescontoCondicionadoSpecified;
                        destVal.DescontoCondicionado = origVal.DescontoCondicionado;
                        destVal.DescontoIncondicionadoSpecified = origVal.DescontoIncondicionadoSpecified;
                        destVal.DescontoIncondicionado = origVal.DescontoIncondicionado;
                    destServ.ItemListaServico = origDadServ.ItemListaServico;
                    destServ.CodigoCnaeSpecified = origDadServ.CodigoCnaeSpecified;
                    destServ.CodigoCnae = origDadServ.CodigoCnae;
                    destServ.CodigoTributacaoMunicipio = origDadServ.CodigoTributacaoMunicipio;
                    destServ.Discriminacao = origDadServ.Discriminacao;
                    destServ.CodigoMunicipio = origDadServ.CodigoMunicipio;
                    destInf.Prestador = new nfse_abrasf.tcIdentificacaoPrestador();
                    // As with the lot's own identity, the provider's Item is placed into Cnpj
                    // without checking whether it is tagged as a CPF.
                    destInf.Prestador.Cnpj = origServ.Prestador.CpfCnpj.Item;
                    destInf.Prestador.InscricaoMunicipal = origServ.Prestador.InscricaoMunicipal;
                    destInf.Tomador = new nfse_abrasf.tcDadosTomador();
                    nfse_abrasf.tcDadosTomador destTom = destInf.Tomador;
                    tcDadosTomador origTom = origServ.Tomador;
                    // The taker's identification, address and contact are optional. Each is copied
                    // only when present, and otherwise stays unassigned on the new tcDadosTomador.
                    // RazaoSocial is copied either way.
                    if (origTom.IdentificacaoTomador != null)
                    {
                        destTom.IdentificacaoTomador = new nfse_abrasf.tcIdentificacaoTomador();
                        if (origTom.IdentificacaoTomador.CpfCnpj != null)
                        {
                            destTom.IdentificacaoTomador.CpfCnpj = new nfse_abrasf.tcCpfCnpj();
                            // Only Cpf maps to Cpf. Every other tag value in the local
                            // ItemChoiceType becomes nfse_abrasf Cnpj.
                            destTom.IdentificacaoTomador.CpfCnpj.ItemElementName = (origTom.IdentificacaoTomador.CpfCnpj.ItemElementName==ItemChoiceType.Cpf ? 
                                                                                                                                      nfse_abrasf.ItemChoiceType.Cpf : nfse_abrasf.ItemChoiceType.Cnpj);
                            destTom.IdentificacaoTomador.CpfCnpj.Item = origTom.IdentificacaoTomador.CpfCnpj.Item;
                        }
                        destTom.IdentificacaoTomador.InscricaoMunicipal = origTom.IdentificacaoTomador.InscricaoMunicipal;
                    }
                    destTom.RazaoSocial = origTom.RazaoSocial;
                    if (origTom.Endereco != null)
                    {
                        destTom.Endereco = new nfse_abrasf.tcEndereco();
                        destTom.Endereco.Endereco = origTom.Endereco.Endereco;
                        destTom.Endereco.Numero = origTom.Endereco.Numero;
                        destTom.Endereco.Complemento = origTom.Endereco.Complemento;
                        destTom.Endereco.Bairro = origTom.Endereco.Bairro;
                        destTom.Endereco.CodigoMunicipioSpecified = origTom.Endereco.CodigoMunicipioSpecified;
                        destTom.Endereco.CodigoMunicipio = origTom.Endereco.CodigoMunicipio;
                        destTom.Endereco.Uf = origTom.Endereco.Uf;
                        // The local CEP is text, while this schema holds a number. "01001000"
                        // parses to 1001000, and a hyphen, letters, an empty string or null throw
                        // from int.Parse and abort the whole conversion.
                        destTom.Endereco.Cep = int.Parse(origTom.Endereco.Cep);
                    }
                    if (origTom.Contato != null)
                    {
                        destTom.Contato = new nfse_abrasf.tcContato();
                        destTom.Contato.Telefone = origTom.Contato.Telefone;
                        destTom.Contato.Email = origTom.Contato.Email;
                    }
                    // The intermediary and civil-construction blocks are always left empty in the
                    // output, whatever the source holds.
                    destInf.IntermediarioServico = null;
                    destInf.ContrucaoCivil = null;

                }
            return dest;
        }


        /// <summary>
        /// Converts an nfse_abrasf lot back into local types inside a BeltaroEnviarLoteRpsEnvio
        /// wrapper. It splits each tcInfRps into an Rps plus declaration fields and tags every
        /// identity taken from a Cnpj field as Cnpj. BaseCalculo, ValorLiquidoNfse and
        /// ValorIssRetido from the source are not carried over. orig.LoteRps, and each
        /// ListaRps[i].InfRps with its Servico, Valores, Prestador and Tomador, must be non-null.
        /// </summary>
        public static BeltaroEnviarLoteRpsEnvio ConverteEnviarLoteRpsEnvio1(nfse_abrasf.EnviarLoteRpsEnvio orig)
        {
            BeltaroEnviarLoteRpsEnvio dest = new BeltaroEnviarLoteRpsEnvio();
            dest.EnviarLoteRpsEnvio = new EnviarLoteRpsEnvio();
            dest.EnviarLoteRpsEnvio.LoteRps = new tcLoteRps();
                // The lot version is fixed to the literal "2.00" rather than taken from the
                // source.
                dest.EnviarLoteRpsEnvio.LoteRps.versao = "2.00";
                dest.EnviarLoteRpsEnvio.LoteRps.Id = orig.LoteRps.id;
                dest.EnviarLoteRpsEnvio.LoteRps.NumeroLote = orig.LoteRps.NumeroLote;
                dest.EnviarLoteRpsEnvio.LoteRps.CpfCnpj = new tcCpfCnpj();
                dest.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.ItemElementName = ItemChoiceType.Cnpj;
                dest.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item = orig.LoteRps.Cnpj;
                dest.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal = orig.LoteRps.InscricaoMunicipal;
                dest.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps = orig.LoteRps.QuantidadeRps;
                // As in the forward converter, QuantidadeRps drives both the array size and the
                // loop, so it must not exceed the source list length.
                dest.EnviarLoteRpsEnvio.LoteRps.ListaRps = new tcDeclaracaoPrestacaoServico[dest.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps];
                for (int i = 0; i < dest.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps; i++)
                {
                    dest.EnviarLoteRpsEnvio.LoteRps.ListaRps[i] = new tcDeclaracaoPrestacaoServico();
                    dest.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico();
                    dest.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps = new tcInfRps();
                    tcInfRps destRps = dest.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico.Rps;
                    nfse_abrasf.tcInfRps origInf = orig.LoteRps.ListaRps[i].InfRps;
                    tcInfDeclaracaoPrestacaoServico destServ = dest.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                    destServ.Servico = new tcDadosServico();
                    tcDadosServico destDadServ = destServ.Servico;
                    nfse_abrasf.tcDadosServico origDadServ = origInf.Servico;
                    destRps.Id = origInf.id;
                    destRps.IdentificacaoRps = new tcIdentificacaoRps();
                    destRps.IdentificacaoRps.Numero = origInf.IdentificacaoRps.Numero;
                    destRps.IdentificacaoRps.Serie = origInf.IdentificacaoRps.Serie;
                    destRps.IdentificacaoRps.Tipo = origInf.IdentificacaoRps.Tipo;
                    destRps.DataEmissao = origInf.DataEmissao;
                    // This is the reverse mapping, from NaturezaOperacao to ExigibilidadeISS. 1
                    // and 2 give 1, 3 gives 3, 4 gives 5, 5 and 7 give 6, and 6 gives 7. An unlisted
                    // code leaves ExigibilidadeISS at its default value. A round trip through both
                    // converters can change the code; for example, 2 becomes 3 and stays 3.
                    switch (origInf.NaturezaOperacao)
                    {
                        case 1: destDadServ.ExigibilidadeISS = 1; break;
                        case 2: destDadServ.ExigibilidadeISS = 1; break;
                        case 3: destDadServ.ExigibilidadeISS = 3; break;
                        case 4: destDadServ.ExigibilidadeISS = 5; break;
                        case 5: destDadServ.ExigibilidadeISS = 6; break;
                        case 6: destDadServ.ExigibilidadeISS = 7; break;
                        case 7: destDadServ.ExigibilidadeISS = 6; break;
                    }
                    destServ.RegimeEspecialTributacaoSpecified = origInf.RegimeEspecialTributacaoSpecified;
                    destServ.RegimeEspecialTributacao = origInf.RegimeEspecialTributacao;
                    destServ.OptanteSimplesNacional = origInf.OptanteSimplesNacional;
                    destServ.IncentivoFiscal = origInf.IncentivadorCultural;
                    // No separate competence value is read from the source; the issue date is
                    // reused as Competencia.
                    destServ.Competencia = origInf.DataEmissao;
                    destRps.Status = origInf.Status;
                    // Uses the same rule as the forward direction: a substituted RPS with a null
                    // or empty Numero is not copied.
                    if (origInf.RpsSubstituido != null)
                    {
                        if (origInf.RpsSubstituido.Numero != null && !origInf.RpsSubstituido.Numero.Equals(""))
                        {
                            destRps.RpsSubstituido = new tcIdentificacaoRps();
                            destRps.RpsSubstituido.Numero = origInf.RpsSubstituido.Numero;
                            destRps.RpsSubstituido.Serie = origInf.RpsSubstituido.Serie;
                            destRps.RpsSubstituido.Tipo = origInf.RpsSubstituido.Tipo;
                        }
                    }
                    else
                        destRps.RpsSubstituido = null;
                    destDadServ.Valores = new tcValoresDeclaracaoServico();
                        tcValoresDeclaracaoServico destVal = destDadServ.Valores;
                        nfse_abrasf.tcValores origVal = origDadServ.Valores;
                        destVal.ValorServicos = origVal.ValorServicos;
                        destVal.ValorDeducoesSpecified = origVal.ValorDeducoesSpecified;
                        destVal.ValorDeducoes = origVal.ValorDeducoes;
                        destVal.ValorPisSpecified = origVal.ValorPisSpecified;
                        destVal.ValorPis = origVal.ValorPis;
                        destVal.ValorCofinsSpecified = origVal.ValorCofinsSpecified;
                        destVal.ValorCofins = origVal.ValorCofins;
                        destVal.ValorInssSpecified = origVal.ValorInssSpecified;
                        destVal.ValorInss = origVal.ValorInss;
                        destVal.ValorIrSpecified = origVal.ValorIrSpecified;
                        destVal.ValorIr = origVal.ValorIr;
                        destVal.ValorCsllSpecified = origVal.ValorCsllSpecified;
                        destVal.ValorCsll = origVal.ValorCsll;
                        // IssRetido moves from the source's tcValores back up to the service level
                        // of the destination.
                        destDadServ.IssRetido = origVal.IssRetido;
                        destVal.ValorIssSpecified = origVal.ValorIssSpecified;
                        destVal.ValorIss = origVal.ValorIss;
                        destVal.OutrasRetencoesSpecified = origVal.OutrasRetencoesSpecified;
                        destVal.OutrasRetencoes = origVal.OutrasRetencoes;
                        // The rate and both discounts are copied with their Specified flags. The
                        // derived totals have no field in tcValoresDeclaracaoServico and are
                        // dropped.
                        destVal.AliquotaSpecified = origVal.AliquotaSpecified;
                        destVal.Aliquota = origVal.Aliquota;
                        destVal.DescontoCondicionadoSpecified = origVal.DescontoCondicionadoSpecified;
                        destVal.DescontoCondicionado = origVal.DescontoCondicionado;
                        destVal.DescontoIncondicionadoSpecified = origVal.DescontoIncondicionadoSpecified;
                        destVal.DescontoIncondicionado = origVal.DescontoIncondicionado;
                    destDadServ.ItemListaServico = origDadServ.ItemListaServico;
                    destDadServ.CodigoCnaeSpecified = origDadServ.CodigoCnaeSpecified;
                    destDadServ.CodigoCnae = origDadServ.CodigoCnae;
                    destDadServ.CodigoTributacaoMunicipio = origDadServ.CodigoTributacaoMunicipio;
                    destDadServ.Discriminacao = origDadServ.Discriminacao;
                    destDadServ.CodigoMunicipio = origDadServ.CodigoMunicipio;
                    destServ.Prestador = new tcIdentificacaoPrestador();
                    destServ.Prestador.CpfCnpj = new tcCpfCnpj();
                    // The source provider has only a Cnpj field, so the choice tag is always Cnpj.
                    destServ.Prestador.CpfCnpj.ItemElementName = ItemChoiceType.Cnpj;
                    destServ.Prestador.CpfCnpj.Item = origInf.Prestador.Cnpj;
                    destServ.Prestador.InscricaoMunicipal = origInf.Prestador.InscricaoMunicipal;
                    destServ.Tomador = new tcDadosTomador();
                    tcDadosTomador destTom = destServ.Tomador;
                    nfse_abrasf.tcDadosTomador origTom = origInf.Tomador;
                    if (origTom.IdentificacaoTomador != null)
                    {
                        destTom.IdentificacaoTomador = new tcIdentificacaoTomador();
                        if (origTom.IdentificacaoTomador.CpfCnpj != null)
                        {
                            destTom.IdentificacaoTomador.CpfCnpj = new tcCpfCnpj();
                            // Reverses the tag mapping: nfse_abrasf Cpf stays Cpf and anything
                            // else becomes Cnpj.
                            destTom.IdentificacaoTomador.CpfCnpj.ItemElementName = (origTom.IdentificacaoTomador.CpfCnpj.ItemElementName == nfse_abrasf.ItemChoiceType.Cpf ?
                                                                                                        ItemChoiceType.Cpf : ItemChoiceType.Cnpj);
                            destTom.IdentificacaoTomador.CpfCnpj.Item = origTom.IdentificacaoTomador.CpfCnpj.Item;
                        }
                        destTom.IdentificacaoTomador.InscricaoMunicipal = origTom.IdentificacaoTomador.InscricaoMunicipal;
                    }
                    destTom.RazaoSocial = origTom.RazaoSocial;
                    if (origTom.Endereco != null)
                    {
                        destTom.Endereco = new tcEndereco();
                        destTom.Endereco.Endereco = origTom.Endereco.Endereco;
                        destTom.Endereco.Numero = origTom.Endereco.Numero;
                        destTom.Endereco.Complemento = origTom.Endereco.Complemento;
                        destTom.Endereco.Bairro = origTom.Endereco.Bairro;
                        destTom.Endereco.CodigoMunicipioSpecified = origTom.Endereco.CodigoMunicipioSpecified;
                        destTom.Endereco.CodigoMunicipio = origTom.Endereco.CodigoMunicipio;
                        destTom.Endereco.Uf = origTom.Endereco.Uf;
                        // Turns the numeric CEP back into text padded to eight digits. For
                        // example, 1001000 becomes "01001000", which restores the leading zero
                        // lost by int.Parse in the forward converter.
                        destTom.Endereco.Cep = origTom.Endereco.Cep.ToString("00000000");
                    }
                    if (origTom.Contato != null)
                    {
                        destTom.Contato = new tcContato();
                        destTom.Contato.Telefone = origTom.Contato.Telefone;
                        destTom.Contato.Email = origTom.Contato.Email;
                    }
                    // The intermediary and civil-construction blocks are always emitted empty.
                    destServ.Intermediario = null;
                    destServ.ConstrucaoCivil = null;

                }
            return dest;
        }

        /// <summary>
        /// Builds a lot-status query from the provider's Cnpj and municipal registration plus the
        /// lot Protocolo. The identity is always tagged Cnpj. orig.Prestador must be non-null.
        /// </summary>
        public static BeltaroConsultarLoteRpsEnvio ConverteConsultarLoteRpsEnvio1(nfse_abrasf.ConsultarLoteRpsEnvio orig)
        {
            BeltaroConsultarLoteRpsEnvio dest = new BeltaroConsultarLoteRpsEnvio();
            dest.ConsultarLoteRpsEnvio = new ConsultarLoteRpsEnvio();
            dest.ConsultarLoteRpsEnvio.Prestador = new tcIdentificacaoPrestador();
            dest.ConsultarLoteRpsEnvio.Prestador.CpfCnpj = new tcCpfCnpj();
            dest.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.ItemElementName = ItemChoiceType.Cnpj;
            dest.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item = orig.Prestador.Cnpj;
            dest.ConsultarLoteRpsEnvio.Prestador.InscricaoMunicipal = orig.Prestador.InscricaoMunicipal;
            dest.ConsultarLoteRpsEnvio.Protocolo = orig.Protocolo;
            return dest;
        }

        /// <summary>
        /// Converts a local lot into nfse_abrasf2. The two schemas have the same shape, so fields
        /// are copied nearly one to one, including versao, Competencia, the Cpf/Cnpj tags and
        /// ExigibilidadeISS. No codes or totals are derived. orig.LoteRps, and each
        /// ListaRps[i].InfDeclaracaoPrestacaoServico with its Rps, Servico, Valores, Prestador and
        /// Tomador, must be non-null.
        /// </summary>
        public static nfse_abrasf2.EnviarLoteRpsEnvio ConverteEnviarLoteRpsEnvio(EnviarLoteRpsEnvio orig)
        {
            nfse_abrasf2.EnviarLoteRpsEnvio dest = new nfse_abrasf2.EnviarLoteRpsEnvio();
            dest.LoteRps = new nfse_abrasf2.tcLoteRps();
                dest.LoteRps.Id = orig.LoteRps.Id;
                dest.LoteRps.versao = orig.LoteRps.versao;
                dest.LoteRps.NumeroLote = orig.LoteRps.NumeroLote;
                dest.LoteRps.CpfCnpj = new nfse_abrasf2.tcCpfCnpj();
                // Unlike the nfse_abrasf converters, this one keeps the source tag: Cpf stays Cpf
                // and anything else becomes Cnpj.
                dest.LoteRps.CpfCnpj.ItemElementName = (orig.LoteRps.CpfCnpj.ItemElementName == ItemChoiceType.Cpf ? 
                                                                                 nfse_abrasf2.ItemChoiceType.Cpf : nfse_abrasf2.ItemChoiceType.Cnpj);
                dest.LoteRps.CpfCnpj.Item = orig.LoteRps.CpfCnpj.Item;
                dest.LoteRps.InscricaoMunicipal = orig.LoteRps.InscricaoMunicipal;
                dest.LoteRps.QuantidadeRps = orig.LoteRps.QuantidadeRps;
                // The array is sized from QuantidadeRps and the source list is indexed by the same
                // bound, so the count must not exceed the source list length.
                dest.LoteRps.ListaRps = new nfse_abrasf2.tcDeclaracaoPrestacaoServico[dest.LoteRps.QuantidadeRps];
                for (int i = 0; i < dest.LoteRps.QuantidadeRps; i++)
                {
                    dest.LoteRps.ListaRps[i] = new nfse_abrasf2.tcDeclaracaoPrestacaoServico();
                    dest.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico = new nfse_abrasf2.tcInfDeclaracaoPrestacaoServico();
                    nfse_abrasf2.tcInfDeclaracaoPrestacaoServico destServ = dest.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                    tcInfDeclaracaoPrestacaoServico origServ = orig.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                    destServ.Rps = new nfse_abrasf2.tcInfRps();
                    nfse_abrasf2.tcInfRps destRps = destServ.Rps;
                    tcInfRps origRps = origServ.Rps;
                    destServ.Competencia = origServ.Competencia;
                    destServ.Servico = new nfse_abrasf2.tcDadosServico();
                    nfse_abrasf2.tcDadosServico destDadServ = destServ.Servico;
                    tcDadosServico origDadServ = origServ.Servico;
                    destRps.Id = origRps.Id;
                    destRps.IdentificacaoRps = new nfse_abrasf2.tcIdentificacaoRps();
                    destRps.IdentificacaoRps.Numero = origRps.IdentificacaoRps.Numero;
                    destRps.IdentificacaoRps.Serie = origRps.IdentificacaoRps.Serie;
                    destRps.IdentificacaoRps.Tipo = origRps.IdentificacaoRps.Tipo;
                    destRps.DataEmissao = origRps.DataEmissao;
                    destRps.Status = origRps.Status;
                    // Without braces, the else belongs to the inner if. A non-null substitute with
                    // an empty or null Numero sets the field to null. A null substitute skips the
                    // whole statement and leaves destRps.RpsSubstituido as the new tcInfRps left
                    // it.
                    if (origRps.RpsSubstituido != null)
                        if (origRps.RpsSubstituido.Numero != null && !origRps.RpsSubstituido.Numero.Equals(""))
                        {
                            destRps.RpsSubstituido = new nfse_abrasf2.tcIdentificacaoRps();
                            destRps.RpsSubstituido.Numero = origRps.RpsSubstituido.Numero;
                            destRps.RpsSubstituido.Serie = origRps.RpsSubstituido.Serie;
                            destRps.RpsSubstituido.Tipo = origRps.RpsSubstituido.Tipo;
                        }
                        else
                            destRps.RpsSubstituido = null;
                    destServ.RegimeEspecialTributacaoSpecified = origServ.RegimeEspecialTributacaoSpecified;
                    destServ.RegimeEspecialTributacao = origServ.RegimeEspecialTributacao;
                    destServ.OptanteSimplesNacional = origServ.OptanteSimplesNacional;
                    destServ.IncentivoFiscal = origServ.IncentivoFiscal;
                    destDadServ.Valores = new nfse_abrasf2.tcValoresDeclaracaoServico();
                        nfse_abrasf2.tcValoresDeclaracaoServico destVal = destDadServ.Valores;
                        tcValoresDeclaracaoServico origVal = origDadServ.Valores;
                        destVal.ValorServicos = origVal.ValorServicos;
                        destVal.ValorDeducoesSpecified = origVal.ValorDeducoesSpecified;
                        destVal.ValorDeducoes = origVal.ValorDeducoes;
                        destVal.ValorPisSpecified = origVal.ValorPisSpecified;
                        destVal.ValorPis = origVal.ValorPis;
                        destVal.ValorCofinsSpecified = origVal.ValorCofinsSpecified;
                        destVal.ValorCofins = origVal.ValorCofins;
                        destVal.ValorInssSpecified = origVal.ValorInssSpecified;
                        destVal.ValorInss = origVal.ValorInss;
                        destVal.ValorIrSpecified = origVal.ValorIrSpecified;
                        destVal.ValorIr = origVal.ValorIr;
                        destVal.ValorCsllSpecified = origVal.ValorCsllSpecified;
                        destVal.ValorCsll = origVal.ValorCsll;
                        destVal.OutrasRetencoesSpecified = origVal.OutrasRetencoesSpecified;
                        destVal.OutrasRetencoes = origVal.OutrasRetencoes;
                        destVal.ValorIssSpecified = origVal.ValorIssSpecified;
                        destVal.ValorIss = origVal.ValorIss;
                        destVal.AliquotaSpecified = origVal.AliquotaSpecified;
                        destVal.Aliquota = origVal.Aliquota;
                        destVal.DescontoIncondicionadoSpecified = origVal.DescontoIncondicionadoSpecified;
                        destVal.DescontoIncondicionado = origVal.DescontoIncondicionado;
                        destVal.DescontoCondicionadoSpecified = origVal.DescontoCondicionadoSpecified;
                        destVal.DescontoCondicionado = origVal.DescontoCondicionado;
                        destDadServ.IssRetido = origDadServ.IssRetido;
                        // The withholding-responsible field is always marked absent, because the
                        // local type offers no value to copy into it.
                        destDadServ.ResponsavelRetencaoSpecified = false;
                        destDadServ.ItemListaServico = origDadServ.ItemListaServico;
                        destDadServ.CodigoCnaeSpecified = origDadServ.CodigoCnaeSpecified;
                        destDadServ.CodigoCnae = origDadServ.CodigoCnae;
                        destDadServ.CodigoTributacaoMunicipio = origDadServ.CodigoTributacaoMunicipio;
                        destDadServ.Discriminacao = origDadServ.Discriminacao;
                        destDadServ.CodigoMunicipio = origDadServ.CodigoMunicipio;
                        // CodigoPais, ExigibilidadeISS, MunicipioIncidencia and NumeroProcesso are
                        // passed through only in this converter. The nfse_abrasf converters do not
                        // copy them.
                        destDadServ.CodigoPais = origDadServ.CodigoPais;
                        destDadServ.ExigibilidadeISS = origDadServ.ExigibilidadeISS;
                        destDadServ.MunicipioIncidenciaSpecified = origDadServ.MunicipioIncidenciaSpecified;
                        destDadServ.MunicipioIncidencia = origDadServ.MunicipioIncidencia;
                        destDadServ.NumeroProcesso = origDadServ.NumeroProcesso;
                    destServ.Prestador = new nfse_abrasf2.tcIdentificacaoPrestador();
                    destServ.Prestador.CpfCnpj = new nfse_abrasf2.tcCpfCnpj();
                    destServ.Prestador.CpfCnpj.ItemElementName = (origServ.Prestador.CpfCnpj.ItemElementName == ItemChoiceType.Cpf ?
                                                                                                nfse_abrasf2.ItemChoiceType.Cpf: nfse_abrasf2.ItemChoiceType.Cnpj);
                    destServ.Prestador.CpfCnpj.Item = origServ.Prestador.CpfCnpj.Item;
                    destServ.Prestador.InscricaoMunicipal = origServ.Prestador.InscricaoMunicipal;
                    destServ.Tomador = new nfse_abrasf2.tcDadosTomador();
                    nfse_abrasf2.tcDadosTomador destTom = destServ.Tomador;
                    tcDadosTomador origTom = origServ.Tomador;
                    if (origTom.IdentificacaoTomador != null)
                    {
                        destTom.IdentificacaoTomador = new nfse_abrasf2.tcIdentificacaoTomador();
                        if (origTom.IdentificacaoTomador.CpfCnpj != null)
                        {
                            destTom.IdentificacaoTomador.CpfCnpj = new nfse_abrasf2.tcCpfCnpj();
                            destTom.IdentificacaoTomador.CpfCnpj.ItemElementName = (origTom.IdentificacaoTomador.CpfCnpj.ItemElementName == ItemChoiceType.Cpf ?
                                                                                                                        nfse_abrasf2.ItemChoiceType.Cpf : nfse_abrasf2.ItemChoiceType.Cnpj);
                            destTom.IdentificacaoTomador.CpfCnpj.Item = origTom.IdentificacaoTomador.CpfCnpj.Item;
                        }
                        destTom.IdentificacaoTomador.InscricaoMunicipal = origTom.IdentificacaoTomador.InscricaoMunicipal;
                    }
                    destTom.RazaoSocial = origTom.RazaoSocial;
                    if (origTom.Endereco != null)
                    {
                        destTom.Endereco = new nfse_abrasf2.tcEndereco();
                        destTom.Endereco.Endereco = origTom.Endereco.Endereco;
                        destTom.Endereco.Numero = origTom.Endereco.Numero;
                        destTom.Endereco.Complemento = origTom.Endereco.Complemento;
                        destTom.Endereco.Bairro = origTom.Endereco.Bairro;
                        destTom.Endereco.CodigoMunicipioSpecified = origTom.Endereco.CodigoMunicipioSpecified;
                        destTom.Endereco.CodigoMunicipio = origTom.Endereco.CodigoMunicipio;
                        destTom.Endereco.Uf = origTom.Endereco.Uf;
                        // The CEP is assigned directly with no parse or format step. This compiles
                        // because both schemas hold it in the same type.
                        destTom.Endereco.Cep = origTom.Endereco.Cep;
                    }
                    if (origTom.Contato != null)
                    {
                        destTom.Contato = new nfse_abrasf2.tcContato();
                        destTom.Contato.Telefone = origTom.Contato.Telefone;
                        destTom.Contato.Email = origTom.Contato.Email;
                    }
                    // Only the intermediary is cleared here; ConstrucaoCivil is not assigned by
                    // this converter.
                    destServ.Intermediario = null;
                }
            return dest;
        }

        /// <summary>
        /// Builds a query for the NFS-e issued from one RPS, copying the provider identity tagged
        /// as Cnpj and the RPS number, series and type. orig.Prestador and orig.IdentificacaoRps
        /// must be non-null.
        /// </summary>
        public static BeltaroConsultarNfseRpsEnvio ConverteConsultarNfseRpsEnvio1(nfse_abrasf.ConsultarNfseRpsEnvio orig)
        {
            BeltaroConsultarNfseRpsEnvio dest = new BeltaroConsultarNfseRpsEnvio();
            dest.ConsultarNfseRpsEnvio = new ConsultarNfseRpsEnvio();
                dest.ConsultarNfseRpsEnvio.Prestador = new tcIdentificacaoPrestador();
                dest.ConsultarNfseRpsEnvio.Prestador.CpfCnpj = new tcCpfCnpj();
                dest.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.ItemElementName = ItemChoiceType.Cnpj;
                dest.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item = orig.Prestador.Cnpj;
                dest.ConsultarNfseRpsEnvio.Prestador.InscricaoMunicipal = orig.Prestador.InscricaoMunicipal;
                dest.ConsultarNfseRpsEnvio.IdentificacaoRps = new tcIdentificacaoRps();
                dest.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero = orig.IdentificacaoRps.Numero;
                dest.ConsultarNfseRpsEnvio.IdentificacaoRps.Serie = orig.IdentificacaoRps.Serie;
                dest.ConsultarNfseRpsEnvio.IdentificacaoRps.Tipo = orig.IdentificacaoRps.Tipo;
            return dest;
        }

        /// <summary>
        /// Recasts a single-number query as a range query that starts and ends at the same number.
        /// For example, NumeroNfse 42 gives the range 42 to 42. The page is fixed to the string
        /// "1", so only the first page of results is requested.
        /// </summary>
        public static BeltaroConsultarNfseEnvio ConverteConsultarNfseEnvio1(nfse_abrasf.ConsultarNfseEnvio orig)
        {
            BeltaroConsultarNfseEnvio dest = new BeltaroConsultarNfseEnvio();
            dest.ConsultarNfseFaixaEnvio = new ConsultarNfseFaixaEnvio();
                dest.ConsultarNfseFaixaEnvio.Prestador = new tcIdentificacaoPrestador();
                dest.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj = new tcCpfCnpj();
                dest.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.ItemElementName = ItemChoiceType.Cnpj;
                dest.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item = orig.Prestador.Cnpj;
                dest.ConsultarNfseFaixaEnvio.Prestador.InscricaoMunicipal = orig.Prestador.InscricaoMunicipal;
                dest.ConsultarNfseFaixaEnvio.Faixa = new ConsultarNfseFaixaEnvioFaixa();
                dest.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseInicial = orig.NumeroNfse;
                dest.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseFinal = orig.NumeroNfse;
                dest.ConsultarNfseFaixaEnvio.Pagina = "1";
            return dest;
        }

        /// <summary>
        /// Builds a cancellation request from the nfse_abrasf one, copying the request id, the
        /// NFS-e identity (tagged as Cnpj), the number and the municipality code. The nested
        /// Pedido, InfPedidoCancelamento and IdentificacaoNfse must be non-null.
        /// </summary>
        public static BeltaroCancelarNfseEnvio ConverteCancelarNfseEnvio1(nfse_abrasf.CancelarNfseEnvio orig)
        {
            BeltaroCancelarNfseEnvio dest = new BeltaroCancelarNfseEnvio();
            dest.CancelarNfseEnvio = new CancelarNfseEnvio();
                dest.CancelarNfseEnvio.Pedido = new tcPedidoCancelamento();
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento = new tcInfPedidoCancelamento();
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.Id = orig.Pedido.InfPedidoCancelamento.id;
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse = new tcIdentificacaoNfse();
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj = new tcCpfCnpj();
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.ItemElementName = ItemChoiceType.Cnpj;
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item = orig.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Cnpj;
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal = orig.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal;
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero = orig.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero;
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio = orig.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio;
                // The code is always marked present. It is text in the source, and SByte.Parse
                // turns "1" into 1, but null throws ArgumentNullException, non-numeric text throws
                // FormatException, and values outside -128 to 127 throw OverflowException.
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.CodigoCancelamentoSpecified = true;
                dest.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.CodigoCancelamento = SByte.Parse(orig.Pedido.InfPedidoCancelamento.CodigoCancelamento);
            return dest;
        }
    }
}
