/*
 * Shows a login form first, then opens the main window only if the shared static sUser field holds
 * a non-empty value afterwards.
 */
using System;
using System.Windows.Forms;

namespace DRGNational
{
    static class Program
    {
        public static string sUser;
        public static int idUtilizator;
        private static string exeCurrentVersion = "1.15.1";
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
            // Application.Run blocks until the login form closes, so this check sees sUser as it
            // stands then; null or empty ends the program.
            if(!String.IsNullOrEmpty(sUser))
                Application.Run(new DGRNationalMDI());
        }
    }
}
