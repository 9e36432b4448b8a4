namespace RegCleaner {
    partial class Home {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lbTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbLastScan = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txHomeDaysAgo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txHomeErrorsFound = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bnHomeStartScan = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnFix = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbVer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.web = new System.Windows.Forms.WebBrowser();
            this.imgMeter = new System.Windows.Forms.PictureBox();
            this.imgHomeWarning = new System.Windows.Forms.PictureBox();
            this.pbHomeBanner = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgHomeWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeBanner)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(30, 147);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(176, 38);
            this.lbTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(160)))), ((int)(((byte)(186)))));
            this.lbTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Scan_status;
            // 
            // lbLastScan
            // 
            this.lbLastScan.Location = new System.Drawing.Point(30, 206);
            this.lbLastScan.Name = "lbLastScan";
            this.lbLastScan.Size = new System.Drawing.Size(74, 19);
            this.lbLastScan.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLastScan.TabIndex = 1;
            this.lbLastScan.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Last_scan_;
            // 
            // txHomeDaysAgo
            // 
            this.txHomeDaysAgo.Location = new System.Drawing.Point(81, 225);
            this.txHomeDaysAgo.Name = "txHomeDaysAgo";
            this.txHomeDaysAgo.Size = new System.Drawing.Size(100, 24);
            this.txHomeDaysAgo.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txHomeDaysAgo.TabIndex = 2;
            this.txHomeDaysAgo.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent__days_ago;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(234, 206);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel4.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Errors_found_;
            // 
            // txHomeErrorsFound
            // 
            this.txHomeErrorsFound.Location = new System.Drawing.Point(334, 225);
            this.txHomeErrorsFound.Name = "txHomeErrorsFound";
            this.txHomeErrorsFound.Size = new System.Drawing.Size(99, 24);
            this.txHomeErrorsFound.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.txHomeErrorsFound.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txHomeErrorsFound.TabIndex = 4;
            this.txHomeErrorsFound.Values.Text = "Unknown";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(30, 273);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(167, 20);
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel6.TabIndex = 5;
            this.kryptonLabel6.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Registry_damage_level_;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(30, 331);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(162, 20);
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel7.TabIndex = 7;
            this.kryptonLabel7.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Recommended_action_;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(457, 211);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(284, 33);
            this.kryptonLabel8.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel8.TabIndex = 8;
            this.kryptonLabel8.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Boost;
            // 
            // bnHomeStartScan
            // 
            this.bnHomeStartScan.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.bnHomeStartScan.Location = new System.Drawing.Point(469, 264);
            this.bnHomeStartScan.Name = "bnHomeStartScan";
            this.bnHomeStartScan.Size = new System.Drawing.Size(256, 57);
            this.bnHomeStartScan.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.PanelClient;
            this.bnHomeStartScan.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnHomeStartScan.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnHomeStartScan.StateCommon.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.PanelClient;
            this.bnHomeStartScan.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnHomeStartScan.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnHomeStartScan.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_normal;
            this.bnHomeStartScan.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_onclick_splash;
            this.bnHomeStartScan.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_over;
            this.bnHomeStartScan.TabIndex = 13;
            this.bnHomeStartScan.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Start_Registry_Scan;
            this.bnHomeStartScan.Click += new System.EventHandler(this.bnHomeStartScan_Click);
            // 
            // bnFix
            // 
            this.bnFix.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.bnFix.Location = new System.Drawing.Point(307, 322);
            this.bnFix.Name = "bnFix";
            this.bnFix.Size = new System.Drawing.Size(129, 35);
            this.bnFix.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnFix.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.PanelClient;
            this.bnFix.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnFix.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnFix.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnFix.StateDisabled.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnFix.StateNormal.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnFix.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal_tick;
            this.bnFix.StatePressed.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnFix.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed_tick;
            this.bnFix.StateTracking.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnFix.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over_tick;
            this.bnFix.TabIndex = 65;
            this.bnFix.Values.Text = RegCleaner.Translation.Strings.ErrorView_ShowHideCancel_Fix_Now;
            this.bnFix.Click += new System.EventHandler(this.bnFix_Click);
            // 
            // l6
            // 
            this.l6.Location = new System.Drawing.Point(639, 113);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(101, 16);
            this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Yellow;
            this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l6.TabIndex = 76;
            this.l6.Values.Text = RegCleaner.Translation.Strings.REGISTERNOW;
            // 
            // l5
            // 
            this.l5.Location = new System.Drawing.Point(537, 113);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(68, 16);
            this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l5.TabIndex = 75;
            this.l5.Values.Text = RegCleaner.Translation.Strings.SETTINGS;
            // 
            // l4
            // 
            this.l4.Location = new System.Drawing.Point(392, 113);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(57, 16);
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l4.TabIndex = 74;
            this.l4.Values.Text = RegCleaner.Translation.Strings.BACKUP;
            // 
            // l3
            // 
            this.l3.Location = new System.Drawing.Point(267, 113);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(119, 16);
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l3.TabIndex = 73;
            this.l3.Values.Text = RegCleaner.Translation.Strings.DEFRAGREGISTRY;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(135, 113);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(104, 16);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l2.TabIndex = 72;
            this.l2.Values.Text = RegCleaner.Translation.Strings.SCANREGISTRY;
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(52, 113);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(55, 16);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.MidnightBlue;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l1.TabIndex = 71;
            this.l1.Values.Text = RegCleaner.Translation.Strings.STATUS;
            // 
            // lnHelp
            // 
            this.lnHelp.Location = new System.Drawing.Point(728, 37);
            this.lnHelp.Name = "lnHelp";
            this.lnHelp.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Black;
            this.lnHelp.OverrideVisited.ShortText.Color1 = System.Drawing.Color.Black;
            this.lnHelp.Size = new System.Drawing.Size(36, 20);
            this.lnHelp.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnHelp.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lnHelp.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.lnHelp.TabIndex = 106;
            this.lnHelp.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_Help;
            this.lnHelp.LinkClicked += new System.EventHandler(this.lnHelp_LinkClicked);
            // 
            // lbVer
            // 
            this.lbVer.Location = new System.Drawing.Point(513, 570);
            this.lbVer.Name = "lbVer";
            this.lbVer.Size = new System.Drawing.Size(80, 20);
            this.lbVer.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbVer.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbVer.TabIndex = 107;
            this.lbVer.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Last_scan_;
            // 
            // web
            // 
            this.web.AllowWebBrowserDrop = false;
            this.web.IsWebBrowserContextMenuEnabled = false;
            this.web.Location = new System.Drawing.Point(19, 376);
            this.web.Margin = new System.Windows.Forms.Padding(0);
            this.web.MinimumSize = new System.Drawing.Size(20, 20);
            this.web.Name = "web";
            this.web.ScrollBarsEnabled = false;
            this.web.Size = new System.Drawing.Size(733, 176);
            this.web.TabIndex = 12;
            this.web.TabStop = false;
            this.web.Url = new System.Uri("", System.UriKind.Relative);
            this.web.Visible = false;
            this.web.WebBrowserShortcutsEnabled = false;
            // 
            // imgMeter
            // 
            this.imgMeter.BackColor = System.Drawing.Color.Transparent;
            this.imgMeter.Image = global::RegCleaner.Properties.Resources.meter1;
            this.imgMeter.Location = new System.Drawing.Point(225, 258);
            this.imgMeter.Name = "imgMeter";
            this.imgMeter.Size = new System.Drawing.Size(211, 47);
            this.imgMeter.TabIndex = 9;
            this.imgMeter.TabStop = false;
            // 
            // imgHomeWarning
            // 
            this.imgHomeWarning.BackColor = System.Drawing.Color.Transparent;
            this.imgHomeWarning.Image = global::RegCleaner.Properties.Resources.attention;
            this.imgHomeWarning.Location = new System.Drawing.Point(192, 271);
            this.imgHomeWarning.Name = "imgHomeWarning";
            this.imgHomeWarning.Size = new System.Drawing.Size(25, 25);
            this.imgHomeWarning.TabIndex = 6;
            this.imgHomeWarning.TabStop = false;
            // 
            // pbHomeBanner
            // 
            this.pbHomeBanner.Location = new System.Drawing.Point(19, 376);
            this.pbHomeBanner.Name = "pbHomeBanner";
            this.pbHomeBanner.Size = new System.Drawing.Size(733, 176);
            this.pbHomeBanner.TabIndex = 108;
            this.pbHomeBanner.TabStop = false;
            this.pbHomeBanner.Click += new System.EventHandler(this.pbHomeBanner_Click);
            this.pbHomeBanner.MouseEnter += new System.EventHandler(this.pbHomeBanner_MouseEnter);
            this.pbHomeBanner.MouseLeave += new System.EventHandler(this.pbHomeBanner_MouseLeave);
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::RegCleaner.Properties.Resources._01;
            this.Controls.Add(this.pbHomeBanner);
            this.Controls.Add(this.lbVer);
            this.Controls.Add(this.lnHelp);
            this.Controls.Add(this.l6);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.bnFix);
            this.Controls.Add(this.bnHomeStartScan);
            this.Controls.Add(this.web);
            this.Controls.Add(this.imgMeter);
            this.Controls.Add(this.kryptonLabel8);
            this.Controls.Add(this.kryptonLabel7);
            this.Controls.Add(this.imgHomeWarning);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.txHomeErrorsFound);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.txHomeDaysAgo);
            this.Controls.Add(this.lbLastScan);
            this.Controls.Add(this.lbTitle);
            this.DoubleBuffered = true;
            this.Name = "Home";
            this.Size = new System.Drawing.Size(770, 593);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Home_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Home_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.imgMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgHomeWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeBanner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLastScan;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel txHomeDaysAgo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel txHomeErrorsFound;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private System.Windows.Forms.PictureBox imgHomeWarning;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private System.Windows.Forms.PictureBox imgMeter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnFix;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnHelp;
        public System.Windows.Forms.WebBrowser web;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnHomeStartScan;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l6;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l5;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lbVer;
        public System.Windows.Forms.PictureBox pbHomeBanner;
    }
}
