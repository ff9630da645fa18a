/*
 * Checks the Conversor translations between the envelope types and the nfse_abrasf and
 * nfse_abrasf2 types. Lote builds one fixed batch whose derived amounts can be worked out by hand.
 * The facts push that batch into nfse_abrasf, back out again, or across to nfse_abrasf2, then
 * check the fields that change shape on the way. The remaining facts turn nfse_abrasf queries and
 * a cancellation into envelopes.
 */
using System;
using nfsetipos;
using Xunit;

namespace tests
{
    public class ConversorTests
    {
        // A provider batch of one RPS with the values the Conversor comments use as examples.
        internal static EnviarLoteRpsEnvio Lote(sbyte exigibilidade, sbyte issRetido, string cep)
        {
            // Only the three parameters vary. ValorIr is filled but its Specified flag is false,
            // so the expected amounts leave it out. The tomador has an 11-digit CPF and the
            // provider a 14-digit CNPJ, so the two choice kinds can be told apart.
            var inf = new tcInfDeclaracaoPrestacaoServico
            {
                Rps = new tcInfRps { Id = "R1", IdentificacaoRps = new tcIdentificacaoRps { Numero = "7", Serie = "A", Tipo = 1 }, DataEmissao = new DateTime(2026, 3, 4), Status = 1 },
                Competencia = new DateTime(2026, 3, 1),
                Servico = new tcDadosServico
                {
                    Valores = new tcValoresDeclaracaoServico
                    {
                        ValorServicos = 1000, ValorDeducoes = 100, ValorDeducoesSpecified = true,
                        DescontoIncondicionado = 50, DescontoIncondicionadoSpecified = true,
                        ValorIss = 20, ValorIssSpecified = true, ValorPis = 6.50m, ValorPisSpecified = true,
                        ValorCofins = 30, ValorCofinsSpecified = true, ValorIr = 99, ValorIrSpecified = false
                    },
                    IssRetido = issRetido, ExigibilidadeISS = exigibilidade, ItemListaServico = "1.05",
                    Discriminacao = "Suporte", CodigoMunicipio = 3550308, CodigoPais = "1058"
                },
                Prestador = new tcIdentificacaoPrestador { CpfCnpj = new tcCpfCnpj { ItemElementName = ItemChoiceType.Cnpj, Item = "11222333000181" }, InscricaoMunicipal = "123" },
                Tomador = new tcDadosTomador
                {
                    IdentificacaoTomador = new tcIdentificacaoTomador { CpfCnpj = new tcCpfCnpj { ItemElementName = ItemChoiceType.Cpf, Item = "12345678909" } },
                    RazaoSocial = "Cliente",
                    Endereco = new tcEndereco { Endereco = "Av. Paulista", Numero = "1", Uf = "SP", Cep = cep }
                },
                OptanteSimplesNacional = 2, IncentivoFiscal = 2
            };
            // The lot holds a single RPS, so ListaRps[0] in every fact is this declaration.
            return new EnviarLoteRpsEnvio
            {
                LoteRps = new tcLoteRps
                {
                    Id = "L1", versao = "2.04", NumeroLote = "9", InscricaoMunicipal = "123", QuantidadeRps = 1,
                    CpfCnpj = new tcCpfCnpj { ItemElementName = ItemChoiceType.Cnpj, Item = "11222333000181" },
                    ListaRps = new[] { new tcDeclaracaoPrestacaoServico { InfDeclaracaoPrestacaoServico = inf } }
                }
            };
        }

        [Fact]
        public void Abrasf1DerivesBaseRetainedIssAndNetValue()
        {
            // The base of 850 is 1000 minus the 100 deduction and the 50 discount. With issRetido
            // 1, the ISS of 20 becomes retained. The net of 893.50 is 1000 minus PIS 6.50, COFINS
            // 30, the retained 20 and the 50 discount. The 100 deduction and the unflagged IR of
            // 99 stay out of the net. Exigibilidade 4 arrives as NaturezaOperacao 1.
            nfse_abrasf.tcInfRps rps = Conversor.ConverteEnviarLoteRpsEnvio2(Lote(4, 1, "01310100")).LoteRps.ListaRps[0].InfRps;
            Assert.Equal(850m, rps.Servico.Valores.BaseCalculo);
            Assert.Equal(20m, rps.Servico.Valores.ValorIssRetido);
            Assert.Equal(893.50m, rps.Servico.Valores.ValorLiquidoNfse);
            Assert.Equal(1, rps.NaturezaOperacao);
            // The CEP becomes a number, so its leading zero is dropped.
            Assert.Equal(1310100, rps.Tomador.Endereco.Cep);
            Assert.Equal(nfse_abrasf.ItemChoiceType.Cpf, rps.Tomador.IdentificacaoTomador.CpfCnpj.ItemElementName);
        }

