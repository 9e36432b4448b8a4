using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Helper;
using RegCleaner.Properties;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// The scan page. StartScan runs, on a worker, the scanners whose scan areas are set; the
    /// counts and the error tree fill as problems come in. At the end the results are written to
    /// the errors files and Fix Now hands the checked problems to the fix page.
    /// </summary>
    public partial class ErrorView : UserControl
    {
        #region Fields

        private const int SystemErrors = 0;
        private const int ComErrors = 1;
        private const int UserErrors = 2;
        private const int StartupErrors = 3;

        private readonly object _lock = new object();
        private readonly int[] _counts = new int[4];
        private readonly HashSet<string> _reported = new HashSet<string>();
        private List<ScannerBase> _scanners = new List<ScannerBase>();
        private TreeModel _model = new TreeModel();
        private DateTime _lastShown;
        private volatile bool _stop;
        private bool _cancelled;

        /// <summary>
        /// Thrown from a scanner's progress event once Stop or Cancel is asked for; it ends the
        /// scanner that is running and the scan with it.
        /// </summary>
        private class ScanStoppedException : Exception
        {
        }

        #endregion Fields

        #region Constructors

        public ErrorView()
        {
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
            lbTitle.ForeColor = Color.FromArgb(130, 160, 186);
        }

        #endregion Constructors

        #region Properties

        public BaseForm BaseFrm { private get; set; }

        /// <summary>
        /// The sections of the last scan, each with the problems it found.
        /// </summary>
        internal TreeModel Model
        {
            get { return _model; }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Starts a scan of the set areas; a scan already running goes on.
        /// </summary>
        public void StartScan()
        {
            if (scanWorker.IsBusy)
                return;
            ResetGui();
            ResetContext();
            BaseFrm.LogEntry(Strings.ErrorView_StartScanning_Started_scan_at_ + DateTime.Now.ToString("T"));
            scanWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Ends a running scan; what it found so far is kept and written like a full scan's.
        /// </summary>
        internal void StopScan()
        {
            _stop = true;
        }

        /// <summary>
        /// Shows the counts, the total and the damage level of the scan.
        /// </summary>
        public void UpdateValues()
        {
            int[] counts;
            lock (_lock)
            {
                counts = (int[])_counts.Clone();
            }
            txSystem.Text = counts[SystemErrors].ToString();
            txCom.Text = counts[ComErrors].ToString();
            txUser.Text = counts[UserErrors].ToString();
            txStartup.Text = counts[StartupErrors].ToString();
            var total = counts.Sum();
            txTotal.Text = total.ToString();
            pbDamage.Image = Meter(total);

            pbAttention.Visible = lbAttention.Visible = lbAttentionText.Visible = counts[SystemErrors] + counts[StartupErrors] > 0;
            lbAttentionText.Text = counts[SystemErrors] > 0
                ? Strings.ErrorView_InitializeComponent_Errors_that_affect_all_users_on_PC_
                : Strings.ErrorView_InitializeComponent_Startup_and_uninstall_errors_broken;
        }

        #endregion Public Methods

        #region Scan

        /// <summary>
        /// Clears the last results and makes the scanners of the set areas, joined to this page.
        /// </summary>
        internal void PrepareScan()
        {
            lock (_lock)
            {
                Array.Clear(_counts, 0, _counts.Length);
                _reported.Clear();
            }
            _model = new TreeModel();
            _stop = false;
            _cancelled = false;
            _scanners = CreateScanners();
        }

        /// <summary>
        /// One scanner per set area flag, two for UserScan; RecentDocs runs when either of its two
        /// flags is set and checks the parts those flags name.
        /// </summary>
        private List<ScannerBase> CreateScanners()
        {
            var scanners = new List<ScannerBase>();
            if (Local.VirtualDevices)
                scanners.Add(new SystemDrivers());
            if (Local.SystemFonts)
                scanners.Add(new WindowsFonts());
            if (Local.SystemHelp)
                scanners.Add(new WindowsHelpFiles());
            if (Local.ControlScan)
                scanners.Add(new ActivexComObjects());
            if (Local.SharedLibraries)
                scanners.Add(new SharedDLLs());
            if (Local.HistoryStart || Local.MRU)
                scanners.Add(new RecentDocs());
            if (Local.UserScan)
            {
                scanners.Add(new ApplicationSettings());
                scanners.Add(new WindowsSounds());
            }
            if (Local.SystemSoft)
                scanners.Add(new ApplicationPaths());
            if (Local.InstallationStrings)
                scanners.Add(new ApplicationInfo());
            if (Local.StartupEnt)
                scanners.Add(new StartupFiles());

            foreach (var scanner in scanners)
            {
                if (scanner is ActivexComObjects com)
                {
                    // Its own events hide ScannerBase's, so it is joined through its own type.
                    com.OnCurrentScannedObject += ShowScannedObject;
                    com.OnStoreInvalidKey += (problem, path, value) => StoreInvalidKey(com, problem, path, value);
                }
                else
                {
                    scanner.OnCurrentScannedObject += ShowScannedObject;
                    scanner.OnStoreInvalidKey += (problem, path, value) => StoreInvalidKey(scanner, problem, path, value);
                }
            }
            return scanners;
        }

        /// <summary>
        /// Runs the scanners one after another until they are done or the scan is stopped. A
        /// scanner that fails is logged and the next one runs.
        /// </summary>
        internal void RunScanners()
        {
            try
            {
                foreach (var scanner in _scanners)
                {
                    if (_stop)
                        return;
                    scanner.BaseFrm = BaseFrm;
                    BaseFrm.LogLine("Scanning " + scanner.ScannerNameEng);
                    try
                    {
                        scanner.Scan();
                    }
                    catch (ScanStoppedException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        BaseFrm.LogEntry(scanner.ScannerNameEng + ": " + ex.Message);
                    }
                }
            }
            catch (ScanStoppedException)
            {
                BaseFrm.LogLine("Scan stopped");
            }
        }

        /// <summary>
        /// Puts the sections that found problems into the model, writes both errors files and
        /// keeps the time of the scan.
        /// </summary>
        internal void FinishScan()
        {
            _model = new TreeModel();
            foreach (var scanner in _scanners.Where(scanner => scanner.RootNode.Nodes.Count > 0))
            {
                _model.Nodes.Add(scanner.RootNode);
            }
            int[] counts;
            lock (_lock)
            {
                counts = (int[])_counts.Clone();
            }
            SaveErrorsFile(counts[SystemErrors], counts[ComErrors], counts[UserErrors], counts[StartupErrors]);
            SaveErrorsDataFile(_model);
            Local.LastScan = DateTime.Now;
            BaseFrm.LogEntry(string.Format(Strings.ErrorView_ResetGui__0__errors_found, counts.Sum()));
        }

        /// <summary>
        /// The problems whose check is set, under their sections, for the fix page.
        /// </summary>
        internal TreeModel CheckedModel()
        {
            var model = new TreeModel();
            foreach (var section in _model.Nodes)
            {
                var node = new BadRegistryKey(section.Problem, "", "", "")
                {
                    SectionName = section.SectionName,
                    CheckState = CheckState.Checked
                };
                node.Nodes.AddRange(section.Nodes.Where(key => key.CheckState == CheckState.Checked));
                if (node.Nodes.Count > 0)
                    model.Nodes.Add(node);
            }
            return model;
        }

        /// <summary>
        /// Called from the scanners on the worker thread.
        /// </summary>
        private void ShowScannedObject(string name)
        {
            if (_stop)
                throw new ScanStoppedException();
            if (scanWorker.IsBusy && DateTime.Now.Subtract(_lastShown).TotalMilliseconds > 100)
            {
                _lastShown = DateTime.Now;
                scanWorker.ReportProgress(0, name);
            }
        }

        /// <summary>
        /// Files one reported problem under its scanner's section, unless its key is excluded or
        /// the same problem was reported for the same key and value already. The path is split
        /// into its root key and the rest.
        /// </summary>
        private bool StoreInvalidKey(ScannerBase scanner, string problem, string regPath, string valueName)
        {
            if (string.IsNullOrEmpty(regPath) || scanner.IsExcluded(regPath, valueName))
                return false;
            var slash = regPath.IndexOf('\\');
            var node = new BadRegistryKey(problem,
                                          slash < 0 ? regPath : regPath.Substring(0, slash),
                                          slash < 0 ? "" : regPath.Substring(slash + 1),
                                          valueName ?? "")
            {
                SectionName = scanner.ScannerNameEng,
                CheckState = CheckState.Checked
            };
            lock (_lock)
            {
                if (!_reported.Add(scanner.ScannerNameEng + "|" + problem + "|" + regPath.ToLowerInvariant() + "|" + node.ValueName))
                    return false;
                scanner.RootNode.Nodes.Add(node);
                _counts[Category(scanner)]++;
            }
            if (scanWorker.IsBusy)
                scanWorker.ReportProgress(0, new KeyValuePair<ScannerBase, BadRegistryKey>(scanner, node));
            return true;
        }

        /// <summary>
        /// The count column of the errors file that a scanner's problems add to.
        /// </summary>
        private static int Category(ScannerBase scanner)
        {
            if (scanner is SystemDrivers || scanner is WindowsFonts || scanner is WindowsHelpFiles)
                return SystemErrors;
            if (scanner is ActivexComObjects || scanner is SharedDLLs)
                return ComErrors;
            if (scanner is ApplicationInfo || scanner is StartupFiles)
                return StartupErrors;
            return UserErrors;
        }

        #endregion Scan

        #region Errors Files

        /// <summary>
        /// Writes the errors file: a DataSet whose first table's one row holds the four counts and
        /// the time of the scan.
        /// </summary>
        private static void SaveErrorsFile(int system, int com, int user, int startup)
        {
            var ds = new DataSet("errors");
            var table = ds.Tables.Add("scan");
            table.Columns.Add("_system", typeof(int));
            table.Columns.Add("_com", typeof(int));
            table.Columns.Add("_user", typeof(int));
            table.Columns.Add("_startup", typeof(int));
            table.Columns.Add("_date", typeof(DateTime));
            table.Rows.Add(system, com, user, startup, DateTime.Now);
            Common.DeleteErrorsFile();
            ds.WriteXml(Common.XmlErrorsPath, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Writes the errors data file: one row per problem with its scanner (ScannerNameEng),
        /// problem, base key, subkey and value, with its schema so that a DataTable reads it back.
        /// </summary>
        public static void SaveErrorsDataFile(TreeModel model)
        {
            var table = new DataTable("error");
            foreach (var column in new[] { "scanner", "problem", "basekey", "subkey", "value" })
            {
                table.Columns.Add(column, typeof(string));
            }
            foreach (var section in model.Nodes)
            {
                foreach (var key in section.Nodes)
                {
                    table.Rows.Add(key.SectionName, key.Problem, key.BaseRegKey, key.SubRegKey, key.ValueName);
                }
            }
            // Deleted first, so that its creation time is the time of this scan.
            Common.DeleteErrorsDataFile();
            table.WriteXml(Common.XmlErrorsDataPath, XmlWriteMode.WriteSchema);
        }

        #endregion Errors Files

        #region Gui

        private void ResetGui()
        {
            lbTitle.Text = Strings.ErrorView_StartScanning_Started_scan_at_ + DateTime.Now.ToString("t");
            lbCurrent.Text = Strings.ErrorView_ResetGui_;
            tvErrors.Nodes.Clear();
            PrepareScan();
            UpdateValues();
        }

        /// <summary>
        /// The scanning state: Stop Scan keeps what is found so far, Cancel Scan drops it.
        /// </summary>
        private void ResetContext()
        {
            pbScan.Style = ProgressBarStyle.Marquee;
            pbScan.Visible = true;
            lnCancel.Text = Strings.ErrorView_ResetContext_Cancel_Scan;
            ShowHideCancel(true);
        }

        private void ShowHideCancel(bool scanning)
        {
            lnCancel.Visible = scanning;
            bnAction.Enabled = scanning || _model.Nodes.Count > 0;
            bnAction.Text = scanning ? Strings.ErrorView_ShowHideCancel_Stop_Scan : Strings.ErrorView_ShowHideCancel_Fix_Now;
        }

        private void AddToTree(ScannerBase scanner, BadRegistryKey key)
        {
            var section = tvErrors.Nodes.Cast<TreeNode>().FirstOrDefault(node => node.Tag == scanner.RootNode);
            if (section == null)
            {
                section = tvErrors.Nodes.Add(scanner.ScannerName);
                section.Tag = scanner.RootNode;
                section.Checked = true;
            }
            section.Text = string.Format("{0} ({1})", scanner.ScannerName, scanner.RootNode.Nodes.Count);
            section.Nodes.Add(KeyNode(key));
        }

        private void FillTree()
        {
            tvErrors.BeginUpdate();
            tvErrors.Nodes.Clear();
            foreach (var sectionKey in _model.Nodes)
            {
                var section = tvErrors.Nodes.Add(string.Format("{0} ({1})", sectionKey.Problem, sectionKey.Nodes.Count));
                section.Tag = sectionKey;
                section.Checked = true;
                foreach (var key in sectionKey.Nodes)
                {
                    section.Nodes.Add(KeyNode(key));
                }
            }
            tvErrors.EndUpdate();
        }

        private static TreeNode KeyNode(BadRegistryKey key)
        {
            return new TreeNode(key.Problem + ": " + Details(key)) { Tag = key, Checked = key.CheckState == CheckState.Checked };
        }

        /// <summary>
        /// The key path, and the value name in brackets when there is one.
        /// </summary>
        internal static string Details(BadRegistryKey key)
        {
            return key.RegistryKeyPath + (string.IsNullOrEmpty(key.ValueName) ? "" : " (" + key.ValueName + ")");
        }

        /// <summary>
        /// One meter step for every 20 errors.
        /// </summary>
        internal static Image Meter(int errors)
        {
            if (errors < 20)
                return Resources.meter1;
            if (errors < 40)
                return Resources.meter2;
            if (errors < 60)
                return Resources.meter3;
            if (errors < 80)
                return Resources.meter4;
            return errors < 100 ? Resources.meter5 : Resources.meter6;
        }

        #endregion Gui

        #region Event Handlers

        private void scanWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RunScanners();
        }

        private void scanWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var name = e.UserState as string;
            if (name != null)
            {
                lbCurrent.Text = name;
                return;
            }
            var found = (KeyValuePair<ScannerBase, BadRegistryKey>)e.UserState;
            AddToTree(found.Key, found.Value);
            UpdateValues();
        }

        private void scanWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbScan.Visible = false;
            if (e.Error != null)
                BaseFrm.LogEntry(e.Error.Message);
            if (_cancelled)
            {
                _model = new TreeModel();
                ShowHideCancel(false);
                BaseFrm.ShowPage(Page.Scan, null, null);
                return;
            }
            try
            {
                FinishScan();
            }
            catch (Exception ex)
            {
                BaseFrm.LogEntry(ex.Message);
            }
            FillTree();
            UpdateValues();
            lbCurrent.Text = string.Format(Strings.ErrorView_ResetGui__0__errors_found, _model.Nodes.Sum(node => node.Nodes.Count));
            ShowHideCancel(false);
        }

        /// <summary>
        /// Stop Scan while scanning; Fix Now afterwards.
        /// </summary>
        private void bnAction_Click(object sender, EventArgs e)
        {
            if (scanWorker.IsBusy)
            {
                StopScan();
                return;
            }
            var model = CheckedModel();
            if (model.Nodes.Count > 0)
                BaseFrm.FixErrors(model, null);
        }

        private void lnCancel_LinkClicked(object sender, EventArgs e)
        {
            if (!scanWorker.IsBusy)
                return;
            _cancelled = true;
            StopScan();
        }

        /// <summary>
        /// A section's check goes to its problems; a problem's check is kept on its key.
        /// </summary>
        private void tvErrors_AfterCheck(object sender, TreeViewEventArgs e)
        {
            var key = e.Node.Tag as BadRegistryKey;
            if (key == null)
                return;
            key.CheckState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            if (e.Action == TreeViewAction.Unknown)
                return;
            foreach (TreeNode child in e.Node.Nodes)
            {
                child.Checked = e.Node.Checked;
            }
        }

        private void ErrorView_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickTab(e);
        }

        private void ErrorView_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveForm(e);
        }

        private void lnHelp_LinkClicked(object sender, EventArgs e)
        {
            BaseFrm.cMenu.Show(lnHelp);
        }

        #endregion Event Handlers
    }
}
