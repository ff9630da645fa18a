using System;
using System.Windows.Forms;

namespace testador2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new mainForm());
        }
    }
}
