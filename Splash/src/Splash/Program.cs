using System;
using System.Windows.Forms;

namespace Splash
{
    internal static class Program
    {
        /// <summary>
        /// The popup program: shows SplashForm (the error count from the last scan and a button
        /// that starts RegistryDr.exe) until it is closed.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SplashForm());
        }
    }
}
