/*
 * Runs the built RemoverComplementoNaoRegistra program as a separate dotnet process on a copy in a
 * temporary folder, and checks both its console output and the XML file it edits. Raiz walks up
 * from the test binaries to the solution file so the Debug build output can be found and copied.
 * Roda starts the copied dll and returns everything it printed. The test runs the program three
 * times: with no XML present, with a file holding two complements, and again after the removal.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace tests
{
    public class RemoverTests
    {
        // The repository root, found from the test assembly's folder.
        internal static string Raiz()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Each pass moves one folder up, so nfse.slnx must exist in some ancestor of the test
            // output folder.
            while (!File.Exists(Path.Combine(dir, "nfse.slnx")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        static string Roda(string pasta)
        {
            // The dll path is quoted so a temporary folder containing spaces still reaches dotnet
            // as a single argument.
            var psi = new ProcessStartInfo("dotnet", "\"" + Path.Combine(pasta, "RemoverComplementoNaoRegistra.dll") + "\"")
            {
                WorkingDirectory = Path.GetTempPath(), UseShellExecute = false, RedirectStandardOutput = true
            };
            using (Process p = Process.Start(psi))
            {
                // Output is read to the end before waiting, so a full output pipe cannot stall the
                // child before it exits.
                string saida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return saida;
            }
        }

        [Fact]
        public void RemovesOnlyTheNaoRegistraComplement()
        {
            // A GUID in "N" format gives each run its own folder, so runs never share files.
            string pasta = Path.Combine(Path.GetTempPath(), "remover" + Guid.NewGuid().ToString("N"));
            // The project must already be built in Debug for net10.0, or GetFiles finds no folder
            // to copy from.
            string bin = Path.Combine(Raiz(), "RemoverComplementoNaoRegistra", "bin", "Debug", "net10.0");
            Directory.CreateDirectory(pasta);
            foreach (string f in Directory.GetFiles(bin))
                File.Copy(f, Path.Combine(pasta, Path.GetFileName(f)));
            // No integrador_nfse.xml exists yet, so the first run must report that the file was
            // not found.
            Assert.Contains("não encontrado", Roda(pasta));

            string xml = Path.Combine(pasta, "integrador_nfse.xml");
            // Two Complemento entries are written, and only the one named NaoRegistra may
            // disappear.
            File.WriteAllText(xml, "<Integrador xmlns=\"http://www.linx.com.br/integrador_nfse.xsd\">" +
                "<Complemento><Nome>NaoRegistra</Nome><Valor>1</Valor></Complemento>" +
                "<Complemento><Nome>Outro</Nome><Valor>2</Valor></Complemento></Integrador>");
            Assert.Contains("removido com sucesso", Roda(pasta));
            string resto = File.ReadAllText(xml);
            Assert.DoesNotContain("NaoRegistra", resto);
            Assert.Contains("<Nome>Outro</Nome>", resto);
            // A third run finds nothing left to remove and says so.
            Assert.Contains("Nenhum elemento", Roda(pasta));
            Directory.Delete(pasta, true);
        }
    }
}
