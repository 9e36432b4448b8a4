using System;
using System.Windows.Forms;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Settings subpage for the language, the start with Windows and the close-button action.
    /// Each change is saved at once.
    /// </summary>
    public partial class SettingsGeneral : UserControl
    {
        public SettingsGeneral()
        {
            // The culture must be set before InitializeComponent, because the designer code reads
            // its label texts from Strings.
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
        }

        public BaseForm BaseFrm { private get; set; }

        public void UpdateValues()
        {
            cbLanguage.SelectedIndex = Math.Max(0, Array.IndexOf(BaseForm.Languages, Local.Language));
            cStartup.Checked = Local.RunAtStartup;
            rbTray.Checked = Local.CloseToTray;
            rbExit.Checked = !Local.CloseToTray;
        }

        private void Frm_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveForm(e);
        }

        private void Frm_MouseClick(object sender, MouseEventArgs e)
        {
            // The band y 158 to 188 covers the subtab labels at y 164; x 524 to 681 is this page's
            // own label.
            if (e.Button == MouseButtons.Left && (e.Y >= 158 && e.Y < 189))
            {
                if (e.X > 19 && e.X < 178)
                    BaseFrm.ClickSubtab(Subpage.Area);
                else if (e.X > 188 && e.X < 345)
                    BaseFrm.ClickSubtab(Subpage.Exclusion);
                else if (e.X > 356 && e.X < 514)
                    BaseFrm.ClickSubtab(Subpage.Schedule);
            }
            else BaseFrm.ClickTab(e);
        }

        private void lbGeAr_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.Area);
        }

        private void lbGeEx_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.Exclusion);
        }

        private void lbGeSc_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.Schedule);
        }

        private void lnHelp_LinkClicked(object sender, EventArgs e)
        {
            BaseFrm.cMenu.Show(lnHelp);
        }

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbLanguage.SelectedIndex >= 0)
                Local.Language = BaseForm.Languages[cbLanguage.SelectedIndex];
        }

        private void cStartup_CheckedChanged(object sender, EventArgs e)
        {
            Local.RunAtStartup = cStartup.Checked;
        }

        private void rbTray_CheckedChanged(object sender, EventArgs e)
        {
            Local.CloseToTray = rbTray.Checked;
        }
    }
}
