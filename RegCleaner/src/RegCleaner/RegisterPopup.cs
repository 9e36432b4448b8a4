using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Takes a licence key, has the back office check and activate it, and saves it when both
    /// accept it. Its links lead to the label's purchase page.
    /// </summary>
    public partial class RegisterPopup : Form
    {
        #region Constructor and Dispose
        public RegisterPopup()
        {
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The purchase link of the main window's label configuration; empty when no main window
        /// is open.
        /// </summary>
        private static string BuyLink
        {
            get
            {
                var baseForm = Application.OpenForms.OfType<BaseForm>().FirstOrDefault();
                return baseForm == null || baseForm.LabelConfiguration == null ? "" : baseForm.LabelConfiguration.Buylink;
            }
        }

        /// <summary>
        /// Checks the key (its form first, then the back office), activates it for this machine
        /// and saves it; true only when Local.Regged then holds.
        /// </summary>
        internal static bool Register(string key)
        {
            var backOffice = new BackOffice();
            if (!backOffice.CheckKey(key, true) || !backOffice.EnableKey(key, false))
                return false;
            Local.SaveLicense(key);
            return Local.Regged;
        }

        private void bnRegister_Click(object sender, EventArgs e)
        {
            if (regWorker.IsBusy)
                return;
            lbStatus.Values.Text = "";
            bnRegister.Enabled = false;
            regWorker.RunWorkerAsync(tbKey.Text.Trim());
        }

        private void regWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Register((string)e.Argument);
        }

        private void regWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bnRegister.Enabled = true;
            if (e.Error != null || !(bool)e.Result)
            {
                lbStatus.Values.Text = Strings.RegisterPopup_regWorker_RunWorkerCompleted_Registration_failed__please_check_if_key_is_valid;
                return;
            }
            DialogResult = DialogResult.OK;
            Hide();
            new Thanks().ShowDialog();
        }

        private void lnNeedKey_LinkClicked(object sender, EventArgs e)
        {
            Common.GotoWebConditional(BuyLink, false);
        }

        private void bnUpdate_Click(object sender, EventArgs e)
        {
            Common.GotoWebConditional(BuyLink, false);
        }
    }
}
