using System;
using System.Windows.Forms;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Shows an unregistered user the errors that remain and offers the full version. Opened on
    /// closing, it also offers Quit (DialogResult.Yes) and, while the free fix is unused, Fix 50
    /// errors (DialogResult.Retry).
    /// </summary>
    public partial class ClosingSplash : Form
    {
        private readonly string _buyLink;

        /// <summary>
        /// errors below zero means the count is unknown.
        /// </summary>
        public ClosingSplash(int errors, bool closing, string buyLink)
        {
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
            _buyLink = buyLink;

            if (!closing)
            {
                lbTitle.Text = Strings.ClosingSplash_ClosingSplash_Before_fixing_errors___;
            }
            bnQuit.Visible = closing;
            bnFix50.Visible = closing && !Common.Is50Fixed();

            lbErrors.Text = errors < 0 ? Strings.ClosingSplash_ClosingSplash_UNKNOWN : errors.ToString();
            lbStatus.Text = errors > 0 ? Strings.ClosingSplash_ClosingSplash_DANGER : Strings.ClosingSplash_ClosingSplash_UNKNOWN;
            pbMeter.Image = ErrorView.Meter(errors);
        }

        private void bnPurchase_Click(object sender, EventArgs e)
        {
            Common.GotoWebConditional(_buyLink, false);
            DialogResult = DialogResult.No;
        }

        private void bnFix50_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
        }

        private void bnQuit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
