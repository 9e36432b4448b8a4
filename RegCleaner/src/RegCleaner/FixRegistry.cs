/*
 * Runs the registry fix for a scanned tree of bad keys on a background worker and shows its
 * progress. UpdateValues counts the checked child keys, sets up the labels and progress bar, and
 * starts fixWorker. FixNow runs on the worker thread: it opens a system restore point, collects
 * the checked keys, and hands them to xmlRegistry for backup and deletion. Progress and the switch
 * to the cleaning stage go back to the UI thread through BeginInvoke. When the worker completes,
 * it saves a result state through Helper.Common and asks BaseFrm to show the next page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Setup;
using RegCleaner.Properties;
using RegCleaner.Translation;

namespace RegCleaner
{
    public partial class FixRegistry : UserControl
    {
        private delegate void ChangeActionText(string text);
        /// <summary>
        /// These delegates wrap the UI-thread callbacks that the worker thread passes to
        /// BeginInvoke.
        /// </summary>
        private delegate void FinishedBackup();
        private delegate void MoveProgress(int value);

        /// <summary>
        /// This holds the scan tree that UpdateValues receives. The worker thread reads it and
        /// empties it after a successful fix.
        /// </summary>
        private TreeModel _treeModel;
        /// <summary>
        /// Each flag is null when Helper.Common reports that fix level as already done, and is
        /// otherwise the caller's value. The completion handler reads them again to choose the
        /// result page.
        /// </summary>
        private bool? _fix50;
        private bool? _fix100;

        /// <summary>
        /// Base form
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        /// <summary>
        /// Strings.Culture must be set before InitializeComponent, because the designer code reads
        /// the Strings properties for every label text.
        /// </summary>
        public FixRegistry()
        {
           
            Strings.Culture = Helper.Common.CultureInfo();
            InitializeComponent();
          
        }

        /// <summary>
        /// RunWorkerAsync throws while the worker is busy, so this must not be called again until
        /// RunWorkerCompleted has run.
        /// </summary>
        public void UpdateValues(TreeModel treeModel, bool? fix50, bool? fix100)
        {
            _treeModel = treeModel;
            _fix50 = Helper.Common.Is50Fixed() ? null : fix50;
            _fix100 = Helper.Common.Is100Fixed() ? null : fix100;
            // Counts the checked child nodes, the ones FixNow deletes. This total is the progress
            // bar maximum.
            var fixes = treeModel.Nodes.Sum(node => node.Nodes.Count(key => key.Checked == CheckState.Checked));
            var fixesCount = fixes.ToString();
            var fixValue100 = _fix100;
            // A true _fix100 takes precedence, and _fix50 is then ignored. For example, 130
            // checked keys with _fix100 true show "100", but pbFix.Maximum stays 130.
            if (fixValue100.HasValue && fixValue100.GetValueOrDefault())
            {
                Helper.Common.AddFix100();
                if (fixes > 100)
                {
                    fixesCount = "100";
                }
            }
            else
            {
                if (_fix50.HasValue)
                {
                    var fixValue50 = _fix50;
                    if (fixValue50.HasValue && fixValue50.GetValueOrDefault())
                    {
                        Helper.Common.AddFix50();
                        // For example, 70 checked keys with only _fix50 true show "50".
                        if (fixes > 50)
                        {
                            fixesCount = "50";
                        }
                    }
                }
            }

            var forCleaningText = "";
            // Only the exact CompareInfo names "es" and "no" get a prefix ("Hay" or "Totalt"). A
            // null culture or any other name uses the plain "{count} {text}" form.
            if (Helper.Common.CultureInfo() == null || (Helper.Common.CultureInfo().CompareInfo.Name != "es" && Helper.Common.CultureInfo().CompareInfo.Name != "no"))
            {
                forCleaningText = string.Format("{0} {1}", fixesCount,
                                            Strings.
                                                FixRegistry_UpdateValues_problems_are_selected_for_cleaning_);
            }
            else if (Helper.Common.CultureInfo().CompareInfo.Name == "es")
            {
                forCleaningText = string.Format("Hay {0} {1}", fixesCount,
                                            Strings.
                                                FixRegistry_UpdateValues_problems_are_selected_for_cleaning_);
            }
            else
            {
                forCleaningText = string.Format("Totalt {0} {1}", fixesCount,
                                        Strings.
                                            FixRegistry_UpdateValues_problems_are_selected_for_cleaning_);
            }

           
            lbForCleaning.Text = forCleaningText;
            lbAction.Text = Strings.FixRegistry_UpdateValues_Creating_Restore_Point__Please_wait____this_can_take_some_time_;
            // This centres the label horizontally in the control after its text changes.
            lbAction.Left = Width / 2 - lbAction.Width / 2;

            
            lbBackTitle.Visible = false;
            lbBackText.Visible = false;
            lbCleanTitle.Visible = false;
            lbCleanText.Visible = false;

            // These steps reset the stage icons and labels so that a repeat run starts from the
            // waiting state.
            pbBackup.Image = Resources.wait;
            pbClean.Visible = false;

            _treeModel = treeModel;
            // With zero checked keys, Maximum and Value are both 0. Each count from OnKeyDeleted
            // must stay within 0..Maximum, because ProgressBar.Value rejects values outside that
            // range.
            pbFix.Maximum = fixes;
            pbFix.Value = 0; 
            
            fixWorker.RunWorkerAsync();

        }

        /// <summary>
        /// On mouse click, pass the click to the base form tabs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickTab(e);
        }

        /// <summary>
        /// On mouse down on toolbar, move form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveForm(e);
        }

        /// <summary>
        /// This runs on the worker thread. An empty tree skips everything, so no restore point is
        /// made and completion still runs normally.
        /// </summary>
        private void FixNow()
        {
            var xmlReg = new xmlRegistry();
            xmlReg.OnKeyDeleted += xmlReg_OnKeyDeleted;
            long lastId = 0;
            if (_treeModel.Nodes.Count > 0)
            {
                //Make a backup of the system
                SysRestore.StartRestore(@"Before Registry Dr fix", out lastId);
                try
                {
                    //inform plan to begin
                    pbBackup.BeginInvoke(new FinishedBackup(OnFinishedBackup));

                    //Save the backup and fix it
                    string backupFile = string.Format(@"{0}\{1:yyyy}_{1:MM}_{1:dd}_{1:HH}{1:mm}{1:ss}.xml", Helper.Common.BackupDir, DateTime.Now);
                    var badReg = new BadRegKeyArray();

                    foreach (BadRegistryKey node in _treeModel.Nodes)
                    {
                        foreach (BadRegistryKey subNode in node.Nodes)
                        {
                            // Only checked second-level keys are deleted. The top-level nodes only
                            // group them.
                            if (subNode.Checked == CheckState.Checked)
                            {
                                badReg.Add(subNode);
                            }
                        }
                    }
                    xmlReg.deleteAsXml(badReg, backupFile, _fix50, _fix100);
                
                }
                finally
                {
                    //End backup task, also when the backup or a deletion throws
                    SysRestore.EndRestore(lastId);
                }
                // This is skipped when an exception leaves the try block.
                _treeModel.Nodes.Clear();
                
            }
        }

        /// <summary>
        /// This runs on the UI thread. It is queued as soon as the restore point call returns,
        /// before deleteAsXml starts.
        /// </summary>
        private void OnFinishedBackup()
        {
            pbBackup.Image = Resources.tick;
            pbClean.Visible = true;

            lbAction.Text = Strings.FixRegistry_OnFinishedBackup_Fixing_registry___;
            lbAction.Left = Width / 2 - lbAction.Width / 2;

            
            lbBackTitle.Visible = true;
            lbBackText.Visible = true;
            lbCleanTitle.Visible = true;
            lbCleanText.Visible = true;
        }

        /// <summary>
        /// xmlRegistry raises this on the worker thread. BeginInvoke posts the update without
        /// waiting, so deletion never blocks on the UI.
        /// </summary>
        void xmlReg_OnKeyDeleted(int count)
        {
            pbFix.BeginInvoke(new MoveProgress(OnMoveProgress), count);
        }

        private void OnMoveProgress(int value)
        {
            pbFix.Value = value;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
          
            FixNow();

        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread when started from it. If _fix100 is true,
        /// the handler calls ClearAndSaveAs100Less, and if only _fix50 is true, it calls
        /// ClearAndSaveAs50Less; both lead to the Scan page. Otherwise the results page follows.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A fix that threw keeps the saved errors and goes back to the Scan page.
            if (e.Error != null)
            {
                BaseFrm.LogEntry(e.Error.Message);
                BaseFrm.ShowPage(Page.Scan, null, null);
                return;
            }
            Local.LastScan = DateTime.Now;
            if ((_fix100.HasValue && _fix100.Value) || (_fix50.HasValue && _fix50.Value))
            {
                if (_fix100.HasValue && _fix100.Value)
                {
                    Helper.Common.ClearAndSaveAs100Less();
                    BaseFrm.ShowPage(Page.Scan, null, null);
                    return;
                }
                Helper.Common.ClearAndSaveAs50Less();
                BaseFrm.ShowPage(Page.Scan, null, null);
                return;
            }
           
            //When done show results page
            Helper.Common.ClearAndSaveAsNoErrors();
            BaseFrm.ShowPage(Page.AfterFixErrors, null, null);
        }

        private void lnHelp_LinkClicked(object sender, EventArgs e)
        {
            // The help menu opens anchored to the link.
            BaseFrm.cMenu.Show(lnHelp);
        }
    }
}
