using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace INOUTALIMENTI
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The program opens on FmContatti, and the application ends when that form closes.
            Application.Run(new FmContatti(false));
        }
    }
}
