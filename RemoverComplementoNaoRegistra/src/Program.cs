/*
 * Loads the XML file next to the executable, deletes every namespaced Complemento element whose
 * Nome child is NaoRegistra, and writes the file back in place; a missing file, no matches or any
 * exception ends with a console message instead.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

namespace RemoverComplementoNaoRegistra
{
    internal class Program
    {
        static void Main()
        {
            try
            {
                string xmlPath = Path.Combine(AppContext.BaseDirectory, "integrador_nfse.xml");
                if (!File.Exists(xmlPath))
                {
                    Console.WriteLine($"Arquivo não encontrado: {xmlPath}");
                    return;
                }
                XDocument doc = XDocument.Load(xmlPath);
                XNamespace nsIntegrador = "http://www.linx.com.br/integrador_nfse.xsd";
                // Matches are collected with ToList before removal, because removing nodes while
                // the lazy Descendants query is still being enumerated would disturb it.
                List<XElement> complementosToRemove = doc.Descendants(nsIntegrador + "Complemento")
                    .Where(x => (string?)x.Element(nsIntegrador + "Nome") == "NaoRegistra")
                    .ToList();
                if (complementosToRemove.Count == 0)
                {
                    Console.WriteLine("Nenhum elemento <Complemento><Nome>NaoRegistra</Nome> encontrado.");
                    return;
                }
                foreach (var complemento in complementosToRemove)
                {
                    complemento.Remove();
                }
                // Save overwrites the source file, so only runs that removed something rewrite it.
                doc.Save(xmlPath);
                Console.WriteLine("Elemento <Complemento><Nome>NaoRegistra</Nome> removido com sucesso.");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao processar o XML: " + ex.Message);
            }
        }
    }
}