        /// <summary>
        /// Beside 4 mapping to 1, exigibilidade 3 keeps 3, 7 becomes 6 and 9 falls to 0.
        /// </summary>
        [Theory]
        [InlineData(3, 3)]
        [InlineData(7, 6)]
        [InlineData(9, 0)]
        public void Abrasf1FoldsExigibilidadeIntoNaturezaOperacao(int exigibilidade, int natureza)
        {
            Assert.Equal(natureza, Conversor.ConverteEnviarLoteRpsEnvio2(Lote((sbyte)exigibilidade, 1, "01310100")).LoteRps.ListaRps[0].InfRps.NaturezaOperacao);
        }

        [Fact]
        public void Abrasf1WithoutRetentionKeepsTheIssInTheNetValue()
        {
            // With issRetido 2 nothing is retained: the flag stays false and the amount stays 0.
            // The net rises by the 20 of ISS, from 893.50 to 913.50.
            nfse_abrasf.tcValores v = Conversor.ConverteEnviarLoteRpsEnvio2(Lote(1, 2, "01310100")).LoteRps.ListaRps[0].InfRps.Servico.Valores;
            Assert.False(v.ValorIssRetidoSpecified);
            Assert.Equal(0m, v.ValorIssRetido);
            Assert.Equal(913.50m, v.ValorLiquidoNfse);
        }

        [Fact]
        public void Abrasf1RefusesACepWithAHyphen()
        {
            // A hyphenated CEP cannot become the numeric CEP, so the whole conversion throws
            // instead of returning a partial lot.
            Assert.Throws<FormatException>(() => Conversor.ConverteEnviarLoteRpsEnvio2(Lote(1, 1, "01310-100")));
        }

        [Fact]
        public void Abrasf1BackToTheEnvelopePadsCepAndTakesCompetenciaFromEmission()
        {
            nfse_abrasf.EnviarLoteRpsEnvio antigo = Conversor.ConverteEnviarLoteRpsEnvio2(Lote(7, 1, "01310100"));
            // Pins the numeric CEP so the check below is of padding 1310100 back to eight digits.
            antigo.LoteRps.ListaRps[0].InfRps.Tomador.Endereco.Cep = 1310100;
            // The return trip stamps version "2.00" even though Lote sent "2.04", and marks the
            // lot's identifier as Cnpj.
            tcLoteRps lote = Conversor.ConverteEnviarLoteRpsEnvio1(antigo).EnviarLoteRpsEnvio.LoteRps;
            tcInfDeclaracaoPrestacaoServico inf = lote.ListaRps[0].InfDeclaracaoPrestacaoServico;
            Assert.Equal("2.00", lote.versao);
            Assert.Equal(ItemChoiceType.Cnpj, lote.CpfCnpj.ItemElementName);
            Assert.Equal("01310100", inf.Tomador.Endereco.Cep);
            // Competencia is rebuilt from the RPS emission date, not carried over from the value
            // Lote set.
            Assert.Equal(new DateTime(2026, 3, 4), inf.Competencia);
            // Exigibilidade 7 went out as natureza 6 and comes back as 7. Natureza 4, set just
            // below, comes back as exigibilidade 5.
            Assert.Equal(7, inf.Servico.ExigibilidadeISS);
            Assert.Equal(1, inf.Servico.IssRetido);
            antigo.LoteRps.ListaRps[0].InfRps.NaturezaOperacao = 4;
            Assert.Equal(5, Conversor.ConverteEnviarLoteRpsEnvio1(antigo).EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.ExigibilidadeISS);
        }

