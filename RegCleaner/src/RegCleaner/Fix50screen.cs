using System;
using System.Windows.Forms;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Offers an unregistered user the free fix of 50 errors, the purchase, or entering a key.
    /// </summary>
    public partial class Fix50screen : Form
    {
        public enum Fix50Response
        {
            None,
            Fix,
            Purchase,
            Register,
            EnterKey
        }

        /// <summary>
        /// The user's choice; None when the screen was closed without one.
        /// </summary>
        public Fix50Response Response { get; private set; }

        public Fix50screen(int errors)
        {
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
            lbErrors.Text = string.Format(Strings.Fix50screen_Fix50screen__0__registry_errors_found_, errors);
        }

        private void Answer(Fix50Response response)
        {
            Response = response;
            Close();
        }

        private void bnFix_Click(object sender, EventArgs e)
        {
            Answer(Fix50Response.Fix);
        }

        private void bnPurchase_Click(object sender, EventArgs e)
        {
            Answer(Fix50Response.Purchase);
        }

        private void lnEnterKey_LinkClicked(object sender, EventArgs e)
        {
            Answer(Fix50Response.EnterKey);
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            Answer(Fix50Response.None);
        }
    }
}
