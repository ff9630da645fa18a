/*
 * All handlers share this code, and it keeps no state between calls. Le and Escreve convert
 * between text and typed messages with a new XmlSerializer each time. Envia serializes a message,
 * POSTs it and returns whatever body comes back. Imprime formats one declaration as fixed-culture
 * text.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using nfsetipos;

namespace nfsews
{
    /// <summary>
    /// Reads the provider envelopes and talks to the municipality's NFS-e service.
    /// </summary>
    public static class Municipio
    {
        public static T Le<T>(string xml)
        {
            // XML that does not match T makes Deserialize throw an InvalidOperationException.
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        public static string Escreve(object mensagem)
        {
            MemoryStream xml = new MemoryStream();
            // UTF8Encoding(false) writes no byte order mark, so the decoded string does not begin
            // with U+FEFF ahead of the XML declaration.
            new XmlSerializer(mensagem.GetType()).Serialize(new StreamWriter(xml, new UTF8Encoding(false)), mensagem);
            return Encoding.UTF8.GetString(xml.ToArray());
        }

        /// <summary>
        /// Serializes mensagem and POSTs it to the url of the ambiente ("p" production, anything
        /// else homologation) plus operacao; the body of the answer is the reply.
        /// </summary>
        public static string Envia(string operacao, object mensagem, tcCredenciais credenciais, string ambiente)
        {
            // The operation is appended as is, so the configured URL must end in the separator,
            // e.g. ".../" + "CancelarNfse". A missing setting reads as null, which leaves a bare
            // relative name, and Create fails on it.
            string url = ConfigurationManager.AppSettings["p".Equals(ambiente) ? "UrlProducao" : "UrlHomologacao"];
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url + operacao);
            req.Method = "POST";
            req.ContentType = "text/xml; charset=utf-8";
            // With null credentials no header is sent. With Usuario "a" and Senha "b" the header
            // is "Basic YTpi".
            if (credenciais != null)
                req.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(credenciais.Usuario + ":" + credenciais.Senha));
            byte[] corpo = Encoding.UTF8.GetBytes(Escreve(mensagem));
            // The body must be fully written and the stream closed before GetResponse sends the
            // request.
            using (Stream s = req.GetRequestStream())
                s.Write(corpo, 0, corpo.Length);
            HttpWebResponse resp;
            try
            {
                resp = (HttpWebResponse)req.GetResponse();
            }
            catch (WebException e)
            {
                // Error statuses such as 500 still carry a response, whose body is returned like a
                // success. Failures with no response, such as timeouts or name lookups, are
                // rethrown.
                if (e.Response == null) throw;
                resp = (HttpWebResponse)e.Response;
            }
            using (resp)
            using (StreamReader leitor = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                return leitor.ReadToEnd();
        }

        /// <summary>
        /// A printable text of one RPS: identification, dates, provider, customer, service and
        /// amounts.
        /// </summary>
        public static string Imprime(tcInfDeclaracaoPrestacaoServico inf)
        {
            // The invariant culture keeps the dot as decimal separator whatever the host locale:
            // 1234.5 prints as "1234.50", and an aliquota of 0.02512 prints as "0.0251".
            CultureInfo ci = CultureInfo.InvariantCulture;
            tcValoresDeclaracaoServico v = inf.Servico.Valores;
            StringBuilder sb = new StringBuilder();
            // Rps, Prestador and Servico must be present; only Tomador is checked for null.
            sb.AppendLine("RPS " + inf.Rps.IdentificacaoRps.Numero + " Serie " + inf.Rps.IdentificacaoRps.Serie + " Tipo " + inf.Rps.IdentificacaoRps.Tipo);
            sb.AppendLine("Emissao: " + inf.Rps.DataEmissao.ToString("dd/MM/yyyy HH:mm:ss", ci) + "  Competencia: " + inf.Competencia.ToString("dd/MM/yyyy", ci));
            sb.AppendLine("Prestador: " + inf.Prestador.CpfCnpj.Item + "  Inscricao municipal: " + inf.Prestador.InscricaoMunicipal);
            if (inf.Tomador != null)
                sb.AppendLine("Tomador: " + inf.Tomador.RazaoSocial + (inf.Tomador.IdentificacaoTomador != null && inf.Tomador.IdentificacaoTomador.CpfCnpj != null ? "  " + inf.Tomador.IdentificacaoTomador.CpfCnpj.Item : ""));
            sb.AppendLine("Servico: " + inf.Servico.ItemListaServico + " - " + inf.Servico.Discriminacao);
            sb.AppendLine("Valor dos servicos: " + v.ValorServicos.ToString("0.00", ci));
            // Both discounts are summed into one figure, e.g. 10 and 5 print "15.00".
            sb.AppendLine("Deducoes: " + v.ValorDeducoes.ToString("0.00", ci) + "  Descontos: " + (v.DescontoIncondicionado + v.DescontoCondicionado).ToString("0.00", ci));
            // Only IssRetido equal to 1 adds the mark; every other value prints nothing.
            sb.AppendLine("Aliquota: " + v.Aliquota.ToString("0.####", ci) + "  ISS: " + v.ValorIss.ToString("0.00", ci) + (inf.Servico.IssRetido == 1 ? " (retido)" : ""));
            return sb.ToString();
        }
    }
}
