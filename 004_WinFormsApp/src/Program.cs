using System;
using System.Windows.Forms;
using WinFormsApp.Models;

namespace WinFormsApp
{
    static class Program
    {
        /// <summary>
        /// Creates the local folders and the database (seeded on the first run), then asks for a
        /// login; MainMDI opens only after a good one.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            General.InitLocalDIR();
            General.InitLibrary();

            if (new Login().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new MainMDI());
            }
        }
    }
}
