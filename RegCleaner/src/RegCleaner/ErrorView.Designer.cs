namespace RegCleaner
{
    partial class ErrorView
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
            this.lbTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbCurrent = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbScan = new System.Windows.Forms.ProgressBar();
            this.pbSystem = new System.Windows.Forms.PictureBox();
            this.lbSystem = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txSystem = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbCom = new System.Windows.Forms.PictureBox();
            this.lbCom = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txCom = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbUser = new System.Windows.Forms.PictureBox();
            this.lbUser = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txUser = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbStartup = new System.Windows.Forms.PictureBox();
            this.lbStartup = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txStartup = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbTotal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txTotal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDamage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbDamage = new System.Windows.Forms.PictureBox();
            this.pbAttention = new System.Windows.Forms.PictureBox();
            this.lbAttention = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAttentionText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDetails = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbSection = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbErrors = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tvErrors = new System.Windows.Forms.TreeView();
            this.lnCancel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.bnAction = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbVer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.scanWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDamage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAttention)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(28, 148);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(400, 38);
            this.lbTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(130, 160, 186);
            this.lbTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Values.Text = RegCleaner.Translation.Strings.ErrorView_StartScanning_Started_scan_at_;
            // 
            // lbCurrent
            // 
            this.lbCurrent.AutoSize = false;
            this.lbCurrent.Location = new System.Drawing.Point(31, 190);
            this.lbCurrent.Name = "lbCurrent";
            this.lbCurrent.Size = new System.Drawing.Size(710, 19);
            this.lbCurrent.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCurrent.TabIndex = 2;
            this.lbCurrent.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_;
            // 
            // pbScan
            // 
            this.pbScan.Location = new System.Drawing.Point(34, 212);
            this.pbScan.MarqueeAnimationSpeed = 30;
            this.pbScan.Name = "pbScan";
            this.pbScan.Size = new System.Drawing.Size(706, 12);
            this.pbScan.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbScan.TabIndex = 3;
            // 
            // pbSystem
            // 
            this.pbSystem.BackColor = System.Drawing.Color.Transparent;
            this.pbSystem.Image = global::RegCleaner.Properties.Resources.system_errors;
            this.pbSystem.Location = new System.Drawing.Point(31, 240);
            this.pbSystem.Name = "pbSystem";
            this.pbSystem.Size = new System.Drawing.Size(32, 32);
            this.pbSystem.TabIndex = 4;
            this.pbSystem.TabStop = false;
            // 
            // lbSystem
            // 
            this.lbSystem.Location = new System.Drawing.Point(70, 246);
            this.lbSystem.Name = "lbSystem";
            this.lbSystem.Size = new System.Drawing.Size(210, 20);
            this.lbSystem.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystem.TabIndex = 5;
            this.lbSystem.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_System_related_errors;
            // 
            // txSystem
            // 
            this.txSystem.Location = new System.Drawing.Point(280, 244);
            this.txSystem.Name = "txSystem";
            this.txSystem.Size = new System.Drawing.Size(50, 24);
            this.txSystem.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.txSystem.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txSystem.TabIndex = 6;
            this.txSystem.Values.Text = "0";
            // 
            // pbCom
            // 
            this.pbCom.BackColor = System.Drawing.Color.Transparent;
            this.pbCom.Image = global::RegCleaner.Properties.Resources.Active_X;
            this.pbCom.Location = new System.Drawing.Point(31, 280);
            this.pbCom.Name = "pbCom";
            this.pbCom.Size = new System.Drawing.Size(32, 32);
            this.pbCom.TabIndex = 7;
            this.pbCom.TabStop = false;
            // 
            // lbCom
            // 
            this.lbCom.Location = new System.Drawing.Point(70, 286);
            this.lbCom.Name = "lbCom";
            this.lbCom.Size = new System.Drawing.Size(210, 20);
            this.lbCom.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCom.TabIndex = 8;
            this.lbCom.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_COM_and_ActiveX_errors;
            // 
            // txCom
            // 
            this.txCom.Location = new System.Drawing.Point(280, 284);
            this.txCom.Name = "txCom";
            this.txCom.Size = new System.Drawing.Size(50, 24);
            this.txCom.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.txCom.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txCom.TabIndex = 9;
            this.txCom.Values.Text = "0";
            // 
            // pbUser
            // 
            this.pbUser.BackColor = System.Drawing.Color.Transparent;
            this.pbUser.Image = global::RegCleaner.Properties.Resources.user;
            this.pbUser.Location = new System.Drawing.Point(31, 320);
            this.pbUser.Name = "pbUser";
            this.pbUser.Size = new System.Drawing.Size(32, 32);
            this.pbUser.TabIndex = 10;
            this.pbUser.TabStop = false;
            // 
            // lbUser
            // 
            this.lbUser.Location = new System.Drawing.Point(70, 326);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(210, 20);
            this.lbUser.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbUser.TabIndex = 11;
            this.lbUser.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_User_related_errors;
            // 
            // txUser
            // 
            this.txUser.Location = new System.Drawing.Point(280, 324);
            this.txUser.Name = "txUser";
            this.txUser.Size = new System.Drawing.Size(50, 24);
            this.txUser.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.txUser.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txUser.TabIndex = 12;
            this.txUser.Values.Text = "0";
            // 
            // pbStartup
            // 
            this.pbStartup.BackColor = System.Drawing.Color.Transparent;
            this.pbStartup.Image = global::RegCleaner.Properties.Resources.startup;
            this.pbStartup.Location = new System.Drawing.Point(31, 360);
            this.pbStartup.Name = "pbStartup";
            this.pbStartup.Size = new System.Drawing.Size(32, 32);
            this.pbStartup.TabIndex = 13;
            this.pbStartup.TabStop = false;
            // 
            // lbStartup
            // 
            this.lbStartup.Location = new System.Drawing.Point(70, 366);
            this.lbStartup.Name = "lbStartup";
            this.lbStartup.Size = new System.Drawing.Size(210, 20);
            this.lbStartup.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStartup.TabIndex = 14;
            this.lbStartup.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Startup_and_uninstall_errors;
            // 
            // txStartup
            // 
            this.txStartup.Location = new System.Drawing.Point(280, 364);
            this.txStartup.Name = "txStartup";
            this.txStartup.Size = new System.Drawing.Size(50, 24);
            this.txStartup.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.txStartup.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txStartup.TabIndex = 15;
            this.txStartup.Values.Text = "0";
            // 
            // lbTotal
            // 
            this.lbTotal.Location = new System.Drawing.Point(31, 410);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(240, 20);
            this.lbTotal.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTotal.TabIndex = 16;
            this.lbTotal.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Total_registry_errors_found;
            // 
            // txTotal
            // 
            this.txTotal.Location = new System.Drawing.Point(280, 407);
            this.txTotal.Name = "txTotal";
            this.txTotal.Size = new System.Drawing.Size(60, 24);
            this.txTotal.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.txTotal.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txTotal.TabIndex = 17;
            this.txTotal.Values.Text = "0";
            // 
            // lbDamage
            // 
            this.lbDamage.Location = new System.Drawing.Point(31, 440);
            this.lbDamage.Name = "lbDamage";
            this.lbDamage.Size = new System.Drawing.Size(240, 20);
            this.lbDamage.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDamage.TabIndex = 18;
            this.lbDamage.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Registry_damage_level;
            // 
            // pbDamage
            // 
            this.pbDamage.BackColor = System.Drawing.Color.Transparent;
            this.pbDamage.Image = global::RegCleaner.Properties.Resources.meter1;
            this.pbDamage.Location = new System.Drawing.Point(31, 462);
            this.pbDamage.Name = "pbDamage";
            this.pbDamage.Size = new System.Drawing.Size(211, 47);
            this.pbDamage.TabIndex = 19;
            this.pbDamage.TabStop = false;
            // 
            // pbAttention
            // 
            this.pbAttention.BackColor = System.Drawing.Color.Transparent;
            this.pbAttention.Image = global::RegCleaner.Properties.Resources.attention;
            this.pbAttention.Location = new System.Drawing.Point(31, 520);
            this.pbAttention.Name = "pbAttention";
            this.pbAttention.Size = new System.Drawing.Size(22, 22);
            this.pbAttention.TabIndex = 20;
            this.pbAttention.TabStop = false;
            this.pbAttention.Visible = false;
            // 
            // lbAttention
            // 
            this.lbAttention.Location = new System.Drawing.Point(58, 520);
            this.lbAttention.Name = "lbAttention";
            this.lbAttention.Size = new System.Drawing.Size(80, 19);
            this.lbAttention.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lbAttention.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAttention.TabIndex = 21;
            this.lbAttention.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Attention_;
            this.lbAttention.Visible = false;
            // 
            // lbAttentionText
            // 
            this.lbAttentionText.Location = new System.Drawing.Point(58, 540);
            this.lbAttentionText.Name = "lbAttentionText";
            this.lbAttentionText.Size = new System.Drawing.Size(290, 19);
            this.lbAttentionText.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAttentionText.TabIndex = 22;
            this.lbAttentionText.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Errors_that_affect_all_users_on_PC_;
            this.lbAttentionText.Visible = false;
            // 
            // lbDetails
            // 
            this.lbDetails.Location = new System.Drawing.Point(350, 240);
            this.lbDetails.Name = "lbDetails";
            this.lbDetails.Size = new System.Drawing.Size(200, 20);
            this.lbDetails.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDetails.TabIndex = 23;
            this.lbDetails.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Error_details;
            // 
            // lbSection
            // 
            this.lbSection.Location = new System.Drawing.Point(352, 264);
            this.lbSection.Name = "lbSection";
            this.lbSection.Size = new System.Drawing.Size(150, 17);
            this.lbSection.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSection.TabIndex = 24;
            this.lbSection.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Registry_section;
            // 
            // lbErrors
            // 
            this.lbErrors.Location = new System.Drawing.Point(690, 264);
            this.lbErrors.Name = "lbErrors";
            this.lbErrors.Size = new System.Drawing.Size(50, 17);
            this.lbErrors.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbErrors.TabIndex = 25;
            this.lbErrors.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Errors;
            // 
            // tvErrors
            // 
            this.tvErrors.CheckBoxes = true;
            this.tvErrors.Location = new System.Drawing.Point(350, 284);
            this.tvErrors.Name = "tvErrors";
            this.tvErrors.Size = new System.Drawing.Size(390, 216);
            this.tvErrors.TabIndex = 26;
            this.tvErrors.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvErrors_AfterCheck);
            // 
            // lnCancel
            // 
            this.lnCancel.Location = new System.Drawing.Point(350, 518);
            this.lnCancel.Name = "lnCancel";
            this.lnCancel.Size = new System.Drawing.Size(90, 20);
            this.lnCancel.TabIndex = 27;
            this.lnCancel.Values.Text = RegCleaner.Translation.Strings.ErrorView_ResetContext_Cancel_Scan;
            this.lnCancel.Visible = false;
            this.lnCancel.LinkClicked += new System.EventHandler(this.lnCancel_LinkClicked);
            // 
            // bnAction
            // 
            this.bnAction.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom1;
            this.bnAction.Location = new System.Drawing.Point(610, 512);
            this.bnAction.Name = "bnAction";
            this.bnAction.Size = new System.Drawing.Size(130, 34);
            this.bnAction.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnAction.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnAction.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnAction.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnAction.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnAction.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnAction.TabIndex = 28;
            this.bnAction.Values.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Stop_Scan;
            this.bnAction.Click += new System.EventHandler(this.bnAction_Click);
            // 
            // l6
            // 
            this.l6.Location = new System.Drawing.Point(651, 113);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(93, 16);
            this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Yellow;
            this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l6.TabIndex = 29;
            this.l6.Values.Text = RegCleaner.Translation.Strings.REGISTERNOW;
            // 
            // l5
            // 
            this.l5.Location = new System.Drawing.Point(544, 113);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(63, 16);
            this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l5.TabIndex = 30;
            this.l5.Values.Text = RegCleaner.Translation.Strings.SETTINGS;
            // 
            // l4
            // 
            this.l4.Location = new System.Drawing.Point(419, 113);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(52, 16);
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l4.TabIndex = 31;
            this.l4.Values.Text = RegCleaner.Translation.Strings.BACKUP;
            // 
            // l3
            // 
            this.l3.Location = new System.Drawing.Point(263, 113);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(109, 16);
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l3.TabIndex = 32;
            this.l3.Values.Text = RegCleaner.Translation.Strings.DEFRAGREGISTRY;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(144, 113);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(95, 16);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.MidnightBlue;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l2.TabIndex = 33;
            this.l2.Values.Text = RegCleaner.Translation.Strings.SCANREGISTRY;
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(39, 113);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(51, 16);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l1.TabIndex = 34;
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
            this.lnHelp.TabIndex = 35;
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
            this.lbVer.TabIndex = 36;
            this.lbVer.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Last_scan_;
            // 
            // scanWorker
            // 
            this.scanWorker.WorkerReportsProgress = true;
            this.scanWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.scanWorker_DoWork);
            this.scanWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.scanWorker_ProgressChanged);
            this.scanWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.scanWorker_RunWorkerCompleted);
            // 
            // ErrorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.lbVer);
            this.Controls.Add(this.lnHelp);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.l6);
            this.Controls.Add(this.bnAction);
            this.Controls.Add(this.lnCancel);
            this.Controls.Add(this.tvErrors);
            this.Controls.Add(this.lbErrors);
            this.Controls.Add(this.lbSection);
            this.Controls.Add(this.lbDetails);
            this.Controls.Add(this.lbAttentionText);
            this.Controls.Add(this.lbAttention);
            this.Controls.Add(this.pbAttention);
            this.Controls.Add(this.pbDamage);
            this.Controls.Add(this.lbDamage);
            this.Controls.Add(this.txTotal);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.txStartup);
            this.Controls.Add(this.lbStartup);
            this.Controls.Add(this.pbStartup);
            this.Controls.Add(this.txUser);
            this.Controls.Add(this.lbUser);
            this.Controls.Add(this.pbUser);
            this.Controls.Add(this.txCom);
            this.Controls.Add(this.lbCom);
            this.Controls.Add(this.pbCom);
            this.Controls.Add(this.txSystem);
            this.Controls.Add(this.lbSystem);
            this.Controls.Add(this.pbSystem);
            this.Controls.Add(this.pbScan);
            this.Controls.Add(this.lbCurrent);
            this.Controls.Add(this.lbTitle);
            this.DoubleBuffered = true;
            this.Name = "ErrorView";
            this.Size = new System.Drawing.Size(770, 593);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ErrorView_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ErrorView_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDamage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAttention)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbCurrent;
        private System.Windows.Forms.ProgressBar pbScan;
        private System.Windows.Forms.PictureBox pbSystem;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSystem;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel txSystem;
        private System.Windows.Forms.PictureBox pbCom;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbCom;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel txCom;
        private System.Windows.Forms.PictureBox pbUser;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbUser;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel txUser;
        private System.Windows.Forms.PictureBox pbStartup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbStartup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel txStartup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel txTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDamage;
        private System.Windows.Forms.PictureBox pbDamage;
        private System.Windows.Forms.PictureBox pbAttention;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAttention;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAttentionText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDetails;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSection;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbErrors;
        private System.Windows.Forms.TreeView tvErrors;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnAction;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l6;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l5;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnHelp;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lbVer;
        private System.ComponentModel.BackgroundWorker scanWorker;
    }
}
