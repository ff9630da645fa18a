/*
 * Drives testador2.SelecaoTestes through its click handlers using Tela, reading each reply from
 * the tbResposta text box and usually parsing it as XML. Dialogo saves a batch from
 * IntegradorTests.Lote beside a copied sample and fills the dialog's public fields. Roda clicks
 * one handler and returns the reply. The main test chains the calls so that each reply feeds the
 * next: the protocol from sending drives the lot query, and the NFS-e number from the RPS query
 * drives the NFS-e query, printing and cancelling.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using nfsetipos;
using nfsews;
using Xunit;

namespace tests
{
    public class SelecaoTestesTests
    {
        /// <summary>
        /// Replies are read in this namespace, so Element and Descendants would match nothing
        /// without it.
        /// </summary>
        static readonly XNamespace ns = "http://www.abrasf.org.br/nfse.xsd";

        // The dialog as BtTestarClick fills it, for a saved batch whose RPS the stand-in has not seen.
        static testador2.SelecaoTestes Dialogo(out BeltaroEnviarLoteRpsEnvio lote)
        {
            lote = IntegradorTests.Lote();
            // The batch goes in the sample's folder: filename holds the full path, while arquivo
            // holds only the bare name.
            string arquivo = Path.Combine(Path.GetDirectoryName(Tela.CopiaExemplo()), "teste.xml");
            File.WriteAllText(arquivo, Municipio.Escreve(lote));
            return new testador2.SelecaoTestes
            {
                filename = arquivo, cnpj = "11222333000181", im = "123456", serie = "A", tipo = "1", municipio = "3550308",
                usuario = "usuario", senha = "senha", arquivo = "teste.xml", ambiente = "h",
                numero = lote.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero
            };
        }

        static string Roda(testador2.SelecaoTestes d, string handler)
        {
            Tela.Clica(d, handler);
            return Tela.Campo<TextBox>(d, "tbResposta").Text;
        }

        [Fact]
        public void TestarSavesAndTheDialogSendsTheLot()
        {
            string arquivo = Tela.CopiaExemplo();
            using (Form f = Tela.Abre(arquivo, false))
            {
                string resposta = null;
                // The first delegate's click opens the dialog and the second acts on it, and
                // d.Close ends it so that BtTestarClick can return.
                Tela.ComDialogo(() => Tela.Clica(f, "BtTestarClick"), d =>
                {
                    Tela.ClicaBotao(d, "ImprimeRps");
                    resposta = Tela.Campo<TextBox>(d, "tbResposta").Text;
                    d.Close();
                });
                // RPS 101, series A, type 1 is the first RPS of the copied sample that Testar
                // saves.
                Assert.Contains("RPS 101 Serie A Tipo 1", resposta);
                Assert.Contains("Valor dos servicos: 1000.00", resposta);
            }
        }

        [Fact]
        public void EachOperationShowsTheIntegratorsReply()
        {
            BeltaroEnviarLoteRpsEnvio lote;
            using (testador2.SelecaoTestes d = Dialogo(out lote))
            {
                // Before anything is sent, a lot query is answered with E86.
                Assert.Contains("E86", Roda(d, "BtConsultarLoteRpsClick"));
                XElement recebido = XElement.Parse(Roda(d, "BtEnviarLoteRpsClick"));
                // The lot query reads its protocol from tbProtocolo, so the Protocolo from the
                // send reply must be copied there first.
                Tela.Campo<TextBox>(d, "tbProtocolo").Text = (string)recebido.Element(ns + "Protocolo");
                // After the send, the same lot query now returns two CompNfse.
                Assert.Equal(2, XElement.Parse(Roda(d, "BtConsultarLoteRpsClick")).Descendants(ns + "CompNfse").Count());

                // Single requires exactly one InfNfse for the dialog's RPS number.
                string numero = XElement.Parse(Roda(d, "BtConsultarNfseRpsClick")).Descendants(ns + "InfNfse").Single().Element(ns + "Numero").Value;
                Tela.Campo<TextBox>(d, "tbNumeroNfse").Text = numero;
                Assert.Equal(numero, XElement.Parse(Roda(d, "BtConsultarNfseClick")).Descendants(ns + "Numero").First().Value);
                Assert.StartsWith("NFS-e " + numero + " ", Roda(d, "BtImprimeNfseClick"));
                // A first cancel succeeds and a second reports the note as already cancelled, so
                // the cancellation persists between handler calls.
                Assert.Contains("NfseCancelamento", Roda(d, "BtCancelarNfseClick"));
                Assert.Contains("ja cancelada", Roda(d, "BtCancelarNfseClick"));
            }
            // A fresh dialog and batch, so the synchronous send does not repeat an RPS already
            // sent above.
            using (testador2.SelecaoTestes d = Dialogo(out lote))
            {
                Assert.Equal(2, XElement.Parse(Roda(d, "BtEnviarLoteRpsSincronoClick")).Descendants(ns + "CompNfse").Count());
                Assert.Contains("Tomador: Maria da Silva", Roda(d, "BtImprimeRpsClick"));
            }
        }
    }
}
