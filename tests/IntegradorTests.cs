/*
 * Drives IntegradorNFSe end to end with serialized envelopes and reads its XML replies in the
 * namespace held in ns. Lote loads the sample batch and renumbers its RPS from a counter shared by
 * every fact, so each send uses fresh RPS numbers. Each send is followed by queries by protocol,
 * by RPS and by number range, then by cancellation and the two prints. The last facts check error
 * replies, per-CNPJ log files and the production environment.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using nfsetipos;
using nfsews;
using Xunit;

namespace tests
{
    public class IntegradorTests
    {
        static readonly XNamespace ns = "http://www.abrasf.org.br/nfse.xsd";
        /// <summary>
        /// Next returns 1000 to 899999, so the start is a multiple of ten from 10000 to 8999990.
        /// Separate runs are therefore unlikely to reuse RPS numbers.
        /// </summary>
        static int sequencia = new Random().Next(1000, 900000) * 10;

        // The sample batch with RPS numbers no other test has sent to the stand-in.
        internal static BeltaroEnviarLoteRpsEnvio Lote()
        {
            // The facts below index ListaRps[1] and expect two CompNfse, so this file must hold
            // two RPS.
            BeltaroEnviarLoteRpsEnvio lote = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(File.ReadAllText(Path.Combine(RemoverTests.Raiz(), "testador2", "exemplo", "lote.xml")));
            foreach (tcDeclaracaoPrestacaoServico rps in lote.EnviarLoteRpsEnvio.LoteRps.ListaRps)
                rps.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero = (++sequencia).ToString();
            return lote;
        }

        static tcIdentificacaoPrestador Prestador()
        {
            return new tcIdentificacaoPrestador { CpfCnpj = new tcCpfCnpj { ItemElementName = ItemChoiceType.Cnpj, Item = "11222333000181" }, InscricaoMunicipal = "123456" };
        }

        static string ConsultaRps(tcIdentificacaoRps rps)
        {
            // Every RPS query carries Ambiente "h" and the fixed provider from Prestador.
            return Municipio.Escreve(new BeltaroConsultarNfseRpsEnvio { ConsultarNfseRpsEnvio = new ConsultarNfseRpsEnvio { IdentificacaoRps = rps, Prestador = Prestador() }, Ambiente = "h" });
        }

        static string Cancela(string numero)
        {
            // Returns the raw reply text, so a caller can inspect both a success and a refusal.
            return new IntegradorNFSe().BeltaroCancelarNfse(Municipio.Escreve(new BeltaroCancelarNfseEnvio
            {
                CancelarNfseEnvio = new CancelarNfseEnvio { Pedido = new tcPedidoCancelamento { InfPedidoCancelamento = new tcInfPedidoCancelamento
                {
                    Id = "C" + numero, CodigoCancelamento = 2, CodigoCancelamentoSpecified = true,
                    IdentificacaoNfse = new tcIdentificacaoNfse { Numero = numero, CpfCnpj = Prestador().CpfCnpj, InscricaoMunicipal = "123456", CodigoMunicipio = 3550308 }
                } } }
            }));
        }

        [Fact]
        public void LotGetsAProtocolAndItsQueryShowsTheNfse()
        {
            // The asynchronous send answers with a protocol. Querying the lot by that protocol
            // lists one CompNfse per RPS in the batch, two here.
            XElement recebido = XElement.Parse(new IntegradorNFSe().BeltaroEnviarLoteRps(Municipio.Escreve(Lote())));
            string protocolo = (string)recebido.Element(ns + "Protocolo");
            Assert.False(string.IsNullOrEmpty(protocolo));

            string consulta = Municipio.Escreve(new BeltaroConsultarLoteRpsEnvio { ConsultarLoteRpsEnvio = new ConsultarLoteRpsEnvio { Prestador = Prestador(), Protocolo = protocolo } });
            XElement lote = XElement.Parse(new IntegradorNFSe().BeltaroConsultarLoteRps(consulta));
            Assert.Equal(2, lote.Element(ns + "ListaNfse").Elements(ns + "CompNfse").Count());
        }

        [Fact]
        public void SynchronousLotAnswersWithTheNfse()
        {
            // The synchronous send carries the NFS-e in its own reply, with no protocol query.
            XElement r = XElement.Parse(new IntegradorNFSe().BeltaroEnviarLoteRpsSincrono(Municipio.Escreve(Lote())));
            Assert.Equal("EnviarLoteRpsSincronoResposta", r.Name.LocalName);
            Assert.Equal(2, r.Element(ns + "ListaNfse").Elements(ns + "CompNfse").Count());
        }

        [Fact]
        public void RpsAndRangeQueriesFindTheNfseAndCancellingTwiceIsRefused()
        {
            BeltaroEnviarLoteRpsEnvio lote = Lote();
            new IntegradorNFSe().BeltaroEnviarLoteRps(Municipio.Escreve(lote));
            // Only the second RPS is queried, so exactly one InfNfse is expected. Its number
            // drives the range query and both cancellations.
            XElement porRps = XElement.Parse(new IntegradorNFSe().BeltaroConsultarNfseRps(ConsultaRps(lote.EnviarLoteRpsEnvio.LoteRps.ListaRps[1].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps)));
            string numero = porRps.Descendants(ns + "InfNfse").Single().Element(ns + "Numero").Value;

            string faixa = Municipio.Escreve(new BeltaroConsultarNfseEnvio
            {
                ConsultarNfseFaixaEnvio = new ConsultarNfseFaixaEnvio { Prestador = Prestador(), Faixa = new ConsultarNfseFaixaEnvioFaixa { NumeroNfseInicial = numero, NumeroNfseFinal = numero }, Pagina = "1" }
            });
            XElement naFaixa = XElement.Parse(new IntegradorNFSe().BeltaroConsultarNfse(faixa));
            Assert.Equal(numero, naFaixa.Descendants(ns + "InfNfse").Single().Element(ns + "Numero").Value);

            // The first cancellation yields one NfseCancelamento. The repeat is answered with text
            // containing "ja cancelada".
            Assert.Single(XElement.Parse(Cancela(numero)).Descendants(ns + "NfseCancelamento"));
            Assert.Contains("ja cancelada", Cancela(numero));
        }

        [Fact]
        public void ImprimeRpsRendersTheRpsValues()
        {
            BeltaroEnviarLoteRpsEnvio lote = Lote();
            // Printing an RPS works from the batch alone, without sending it first. The expected
            // lines combine the sample file's values with the renumbered RPS.
            string texto = new IntegradorNFSe().BeltaroImprimeRps(Municipio.Escreve(lote));
            Assert.Contains("RPS " + lote.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero + " Serie A Tipo 1", texto);
            Assert.Contains("Tomador: Maria da Silva  12345678909", texto);
            Assert.Contains("Valor dos servicos: 1000.00", texto);
        }

        [Fact]
        public void ImprimeNfseShowsTheNumberTheMunicipalityGave()
        {
            BeltaroEnviarLoteRpsEnvio lote = Lote();
            tcIdentificacaoRps rps = lote.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps;
            // Before the send, the print reports the RPS as not found. Afterwards, the printed
            // text must open with the number the RPS query returned.
            Assert.Contains("RPS nao encontrado", new IntegradorNFSe().BeltaroImprimeNfse(ConsultaRps(rps)));
            new IntegradorNFSe().BeltaroEnviarLoteRps(Municipio.Escreve(lote));
            string numero = XElement.Parse(new IntegradorNFSe().BeltaroConsultarNfseRps(ConsultaRps(rps))).Descendants(ns + "Numero").First().Value;
            string texto = new IntegradorNFSe().BeltaroImprimeNfse(ConsultaRps(rps));
            Assert.StartsWith("NFS-e " + numero + "  Codigo de verificacao: ", texto);
            Assert.Contains("Licenciamento de software", texto);
        }

        [Fact]
        public void FailuresAreAnsweredAndLoggedPerCnpj()
        {
            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            string padrao = Path.Combine(pasta, "integrador_nfse.log");
            // Removing the default log first means the checks below see only text written by this
            // fact.
            File.Delete(padrao);

            // Input that is not XML still gets a reply with the operation's response root and one
            // Mensagem, and the input is written to the default log.
            XElement r = XElement.Parse(new IntegradorNFSe().BeltaroEnviarLoteRpsSincrono("nao e xml"));
            Assert.Equal("EnviarLoteRpsSincronoResposta", r.Name.LocalName);
            Assert.NotNull(r.Descendants(ns + "Mensagem").Single());
            Assert.Contains("nao e xml", File.ReadAllText(padrao));

            // A Cnpj element in the input sends the log to a file named after it. The sequence
            // makes that name new on each run.
            string cnpj = "99" + sequencia;
            new IntegradorNFSe().BeltaroConsultarLoteRps("<x><Cnpj>" + cnpj + "</Cnpj></x>");
            Assert.Contains("BeltaroConsultarLoteRps RESPOSTA", File.ReadAllText(Path.Combine(pasta, cnpj + ".log")));

            // With ".." as the Cnpj, the entry is expected in the default log rather than in a
            // file named from it.
            new IntegradorNFSe().BeltaroConsultarNfse("<x><Cnpj>..</Cnpj></x>");
            Assert.Contains("<x><Cnpj>..</Cnpj></x>", File.ReadAllText(padrao));
        }

        [Fact]
        public void ProductionGoesToUrlProducao()
        {
            BeltaroEnviarLoteRpsEnvio lote = Lote();
            // With Ambiente "p" the reply keeps the EnviarLoteRpsResposta root but contains the
            // WebException text. The failure reaches the caller as a reply, not a throw.
            lote.Ambiente = "p";
            string r = new IntegradorNFSe().BeltaroEnviarLoteRps(Municipio.Escreve(lote));
            Assert.Equal("EnviarLoteRpsResposta", XElement.Parse(r).Name.LocalName);
            Assert.Contains("WebException", r);
        }
    }
}
