using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace testador2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The text fields follow the Brazilian format (dd/MM/yyyy dates, decimal comma).
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // An exception leaving a click handler is shown and the program goes on.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Testador2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new mainForm());
        }
    }
}
