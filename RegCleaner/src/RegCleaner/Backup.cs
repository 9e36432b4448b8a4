/*
 * Lists the .reg backup files found in Common.DocumentsFolder and lets the user take a full
 * registry backup, restore a listed file or delete one. Backup and restore run through a modal
 * BackupReg dialog whose Sucess flag decides whether a failure message appears. Each list item
 * carries its file's full path in Tag, and the delete and restore handlers read it back from
 * there. BaseFrm must be assigned by the host before any mouse event or help click, since those
 * handlers call it directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.IO;
using Helper;

namespace RegCleaner {
    public partial class Backup : UserControl {

        public Backup() {

            // Culture is set before InitializeComponent so the translated strings read by the
            // designer code come from that culture.
            Translation.Strings.Culture = Common.CultureInfo();
            this.InitializeComponent();
            lbTitle.ForeColor = System.Drawing.Color.FromArgb(130, 160, 186);
            lbTitle2.ForeColor = System.Drawing.Color.FromArgb(130, 160, 186);
        }

        public void UpdateValues() {
            ListBakFiles();
        }

        /// <summary>
        /// Rebuilds the list from scratch, so calling it again after a backup or delete never
        /// duplicates entries.
        /// </summary>
        private void ListBakFiles() {
            bckList.Items.Clear();
            DirectoryInfo di = new DirectoryInfo(Common.DocumentsFolder);
            // Only the folder itself is searched, not subfolders, and files appear in file-system
            // order rather than sorted by date.
            IEnumerable<FileInfo> files = di.EnumerateFiles("*.reg");
            foreach (FileInfo file in files) {
                // The caption joins the culture's long date and short time with one space; the
                // path goes in Tag, not in the text.
                KryptonListItem item = new KryptonListItem("", String.Format("{0} {1}", file.LastWriteTime.ToLongDateString(), file.LastWriteTime.ToShortTimeString()), Properties.Resources.discette);
                item.Tag = file.FullName;
                bckList.Items.Add(item);
            }

            // The placeholder item has no Tag, which is how delete and restore recognise it and do
            // nothing.
            if (bckList.Items.Count == 0) {
                KryptonListItem item = new KryptonListItem("", Translation.Strings.Backup_ListBakFiles_There_are_no_items_to_show_);
                bckList.Items.Add(item);
            }

            bckList.Refresh();
        }

        /// <summary>
        /// The getter is private: only this control reads it, and the host only assigns it.
        /// </summary>
        public BaseForm BaseFrm {
            private get;
            set;
        }

        private void Frm_MouseDown(object sender, MouseEventArgs e) {
            BaseFrm.MoveForm(e);
        }

        private void Frm_MouseClick(object sender, MouseEventArgs e) {
            BaseFrm.ClickTab(e);
        }

        #region Form Functions

        private void bnFullBackup_Click(object sender, EventArgs e) {
            // Backup takes no file path; restore passes the selected one.
            using (BackupReg frm = new BackupReg(Helper.Common.Operation.Backup, null)) {
                frm.ShowDialog();

                if (!frm.Sucess)
                    KryptonMessageBox.Show(Translation.Strings.Backup_bnHomeStartScan_Click_Backup_failed, Translation.Strings.Backup_bnHomeStartScan_Click_Backup_failed, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Runs even after a failed backup, keeping the list in step with the folder.
            ListBakFiles();
        }

        private void bnDelete_Click(object sender, EventArgs e) {

            if (!(bckList.SelectedItem is KryptonListItem))
                return;

            if ((bckList.SelectedItem as KryptonListItem).Tag == null)
                return;

            string file = (bckList.SelectedItem as KryptonListItem).Tag.ToString();
            DialogResult answer = KryptonMessageBox.Show(Translation.Strings.Backup_bnDelete_Click_Are_you_sure_that_you_want_to_delete_backup_file, "", MessageBoxButtons.YesNo);
            if (answer != DialogResult.Yes)
                return;


            // If deletion throws, the error text is shown and the list is left unrefreshed.
            try {
                File.Delete(file);
                ListBakFiles();
            } catch (Exception ex) {
                KryptonMessageBox.Show(String.Format(Translation.Strings.Backup_bnDelete_Click_, ex.Message));
            }


        }

        private void bnRestore_Click(object sender, EventArgs e) {

            if (!(bckList.SelectedItem is KryptonListItem))
                return;

            if ((bckList.SelectedItem as KryptonListItem).Tag == null)
                return;

            string file = (bckList.SelectedItem as KryptonListItem).Tag.ToString();
            DialogResult answer = KryptonMessageBox.Show(Translation.Strings.Backup_bnRestore_Click_Are_you_sure_that_you_want_to_restore_selected_backup, "", MessageBoxButtons.YesNo);
            if (answer != DialogResult.Yes)
                return;

            using (BackupReg frm = new BackupReg(Helper.Common.Operation.Restore, file)) {
                frm.ShowDialog();

                if (!frm.Sucess)
                    KryptonMessageBox.Show(Translation.Strings.Backup_bnRestore_Click_Registry_restore_failed, Translation.Strings.Backup_bnRestore_Click_Restore_Failed, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        #endregion

        private void lnHelp_LinkClicked(object sender, EventArgs e) {
            // Opens the host form's context menu anchored at the help link.
            BaseFrm.cMenu.Show(lnHelp);
        }
    }
}