        [Fact]
        public void Abrasf2TranslatesTheCpfCnpjChoices()
        {
            // Going to nfse_abrasf2 keeps the version, the exigibilidade and the CEP text
            // unchanged. Only the Cpf/Cnpj choice enums are translated between the two type sets.
            nfse_abrasf2.EnviarLoteRpsEnvio dest = Conversor.ConverteEnviarLoteRpsEnvio(Lote(4, 1, "01310100"));
            nfse_abrasf2.tcInfDeclaracaoPrestacaoServico inf = dest.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico;
            Assert.Equal("2.04", dest.LoteRps.versao);
            Assert.Equal(nfse_abrasf2.ItemChoiceType.Cnpj, dest.LoteRps.CpfCnpj.ItemElementName);
            Assert.Equal(nfse_abrasf2.ItemChoiceType.Cpf, inf.Tomador.IdentificacaoTomador.CpfCnpj.ItemElementName);
            Assert.Equal("12345678909", inf.Tomador.IdentificacaoTomador.CpfCnpj.Item);
            Assert.Equal(4, inf.Servico.ExigibilidadeISS);
            Assert.Equal("01310100", inf.Tomador.Endereco.Cep);
        }

        [Fact]
        public void RequestsBecomeEnvelopes()
        {
            // The nfse_abrasf provider has a plain Cnpj field. Each query conversion turns it into
            // a Cnpj choice with the same text.
            var prestador = new nfse_abrasf.tcIdentificacaoPrestador { Cnpj = "11222333000181", InscricaoMunicipal = "123" };
            BeltaroConsultarLoteRpsEnvio lote = Conversor.ConverteConsultarLoteRpsEnvio1(new nfse_abrasf.ConsultarLoteRpsEnvio { Prestador = prestador, Protocolo = "P1" });
            Assert.Equal("P1", lote.ConsultarLoteRpsEnvio.Protocolo);
            Assert.Equal(ItemChoiceType.Cnpj, lote.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.ItemElementName);

            BeltaroConsultarNfseRpsEnvio rps = Conversor.ConverteConsultarNfseRpsEnvio1(new nfse_abrasf.ConsultarNfseRpsEnvio
            {
                Prestador = prestador, IdentificacaoRps = new nfse_abrasf.tcIdentificacaoRps { Numero = "7", Serie = "A", Tipo = 1 }
            });
            Assert.Equal("7", rps.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero);
            Assert.Equal("11222333000181", rps.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item);

            // A query for one NFS-e number becomes a range that starts and ends at that number, on
            // page "1".
            BeltaroConsultarNfseEnvio nfse = Conversor.ConverteConsultarNfseEnvio1(new nfse_abrasf.ConsultarNfseEnvio { Prestador = prestador, NumeroNfse = "15" });
            Assert.Equal("15", nfse.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseInicial);
            Assert.Equal("15", nfse.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseFinal);
            Assert.Equal("1", nfse.ConsultarNfseFaixaEnvio.Pagina);
        }

        [Fact]
        public void CancellationParsesItsCodeAndRefusesAText()
        {
            // The cancellation code is text here, so one builder serves both the numeric case and
            // the non-numeric one.
            Func<string, nfse_abrasf.CancelarNfseEnvio> pedido = codigo => new nfse_abrasf.CancelarNfseEnvio
            {
                Pedido = new nfse_abrasf.tcPedidoCancelamento
                {
                    InfPedidoCancelamento = new nfse_abrasf.tcInfPedidoCancelamento
                    {
                        id = "C1", CodigoCancelamento = codigo,
                        IdentificacaoNfse = new nfse_abrasf.tcIdentificacaoNfse { Numero = "15", Cnpj = "11222333000181", InscricaoMunicipal = "123", CodigoMunicipio = 3550308 }
                    }
                }
            };
            // The text "2" becomes sbyte 2 with its Specified flag set, and the identification
            // fields pass through unchanged. "E1" makes the conversion throw FormatException.
            tcInfPedidoCancelamento inf = Conversor.ConverteCancelarNfseEnvio1(pedido("2")).CancelarNfseEnvio.Pedido.InfPedidoCancelamento;
            Assert.Equal(2, inf.CodigoCancelamento);
            Assert.True(inf.CodigoCancelamentoSpecified);
            Assert.Equal("15", inf.IdentificacaoNfse.Numero);
            Assert.Equal(3550308, inf.IdentificacaoNfse.CodigoMunicipio);
            Assert.Throws<FormatException>(() => Conversor.ConverteCancelarNfseEnvio1(pedido("E1")));
        }
    }
}
