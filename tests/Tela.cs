using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    // Drives the tester's forms as a person would: private controls and handlers reached by
    // reflection, and every modal dialog answered so none is left open.
    internal static class Tela
    {
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        internal static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, Privado).GetValue(form);
        }

        internal static void Clica(object form, string handler)
        {
            try
            {
                form.GetType().GetMethod(handler, Privado).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        internal static void Chama(object form, string metodo, params object[] args)
        {
            form.GetType().GetMethod(metodo, Privado).Invoke(form, args);
        }

        // Runs acao while answering each modal dialog it opens with responde.
        internal static void ComDialogo(Action acao, Action<Form> responde)
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    responde(f);
            };
            t.Start();
            try
            {
                acao();
            }
            finally
            {
                t.Dispose();
            }
        }

        internal static void ClicaBotao(Control c, string texto)
        {
            foreach (Control b in c.Controls)
            {
                if (b is Button && b.Text.Replace("&", "") == texto)
                {
                    ((Button)b).PerformClick();
                    return;
                }
                ClicaBotao(b, texto);
            }
        }

        // A copy of the sample batch in a folder of its own.
        internal static string CopiaExemplo()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "testador" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string arquivo = Path.Combine(pasta, "lote.xml");
            File.Copy(Path.Combine(RemoverTests.Raiz(), "testador2", "exemplo", "lote.xml"), arquivo);
            return arquivo;
        }

        // The main window with arquivo opened through Abrir, the open dialog answered with Open.
        internal static testador2.mainForm Abre(string arquivo, bool valida)
        {
            testador2.mainForm form = new testador2.mainForm();
            form.Show();
            Campo<CheckBox>(form, "ckbValidaXml").Checked = valida;
            Campo<OpenFileDialog>(form, "ofd").FileName = arquivo;
            ComDialogo(() => Clica(form, "BtAbrirClick"), f => ClicaBotao(f, "Open"));
            return form;
        }
    }
}
