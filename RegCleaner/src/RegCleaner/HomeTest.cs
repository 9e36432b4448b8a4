/*
 * Shows the home status screen and sends the user's choices to the hosting BaseForm. UpdateValues
 * reads a summary errors XML file, fills the error-count and days-since-scan labels and picks a
 * severity meter image. Fix Now rebuilds the saved error tree with GetModelFromFile from a second,
 * per-key errors data file. It then either fixes, rescans or shows purchase and registration
 * dialogs, depending on Local.Regged. Every event handler calls through BaseFrm, so the host must
 * assign that property before the control receives input.
 */
namespace RegCleaner {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using global::RegCleaner.Properties;
    using global::RegCleaner.Translation;
    using Helper;

    /// <summary>
    /// User Control: Home
    /// </summary>
    public class HomeTest : UserControl {
        #region Variables
        private System.ComponentModel.IContainer components;
        private KryptonLabel lbTitle;
        private KryptonLabel lbLastScan;
        /// <summary>
        /// Filled by UpdateValues with a whole-day count since the last scan, or a fallback string
        /// when there is no readable summary file.
        /// </summary>
        private KryptonLabel txHomeDaysAgo;
        private KryptonLabel kryptonLabel4;
        /// <summary>
        /// Starts as a literal "Unknown" from InitializeComponent and holds the summed error count
        /// once UpdateValues has read the summary file.
        /// </summary>
        private KryptonLabel txHomeErrorsFound;
        private KryptonLabel kryptonLabel6;
        private PictureBox imgHomeWarning;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel8;
        /// <summary>
        /// Shows one of six meter images chosen by SetImage; it starts on the lowest one until
        /// UpdateValues runs.
        /// </summary>
        private PictureBox imgMeter;
        private KryptonButton bnFix;
        private KryptonLinkLabel lnHelp;
        /// <summary>
        /// Occupies the same location and size as pbHomeBanner and starts hidden, so only the
        /// banner picture is visible by default.
        /// </summary>
        public WebBrowser web;
        private KryptonButton bnHomeStartScan;
        /// <summary>
        /// Unlike the other labels, l1 to l6 get fixed literal text rather than Strings resources,
        /// so the culture set in the constructor does not change them.
        /// </summary>
        public KryptonLabel l6;
        public KryptonLabel l5;
        public KryptonLabel l4;
        public KryptonLabel l3;
        public KryptonLabel l2;
        public KryptonLabel l1;
        public KryptonLabel lbVer;
        public PictureBox pbHomeBanner;
        #endregion
        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            lbTitle = new KryptonLabel();
            lbLastScan = new KryptonLabel();
            txHomeDaysAgo = new KryptonLabel();
            kryptonLabel4 = new KryptonLabel();
            txHomeErrorsFound = new KryptonLabel();
            kryptonLabel6 = new KryptonLabel();
            kryptonLabel7 = new KryptonLabel();
            kryptonLabel8 = new KryptonLabel();
            bnHomeStartScan = new KryptonButton();
            bnFix = new KryptonButton();
            l6 = new KryptonLabel();
            l5 = new KryptonLabel();
            l4 = new KryptonLabel();
            l3 = new KryptonLabel();
            l2 = new KryptonLabel();
            l1 = new KryptonLabel();
            lnHelp = new KryptonLinkLabel();
            lbVer = new KryptonLabel();
            web = new WebBrowser();
            imgMeter = new PictureBox();
            imgHomeWarning = new PictureBox();
            pbHomeBanner = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(imgMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgHomeWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbHomeBanner)).BeginInit();
            SuspendLayout();
            // 
            // lbTitle
            // 
            lbTitle.Location = new Point(30, 147);
            lbTitle.Name = "lbTitle";
            lbTitle.Size = new Size(176, 38);
            lbTitle.StateCommon.ShortText.Color1 = Color.FromArgb(130, 160, 186);
            lbTitle.StateCommon.ShortText.Font = new Font("Verdana", 20F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbTitle.TabIndex = 0;
            lbTitle.Values.Text = Strings.Home_InitializeComponent_Scan_status;
            // 
            // lbLastScan
            // 
            lbLastScan.Location = new Point(30, 206);
            lbLastScan.Name = "lbLastScan";
            lbLastScan.Size = new Size(74, 19);
            lbLastScan.StateCommon.ShortText.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lbLastScan.TabIndex = 1;
            lbLastScan.Values.Text = Strings.Home_InitializeComponent_Last_scan_;
            // 
            // txHomeDaysAgo
            // 
            txHomeDaysAgo.Location = new Point(81, 225);
            txHomeDaysAgo.Name = "txHomeDaysAgo";
            txHomeDaysAgo.Size = new Size(100, 24);
            txHomeDaysAgo.StateCommon.ShortText.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            txHomeDaysAgo.TabIndex = 2;
            txHomeDaysAgo.Values.Text = Strings.Home_InitializeComponent__days_ago;
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new Point(234, 206);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new Size(100, 20);
            kryptonLabel4.StateCommon.ShortText.Color1 = Color.Red;
            kryptonLabel4.StateCommon.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            kryptonLabel4.TabIndex = 3;
            kryptonLabel4.Values.Text = Strings.Home_InitializeComponent_Errors_found_;
            // 
            // txHomeErrorsFound
            // 
            txHomeErrorsFound.Location = new Point(334, 225);
            txHomeErrorsFound.Name = "txHomeErrorsFound";
            txHomeErrorsFound.Size = new Size(99, 24);
            txHomeErrorsFound.StateCommon.ShortText.Color1 = Color.Red;
            txHomeErrorsFound.StateCommon.ShortText.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            txHomeErrorsFound.TabIndex = 4;
            txHomeErrorsFound.Values.Text = "Unknown";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.Location = new Point(30, 273);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new Size(167, 20);
            kryptonLabel6.StateCommon.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            kryptonLabel6.TabIndex = 5;
            kryptonLabel6.Values.Text = Strings.Home_InitializeComponent_Registry_damage_level_;
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.Location = new Point(30, 331);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new Size(162, 20);
            kryptonLabel7.StateCommon.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            kryptonLabel7.TabIndex = 7;
            kryptonLabel7.Values.Text = Strings.Home_InitializeComponent_Recommended_action_;
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.Location = new Point(457, 211);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new Size(284, 33);
            kryptonLabel8.StateCommon.ShortText.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            kryptonLabel8.TabIndex = 8;
            kryptonLabel8.Values.Text = Strings.Home_InitializeComponent_Boost;
            // 
            // bnHomeStartScan
            // 
            bnHomeStartScan.ButtonStyle = ButtonStyle.NavigatorOverflow;
            bnHomeStartScan.Location = new Point(469, 264);
            bnHomeStartScan.Name = "bnHomeStartScan";
            bnHomeStartScan.Size = new Size(256, 57);
            bnHomeStartScan.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            bnHomeStartScan.StateCommon.Border.Draw = InheritBool.False;
            bnHomeStartScan.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            bnHomeStartScan.StateCommon.Border.ImageStyle = PaletteImageStyle.CenterMiddle;
            bnHomeStartScan.StateCommon.Content.ShortText.Color1 = Color.White;
            bnHomeStartScan.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 238);
            bnHomeStartScan.StateNormal.Back.Image = Resources.bn_Big_orange_normal;
            bnHomeStartScan.StatePressed.Back.Image = Resources.bn_Big_orange_onclick_splash;
            bnHomeStartScan.StateTracking.Back.Image = Resources.bn_Big_orange_over;
            bnHomeStartScan.TabIndex = 13;
            bnHomeStartScan.Values.Text = Strings.Home_InitializeComponent_Start_Registry_Scan;
            bnHomeStartScan.Click += bnHomeStartScan_Click;
            // 
            // bnFix
            // 
            bnFix.ButtonStyle = ButtonStyle.NavigatorOverflow;
            bnFix.Location = new Point(307, 322);
            bnFix.Name = "bnFix";
            bnFix.Size = new Size(129, 35);
            bnFix.StateCommon.Back.Color1 = Color.Transparent;
            bnFix.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            bnFix.StateCommon.Border.Draw = InheritBool.False;
            bnFix.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            bnFix.StateCommon.Content.ShortText.Color1 = Color.White;
            bnFix.StateDisabled.Back.Color1 = Color.Transparent;
            bnFix.StateNormal.Back.Color1 = Color.Transparent;
            bnFix.StateNormal.Back.Image = Resources.bn_green_normal_tick;
            bnFix.StatePressed.Back.Color1 = Color.Transparent;
            bnFix.StatePressed.Back.Image = Resources.bn_green_pressed_tick;
            bnFix.StateTracking.Back.Color1 = Color.Transparent;
            bnFix.StateTracking.Back.Image = Resources.bn_green_over_tick;
            bnFix.TabIndex = 65;
            bnFix.Values.Text = Strings.ErrorView_ShowHideCancel_Fix_Now;
            bnFix.Click += bnFix_Click;
            // 
            // l6
            // 
            l6.Location = new Point(651, 113);
            l6.Name = "l6";
            l6.Size = new Size(100, 16);
            l6.StateCommon.ShortText.Color1 = Color.Yellow;
            l6.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Bold, GraphicsUnit.Point, 238);
            l6.TabIndex = 76;
            l6.Values.Text = "Registrar ahora";
            // 
            // l5
            // 
            l5.Location = new Point(530, 113);
            l5.Name = "l5";
            l5.Size = new Size(90, 16);
            l5.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
            l5.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Bold, GraphicsUnit.Point, 238);
            l5.TabIndex = 75;
            l5.Values.Text = "Configuración";
            // 
            // l4
            // 
            l4.Location = new Point(388, 113);
            l4.Name = "l4";
            l4.Size = new Size(120, 16);
            l4.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
            l4.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Bold, GraphicsUnit.Point, 238);
            l4.TabIndex = 74;
            l4.Values.Text = "Copia de seguridad";
            // 
            // l3
            // 
            l3.Location = new Point(277, 113);
            l3.Name = "l3";
            l3.Size = new Size(91, 16);
            l3.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
            l3.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Bold, GraphicsUnit.Point, 238);
            l3.TabIndex = 73;
            l3.Values.Text = "Defragmentar";
            // 
            // l2
            // 
            l2.Location = new Point(142, 113);
            l2.Name = "l2";
            l2.Size = new Size(106, 16);
            l2.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
            l2.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Bold, GraphicsUnit.Point, 238);
            l2.TabIndex = 72;
            l2.Values.Text = "Analizar registro";
            // 
            // l1
            // 
            l1.Location = new Point(44, 113);
            l1.Name = "l1";
            l1.Size = new Size(49, 16);
            l1.StateCommon.ShortText.Color1 = Color.MidnightBlue;
            l1.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Bold, GraphicsUnit.Point, 238);
            l1.TabIndex = 71;
            l1.Values.Text = "Estado";
            // 
            // lnHelp
            // 
            lnHelp.Location = new Point(728, 37);
            lnHelp.Name = "lnHelp";
            lnHelp.OverrideNotVisited.ShortText.Color1 = Color.Black;
            lnHelp.OverrideVisited.ShortText.Color1 = Color.Black;
            lnHelp.Size = new Size(36, 20);
            lnHelp.StateCommon.DrawFocus = InheritBool.False;
            lnHelp.StateCommon.ShortText.Color1 = Color.Black;
            lnHelp.StateCommon.ShortText.Color2 = Color.Black;
            lnHelp.TabIndex = 106;
            lnHelp.Values.Text = Strings.AfterFixReg_InitializeComponent_Help;
            lnHelp.LinkClicked += lnHelp_LinkClicked;
            // 
            // lbVer
            // 
            lbVer.Location = new Point(513, 570);
            lbVer.Name = "lbVer";
            lbVer.Size = new Size(80, 20);
            lbVer.StateCommon.ShortText.Color1 = Color.Black;
            lbVer.StateCommon.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            lbVer.TabIndex = 107;
            lbVer.Values.Text = Strings.Home_InitializeComponent_Last_scan_;
            // 
            // web
            // 
            web.AllowWebBrowserDrop = false;
            web.IsWebBrowserContextMenuEnabled = false;
            web.Location = new Point(19, 376);
            web.Margin = new Padding(0);
            web.MinimumSize = new Size(20, 20);
            web.Name = "web";
            web.ScrollBarsEnabled = false;
            web.Size = new Size(733, 176);
            web.TabIndex = 12;
            web.TabStop = false;
            web.Url = new Uri("", UriKind.Relative);
            web.Visible = false;
            web.WebBrowserShortcutsEnabled = false;
            // 
            // imgMeter
            // 
            imgMeter.BackColor = Color.Transparent;
            imgMeter.Image = Resources.meter1;
            imgMeter.Location = new Point(225, 258);
            imgMeter.Name = "imgMeter";
            imgMeter.Size = new Size(211, 47);
            imgMeter.TabIndex = 9;
            imgMeter.TabStop = false;
            // 
            // imgHomeWarning
            // 
            imgHomeWarning.BackColor = Color.Transparent;
            imgHomeWarning.Image = Resources.attention;
            imgHomeWarning.Location = new Point(192, 271);
            imgHomeWarning.Name = "imgHomeWarning";
            imgHomeWarning.Size = new Size(25, 25);
            imgHomeWarning.TabIndex = 6;
            imgHomeWarning.TabStop = false;
            // 
            // pbHomeBanner
            // 
            pbHomeBanner.Location = new Point(19, 376);
            pbHomeBanner.Name = "pbHomeBanner";
            pbHomeBanner.Size = new Size(733, 176);
            pbHomeBanner.TabIndex = 108;
            pbHomeBanner.TabStop = false;
            pbHomeBanner.Click += pbHomeBanner_Click;
            pbHomeBanner.MouseEnter += pbHomeBanner_MouseEnter;
            pbHomeBanner.MouseLeave += pbHomeBanner_MouseLeave;
            // 
            // HomeTest
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            BackgroundImage = Resources._01;
            Controls.Add(pbHomeBanner);
            Controls.Add(lbVer);
            Controls.Add(lnHelp);
            Controls.Add(l6);
            Controls.Add(l5);
            Controls.Add(l4);
            Controls.Add(l3);
            Controls.Add(l2);
            Controls.Add(l1);
            Controls.Add(bnFix);
            Controls.Add(bnHomeStartScan);
            Controls.Add(web);
            Controls.Add(imgMeter);
            Controls.Add(kryptonLabel8);
            Controls.Add(kryptonLabel7);
            Controls.Add(imgHomeWarning);
            Controls.Add(kryptonLabel6);
            Controls.Add(txHomeErrorsFound);
            Controls.Add(kryptonLabel4);
            Controls.Add(txHomeDaysAgo);
            Controls.Add(lbLastScan);
            Controls.Add(lbTitle);
            DoubleBuffered = true;
            Name = "HomeTest";
            Size = new Size(770, 593);
            MouseClick += Home_MouseClick;
            MouseDown += Home_MouseDown;
            ((System.ComponentModel.ISupportInitialize)(imgMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgHomeWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbHomeBanner)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="HomeTest" /> class.
        /// </summary>
        public HomeTest() {
            // The culture must be set before InitializeComponent, because that method reads
            // localized Strings properties to fill label and button text.
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
            // Applied after InitializeComponent so it sits on top of the designer palette colour;
            // it is the same RGB value as the title's ShortText colour.
            lbTitle.ForeColor = Color.FromArgb(130, 160, 186);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Sets the base form.
        /// </summary>
        /// <value>The base form.</value>
        public BaseForm BaseFrm { private get; set; }
        #endregion
        #region Events
        /// <summary>
        /// Handles the MouseDown event of the Home control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void Home_MouseDown(object sender, MouseEventArgs e) {
            // BaseFrm has only a private getter and no default, so pressing the mouse before the
            // host assigns it raises a NullReferenceException here.
            BaseFrm.MoveForm(e);
        }

        /// <summary>
        /// Handles the MouseClick event of the Home control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void Home_MouseClick(object sender, MouseEventArgs e) {
            // Clicks on the control's own surface, not on its child controls, are passed to the
            // base form to decide which tab was hit.
            BaseFrm.ClickTab(e);
        }

        /// <summary>
        /// Handles the Click event of the bnHomeStartScan control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void bnHomeStartScan_Click(object sender, EventArgs e) {
            // Starting a scan is left entirely to the base form; this control only updates its
            // labels when UpdateValues is called again.
            BaseFrm.StartScan();
        }
        #endregion
        #region Helpers
        /// <summary>
        /// Updates the values.
        /// </summary>
        public void UpdateValues() {
            // Stays 0 if reading fails before the sum is computed, so a corrupt file gives the
            // lowest meter image.
            var totalErrors = 0;
            // Attempt to get latest errors xml file date and # of errors
            // to populate the statistic items.
            if (System.IO.File.Exists(Common.XmlErrorsPath)) {
                var ds = new DataSet();
                try {
                    // Any failure from a missing table, row or column up to the date parse jumps
                    // to the catch below. If only the date column fails, totalErrors keeps its sum
                    // while both labels are reset.
                    ds.ReadXml(Common.XmlErrorsPath);
                    DataTable dt = ds.Tables[0];
                    // Only the first row of the first table is used. For example, 12 + 5 + 3 + 0
                    // gives 20.
                    totalErrors = Convert.ToInt32(dt.Rows[0]["_system"]) + Convert.ToInt32(dt.Rows[0]["_com"]) +
                                  Convert.ToInt32(dt.Rows[0]["_user"]) + Convert.ToInt32(dt.Rows[0]["_startup"]);
                    txHomeErrorsFound.Text = totalErrors.ToString();
                    var errorsTime = Convert.ToDateTime(dt.Rows[0]["_date"]);
                    // TimeSpan.Days truncates, so a scan 36 hours old shows 1 day. A future date
                    // gives a negative count.
                    txHomeDaysAgo.Text = string.Format(Strings.Home_UpdateValues__0__days_ago,
                                                       DateTime.Now.Subtract(errorsTime).Days);
                } catch {
                    //XML has been corrupted. Delete and reset labels.
                    Common.DeleteErrorsFile();
                    // Both the summary file and the per-key data file are removed, so
                    // GetModelFromFile will also find nothing afterwards.
                    Common.DeleteErrorsDataFile();
                    txHomeDaysAgo.Text = Strings.Home_UpdateValues__1__days_ago;
                    txHomeErrorsFound.Text = Strings.Home_ErrorsFound_Unknown;
                }
                // Bands are lower-inclusive: 0 to 19 errors give severity 0, 12+5+3+0 = 20
                // errors gives severity 1, 39 still gives 1, and 40 gives 2.
                if (totalErrors < 20) {
                    // Negative sums also fall here, because this branch takes every value below
                    // 20.
                    SetImage(imgMeter, 0);
                    // 0-20 Errors
                } else if (totalErrors >= 20 && totalErrors < 40) {
                    SetImage(imgMeter, 1);
                    // 20-40 Errors
                } else if (totalErrors >= 40 && totalErrors < 60) {
                    SetImage(imgMeter, 2);
                    // 40-60 Errors
                } else if (totalErrors >= 60 && totalErrors < 80) {
                    SetImage(imgMeter, 3);
                    // 60-80 Errors
                } else if (totalErrors >= 80 && totalErrors < 100) {
                    SetImage(imgMeter, 4);
                    // 80-100 Errors
                } else if (totalErrors >= 100) {
                    SetImage(imgMeter, 5);
                    // 100+
                }
            } else {
                // No XML file: Clean installation
                txHomeDaysAgo.Text = Strings.Home_UpdateValues__1__days_ago;
                txHomeErrorsFound.Text = Strings.Home_ErrorsFound_Unknown;
            }
        }

        /// <summary>
        /// Sets the image.
        /// </summary>
        /// <param name="holder">The holder.</param>
        /// <param name="severity">The severity.</param>
        private void SetImage(PictureBox holder, int severity) {
            // Any severity outside 0 to 5 matches no case and leaves the current image unchanged.
            switch (severity) {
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

        /// <summary>
        /// Handles the Click event of the bnFix control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void bnFix_Click(object sender, EventArgs e) {
            // Registered users fix directly unless the saved data is stale. Unregistered users are
            // routed through the purchase and registration dialogs.
            if (Local.Regged) {
                // File.GetCreationTime does not throw for a missing file but returns a fixed
                // far-past time. A missing data file therefore counts as older than seven days and
                // triggers a new scan.
                var xmlCreation = System.IO.File.GetCreationTime(Common.XmlErrorsDataPath);
                // Whole days again: 6 days 23 hours still counts as 6 and reuses the saved data.
                if (DateTime.Now.Subtract(xmlCreation).Days >= 7) {
                    BaseFrm.StartScan();
                    return;
                }
                try {
                    TreeModel model = GetModelFromFile();
                    // GetModelFromFile returns null rather than throwing on a bad file, so this
                    // catch does not see read failures; the null model is passed on as is.
                    BaseFrm.FixErrors(model, null);
                } catch (Exception ex) {
                    BaseFrm.StartScan();
                    Console.WriteLine(ex.Message);
                }
            } else {
                try {
                    TreeModel model = GetModelFromFile();
                    // Counts the keys under every scanner branch; branches of 3 and 5 keys give 8.
                    // A null model from a failed read throws here, and the catch then starts a
                    // scan.
                    int fixedErrorCount = model.Nodes.Sum(node => node.Nodes.Count);
                    // Each path below must call UnDimAll after its dialog closes, so the main form
                    // is dimmed only while a modal window is open.
                    BaseFrm.DimAll();
                    if (Helper.Common.Is50Fixed()) {
                        // Shown when Is50Fixed reports true; it receives the count of keys that
                        // could be fixed and the configured purchase link.
                        var csplash = new ClosingSplash(fixedErrorCount, false, BaseFrm.LabelConfiguration.Buylink);
                        csplash.ShowDialog();
                        BaseFrm.UnDimAll();
                    } else {
                        var f50 = new Fix50screen(fixedErrorCount);
                        f50.ShowDialog();
                        switch (f50.Response) {
                            case Fix50screen.Fix50Response.Register:
                            case Fix50screen.Fix50Response.EnterKey:
                                var rpop = new RegisterPopup();
                                rpop.ShowDialog();
                                BaseFrm.UnDimAll();
                                break;
                            case Fix50screen.Fix50Response.Purchase:
                                Common.GotoWebConditional(BaseFrm.LabelConfiguration.Buylink, false);
                                BaseFrm.UnDimAll();
                                break;
                            case Fix50screen.Fix50Response.Fix:
                                // The model already read is handed to the fix page, so the file is
                                // not parsed twice.
                                BaseFrm.ShowPage(Page.FixErrors, model, true);
                                BaseFrm.UnDimAll();
                                break;
                            case Fix50screen.Fix50Response.None:
                                BaseFrm.UnDimAll();
                                break;
                            default:
                                // An unlisted response throws inside the try, so the catch below
                                // starts a scan, and no UnDimAll call is reached on that path.
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                } catch (Exception ex) {
                    BaseFrm.StartScan();
                    Console.WriteLine(ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the error tree model from the saved errors data xml file.
        /// </summary>
        public static TreeModel GetModelFromFile() {
            // Any failure, such as a missing file or a missing column, is swallowed and produces
            // null instead of a partial model.
            try {
                var branchArray = new BadRegKeyArray();
                var model = new TreeModel();
                var dt = new DataTable();
                // Each row is expected to have scanner, problem, basekey, subkey and value
                // columns. A row lacking one makes the indexer throw, which lands in the catch.
                dt.ReadXml(Common.XmlErrorsDataPath);
                // A fresh scanner object is created only to get its ScannerName and an empty
                // RootNode for collecting that section's keys.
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
                foreach (var badRegKey in from DataRow row in dt.Rows
                                          let scanner = row["scanner"].ToString()
                                          let problem = row["problem"].ToString()
                                          let baseKey = row["basekey"].ToString()
                                          let subKey = row["subkey"].ToString()
                                          let value = row["value"].ToString()
                                          select new BadRegistryKey(problem, baseKey, subKey, value) {
                                              // Every rebuilt key starts checked, so the fix page
                                              // treats all saved errors as selected.
                                              SectionName = scanner,
                                              CheckState = CheckState.Checked
                                          }) {
                    //@ReSharper disable PossibleNullReferenceException
                    if (applicationPaths.ScannerName == badRegKey.SectionName)
                        applicationPaths.RootNode.Nodes.Add(badRegKey);
                    else if (recentDocs.ScannerName == badRegKey.SectionName)
                        recentDocs.RootNode.Nodes.Add(badRegKey);
                    else if (activeXComObjects.ScannerName == badRegKey.SectionName)
                        activeXComObjects.RootNode.Nodes.Add(badRegKey);
                    else if (applicationInfo.ScannerName == badRegKey.SectionName)
                        applicationInfo.RootNode.Nodes.Add(badRegKey);
                    else if (applicationSettings.ScannerName == badRegKey.SectionName)
                        applicationSettings.RootNode.Nodes.Add(badRegKey);
                    else if (sharedDlls.ScannerName == badRegKey.SectionName)
                        sharedDlls.RootNode.Nodes.Add(badRegKey);
                    else if (startupFiles.ScannerName == badRegKey.SectionName)
                        startupFiles.RootNode.Nodes.Add(badRegKey);
                    else if (systemDrivers.ScannerName == badRegKey.SectionName)
                        systemDrivers.RootNode.Nodes.Add(badRegKey);
                    else if (windowsFonts.ScannerName == badRegKey.SectionName)
                        windowsFonts.RootNode.Nodes.Add(badRegKey);
                    else if (windowsHelpFiles.ScannerName == badRegKey.SectionName)
                        windowsHelpFiles.RootNode.Nodes.Add(badRegKey);
                    else if (windowsSounds.ScannerName == badRegKey.SectionName)
                        windowsSounds.RootNode.Nodes.Add(badRegKey);
                }
                // Only non-empty branches enter the model. Their order is fixed by these checks,
                // with shared DLLs added last even though they are matched earlier above. A row
                // whose scanner name matches none of the eleven sections is dropped, and if two
                // sections shared a name the first in the chain would take the key.
                if (applicationPaths.RootNode.Nodes.Count > 0)
                    branchArray.Add(applicationPaths.RootNode);
                if (recentDocs.RootNode.Nodes.Count > 0)
                    branchArray.Add(recentDocs.RootNode);
                if (activeXComObjects.RootNode.Nodes.Count > 0)
                    branchArray.Add(activeXComObjects.RootNode);
                if (applicationInfo.RootNode.Nodes.Count > 0)
                    branchArray.Add(applicationInfo.RootNode);
                if (applicationSettings.RootNode.Nodes.Count > 0)
                    branchArray.Add(applicationSettings.RootNode);
                if (startupFiles.RootNode.Nodes.Count > 0)
                    branchArray.Add(startupFiles.RootNode);
                if (systemDrivers.RootNode.Nodes.Count > 0)
                    branchArray.Add(systemDrivers.RootNode);
                if (windowsFonts.RootNode.Nodes.Count > 0)
                    branchArray.Add(windowsFonts.RootNode);
                if (windowsHelpFiles.RootNode.Nodes.Count > 0)
                    branchArray.Add(windowsHelpFiles.RootNode);
                if (windowsSounds.RootNode.Nodes.Count > 0)
                    branchArray.Add(windowsSounds.RootNode);
                if (sharedDlls.RootNode.Nodes.Count > 0)
                    branchArray.Add(sharedDlls.RootNode);
                // Each branch root is moved into the model's top level, giving a two-level tree of
                // scanner sections with their bad keys beneath.
                foreach (BadRegistryKey branchNode in branchArray)
                    model.Nodes.Add(branchNode);
                return model;
                //@ReSharper restore PossibleNullReferenceException
            } catch {/* Ignore */}
            // Also reached when the file is absent, so callers must handle null as "no saved
            // errors".
            return null;
        }

        private void lnHelp_LinkClicked(object sender, EventArgs e) {
            // Opens the base form's context menu anchored at the help link rather than navigating
            // anywhere.
            BaseFrm.cMenu.Show(lnHelp);
        }

        private void pbHomeBanner_Click(object sender, EventArgs e) {
            // The banner picture acts as a link; where it leads is decided by the base form.
            BaseFrm.GotoLinkHome();
        }

        private void pbHomeBanner_MouseEnter(object sender, EventArgs e) {
            // The hand cursor is set on the whole control, not just the banner, and MouseLeave
            // restores it.
            Cursor = Cursors.Hand;
        }

        private void pbHomeBanner_MouseLeave(object sender, EventArgs e) {
            // Resetting here keeps the hand cursor from persisting over the rest of the control
            // once the pointer leaves the banner.
            Cursor = Cursors.Default;
        }
    }
}
