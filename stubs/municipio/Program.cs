// Stand-in for the municipality's NFS-e server (the real one can't be had here): an HTTP server on
// 127.0.0.1 answering the six ABRASF 2 operations that the integrator POSTs to <url><operation>,
// with its state in memory. Usage: dotnet municipio.dll <port>
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

/// <summary>
/// Answers ABRASF requests from memory. Main reads each POSTed XML body and dispatches on the last
/// URL segment through Atende. Any exception while parsing or answering becomes an E160 reply.
/// Recebe numbers each note by the current size of notas, and the query and cancel cases read notas
/// and lotes. Unlike a real municipal server, it checks no XML signature and loses every note and
/// lot when it stops.
/// </summary>
class Nfse
{
    public int Numero;
    public string CodigoVerificacao, Rps, Cnpj, Protocolo;
    public XElement Declaracao;
    public DateTime Emissao;
    public DateTime? Cancelamento;
}

static class Program
{
    static readonly XNamespace ns = "http://www.abrasf.org.br/nfse.xsd";
    static readonly List<Nfse> notas = new List<Nfse>();
    static readonly Dictionary<string, string> lotes = new Dictionary<string, string>();
    static int protocolos = 0;

    static void Main(string[] args)
    {
        HttpListener http = new HttpListener();
        http.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        http.Start();
        Console.WriteLine("municipio on http://127.0.0.1:" + args[0] + "/");
        while (true)
        {
            HttpListenerContext ctx = http.GetContext();
            string operacao = ctx.Request.Url.Segments.Last();
            string resposta;
            try
            {
                XElement pedido = XElement.Load(ctx.Request.InputStream);
                resposta = Atende(operacao, pedido).ToString();
            }
            catch (Exception e)
            {
                resposta = Erro(operacao, "E160", "Mensagem invalida: " + e.Message).ToString();
            }
            byte[] corpo = Encoding.UTF8.GetBytes(resposta);
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
            ctx.Response.Close();
        }
    }

    static string Texto(XElement e, params string[] caminho)
    {
        foreach (string nome in caminho)
            e = e?.Descendants(ns + nome).FirstOrDefault();
        return e?.Value;
    }

    static string ChaveRps(XElement id)
    {
        return Texto(id, "Numero") + "/" + Texto(id, "Serie") + "/" + Texto(id, "Tipo");
    }

    static XElement Erro(string operacao, string codigo, string mensagem)
    {
        return new XElement(ns + (operacao + "Resposta"), new XElement(ns + "ListaMensagemRetorno",
            new XElement(ns + "MensagemRetorno", new XElement(ns + "Codigo", codigo), new XElement(ns + "Mensagem", mensagem))));
    }

    static XElement Comp(Nfse n)
    {
        XElement comp = new XElement(ns + "CompNfse", new XElement(ns + "Nfse", new XElement(ns + "InfNfse",
            new XElement(ns + "Numero", n.Numero), new XElement(ns + "CodigoVerificacao", n.CodigoVerificacao),
            new XElement(ns + "DataEmissao", n.Emissao.ToString("s")),
            new XElement(ns + "DeclaracaoPrestacaoServico", n.Declaracao))));
        if (n.Cancelamento != null)
            comp.Add(new XElement(ns + "NfseCancelamento", new XElement(ns + "Confirmacao", new XElement(ns + "DataHora", n.Cancelamento.Value.ToString("s")))));
        return comp;
    }

    static XElement Lista(IEnumerable<Nfse> lista)
    {
        return new XElement(ns + "ListaNfse", lista.Select(Comp));
    }

