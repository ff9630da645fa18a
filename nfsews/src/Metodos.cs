/*
 * Each handler deserializes its envelope with Municipio.Le. The envelope carries one ABRASF
 * message plus credentials and an ambiente. The handler passes these to Municipio.Envia under a
 * fixed operation name and returns the body of the answer untouched. The handlers keep no state,
 * so they need no call order. Only lot sending runs the message through Conversor first. The two
 * print handlers instead build text with Municipio.Imprime: one works locally on the RPS of a lot,
 * the other on a note fetched by its RPS.
 */
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using nfsetipos;

namespace nfsews
{
    // The handlers of IntegradorNFSe's web methods: each reads its provider envelope and answers
    // with the municipality's reply.

    public class BeltaroEnviarLoteRpsImpl
    {
        public string executa(string envio)
        {
            BeltaroEnviarLoteRpsEnvio env = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(envio);
            return Municipio.Envia("RecepcionarLoteRps", Conversor.ConverteEnviarLoteRpsEnvio(env.EnviarLoteRpsEnvio), env.Credenciais, env.Ambiente);
        }
    }

    public class BeltaroEnviarLoteRpsSincronoImpl
    {
        public string executa(string envio)
        {
            BeltaroEnviarLoteRpsEnvio env = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(envio);
            // Same envelope type and conversion as BeltaroEnviarLoteRpsImpl; only the operation
            // name appended to the URL differs.
            return Municipio.Envia("RecepcionarLoteRpsSincrono", Conversor.ConverteEnviarLoteRpsEnvio(env.EnviarLoteRpsEnvio), env.Credenciais, env.Ambiente);
        }
    }

    public class BeltaroConsultarLoteRpsImpl
    {
        public string executa(string envio)
        {
            BeltaroConsultarLoteRpsEnvio env = Municipio.Le<BeltaroConsultarLoteRpsEnvio>(envio);
            return Municipio.Envia("ConsultarLoteRps", env.ConsultarLoteRpsEnvio, env.Credenciais, env.Ambiente);
        }
    }

    public class BeltaroConsultarNfseRpsImpl
    {
        public string executa(string envio)
        {
            BeltaroConsultarNfseRpsEnvio env = Municipio.Le<BeltaroConsultarNfseRpsEnvio>(envio);
            return Municipio.Envia("ConsultarNfsePorRps", env.ConsultarNfseRpsEnvio, env.Credenciais, env.Ambiente);
        }
    }

    public class BeltaroConsultarNfseImpl
    {
        public string executa(string envio)
        {
            BeltaroConsultarNfseEnvio env = Municipio.Le<BeltaroConsultarNfseEnvio>(envio);
            // The envelope class is named for a plain query, but the operation sent is always
            // ConsultarNfseFaixa.
            return Municipio.Envia("ConsultarNfseFaixa", env.ConsultarNfseFaixaEnvio, env.Credenciais, env.Ambiente);
        }
    }

    public class BeltaroCancelarNfseImpl
    {
        public string executa(string envio)
        {
            BeltaroCancelarNfseEnvio env = Municipio.Le<BeltaroCancelarNfseEnvio>(envio);
            return Municipio.Envia("CancelarNfse", env.CancelarNfseEnvio, env.Credenciais, env.Ambiente);
        }
    }

    public class BeltaroImprimeRpsImpl
    {
        public string executa(string envio)
        {
            BeltaroEnviarLoteRpsEnvio env = Municipio.Le<BeltaroEnviarLoteRpsEnvio>(envio);
            StringBuilder sb = new StringBuilder();
            // Nothing is sent to the municipality here. Each RPS of the lot gets its own block,
            // and AppendLine separates the blocks.
            foreach (tcDeclaracaoPrestacaoServico rps in env.EnviarLoteRpsEnvio.LoteRps.ListaRps)
                sb.AppendLine(Municipio.Imprime(rps.InfDeclaracaoPrestacaoServico));
            return sb.ToString();
        }
    }

    public class BeltaroImprimeNfseImpl
    {
        public string executa(string envio)
        {
            BeltaroConsultarNfseRpsEnvio env = Municipio.Le<BeltaroConsultarNfseRpsEnvio>(envio);
            string resposta = Municipio.Envia("ConsultarNfsePorRps", env.ConsultarNfseRpsEnvio, env.Credenciais, env.Ambiente);
            // A reply that is not XML makes Parse throw instead of being returned.
            XDocument doc = XDocument.Parse(resposta);
            // The search matches on local name only, so any namespace or prefix works. Only the
            // first InfNfse is printed.
            XElement infNfse = doc.Descendants().FirstOrDefault(x => x.Name.LocalName == "InfNfse");
            // A reply without InfNfse, such as an error list, goes back to the caller as raw XML.
            if (infNfse == null)
                return resposta;
            XNamespace ns = infNfse.Name.Namespace;
            // First throws if the note holds no declaration.
            XElement declaracao = infNfse.Descendants(ns + "InfDeclaracaoPrestacaoServico").First();
            // The root is overridden to the element's own name and namespace so the serializer
            // accepts this nested element as a tcInfDeclaracaoPrestacaoServico.
            XmlSerializer ser = new XmlSerializer(typeof(tcInfDeclaracaoPrestacaoServico), new XmlRootAttribute("InfDeclaracaoPrestacaoServico") { Namespace = ns.NamespaceName });
            tcInfDeclaracaoPrestacaoServico inf = (tcInfDeclaracaoPrestacaoServico)ser.Deserialize(declaracao.CreateReader());
            // Casting a missing element to string gives null, which concatenates as empty text.
            return "NFS-e " + (string)infNfse.Element(ns + "Numero") + "  Codigo de verificacao: " + (string)infNfse.Element(ns + "CodigoVerificacao") + "\r\n" + Municipio.Imprime(inf);
        }
    }
}
