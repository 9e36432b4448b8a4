namespace RegCleaner
{
	partial class ScanRegistry
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.pbResult = new System.Windows.Forms.PictureBox();
			this.pbCat = new System.Windows.Forms.PictureBox();
			this.lbSub1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lbSub2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txErrorsFound = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txDaysAgo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lbLastScanDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lnViewErrors = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pbDamageLevel = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.bnNow = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lnStartCat = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lnUserCat = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lnComCat = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lnSysCat = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pbStartup = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pbCom = new System.Windows.Forms.PictureBox();
			this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lnHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.lbVer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			((System.ComponentModel.ISupportInitialize)(this.pbResult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDamageLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbStartup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCom)).BeginInit();
			this.SuspendLayout();
			// 
			// pbResult
			// 
			this.pbResult.BackColor = System.Drawing.Color.Transparent;
			this.pbResult.Image = global::RegCleaner.Properties.Resources.scan1;
			this.pbResult.Location = new System.Drawing.Point(25, 211);
			this.pbResult.Name = "pbResult";
			this.pbResult.Size = new System.Drawing.Size(78, 98);
			this.pbResult.TabIndex = 19;
			this.pbResult.TabStop = false;
			// 
			// pbCat
			// 
			this.pbCat.BackColor = System.Drawing.Color.Transparent;
			this.pbCat.Image = global::RegCleaner.Properties.Resources.scan2;
			this.pbCat.Location = new System.Drawing.Point(25, 392);
			this.pbCat.Name = "pbCat";
			this.pbCat.Size = new System.Drawing.Size(78, 98);
			this.pbCat.TabIndex = 20;
			this.pbCat.TabStop = false;
			// 
			// lbSub1
			// 
			this.lbSub1.Location = new System.Drawing.Point(24, 148);
			this.lbSub1.Name = "lbSub1";
			this.lbSub1.Size = new System.Drawing.Size(232, 38);
			this.lbSub1.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(130, 160, 186);
			this.lbSub1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSub1.TabIndex = 21;
			this.lbSub1.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_Last_scan_result;
			// 
			// lbSub2
			// 
			this.lbSub2.Location = new System.Drawing.Point(24, 329);
			this.lbSub2.Name = "lbSub2";
			this.lbSub2.Size = new System.Drawing.Size(360, 38);
			this.lbSub2.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(130, 160, 186);
			this.lbSub2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSub2.TabIndex = 22;
			this.lbSub2.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_Select_categories_to_scan;
			// 
			// txErrorsFound
			// 
			this.txErrorsFound.Location = new System.Drawing.Point(464, 225);
			this.txErrorsFound.Name = "txErrorsFound";
			this.txErrorsFound.Size = new System.Drawing.Size(99, 24);
			this.txErrorsFound.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
			this.txErrorsFound.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txErrorsFound.TabIndex = 26;
			this.txErrorsFound.Values.Text = "Unknown";
			// 
			// kryptonLabel14
			// 
			this.kryptonLabel14.Location = new System.Drawing.Point(427, 207);
			this.kryptonLabel14.Name = "kryptonLabel14";
			this.kryptonLabel14.Size = new System.Drawing.Size(160, 20);
			this.kryptonLabel14.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
			this.kryptonLabel14.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel14.TabIndex = 25;
			this.kryptonLabel14.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_Errors_found_;
			// 
			// txDaysAgo
			// 
			this.txDaysAgo.Location = new System.Drawing.Point(284, 221);
			this.txDaysAgo.Name = "txDaysAgo";
			this.txDaysAgo.Size = new System.Drawing.Size(100, 24);
			this.txDaysAgo.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txDaysAgo.TabIndex = 24;
			this.txDaysAgo.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent__days_ago;
			this.txDaysAgo.Visible = false;
			// 
			// kryptonLabel16
			// 
			this.kryptonLabel16.Location = new System.Drawing.Point(184, 206);
			this.kryptonLabel16.Name = "kryptonLabel16";
			this.kryptonLabel16.Size = new System.Drawing.Size(80, 20);
			this.kryptonLabel16.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel16.TabIndex = 23;
			this.kryptonLabel16.Values.Text = global::RegCleaner.Translation.Strings.Home_InitializeComponent_Last_scan_;
			// 
			// lbLastScanDate
			// 
			this.lbLastScanDate.Location = new System.Drawing.Point(202, 225);
			this.lbLastScanDate.Name = "lbLastScanDate";
			this.lbLastScanDate.Size = new System.Drawing.Size(40, 20);
			this.lbLastScanDate.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbLastScanDate.TabIndex = 27;
			this.lbLastScanDate.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_date;
			// 
			// lnViewErrors
			// 
			this.lnViewErrors.Location = new System.Drawing.Point(599, 229);
			this.lnViewErrors.Name = "lnViewErrors";
			this.lnViewErrors.Size = new System.Drawing.Size(81, 19);
			this.lnViewErrors.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lnViewErrors.TabIndex = 28;
			this.lnViewErrors.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_View_errors;
			this.lnViewErrors.LinkClicked += new System.EventHandler(this.lnViewErrors_LinkClicked);
			// 
			// kryptonLabel22
			// 
			this.kryptonLabel22.Location = new System.Drawing.Point(202, 281);
			this.kryptonLabel22.Name = "kryptonLabel22";
			this.kryptonLabel22.Size = new System.Drawing.Size(167, 20);
			this.kryptonLabel22.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel22.TabIndex = 42;
			this.kryptonLabel22.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_Registry_damage_level_;
			// 
			// pbDamageLevel
			// 
			this.pbDamageLevel.BackColor = System.Drawing.Color.Transparent;
			this.pbDamageLevel.Image = global::RegCleaner.Properties.Resources.meter1;
			this.pbDamageLevel.Location = new System.Drawing.Point(491, 267);
			this.pbDamageLevel.Name = "pbDamageLevel";
			this.pbDamageLevel.Size = new System.Drawing.Size(211, 47);
			this.pbDamageLevel.TabIndex = 43;
			this.pbDamageLevel.TabStop = false;
			// 
			// pictureBox8
			// 
			this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox8.Image = global::RegCleaner.Properties.Resources.info_sign;
			this.pictureBox8.Location = new System.Drawing.Point(174, 280);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(22, 22);
			this.pictureBox8.TabIndex = 44;
			this.pictureBox8.TabStop = false;
			// 
			// bnNow
			// 
			this.bnNow.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom1;
			this.bnNow.Location = new System.Drawing.Point(599, 520);
			this.bnNow.Name = "bnNow";
			this.bnNow.Size = new System.Drawing.Size(130, 34);
			this.bnNow.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
			this.bnNow.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.bnNow.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bnNow.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.bnNow.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
			this.bnNow.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
			this.bnNow.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
			this.bnNow.TabIndex = 55;
			this.bnNow.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_Scan_Now;
			this.bnNow.Click += new System.EventHandler(this.bnNow_Click);
			// 
			// kryptonLabel20
			// 
			this.kryptonLabel20.Location = new System.Drawing.Point(509, 470);
			this.kryptonLabel20.Name = "kryptonLabel20";
			this.kryptonLabel20.Size = new System.Drawing.Size(175, 31);
			this.kryptonLabel20.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel20.TabIndex = 73;
			this.kryptonLabel20.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_uninstall;
			// 
			// lnStartCat
			// 
			this.lnStartCat.Location = new System.Drawing.Point(509, 437);
			this.lnStartCat.Name = "lnStartCat";
			this.lnStartCat.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnStartCat.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lnStartCat.OverrideVisited.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnStartCat.Size = new System.Drawing.Size(197, 20);
			this.lnStartCat.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnStartCat.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lnStartCat.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnStartCat.TabIndex = 72;
			this.lnStartCat.Values.Text = global::RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Startup_and_uninstall_errors_broken;
			this.lnStartCat.LinkClicked += new System.EventHandler(this.lnStartCat_LinkClicked);
			// 
			// kryptonLabel19
			// 
			this.kryptonLabel19.Location = new System.Drawing.Point(513, 406);
			this.kryptonLabel19.Name = "kryptonLabel19";
			this.kryptonLabel19.Size = new System.Drawing.Size(189, 31);
			this.kryptonLabel19.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel19.TabIndex = 71;
			this.kryptonLabel19.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_user;
			// 
			// lnUserCat
			// 
			this.lnUserCat.Location = new System.Drawing.Point(513, 389);
			this.lnUserCat.Name = "lnUserCat";
			this.lnUserCat.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnUserCat.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lnUserCat.OverrideVisited.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnUserCat.Size = new System.Drawing.Size(138, 20);
			this.lnUserCat.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnUserCat.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lnUserCat.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnUserCat.TabIndex = 70;
			this.lnUserCat.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_User_related_errors;
			this.lnUserCat.LinkClicked += new System.EventHandler(this.lnUserCat_LinkClicked);
			// 
			// kryptonLabel18
			// 
			this.kryptonLabel18.Location = new System.Drawing.Point(236, 461);
			this.kryptonLabel18.Name = "kryptonLabel18";
			this.kryptonLabel18.Size = new System.Drawing.Size(205, 31);
			this.kryptonLabel18.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel18.TabIndex = 69;
			this.kryptonLabel18.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_COM;
			// 
			// lnComCat
			// 
			this.lnComCat.Location = new System.Drawing.Point(236, 437);
			this.lnComCat.Name = "lnComCat";
			this.lnComCat.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnComCat.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lnComCat.OverrideVisited.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnComCat.Size = new System.Drawing.Size(171, 20);
			this.lnComCat.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnComCat.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lnComCat.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnComCat.TabIndex = 68;
			this.lnComCat.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_COM_and_ActiveX_errors;
			this.lnComCat.LinkClicked += new System.EventHandler(this.lnComCat_LinkClicked);
			// 
			// kryptonLabel17
			// 
			this.kryptonLabel17.Location = new System.Drawing.Point(236, 409);
			this.kryptonLabel17.Name = "kryptonLabel17";
			this.kryptonLabel17.Size = new System.Drawing.Size(200, 17);
			this.kryptonLabel17.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel17.TabIndex = 67;
			this.kryptonLabel17.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_Errors_that_affect_all_users_on_PC_;
			// 
			// lnSysCat
			// 
			this.lnSysCat.Location = new System.Drawing.Point(236, 389);
			this.lnSysCat.Name = "lnSysCat";
			this.lnSysCat.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnSysCat.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lnSysCat.OverrideVisited.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnSysCat.Size = new System.Drawing.Size(158, 20);
			this.lnSysCat.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnSysCat.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lnSysCat.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
			this.lnSysCat.TabIndex = 66;
			this.lnSysCat.Values.Text = global::RegCleaner.Translation.Strings.ScanRegistry_InitializeComponent_System_related_errors;
			this.lnSysCat.LinkClicked += new System.EventHandler(this.lnSysCat_LinkClicked);
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox6.Image = global::RegCleaner.Properties.Resources.user;
			this.pictureBox6.Location = new System.Drawing.Point(447, 389);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(56, 50);
			this.pictureBox6.TabIndex = 65;
			this.pictureBox6.TabStop = false;
			// 
			// pbStartup
			// 
			this.pbStartup.BackColor = System.Drawing.Color.Transparent;
			this.pbStartup.Image = global::RegCleaner.Properties.Resources.startup;
			this.pbStartup.Location = new System.Drawing.Point(447, 441);
			this.pbStartup.Name = "pbStartup";
			this.pbStartup.Size = new System.Drawing.Size(56, 50);
			this.pbStartup.TabIndex = 64;
			this.pbStartup.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox4.Image = global::RegCleaner.Properties.Resources.system_errors;
			this.pictureBox4.Location = new System.Drawing.Point(174, 389);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(56, 50);
			this.pictureBox4.TabIndex = 63;
			this.pictureBox4.TabStop = false;
			// 
			// pbCom
			// 
			this.pbCom.BackColor = System.Drawing.Color.Transparent;
			this.pbCom.Image = global::RegCleaner.Properties.Resources.Active_X;
			this.pbCom.Location = new System.Drawing.Point(174, 441);
			this.pbCom.Name = "pbCom";
			this.pbCom.Size = new System.Drawing.Size(56, 50);
			this.pbCom.TabIndex = 62;
			this.pbCom.TabStop = false;
			// 
			// l6
			// 
			this.l6.Location = new System.Drawing.Point(646, 113);
			this.l6.Name = "l6";
			this.l6.Size = new System.Drawing.Size(93, 16);
			this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Yellow;
			this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l6.TabIndex = 79;
			this.l6.Values.Text = global::RegCleaner.Translation.Strings.REGISTERNOW;
			// 
			// l5
			// 
			this.l5.Location = new System.Drawing.Point(544, 113);
			this.l5.Name = "l5";
			this.l5.Size = new System.Drawing.Size(63, 16);
			this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
			this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l5.TabIndex = 78;
			this.l5.Values.Text = global::RegCleaner.Translation.Strings.SETTINGS;
			// 
			// l4
			// 
			this.l4.Location = new System.Drawing.Point(386, 113);
			this.l4.Name = "l4";
			this.l4.Size = new System.Drawing.Size(52, 16);
			this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
			this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l4.TabIndex = 77;
			this.l4.Values.Text = global::RegCleaner.Translation.Strings.BACKUP;
			// 
			// l3
			// 
			this.l3.Location = new System.Drawing.Point(262, 103);
			this.l3.Name = "l3";
			this.l3.Size = new System.Drawing.Size(109, 16);
			this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
			this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l3.TabIndex = 76;
			this.l3.Values.Text = global::RegCleaner.Translation.Strings.DEFRAGREGISTRY;
			// 
			// l2
			// 
			this.l2.Location = new System.Drawing.Point(133, 113);
			this.l2.Name = "l2";
			this.l2.Size = new System.Drawing.Size(95, 16);
			this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.MidnightBlue;
			this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l2.TabIndex = 75;
			this.l2.Values.Text = global::RegCleaner.Translation.Strings.SCANREGISTRY;
			// 
			// l1
			// 
			this.l1.Location = new System.Drawing.Point(41, 113);
			this.l1.Name = "l1";
			this.l1.Size = new System.Drawing.Size(51, 16);
			this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
			this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l1.TabIndex = 74;
			this.l1.Values.Text = global::RegCleaner.Translation.Strings.STATUS;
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
			this.lnHelp.Values.Text = global::RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_Help;
			this.lnHelp.LinkClicked += new System.EventHandler(this.lnHelp_LinkClicked);
			// 
			// lbVer
			// 
			this.lbVer.Location = new System.Drawing.Point(513, 570);
			this.lbVer.Name = "lbVer";
			this.lbVer.Size = new System.Drawing.Size(80, 20);
			this.lbVer.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.lbVer.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbVer.TabIndex = 108;
			this.lbVer.Values.Text = global::RegCleaner.Translation.Strings.Home_InitializeComponent_Last_scan_;
			// 
			// ScanRegistry
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.lbVer);
			this.Controls.Add(this.lnHelp);
			this.Controls.Add(this.l6);
			this.Controls.Add(this.l5);
			this.Controls.Add(this.l4);
			this.Controls.Add(this.l3);
			this.Controls.Add(this.l2);
			this.Controls.Add(this.l1);
			this.Controls.Add(this.kryptonLabel20);
			this.Controls.Add(this.lnStartCat);
			this.Controls.Add(this.kryptonLabel19);
			this.Controls.Add(this.lnUserCat);
			this.Controls.Add(this.kryptonLabel18);
			this.Controls.Add(this.lnComCat);
			this.Controls.Add(this.kryptonLabel17);
			this.Controls.Add(this.lnSysCat);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.pbStartup);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pbCom);
			this.Controls.Add(this.bnNow);
			this.Controls.Add(this.pictureBox8);
			this.Controls.Add(this.pbDamageLevel);
			this.Controls.Add(this.kryptonLabel22);
			this.Controls.Add(this.lnViewErrors);
			this.Controls.Add(this.lbLastScanDate);
			this.Controls.Add(this.txErrorsFound);
			this.Controls.Add(this.kryptonLabel14);
			this.Controls.Add(this.txDaysAgo);
			this.Controls.Add(this.kryptonLabel16);
			this.Controls.Add(this.lbSub2);
			this.Controls.Add(this.lbSub1);
			this.Controls.Add(this.pbCat);
			this.Controls.Add(this.pbResult);
			this.DoubleBuffered = true;
			this.Name = "ScanRegistry";
			this.Size = new System.Drawing.Size(770, 593);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ScanRegistry_MouseClick);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScanRegistry_MouseDown);
			((System.ComponentModel.ISupportInitialize)(this.pbResult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDamageLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbStartup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCom)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSub1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSub2;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel txErrorsFound;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel txDaysAgo;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLastScanDate;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnViewErrors;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
		private System.Windows.Forms.PictureBox pbDamageLevel;
		private System.Windows.Forms.PictureBox pictureBox8;
		private ComponentFactory.Krypton.Toolkit.KryptonButton bnNow;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnStartCat;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnUserCat;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnComCat;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnSysCat;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox4;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnHelp;
		public ComponentFactory.Krypton.Toolkit.KryptonLabel lbVer;
		public ComponentFactory.Krypton.Toolkit.KryptonLabel l6;
		public System.Windows.Forms.PictureBox pbResult;
		public System.Windows.Forms.PictureBox pbCat;
		public System.Windows.Forms.PictureBox pbStartup;
		public System.Windows.Forms.PictureBox pbCom;
		public ComponentFactory.Krypton.Toolkit.KryptonLabel l5;
		public ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
		public ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
		public ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
		public ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
	}
}
