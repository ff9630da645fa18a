/*
 * Round-trips the generated NFS-e types through Municipio.Escreve and Municipio.Le and inspects
 * the XML in between. The first test wraps a batch from ConversorTests.Lote in the outer envelope,
 * then checks the two namespaces, which of Cpf or Cnpj was written, and that an unset optional
 * value is left out, before reading it back. The second test checks that choice fields are written
 * under the element named by ItemElementName and that reading restores that choice.
 */
using System.Xml;
using nfsetipos;
using nfsews;
using Xunit;

namespace tests
{
    public class SchemaTests
    {
        [Fact]
        public void EnvelopeIsWrittenAndReadBackWithItsNamespaces()
        {
            var envio = new BeltaroEnviarLoteRpsEnvio
            {
                EnviarLoteRpsEnvio = ConversorTests.Lote(1, 1, "01310100"),
                ComplementoLote = new tcComplementoLote { Complemento = new[] { new tcComplemento { Nome = "ABRASF", Valor = "true" } } },
                Credenciais = new tcCredenciais { Usuario = "u", Senha = "s" },
                Ambiente = "h"
            };
            string xml = Municipio.Escreve(envio);
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            // The root keeps its own namespace while the embedded EnviarLoteRpsEnvio keeps the
            // other one, so the serializer must emit both declarations.
            Assert.Equal("http://www.beltaro.com.br/nfse_beltaro.xsd", doc.DocumentElement.NamespaceURI);
            Assert.Equal("http://www.abrasf.org.br/nfse.xsd", doc.GetElementsByTagName("EnviarLoteRpsEnvio")[0].NamespaceURI);
            // GetElementsByTagName matches on the qualified name, so index 0 is the first Cnpj in
            // document order, whichever namespace it is in.
            Assert.Equal("11222333000181", doc.GetElementsByTagName("Cnpj")[0].InnerText);
            Assert.Equal("12345678909", doc.GetElementsByTagName("Cpf")[0].InnerText);
            // ValorIr was never set, so its Specified flag stays false and XmlSerializer writes no
            // element for it.
            Assert.Empty(doc.GetElementsByTagName("ValorIr"));

            BeltaroEnviarLoteRpsEnvio lido = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(xml);
            tcInfDeclaracaoPrestacaoServico inf = lido.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico;
            // Cpf and Cnpj both carry a string, so only ItemElementName tells which element was
            // read.
            Assert.Equal(ItemChoiceType.Cpf, inf.Tomador.IdentificacaoTomador.CpfCnpj.ItemElementName);
            Assert.True(inf.Servico.Valores.ValorPisSpecified);
            Assert.False(inf.Servico.Valores.ValorIrSpecified);
            Assert.Equal("ABRASF", lido.ComplementoLote.Complemento[0].Nome);
            Assert.Equal("s", lido.Credenciais.Senha);
        }

        [Fact]
        public void NationalLayoutChoicesUseTheirElementNames()
        {
            // The enum value in ItemElementName becomes the tag around Item, and the runtime type
            // tcEndNac selects the endNac element.
            var dest = new tcDest { ItemElementName = tcTipoDocumentoIdentificacao.CPF, Item = "12345678909", end = new tcDestEnd { Item = new tcEndNac { cMun = "3550308", CEP = "01310100" } } };
            string xml = Municipio.Escreve(dest);
            Assert.Contains("<CPF>12345678909</CPF>", xml);
            Assert.Contains("<endNac>", xml);
            tcDest lido = Municipio.Le<tcDest>(xml);
            Assert.Equal(tcTipoDocumentoIdentificacao.CPF, lido.ItemElementName);
            Assert.Equal("01310100", ((tcEndNac)lido.end.Item).CEP);

            // One object exercises two choices at once: docOutro for the document and NIF for the
            // supplier.
            var doc = new tcDocumentos { ItemElementName = tcDocumentosChoiceType.docOutro, Item = new tcDocOutro { nDoc = "1" }, fornec = new tcFornec { ItemElementName = tcTipoDocumentoIdentificacao.NIF, Item = "X9" } };
            string xmlDoc = Municipio.Escreve(doc);
            Assert.Contains("<docOutro>", xmlDoc);
            Assert.Contains("<NIF>X9</NIF>", xmlDoc);
            Assert.Equal(tcDocumentosChoiceType.docOutro, Municipio.Le<tcDocumentos>(xmlDoc).ItemElementName);
        }
    }
}
