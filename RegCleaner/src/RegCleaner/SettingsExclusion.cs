/*
 * A settings page that lists the exclusion entries held in Local, lets the user add, delete or
 * clear them, and binds two skip checkboxes to Local flags. Each change goes through Local first,
 * then ListExclusions rebuilds the list from Local's exclusion string. Mouse clicks and drags on
 * the page's background are passed to the host BaseForm for tab switching and window moving, so
 * BaseFrm must be set before the page is shown.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    public partial class SettingsExclusion : UserControl
    {
        public SettingsExclusion()
        {
            // Set before InitializeComponent, because the designer code reads every caption from
            // Strings and would otherwise get them in the default culture.
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
        }

        public BaseForm BaseFrm { private get; set; }

        private void Frm_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveForm(e);
        }

        private void Frm_MouseClick(object sender, MouseEventArgs e)
        {
            // The band y 158–188 covers the sub-tab row, whose labels sit at y 164 with height 23.
            // For example, a click at (400, 170) falls in 356–514 and opens Schedule. Band clicks
            // outside the three x ranges do nothing.
            if (e.Button == MouseButtons.Left && (e.Y >= 158 && e.Y < 189))
            {
                if (e.X > 19 && e.X < 178)
                    BaseFrm.ClickSubtab(Subpage.Area);
                else if (e.X > 356 && e.X < 514)
                    BaseFrm.ClickSubtab(Subpage.Schedule);
                else if (e.X > 524 && e.X < 681)
                    BaseFrm.ClickSubtab(Subpage.General);
            }
            else BaseFrm.ClickTab(e);
        }

        public void UpdateValues()
        {
            ListExclusions();
            // Setting Checked raises CheckedChanged, which writes the same value back to Local.
            cSkipEmpty.Checked = Local.SkipEmpty;
            cSkipRemovable.Checked = Local.SkipRemovable;
        }

        private void ListExclusions()
        {
            excList.Items.Clear();

            // Empty pieces are dropped, so an empty string lists nothing and Delete is disabled.
            string[] entries = Local.Exclusions.Split(new[] {Local.ExclusionSeparator}, StringSplitOptions.RemoveEmptyEntries);

            foreach (string ex in entries)
            {
                excList.Items.Add(new KryptonListItem(ex));
            }
            bnDelete.Enabled = (excList.Items.Count != 0);
        }

        private void bnAdd_Click(object sender, EventArgs e)
        {
            // The list is rebuilt from Local after the dialog closes, whatever its result.
            using (var exclusion = new Exclusion())
                exclusion.ShowDialog();
            ListExclusions();
        }

        private void bnDelete_Click(object sender, EventArgs e)
        {
            if (!(excList.SelectedItem is KryptonListItem))
                return;

            // The entry is removed by its displayed text.
            Local.RemoveExclusionEntry((excList.SelectedItem as KryptonListItem).ShortText);
            ListExclusions();
        }

        private void bnDeleteAll_Click(object sender, EventArgs e)
        {
            Local.DeleteAllExclusions();
            ListExclusions();
        }

        private void lbExGe_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.General);
        }

        private void lbExSc_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.Schedule);
        }

        private void lbExAr_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.Area);
        }

        private void lnHelp_LinkClicked(object sender, EventArgs e)
        {
            // Shows the host's context menu anchored at the link.
            BaseFrm.cMenu.Show(lnHelp);
        }

        private void cSkipRemovable_CheckedChanged(object sender, EventArgs e)
        {
            Local.SkipRemovable = cSkipRemovable.Checked;
        }

        private void cSkipEmpty_CheckedChanged(object sender, EventArgs e)
        {
            Local.SkipEmpty = cSkipEmpty.Checked;
        }
    }
}
