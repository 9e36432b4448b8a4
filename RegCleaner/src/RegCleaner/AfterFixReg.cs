using System;
using System.Windows.Forms;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// The page shown when a fix has ended.
    /// </summary>
    public partial class AfterFixReg : UserControl
    {
        /// <summary>
        /// Base form
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        public AfterFixReg()
        {
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
        }

        /// <summary>
        /// A registered fix cleans every selected error; an unregistered one only the free 50.
        /// </summary>
        public void UpdateValues()
        {
            if (Local.Regged)
            {
                lbTitle.Text = Strings.AfterFixReg_InitializeComponent_You_have_successfully_cleaned_your_registry;
                lbFixed.Text = Strings.AfterFixReg_InitializeComponent_Selected_errors_have_been_successfully_fixed;
            }
            else
            {
                lbTitle.Text = Strings.AfterFixReg_UpdateValues_You_have_successfully_cleaned_50_errors;
                lbFixed.Text = Strings.AfterFixReg_UpdateValues__50_errors_have_been_successfully_fixed;
            }
        }

        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickTab(e);
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveForm(e);
        }

        private void lnHelp_LinkClicked(object sender, EventArgs e)
        {
            BaseFrm.cMenu.Show(lnHelp);
        }
    }
}