    static XElement Atende(string operacao, XElement pedido)
    {
        switch (operacao)
        {
            case "RecepcionarLoteRps":
            case "RecepcionarLoteRpsSincrono":
                return Recebe(operacao, pedido);
            case "ConsultarLoteRps":
                string protocolo = Texto(pedido, "Protocolo");
                if (protocolo == null || !lotes.ContainsKey(protocolo))
                    return Erro(operacao, "E86", "Protocolo nao encontrado: " + protocolo);
                // Situation 4 and the lot's notes come back at once because Recebe issues them on
                // receipt, whereas in the asynchronous ABRASF flow a real server may first report
                // the lot as not yet processed.
                return new XElement(ns + "ConsultarLoteRpsResposta", new XElement(ns + "Situacao", 4),
                    Lista(notas.Where(n => n.Protocolo == protocolo)));
            case "ConsultarNfsePorRps":
                string rps = ChaveRps(pedido.Element(ns + "IdentificacaoRps"));
                Nfse nota = notas.FirstOrDefault(n => n.Rps == rps && n.Cnpj == Texto(pedido, "Prestador", "CpfCnpj"));
                if (nota == null)
                    return Erro("ConsultarNfseRps", "E92", "RPS nao encontrado: " + rps);
                return new XElement(ns + "ConsultarNfseRpsResposta", Comp(nota));
            case "ConsultarNfseFaixa":
                int inicial, final;
                int.TryParse(Texto(pedido, "NumeroNfseInicial"), out inicial);
                int.TryParse(Texto(pedido, "NumeroNfseFinal"), out final);
                List<Nfse> faixa = notas.Where(n => n.Numero >= inicial && n.Numero <= final && n.Cnpj == Texto(pedido, "Prestador", "CpfCnpj")).ToList();
                if (faixa.Count == 0)
                    return Erro(operacao, "E180", "Nenhuma NFS-e na faixa " + inicial + " a " + final);
                return new XElement(ns + "ConsultarNfseFaixaResposta", Lista(faixa));
            case "CancelarNfse":
                string numero = Texto(pedido, "IdentificacaoNfse", "Numero");
                Nfse cancelar = notas.FirstOrDefault(n => n.Numero.ToString() == numero && n.Cnpj == Texto(pedido, "IdentificacaoNfse", "CpfCnpj"));
                if (cancelar == null)
                    return Erro(operacao, "E78", "NFS-e nao encontrada: " + numero);
                if (cancelar.Cancelamento != null)
                    return Erro(operacao, "E79", "NFS-e ja cancelada: " + numero);
                cancelar.Cancelamento = DateTime.Now;
                return new XElement(ns + "CancelarNfseResposta", new XElement(ns + "RetCancelamento", Comp(cancelar).Element(ns + "NfseCancelamento")));
        }
        return Erro(operacao, "E999", "Operacao desconhecida");
    }

    // A lot becomes NFS-e at once: each RPS gets the next number and a verification code.
    static XElement Recebe(string operacao, XElement pedido)
    {
        string resposta = operacao == "RecepcionarLoteRps" ? "EnviarLoteRps" : "EnviarLoteRpsSincrono";
        XElement lote = pedido.Element(ns + "LoteRps");
        string cnpj = Texto(lote, "CpfCnpj");
        List<XElement> declaracoes = lote.Element(ns + "ListaRps").Elements(ns + "Rps").Select(r => r.Element(ns + "InfDeclaracaoPrestacaoServico")).ToList();
        List<string> chaves = declaracoes.Select(d => ChaveRps(d.Element(ns + "Rps").Element(ns + "IdentificacaoRps"))).ToList();
        foreach (string chave in chaves)
            if (chaves.Count(c => c == chave) > 1 || notas.Any(n => n.Rps == chave && n.Cnpj == cnpj))
                return Erro(resposta, "E10", "RPS ja informado: " + chave);
        string protocolo = (++protocolos).ToString("D10");
        lotes[protocolo] = Texto(lote, "NumeroLote");
        List<Nfse> novas = new List<Nfse>();
        for (int i = 0; i < declaracoes.Count; i++)
        {
            Nfse n = new Nfse { Numero = notas.Count + 1, Rps = chaves[i], Cnpj = cnpj, Protocolo = protocolo, Declaracao = declaracoes[i], Emissao = DateTime.Now };
            n.CodigoVerificacao = Guid.NewGuid().ToString("N").Substring(0, 9).ToUpperInvariant();
            notas.Add(n);
            novas.Add(n);
        }
        XElement r = new XElement(ns + (resposta + "Resposta"), new XElement(ns + "NumeroLote", lotes[protocolo]),
            new XElement(ns + "DataRecebimento", DateTime.Now.ToString("s")), new XElement(ns + "Protocolo", protocolo));
        if (resposta == "EnviarLoteRpsSincrono")
            r.Add(Lista(novas));
        return r;
    }
}
