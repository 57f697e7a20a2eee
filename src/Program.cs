/*
 * Starts the application: enables visual styles, sets text rendering, and runs FormChecker as the
 * main window.
 */
using System;
using System.Windows.Forms;

namespace IP_Checker
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormChecker());

        }
    }
}
