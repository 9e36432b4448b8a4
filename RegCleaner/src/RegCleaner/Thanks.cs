/*
 * A borderless dialog shows a thank-you label and an OK button that closes it.
 */
using System;
using System.Windows.Forms;
using Helper;
using ComponentFactory.Krypton.Toolkit;
using RegCleaner.Translation;

namespace RegCleaner
{
    public partial class Thanks : Form
    {
        #region Constructor and Dispose
        public Thanks()
        {
            // The culture must be set before InitializeComponent, which reads the label text from
            // Strings; otherwise the text would come from the default culture.
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
        }


        private void bnNow_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
