/*
 * Entry point: it attaches the Costura assembly loader before anything else, then runs the main
 * form until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Ralvaro
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Costura.AssemblyLoader.Attach();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmAnaEkran());
        }
    }
}
