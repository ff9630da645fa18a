/*
 * Exposes NFS-e operations as SOAP web methods, and each one forwards the raw XML request string
 * to its matching Impl class and returns that class's reply string. Every method follows the same
 * sequence under one static lock: set the working directory to the assembly's folder, open a log
 * named from the request's first Cnpj element (or a default log if that fails), log the request,
 * run the Impl, log the reply and close the log. NomeLog screens the Cnpj text before it is used
 * as a log name. Because the lock is static, only one call to any of these methods runs at a time
 * in the process.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web.Services;
using System.Xml;
using nfsecomum;

namespace nfsews {

  /// <summary>
  /// The WebService base class makes this an ASMX service, so each public method marked WebMethod
  /// becomes a SOAP operation that takes and returns plain strings.
  /// </summary>
  [WebService]
  public class IntegradorNFSe : WebService {
    /// <summary>
    /// Written only on each request's ENVIO log line, not on the RESPOSTA line.
    /// </summary>
    private const string VERSAO = " v1.24  12/02/2026";

    /// <summary>
    /// Sends a batch of RPS: the whole request string goes to BeltaroEnviarLoteRpsImpl.executa, and
    /// any exception from it is turned into an error reply rather than reaching the SOAP caller.
    /// </summary>
    [WebMethod]
    public string BeltaroEnviarLoteRps(string envio) {
      string retorno = "Metodo nao implementado";
      // The working directory is process-wide, and Log is driven by static Open, WriteLine and
      // Close calls. Holding the lock across the whole sequence stops two requests from switching
      // the directory or writing into each other's log.
      lock (IntegradorNFSe.objLock) {
        // CodeBase is a file URI, so Uri.LocalPath turns it into a plain path to this assembly,
        // and GetDirectoryName gives the folder holding it.
        string caminho = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        // Makes relative paths used later in this request resolve against the assembly's folder
        // instead of the host process's starting directory.
        Directory.SetCurrentDirectory(caminho);
        try {
          XmlDocument doc = new XmlDocument();
          // With no resolver, LoadXml does not fetch external DTDs or entities named in the
          // request.
          doc.XmlResolver = null;
          doc.LoadXml(envio);
          // Matches elements named Cnpj at any depth, and only the first in document order names
          // the log. With no match, lista[0] is null and reading InnerText throws, which sends
          // control to the default log below.
          XmlNodeList lista = doc.GetElementsByTagName("Cnpj");
          String cnpj = IntegradorNFSe.NomeLog(lista[0].InnerText);
          Log.Open(cnpj);
        } catch {
          // Reached on malformed XML, a missing Cnpj or a name NomeLog rejects. The request is
          // still logged, just not under a per-Cnpj name.
          Log.Open();
        }
        // The request is logged before processing, so it is recorded even if executa later throws.
        Log.WriteLine("INTEGRADOR_NFSE" + IntegradorNFSe.VERSAO + " BeltaroEnviarLoteRps ENVIO\r\n" + envio);
        try {
          BeltaroEnviarLoteRpsImpl metodo = new BeltaroEnviarLoteRpsImpl();
          // executa gets the original string, not the XmlDocument parsed above, so that parse
          // serves only to name the log.
          retorno = metodo.executa(envio);
        } catch (Exception e) {
          // The first argument is the operation label placed in the error reply; the full
          // exception text goes both into the reply and into the log.
          retorno = Rotinas.RetornaExcecao("EnviarLoteRps", e.ToString());
          Log.WriteLine(e.ToString());
        }
        Log.WriteLine("INTEGRADOR_NFSE BeltaroEnviarLoteRps RESPOSTA\r\n" + retorno);
        Log.WriteLine("");
        // Closing inside the lock lets the next request open its own log cleanly.
        Log.Close();
      }
      return retorno;
    }

    [WebMethod]
    public string BeltaroConsultarLoteRps(string envio) {
      string retorno = "Metodo nao implementado";
      lock (IntegradorNFSe.objLock) {
        string caminho = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        Directory.SetCurrentDirectory(caminho);
        try {
          XmlDocument doc = new XmlDocument();
          doc.XmlResolver = null;
          doc.LoadXml(envio);
          XmlNodeList lista = doc.GetElementsByTagName("Cnpj");
          String cnpj = IntegradorNFSe.NomeLog(lista[0].InnerText);
          Log.Open(cnpj);
        } catch {
          Log.Open();
        }
        Log.WriteLine("INTEGRADOR_NFSE" + IntegradorNFSe.VERSAO + " BeltaroConsultarLoteRps ENVIO\r\n" + envio);
        try {
          BeltaroConsultarLoteRpsImpl metodo = new BeltaroConsultarLoteRpsImpl();
          retorno = metodo.executa(envio);
        } catch (Exception e) {
          retorno = Rotinas.RetornaExcecao("ConsultarLoteRps", e.ToString());
          Log.WriteLine(e.ToString());
        }
        Log.WriteLine("INTEGRADOR_NFSE BeltaroConsultarLoteRps RESPOSTA\r\n" + retorno);
        Log.WriteLine("");
        Log.Close();
      }
      return retorno;
    }

    [WebMethod]
    public string BeltaroEnviarLoteRpsSincrono(string envio) {
      string retorno = "Metodo nao implementado";
      lock (IntegradorNFSe.objLock) {
        string caminho = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        Directory.SetCurrentDirectory(caminho);
        try {
          XmlDocument doc = new XmlDocument();
          doc.XmlResolver = null;
          doc.LoadXml(envio);
          XmlNodeList lista = doc.GetElementsByTagName("Cnpj");
          String cnpj = IntegradorNFSe.NomeLog(lista[0].InnerText);
          Log.Open(cnpj);
        } catch {
          Log.Open();
        }
        Log.WriteLine("INTEGRADOR_NFSE" + IntegradorNFSe.VERSAO + " BeltaroEnviarLoteRpsSincrono ENVIO\r\n" + envio);
        try {
          BeltaroEnviarLoteRpsSincronoImpl metodo = new BeltaroEnviarLoteRpsSincronoImpl();
          retorno = metodo.executa(envio);
        } catch (Exception e) {
          retorno = Rotinas.RetornaExcecao("EnviarLoteRpsSincrono", e.ToString());
          Log.WriteLine(e.ToString());
        }
        Log.WriteLine("INTEGRADOR_NFSE BeltaroEnviarLoteRpsSincrono RESPOSTA\r\n" + retorno);
        Log.WriteLine("");
        Log.Close();
      }
      return retorno;
    }

    [WebMethod]
    public string BeltaroCancelarNfse(string envio) {
      string retorno = "Metodo nao implementado";
      lock (IntegradorNFSe.objLock) {
        string caminho = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        Directory.SetCurrentDirectory(caminho);
        try {
          XmlDocument doc = new XmlDocument();
          doc.XmlResolver = null;
          doc.LoadXml(envio);
          XmlNodeList lista = doc.GetElementsByTagName("Cnpj");
          String cnpj = IntegradorNFSe.NomeLog(lista[0].InnerText);
          Log.Open(cnpj);
        } catch {
          Log.Open();
        }
        Log.WriteLine("INTEGRADOR_NFSE" + IntegradorNFSe.VERSAO + " BeltaroCancelarNfse ENVIO\r\n" + envio);
        try {
          BeltaroCancelarNfseImpl metodo = new BeltaroCancelarNfseImpl();
          retorno = metodo.executa(envio);
        } catch (Exception e) {
          retorno = Rotinas.RetornaExcecao("CancelarNfse", e.ToString());
          Log.WriteLine(e.ToString());
        }
        Log.WriteLine("INTEGRADOR_NFSE BeltaroCancelarNfse RESPOSTA\r\n" + retorno);
        Log.WriteLine("");
        Log.Close();
      }
      return retorno;
    }

    [WebMethod]
    public string BeltaroConsultarNfseRps(string envio) {
      string retorno = "Metodo nao implementado";
      lock (IntegradorNFSe.objLock) {
        string caminho = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        Directory.SetCurrentDirectory(caminho);
        try {
          XmlDocument doc = new XmlDocument();
          doc.XmlResolver = null;
          doc.LoadXml(envio);
          XmlNodeList lista = doc.GetElementsByTagName("Cnpj");
          String cnpj = IntegradorNFSe.NomeLog(lista[0].InnerText);
          Log.Open(cnpj);
        } catch {
          Log.Open();
        }
        Log.WriteLine("INTEGRADOR_NFSE" + IntegradorNFSe.VERSAO + " BeltaroConsultarNfseRps ENVIO\r\n" + envio);
        try {
          BeltaroConsultarNfseRpsImpl metodo = new BeltaroConsultarNfseRpsImpl();
          retorno = metodo.executa(envio);
        } catch (Exception e) {
          retorno = Rotinas.RetornaExcecao("ConsultarNfseRps", e.ToString());
          Log.WriteLine(e.ToString());
        }
        Log.WriteLine("INTEGRADOR_NFSE BeltaroConsultarNfseRps RESPOSTA\r\n" + retorno);
        Log.WriteLine("");
        Log.Close();
      }
      return retorno;
    }

    [WebMethod]
    public string BeltaroConsultarNfse(string envio) {
      string retorno = "Metodo nao implementado";
      lock (IntegradorNFSe.objLock) {
        string caminho = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        Directory.SetCurrentDirectory(caminho);
        try {
          XmlDocument doc = new XmlDocument();
          doc.XmlResolver = null;
          doc.LoadXml(envio);
          XmlNodeList lista = doc.GetElementsByTagName("Cnpj");
          String cnpj = IntegradorNFSe.NomeLog(lista[0].InnerText);
          Log.Open(cnpj);
        } catch {
          Log.Open();
        }
        Log.WriteLine("INTEGRADOR_NFSE" + IntegradorNFSe.VERSAO + " BeltaroConsultarNfse ENVIO\r\n" + envio);
        try {
          BeltaroConsultarNfseImpl metodo = new BeltaroConsultarNfseImpl();
          retorno = metodo.executa(envio);
        } catch (Exception e) {
          // The label here is ConsultarNfseFaixa rather than the method's own name, so error
          // replies from this method carry that label.
          retorno = Rotinas.RetornaExcecao("ConsultarNfseFaixa", e.ToString());
          Log.WriteLine(e.ToString());
        }
        Log.WriteLine("INTEGRADOR_NFSE BeltaroConsultarNfse RESPOSTA\r\n" + retorno);
        Log.WriteLine("");
        Log.Close();
      }
      return retorno;
    }

    [WebMethod]
    public string BeltaroImprimeRps(string envio) {
      string retorno = "Metodo nao implementado";
      lock (IntegradorNFSe.objLock) {
        string caminho = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        Directory.SetCurrentDirectory(caminho);
        try {
          XmlDocument doc = new XmlDocument();
          doc.XmlResolver = null;
          doc.LoadXml(envio);
          XmlNodeList lista = doc.GetElementsByTagName("Cnpj");
          String cnpj = IntegradorNFSe.NomeLog(lista[0].InnerText);
          Log.Open(cnpj);
        } catch {
          Log.Open();
        }
        Log.WriteLine("INTEGRADOR_NFSE" + IntegradorNFSe.VERSAO + " BeltaroImprimeRps ENVIO\r\n" + envio);
        try {
          BeltaroImprimeRpsImpl metodo = new BeltaroImprimeRpsImpl();
          retorno = metodo.executa(envio);
        } catch (Exception e) {
          retorno = Rotinas.RetornaExcecao("ImprimeRps", e.ToString());
          Log.WriteLine(e.ToString());
        }
        Log.WriteLine("INTEGRADOR_NFSE BeltaroImprimeRps RESPOSTA\r\n" + retorno);
        Log.WriteLine("");
        Log.Close();
      }
      return retorno;
    }

    [WebMethod]
    public string BeltaroImprimeNfse(string envio) {
      string retorno = "Metodo nao implementado";
      lock (IntegradorNFSe.objLock) {
        string caminho = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        Directory.SetCurrentDirectory(caminho);
        try {
          XmlDocument doc = new XmlDocument();
          doc.XmlResolver = null;
          doc.LoadXml(envio);
          XmlNodeList lista = doc.GetElementsByTagName("Cnpj");
          String cnpj = IntegradorNFSe.NomeLog(lista[0].InnerText);
          Log.Open(cnpj);
        } catch {
          Log.Open();
        }
        Log.WriteLine("INTEGRADOR_NFSE" + IntegradorNFSe.VERSAO + " BeltaroImprimeNfse ENVIO\r\n" + envio);
        try {
          BeltaroImprimeNfseImpl metodo = new BeltaroImprimeNfseImpl();
          retorno = metodo.executa(envio);
        } catch (Exception e) {
          retorno = Rotinas.RetornaExcecao("ImprimeNfse", e.ToString());
          Log.WriteLine(e.ToString());
        }
        Log.WriteLine("INTEGRADOR_NFSE BeltaroImprimeNfse RESPOSTA\r\n" + retorno);
        Log.WriteLine("");
        Log.Close();
      }
      return retorno;
    }

    /// <summary>
    /// Static because ASMX creates a new service instance for each request; an instance field would
    /// give each call its own lock and serialize nothing.
    /// </summary>
    private static object objLock = new object();

    /// <summary>
    /// Returns the Cnpj text unchanged when it can serve as a file name, and otherwise throws so
    /// the caller falls back to the default log. Any character from GetInvalidFileNameChars is
    /// rejected, so text containing '/' throws. A non-empty value made only of dots is also
    /// rejected: ".." trims to "" with length 2 before trimming, so it throws. An empty string
    /// passes because of the Length &gt; 0 test and is returned as "".
    /// </summary>
    private static string NomeLog(string cnpj) {
      if (cnpj.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || (cnpj.Length > 0 && cnpj.Trim('.').Length == 0))
        throw new ArgumentException("Cnpj invalido");
      return cnpj;
    }
  }

}
