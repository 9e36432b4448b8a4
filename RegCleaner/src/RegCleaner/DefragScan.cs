/*
 * Lists the registry hives named under the HKLM hivelist key, analyzes each one on a background
 * worker, and then shows the collected size results in a modal DefragFix dialog. The Shown handler
 * fills Optimizer.RegistryHives on the UI thread before it starts the worker, so the worker reads
 * a collection that is already complete. The worker adds one DefragResults per analyzed hive to
 * _stats and posts progress back to the UI thread through BeginInvoke. The Stop button only sets a
 * flag that the worker reads. When the worker ends, the completion handler either closes the form
 * or records the scan time and shows the results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    public class DefragScan : KryptonForm
    {
        private delegate void LbScanValue(string value);
        /// <summary>
        /// The worker uses this delegate to pass the hive counter to PbScanValueSet on the UI
        /// thread.
        /// </summary>
        private delegate void PbScanValue(int value);

        private delegate void LabelCompactValue(string hive);
        private delegate void PbCompactValue(int value);

        private delegate void LabelCompactSpace(long saved);

        /// <summary>
        /// Holds one entry per analyzed hive, in collection order. Only the worker adds to it, and
        /// the completion handler passes it to DefragFix after the worker has ended.
        /// </summary>
        private List<DefragResults> _stats;

        private Thread threadCurrent;
        private Thread threadScan;

        private long lSeqNum;
        private long lSpaceSaved;
        private bool _compacted;

        /// <summary>
        /// Set on the UI thread by the Stop button. The worker reads it between hives, and the
        /// completion handler reads it to decide whether to show results.
        /// </summary>
        private bool _stopAnalyze;
        private IContainer components;
        private ProgressBar pbAnalize;
        private BackgroundWorker bgAnalize;
        private BackgroundWorker bgCompact;
        private KryptonLabel lbAnalizing;
        private KryptonLabel lbTitle;
        private KryptonLabel kryptonLabel2;
        private KryptonButton bnStop;
        private KryptonLabel lbStopping;
        private KryptonLabel kryptonLabel3;

        public DefragScan()
        {
            // The culture is set before InitializeComponent because the designer code reads
            // several label texts from Strings.
            Strings.Culture = Helper.Common.CultureInfo();
            InitializeComponent();
            pbAnalize.Minimum = 0;
            pbAnalize.Value = 0;
            _compacted = false;
            _stats = new List<DefragResults>();
        }

        private void Defragmenter_Shown(object sender, EventArgs e)
        {
            // A new collection replaces any hives from an earlier run, so the list reflects only
            // the current hivelist values.
            Optimizer.RegistryHives = new ObservableCollection<Hive>();

            using (RegistryKey hiveList = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\hivelist"))
            {
                if (hiveList == null)
                {
                    // If this throws, it escapes the Shown handler and the analysis worker never
                    // starts.
                    throw new ApplicationException("Unable to open hive list... this can be a problem!");
                }

                // Each value name becomes the hive name, and its string data becomes the hive file
                // path.
                string[] hives = hiveList.GetValueNames();

                foreach (string hive in hives)
                {
                    // BCD and HARDWARE hives are skipped by name, so they never reach the analysis
                    // or the results window.
                    if (hive.Contains("BCD") || hive.Contains("HARDWARE"))
                    {
                        continue;
                    }

                    string hiveFile = hiveList.GetValue(hive) as string;

                    // Registry string values can carry a trailing null character; it is trimmed so
                    // the hive path ends at the last real character.
                    if (!String.IsNullOrEmpty(hiveFile) && hiveFile[hiveFile.Length - 1] == '\x0')
                        hiveFile = hiveFile.Substring(0, hiveFile.Length - 1);

                    //don't add if there is no hive or hive file value
                    if (String.IsNullOrEmpty(hive) || String.IsNullOrEmpty(hiveFile)) continue;

                    Optimizer.RegistryHives.Add(new Hive(hive, hiveFile));
                }
            }

            // The bar runs from 0 to the number of hives kept after filtering.
            pbAnalize.Maximum = Optimizer.RegistryHives.Count;

            bnStop.Visible = true;
            // The worker starts only after the list and the bar maximum are complete, because
            // DoWork enumerates this same collection.
            bgAnalize.RunWorkerAsync();
        }


        private void bgAnalize_DoWork(object sender, DoWorkEventArgs e)
        {
            // The counter is posted before each hive is analyzed, so the bar shows the hives
            // already finished. For example, it shows 0 while the first hive is being analyzed.
            int counter = 0;

            foreach (Hive regHive in Optimizer.RegistryHives)
            {
                //we have to invoke from the thread that created the control so this is better suited
                pbAnalize.BeginInvoke(new PbScanValue(PbScanValueSet), counter);

                // The stop flag is checked between hives only; a hive already being analyzed runs
                // to the end before the loop exits.
                if (_stopAnalyze)
                {
                    break;
                }

                regHive.AnalyzeHive();
                // The result takes the hive's path and size properties right after AnalyzeHive
                // returns.
                _stats.Add(new DefragResults(regHive.RegistryHivePath, regHive.OldHiveSize, regHive.NewHiveSize));

                counter++;
            }
        }

        private void PbScanValueSet(int value)
        {
            // This runs on the UI thread. The largest value posted is the hive count minus one, so
            // it stays within Maximum.
            pbAnalize.Value = value;
            // Percent of hives done, for example 3 of 12 hives gives 25.
            lbAnalizing.Text = string.Format(Strings.DefragScan_PbScanValueSet__0___finished, Math.Round((double) value/pbAnalize.Maximum*100, 0));
        }

        /// <summary>
        /// e.Error is set when the worker throws, for example from AnalyzeHive.
        /// </summary>
        private void bgAnalize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A stopped or failed check closes without recording the time or showing results, so
            // partial results are dropped.
            if (_stopAnalyze || e.Error != null)
            {
                this.Close();
                return;
            }

            // The scan time is recorded only when every hive was analyzed.
            Local.LastDefragScan = DateTime.Now;

            // The last value the worker posted is one below Maximum, so the bar is filled
            // explicitly here.
            pbAnalize.Value = pbAnalize.Maximum;
            pbAnalize.Enabled = false;
            lbAnalizing.Text = string.Format(Strings.DefragScan_PbScanValueSet__0___finished, 100);

            // The results dialog is modal, so this form closes only after the user dismisses it.
            using (var fix = new DefragFix(_stats) { TopMost = true })
                fix.ShowDialog(this);

            Close();
        }

        private void bgCompact_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void Defragmenter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void bgCompact_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void bnStop_Click(object sender, EventArgs e)
        {
            // This runs on the UI thread while the worker may be inside AnalyzeHive, so the
            // stopping label stays visible until the worker finishes its current hive.
            lbStopping.Visible = true;
            // Setting the flag only asks the worker to stop; the form closes later, when the
            // worker completes.
            _stopAnalyze = true;
            bnStop.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the form. It wires the Shown, FormClosing and worker events, and it
        /// takes most label texts from the localized Strings.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DefragScan));
            this.lbAnalizing = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbAnalize = new System.Windows.Forms.ProgressBar();
            this.bgAnalize = new System.ComponentModel.BackgroundWorker();
            this.bgCompact = new System.ComponentModel.BackgroundWorker();
            this.lbTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bnStop = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbStopping = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // lbAnalizing
            // 
            this.lbAnalizing.Location = new System.Drawing.Point(28, 190);
            this.lbAnalizing.Name = "lbAnalizing";
            this.lbAnalizing.Size = new System.Drawing.Size(77, 17);
            this.lbAnalizing.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAnalizing.TabIndex = 2;
            this.lbAnalizing.Values.Text = "Analyzing...";
            // 
            // pbAnalize
            // 
            this.pbAnalize.Location = new System.Drawing.Point(23, 167);
            this.pbAnalize.Name = "pbAnalize";
            this.pbAnalize.Size = new System.Drawing.Size(425, 17);
            this.pbAnalize.TabIndex = 1;
            // 
            // bgAnalize
            // 
            this.bgAnalize.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgAnalize_DoWork);
            this.bgAnalize.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgAnalize_RunWorkerCompleted);
            // 
            // bgCompact
            // 
            this.bgCompact.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgCompact_DoWork);
            this.bgCompact.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgCompact_RunWorkerCompleted);
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(12, 52);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(256, 31);
            this.lbTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.TabIndex = 3;
            this.lbTitle.Values.Text = Strings.DefragScan_InitializeComponent_Analyzing_the_registry;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(23, 125);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(356, 36);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = Strings.DefragScan_InitializeComponent_;
            // 
            // bnStop
            // 
            this.bnStop.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom1;
            this.bnStop.Location = new System.Drawing.Point(333, 229);
            this.bnStop.Name = "bnStop";
            this.bnStop.Size = new System.Drawing.Size(129, 35);
            this.bnStop.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.StretchCenter;
            this.bnStop.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnStop.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnStop.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnStop.StateDisabled.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnStop.StateNormal.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnStop.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnStop.StatePressed.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnStop.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnStop.StateTracking.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnStop.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnStop.TabIndex = 66;
            this.bnStop.Values.Text = "Stop";
            this.bnStop.Visible = false;
            this.bnStop.Click += new System.EventHandler(this.bnStop_Click);
            // 
            // lbStopping
            // 
            this.lbStopping.Location = new System.Drawing.Point(28, 234);
            this.lbStopping.Name = "lbStopping";
            this.lbStopping.Size = new System.Drawing.Size(145, 17);
            this.lbStopping.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStopping.TabIndex = 67;
            this.lbStopping.Values.Text = Strings.DefragScan_InitializeComponent_Stopping__please_wait___;
            this.lbStopping.Visible = false;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(29, 83);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(233, 20);
            this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel3.TabIndex = 68;
            this.kryptonLabel3.Values.Text = Strings.DefragScan_InitializeComponent_Please_wait__it_might_take_a_few_minutes___;
            // 
            // DefragScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RegCleaner.Properties.Resources.scan_progress;
            this.ClientSize = new System.Drawing.Size(480, 276);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.lbStopping);
            this.Controls.Add(this.bnStop);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbAnalizing);
            this.Controls.Add(this.pbAnalize);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DefragScan";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Defragmenter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Defragmenter_FormClosing);
            this.Shown += new System.EventHandler(this.Defragmenter_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
