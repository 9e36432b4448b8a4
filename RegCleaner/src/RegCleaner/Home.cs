/*
 * Shows the status page of the scanner. It reads the saved summary file to fill in the error
 * count, the days since the last scan and a six-step damage meter. It forwards dragging, tab
 * clicks, scan requests and link clicks to the hosting BaseForm. The fix button rebuilds the saved
 * per-key scan results into a tree grouped by scanner section. Registered copies hand that tree
 * straight to fixing, while other copies first go through a dimmed sequence of dialogs.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using RegCleaner.Translation;
using Setup;
using RegCleaner.Properties;
using Label = ComponentFactory.Krypton.Toolkit.KryptonLabel;

namespace RegCleaner
{
    public partial class Home : UserControl
    {
        #region Public Properties

        /// <summary>
        /// The owning form must assign this before the user can interact, because every handler
        /// below dereferences it with no null check.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        #endregion Public Properties

        #region Constructors

        public Home()
        {
            // The culture is set before InitializeComponent because the designer code reads many
            // Strings properties, and those lookups resolve against this culture.
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
            lbTitle.ForeColor = Color.FromArgb(130, 160, 186);
        }

        #endregion Constructors

        #region Event Handlers

        private void Home_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses on the control's bare surface let the host move the whole window.
            BaseFrm.MoveForm(e);
        }

        private void Home_MouseClick(object sender, MouseEventArgs e)
        {
            // MouseClick fires only on areas not covered by child controls, so clicks there, such
            // as on the tab captions painted in the background image, go to the host to decide
            // which tab was hit.
            BaseFrm.ClickTab(e);
        }

        private void bnHomeStartScan_Click(object sender, EventArgs e)
        {
            BaseFrm.StartScan();
        }

        #endregion Event Handlers

        #region Methods

        /// <summary>
        /// The summary file is read as a DataSet, and only the first row of its first table is
        /// used. A missing file only resets the two labels and leaves the meter on its previous
        /// image.
        /// </summary>
        public void UpdateValues()
        {
            var sum = 0;
            if (File.Exists(Common.XmlErrorsPath))
            {
                var ds = new DataSet();
                try
                {
                    ds.ReadXml(Common.XmlErrorsPath);
                    var dt = ds.Tables[0];

                    // The error count is the sum of four per-area counts, e.g. _system 12 + _com 5
                    // + _user 3 + _startup 0 = 20, which selects meter image 1; 0 to 19 select 0.
                    sum = Convert.ToInt32(dt.Rows[0]["_system"]) + Convert.ToInt32(dt.Rows[0]["_com"]) + Convert.ToInt32(dt.Rows[0]["_user"]) + Convert.ToInt32(dt.Rows[0]["_startup"]);

                    txHomeErrorsFound.Text = sum.ToString();

                    var date = Convert.ToDateTime(dt.Rows[0]["_date"]);
                    // Days counts whole elapsed days, truncated: a scan 2 days and 23 hours ago
                    // shows 2.
                    txHomeDaysAgo.Text = string.Format(Strings.Home_UpdateValues__0__days_ago, DateTime.Now.Subtract(date).Days);
                }
                catch
                {
                    // Any failure, whether a missing column, an empty table or an unparsable date,
                    // deletes both the summary file and the per-key data file, so the next load
                    // takes the missing-file path.
                    Common.DeleteErrorsFile();
                    Common.DeleteErrorsDataFile();
                    txHomeDaysAgo.Text = Strings.Home_UpdateValues__1__days_ago;
                    txHomeErrorsFound.Text = Strings.Home_ErrorsFound_Unknown;
                }

                // The meter is set even after a failure. If only the date failed, sum already
                // holds the count; if the sum itself failed, sum stays 0 and the lowest image is
                // shown.
                if (sum < 20)
                    SetImage(imgMeter, 0); // 0-20%
                else if (sum >= 20 && sum < 40)
                    SetImage(imgMeter, 1); // 20-40 %
                else if (sum >= 40 && sum < 60)
                    SetImage(imgMeter, 2); // 40-60%
                else if (sum >= 60 && sum < 80)
                    SetImage(imgMeter, 3); // 60-80%
                else if (sum >= 80 && sum < 100)
                    SetImage(imgMeter, 4); // 80-100%
                else if (sum >= 100)
                    SetImage(imgMeter, 5); // over 100%
            }
            else
            {
                txHomeDaysAgo.Text = Strings.Home_UpdateValues__1__days_ago;
                txHomeErrorsFound.Text = Strings.Home_ErrorsFound_Unknown;
            }
        }

        /// <summary>
        /// Severity 0 to 5 selects meter1 to meter6. Any other value leaves the current image
        /// unchanged.
        /// </summary>
        private void SetImage(PictureBox holder, Int32 severity)
        {
            switch (severity)
            {
                case 0:
                    holder.Image = Resources.meter1;
                    break;

                case 1:
                    holder.Image = Resources.meter2;
                    break;

                case 2:
                    holder.Image = Resources.meter3;
                    break;

                case 3:
                    holder.Image = Resources.meter4;
                    break;

                case 4:
                    holder.Image = Resources.meter5;
                    break;

                case 5:
                    holder.Image = Resources.meter6;
                    break;
            }
        }

        #endregion Methods

        private void bnFix_Click(object sender, EventArgs e)
        {
            if (Local.Regged)
            {
                // File.GetCreationTime returns a year-1601 time for a missing file, so a missing
                // data file counts as older than 7 days and starts a new scan.
                var lastScanFilecreatedFileDate = File.GetCreationTime(Common.XmlErrorsDataPath);

                // If it's older than 7 days, don't show the previous scan results

                if (DateTime.Now.Subtract(lastScanFilecreatedFileDate).Days >= 7)
                    BaseFrm.StartScan();
                else
                {
                    try
                    {
                        // GetModelFromFile returns null rather than throwing when the data file
                        // cannot be read.
                        var model = GetModelFromFile();
                        BaseFrm.FixErrors(model, null);
                    }
                    catch (Exception ex)
                    {
                        BaseFrm.StartScan();
                        Console.WriteLine(ex.Message);
                    }
                }
            }
            else
            {
                try
                {
                    var model = GetModelFromFile();
                    // The error count is the number of keys across all sections: sections holding
                    // 3 and 4 keys give 7.
                    var numberOfErrors = model.Nodes.Sum(node => node.Nodes.Count);

                    // The host stays dimmed while the dialogs below are open, and each path that
                    // finishes normally undims it.
                    BaseFrm.DimAll();

                    // When this check is true, the splash is shown with the count and buy link,
                    // and the method returns without showing Fix50screen.
                    if (Common.Is50Fixed())
                    {
                        var cs = new ClosingSplash(numberOfErrors, false, BaseFrm.LabelConfiguration.Buylink);
                        cs.ShowDialog();
                        BaseFrm.UnDimAll();
                        return;
                    }

                    var fix50 = new Fix50screen(numberOfErrors);
                    fix50.ShowDialog();

                    // Register and EnterKey both open the registration popup. Purchase opens the
                    // buy link. Fix opens the fix page with the loaded model. None just undims the
                    // host.
                    switch (fix50.Response)
                    {
                        case Fix50screen.Fix50Response.Register:
                        case Fix50screen.Fix50Response.EnterKey:
                            {
                                var popup = new RegisterPopup();
                                popup.ShowDialog();

                                BaseFrm.UnDimAll();
                                break;
                            }
                        case Fix50screen.Fix50Response.Purchase:
                            {
                                Common.GotoWebConditional(BaseFrm.LabelConfiguration.Buylink, false);

                                BaseFrm.UnDimAll();
                                break;
                            }

                        case Fix50screen.Fix50Response.Fix:
                            {
                                BaseFrm.ShowPage(Page.FixErrors, model, true);

                                BaseFrm.UnDimAll();
                                break;
                            }

                        case Fix50screen.Fix50Response.None:
                            {
                                BaseFrm.UnDimAll();
                                break;
                            }
                        default:
                            // An unexpected response is thrown into the catch below, which starts
                            // a new scan.
                            throw new ArgumentOutOfRangeException();
                    }
                }
                catch (Exception ex)
                {
                    // A null model from GetModelFromFile fails at model.Nodes above and lands here
                    // too, so an unreadable data file leads to a fresh scan.
                    BaseFrm.StartScan();
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Each row of the data file needs the columns scanner, problem, basekey, subkey and value.
        /// Any exception, whether while reading or building, makes the method return null instead
        /// of a partial tree.
        /// </summary>
        public static TreeModel GetModelFromFile()
        {
            try
            {
                var subs = new BadRegKeyArray();
                var model = new TreeModel();

                var dt = new DataTable();

                dt.ReadXml(Common.XmlErrorsDataPath);

                // Each scanner instance is created only to supply its name for matching and an
                // empty root node to collect that section's keys.
                var applicationPaths = new ApplicationPaths();
                var recentDocs = new RecentDocs();
                var activeXComObjects = new ActivexComObjects();
                var applicationInfo = new ApplicationInfo();
                var applicationSettings = new ApplicationSettings();
                var sharedDlls = new SharedDLLs();
                var startupFiles = new StartupFiles();
                var systemDrivers = new SystemDrivers();
                var windowsFonts = new WindowsFonts();
                var windowsHelpFiles = new WindowsHelpFiles();
                var windowsSounds = new WindowsSounds();

                foreach (DataRow row in dt.Rows)
                {
                    var sectionName = row["scanner"].ToString();
                    var problem = row["problem"].ToString();
                    var basekey = row["basekey"].ToString();
                    var subKey = row["subkey"].ToString();
                    var value = row["value"].ToString();
                    // Every rebuilt key starts checked, so all saved problems are selected for
                    // fixing by default.
                    var node = new BadRegistryKey(problem, basekey, subKey, value)
                    {
                        SectionName = sectionName,
                        CheckState = CheckState.Checked
                    };

                    // A row goes to the first scanner whose ScannerNameEng equals the row's
                    // scanner text exactly. A row matching no scanner is silently dropped.
                    if (applicationPaths.ScannerNameEng == sectionName)
                    {
                        applicationPaths.RootNode.Nodes.Add(node);
                    }
                    else if (recentDocs.ScannerNameEng == sectionName)
                    {
                        recentDocs.RootNode.Nodes.Add(node);
                    }
                    else if (activeXComObjects.ScannerNameEng == sectionName)
                    {
                        activeXComObjects.RootNode.Nodes.Add(node);
                    }
                    else if (applicationInfo.ScannerNameEng == sectionName)
                    {
                        applicationInfo.RootNode.Nodes.Add(node);
                    }
                    else if (applicationSettings.ScannerNameEng == sectionName)
                    {
                        applicationSettings.RootNode.Nodes.Add(node);
                    }
                    else if (sharedDlls.ScannerNameEng == sectionName)
                    {
                        sharedDlls.RootNode.Nodes.Add(node);
                    }
                    else if (startupFiles.ScannerNameEng == sectionName)
                    {
                        startupFiles.RootNode.Nodes.Add(node);
                    }
                    else if (systemDrivers.ScannerNameEng == sectionName)
                    {
                        systemDrivers.RootNode.Nodes.Add(node);
                    }
                    else if (windowsFonts.ScannerNameEng == sectionName)
                    {
                        windowsFonts.RootNode.Nodes.Add(node);
                    }
                    else if (windowsHelpFiles.ScannerNameEng == sectionName)
                    {
                        windowsHelpFiles.RootNode.Nodes.Add(node);
                    }
                    else if (windowsSounds.ScannerNameEng == sectionName)
                    {
                        windowsSounds.RootNode.Nodes.Add(node);
                    }
                }

                // Only sections that received at least one key become branches. The branch order
                // is fixed here and differs from the matching order, with shared DLLs placed last.
                if (applicationPaths.RootNode.Nodes.Count > 0)
                    subs.Add(applicationPaths.RootNode);
                if (recentDocs.RootNode.Nodes.Count > 0)
                    subs.Add(recentDocs.RootNode);
                if (activeXComObjects.RootNode.Nodes.Count > 0)
                    subs.Add(activeXComObjects.RootNode);
                if (applicationInfo.RootNode.Nodes.Count > 0)
                    subs.Add(applicationInfo.RootNode);
                if (applicationSettings.RootNode.Nodes.Count > 0)
                    subs.Add(applicationSettings.RootNode);
                if (startupFiles.RootNode.Nodes.Count > 0)
                    subs.Add(startupFiles.RootNode);
                if (systemDrivers.RootNode.Nodes.Count > 0)
                    subs.Add(systemDrivers.RootNode);
                if (windowsFonts.RootNode.Nodes.Count > 0)
                    subs.Add(windowsFonts.RootNode);
                if (windowsHelpFiles.RootNode.Nodes.Count > 0)
                    subs.Add(windowsHelpFiles.RootNode);
                if (windowsSounds.RootNode.Nodes.Count > 0)
                    subs.Add(windowsSounds.RootNode);
                if (sharedDlls.RootNode.Nodes.Count > 0)
                    subs.Add(sharedDlls.RootNode);

                // Each element is cast to BadRegistryKey, so the collection must hold only those.
                foreach (BadRegistryKey branch in subs)
                {
                    model.Nodes.Add(branch);
                }

                return model;
            }
            catch
            {
                return null;
            }
        }

        private void lnHelp_LinkClicked(object sender, EventArgs e)
        {
            // The host's context menu opens positioned at the help link.
            BaseFrm.cMenu.Show(lnHelp);
        }

        private void pbHomeBanner_Click(object sender, EventArgs e)
        {
            BaseFrm.GotoLinkHome();
        }

        private void pbHomeBanner_MouseEnter(object sender, EventArgs e)
        {
            // Only the control's own cursor is set; the banner picture box sets none of its own
            // and so inherits it, showing a hand over the banner.
            Cursor = Cursors.Hand;
        }

        private void pbHomeBanner_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
    }
}
