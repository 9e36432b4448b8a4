/*
 * Exception that shows its message in a dialog titled Fatal or Error, and exits the application if
 * fatal.
 */
using System;
using System.Windows.Forms;

namespace Helper
{
    public class RegCleanerException : Exception
    {
        public RegCleanerException(string msg, bool fatal) : base(msg)
        {
            MessageBox.Show(msg, fatal ? "Fatal" : "Error", MessageBoxButtons.OK);
            if (fatal)
                Application.Exit();
        }
    }
}
