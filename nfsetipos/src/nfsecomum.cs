using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace nfsecomum
{
    /// <summary>
    /// The integrator's log: one file per company tax ID, or a default file, in the current
    /// directory. Only one log is open at a time.
    /// </summary>
    public static class Log
    {
        private const string PADRAO = "integrador_nfse";
        private static StreamWriter arquivo;

        public static void Open()
        {
            Open(PADRAO);
        }

        public static void Open(string nome)
        {
            arquivo = new StreamWriter(nome + ".log", true, Encoding.UTF8);
        }

        public static void WriteLine(string texto)
        {
            arquivo.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + texto);
        }

        public static void Close()
        {
            arquivo.Close();
            arquivo = null;
        }
    }

    public static class Rotinas
    {
        /// <summary>
        /// The reply a client gets when a method fails: metodo + "Resposta" holding texto as an
        /// ABRASF return message.
        /// </summary>
        public static string RetornaExcecao(string metodo, string texto)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement raiz = doc.CreateElement(metodo + "Resposta", "http://www.abrasf.org.br/nfse.xsd");
            XmlElement mensagem = doc.CreateElement("MensagemRetorno", raiz.NamespaceURI);
            mensagem.AppendChild(doc.CreateElement("Codigo", raiz.NamespaceURI)).InnerText = "E999";
            mensagem.AppendChild(doc.CreateElement("Mensagem", raiz.NamespaceURI)).InnerText = texto;
            raiz.AppendChild(doc.CreateElement("ListaMensagemRetorno", raiz.NamespaceURI)).AppendChild(mensagem);
            doc.AppendChild(raiz);
            return doc.OuterXml;
        }
    }

    public static class ValidadorXml
    {
        /// <summary>
        /// Validates doc against the schema file, looked up beside the program when its path is
        /// relative; throws XmlSchemaValidationException at the first error.
        /// </summary>
        public static void ValidaXML(string targetNamespace, string arquivoXsd, XmlDocument doc)
        {
            XmlSchemaSet esquemas = new XmlSchemaSet();
            esquemas.Add(targetNamespace, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, arquivoXsd));
            doc.Schemas = esquemas;
            doc.Validate(null);
        }
    }
}
