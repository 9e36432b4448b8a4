using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace RegCleaner
{
	/// <summary>
	/// Settings page for choosing the scan areas.
	/// </summary>
	/// <example>
	/// 	Settings page for choosing the scan areas.
	/// </example>
	public class SettingsAreas : UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cControlScan = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cInstallationStrings = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cSysSoft = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cVirtualDevices = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cUserScan = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cMru = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cSysHelp = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cHistory = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cSysFonts = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cStartupEnt = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cSharedLibs = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.pbUser = new System.Windows.Forms.PictureBox();
            this.pbStartup = new System.Windows.Forms.PictureBox();
            this.pbSystem = new System.Windows.Forms.PictureBox();
            this.pbCom = new System.Windows.Forms.PictureBox();
            this.cSystem = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cCom = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cUser = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cStartup = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.bnRestoreDefault = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnStartScan = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbArAr = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbArEx = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbArSc = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbArGe = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbVer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCom)).BeginInit();
            this.SuspendLayout();
            // 
            // cControlScan
            // 
            this.cControlScan.Checked = true;
            this.cControlScan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cControlScan.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cControlScan.Location = new System.Drawing.Point(151, 424);
            this.cControlScan.Name = "cControlScan";
            this.cControlScan.Size = new System.Drawing.Size(93, 20);
            this.cControlScan.TabIndex = 4;
            this.cControlScan.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Control_Scan;
            this.cControlScan.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Control_Scan;
            this.cControlScan.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cInstallationStrings
            // 
            this.cInstallationStrings.Checked = true;
            this.cInstallationStrings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cInstallationStrings.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cInstallationStrings.Location = new System.Drawing.Point(526, 289);
            this.cInstallationStrings.Name = "cInstallationStrings";
            this.cInstallationStrings.Size = new System.Drawing.Size(124, 20);
            this.cInstallationStrings.TabIndex = 15;
            this.cInstallationStrings.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Installation_Strings;
            this.cInstallationStrings.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Installation_Strings;
            this.cInstallationStrings.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cSysSoft
            // 
            this.cSysSoft.Checked = true;
            this.cSysSoft.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cSysSoft.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cSysSoft.Location = new System.Drawing.Point(526, 341);
            this.cSysSoft.Name = "cSysSoft";
            this.cSysSoft.Size = new System.Drawing.Size(114, 20);
            this.cSysSoft.TabIndex = 5;
            this.cSysSoft.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_System_Software;
            this.cSysSoft.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_System_Software;
            this.cSysSoft.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cVirtualDevices
            // 
            this.cVirtualDevices.Checked = true;
            this.cVirtualDevices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cVirtualDevices.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cVirtualDevices.Location = new System.Drawing.Point(151, 263);
            this.cVirtualDevices.Name = "cVirtualDevices";
            this.cVirtualDevices.Size = new System.Drawing.Size(104, 20);
            this.cVirtualDevices.TabIndex = 14;
            this.cVirtualDevices.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Virtual_Devices;
            this.cVirtualDevices.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Virtual_Devices;
            this.cVirtualDevices.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cUserScan
            // 
            this.cUserScan.Checked = true;
            this.cUserScan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cUserScan.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cUserScan.Location = new System.Drawing.Point(526, 315);
            this.cUserScan.Name = "cUserScan";
            this.cUserScan.Size = new System.Drawing.Size(77, 20);
            this.cUserScan.TabIndex = 6;
            this.cUserScan.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_User_Scan;
            this.cUserScan.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_User_Scan;
            this.cUserScan.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cMru
            // 
            this.cMru.Checked = true;
            this.cMru.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cMru.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cMru.Location = new System.Drawing.Point(526, 450);
            this.cMru.Name = "cMru";
            this.cMru.Size = new System.Drawing.Size(77, 20);
            this.cMru.TabIndex = 13;
            this.cMru.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_MRU_Lists;
            this.cMru.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_MRU_Lists;
            this.cMru.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cSysHelp
            // 
            this.cSysHelp.Checked = true;
            this.cSysHelp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cSysHelp.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cSysHelp.Location = new System.Drawing.Point(151, 315);
            this.cSysHelp.Name = "cSysHelp";
            this.cSysHelp.Size = new System.Drawing.Size(91, 20);
            this.cSysHelp.TabIndex = 7;
            this.cSysHelp.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_System_Help;
            this.cSysHelp.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_System_Help;
            this.cSysHelp.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cHistory
            // 
            this.cHistory.Checked = true;
            this.cHistory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cHistory.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cHistory.Location = new System.Drawing.Point(526, 263);
            this.cHistory.Name = "cHistory";
            this.cHistory.Size = new System.Drawing.Size(150, 20);
            this.cHistory.TabIndex = 12;
            this.cHistory.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_History_and_Start_Menu;
            this.cHistory.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_History_and_Start_Menu;
            this.cHistory.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cSysFonts
            // 
            this.cSysFonts.Checked = true;
            this.cSysFonts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cSysFonts.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cSysFonts.Location = new System.Drawing.Point(151, 289);
            this.cSysFonts.Name = "cSysFonts";
            this.cSysFonts.Size = new System.Drawing.Size(96, 20);
            this.cSysFonts.TabIndex = 8;
            this.cSysFonts.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_System_Fonts;
            this.cSysFonts.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_System_Fonts;
            this.cSysFonts.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cStartupEnt
            // 
            this.cStartupEnt.Checked = true;
            this.cStartupEnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cStartupEnt.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cStartupEnt.Location = new System.Drawing.Point(526, 424);
            this.cStartupEnt.Name = "cStartupEnt";
            this.cStartupEnt.Size = new System.Drawing.Size(110, 20);
            this.cStartupEnt.TabIndex = 9;
            this.cStartupEnt.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Startup_Enteries;
            this.cStartupEnt.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Startup_Enteries;
            this.cStartupEnt.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // cSharedLibs
            // 
            this.cSharedLibs.Checked = true;
            this.cSharedLibs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cSharedLibs.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cSharedLibs.Location = new System.Drawing.Point(151, 450);
            this.cSharedLibs.Name = "cSharedLibs";
            this.cSharedLibs.Size = new System.Drawing.Size(110, 20);
            this.cSharedLibs.TabIndex = 10;
            this.cSharedLibs.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Shared_Libraries;
            this.cSharedLibs.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Shared_Libraries;
            this.cSharedLibs.CheckedChanged += new System.EventHandler(this.childBox_CheckedChanged);
            // 
            // pbUser
            // 
            this.pbUser.BackColor = System.Drawing.Color.Transparent;
            this.pbUser.Enabled = false;
            this.pbUser.Image = global::RegCleaner.Properties.Resources.user;
            this.pbUser.Location = new System.Drawing.Point(403, 237);
            this.pbUser.Name = "pbUser";
            this.pbUser.Size = new System.Drawing.Size(56, 50);
            this.pbUser.TabIndex = 53;
            this.pbUser.TabStop = false;
            // 
            // pbStartup
            // 
            this.pbStartup.BackColor = System.Drawing.Color.Transparent;
            this.pbStartup.Enabled = false;
            this.pbStartup.Image = global::RegCleaner.Properties.Resources.startup;
            this.pbStartup.Location = new System.Drawing.Point(403, 398);
            this.pbStartup.Name = "pbStartup";
            this.pbStartup.Size = new System.Drawing.Size(56, 50);
            this.pbStartup.TabIndex = 52;
            this.pbStartup.TabStop = false;
            // 
            // pbSystem
            // 
            this.pbSystem.BackColor = System.Drawing.Color.Transparent;
            this.pbSystem.Enabled = false;
            this.pbSystem.Image = global::RegCleaner.Properties.Resources.gclm;
            this.pbSystem.Location = new System.Drawing.Point(40, 237);
            this.pbSystem.Name = "pbSystem";
            this.pbSystem.Size = new System.Drawing.Size(56, 50);
            this.pbSystem.TabIndex = 51;
            this.pbSystem.TabStop = false;
            // 
            // pbCom
            // 
            this.pbCom.BackColor = System.Drawing.Color.Transparent;
            this.pbCom.Enabled = false;
            this.pbCom.Image = global::RegCleaner.Properties.Resources.Active_X;
            this.pbCom.Location = new System.Drawing.Point(40, 398);
            this.pbCom.Name = "pbCom";
            this.pbCom.Size = new System.Drawing.Size(56, 50);
            this.pbCom.TabIndex = 50;
            this.pbCom.TabStop = false;
            // 
            // cSystem
            // 
            this.cSystem.Checked = true;
            this.cSystem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cSystem.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cSystem.Location = new System.Drawing.Point(116, 237);
            this.cSystem.Name = "cSystem";
            this.cSystem.Size = new System.Drawing.Size(139, 20);
            this.cSystem.TabIndex = 54;
            this.cSystem.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_System_related_errors;
            this.cSystem.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_System_related_errors;
            this.cSystem.CheckedChanged += new System.EventHandler(this.cSystem_CheckedChanged);
            // 
            // cCom
            // 
            this.cCom.Checked = true;
            this.cCom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cCom.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cCom.Location = new System.Drawing.Point(116, 398);
            this.cCom.Name = "cCom";
            this.cCom.Size = new System.Drawing.Size(155, 20);
            this.cCom.TabIndex = 55;
            this.cCom.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_COM_and_ActiveX_errors;
            this.cCom.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_COM_and_ActiveX_errors;
            this.cCom.CheckedChanged += new System.EventHandler(this.cCom_CheckedChanged);
            // 
            // cUser
            // 
            this.cUser.Checked = true;
            this.cUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cUser.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cUser.Location = new System.Drawing.Point(497, 237);
            this.cUser.Name = "cUser";
            this.cUser.Size = new System.Drawing.Size(125, 20);
            this.cUser.TabIndex = 56;
            this.cUser.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_User_related_errors;
            this.cUser.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_User_related_errors;
            this.cUser.CheckedChanged += new System.EventHandler(this.cUser_CheckedChanged);
            // 
            // cStartup
            // 
            this.cStartup.Checked = true;
            this.cStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cStartup.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cStartup.Location = new System.Drawing.Point(497, 398);
            this.cStartup.Name = "cStartup";
            this.cStartup.Size = new System.Drawing.Size(172, 20);
            this.cStartup.TabIndex = 57;
            this.cStartup.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Startup_and_uninstall_errors;
            this.cStartup.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Startup_and_uninstall_errors;
            this.cStartup.CheckedChanged += new System.EventHandler(this.cStartup_CheckedChanged);
            // 
            // bnRestoreDefault
            // 
            this.bnRestoreDefault.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Form;
            this.bnRestoreDefault.Location = new System.Drawing.Point(21, 510);
            this.bnRestoreDefault.Name = "bnRestoreDefault";
            this.bnRestoreDefault.Size = new System.Drawing.Size(127, 33);
            this.bnRestoreDefault.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnRestoreDefault.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnRestoreDefault.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnRestoreDefault.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.gray_normal_gen1;
            this.bnRestoreDefault.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.gray_pressed_gen1;
            this.bnRestoreDefault.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.gray_over_gen1;
            this.bnRestoreDefault.TabIndex = 62;
            this.bnRestoreDefault.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Restore_Default;
            this.bnRestoreDefault.Click += new System.EventHandler(this.bnRestoreDefault_Click);
            // 
            // bnApply
            // 
            this.bnApply.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Form;
            this.bnApply.Location = new System.Drawing.Point(157, 510);
            this.bnApply.Name = "bnApply";
            this.bnApply.Size = new System.Drawing.Size(127, 33);
            this.bnApply.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnApply.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnApply.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnApply.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.gray_normal_gen1;
            this.bnApply.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.gray_pressed_gen1;
            this.bnApply.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.gray_over_gen1;
            this.bnApply.TabIndex = 63;
            this.bnApply.Values.Text = global::RegCleaner.Translation.Strings.SettingsSchedule_InitializeComponent_Apply;
            this.bnApply.Click += new System.EventHandler(this.bnApply_Click);
            // 
            // bnStartScan
            // 
            this.bnStartScan.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Form;
            this.bnStartScan.Location = new System.Drawing.Point(614, 510);
            this.bnStartScan.Name = "bnStartScan";
            this.bnStartScan.Size = new System.Drawing.Size(127, 33);
            this.bnStartScan.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnStartScan.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnStartScan.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnStartScan.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnStartScan.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnStartScan.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnStartScan.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnStartScan.TabIndex = 64;
            this.bnStartScan.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Start_Scan;
            this.bnStartScan.Click += new System.EventHandler(this.bnStartScan_Click);
            // 
            // lbArAr
            // 
            this.lbArAr.Location = new System.Drawing.Point(49, 164);
            this.lbArAr.Name = "lbArAr";
            this.lbArAr.Size = new System.Drawing.Size(100, 23);
            this.lbArAr.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lbArAr.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbArAr.TabIndex = 65;
            this.lbArAr.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Scan_Areas;
            // 
            // lbArEx
            // 
            this.lbArEx.Location = new System.Drawing.Point(210, 164);
            this.lbArEx.Name = "lbArEx";
            this.lbArEx.Size = new System.Drawing.Size(117, 23);
            this.lbArEx.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lbArEx.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbArEx.TabIndex = 66;
            this.lbArEx.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Exclusion_List;
            this.lbArEx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbArEx_MouseClick);
            // 
            // lbArSc
            // 
            this.lbArSc.Location = new System.Drawing.Point(391, 164);
            this.lbArSc.Name = "lbArSc";
            this.lbArSc.Size = new System.Drawing.Size(83, 23);
            this.lbArSc.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lbArSc.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbArSc.TabIndex = 67;
            this.lbArSc.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_Schedule;
            this.lbArSc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbArSc_MouseClick);
            // 
            // lbArGe
            // 
            this.lbArGe.Location = new System.Drawing.Point(561, 164);
            this.lbArGe.Name = "lbArGe";
            this.lbArGe.Size = new System.Drawing.Size(73, 23);
            this.lbArGe.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lbArGe.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbArGe.TabIndex = 68;
            this.lbArGe.Values.Text = global::RegCleaner.Translation.Strings.SettingsAreas_InitializeComponent_General;
            this.lbArGe.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbArGe_MouseClick);
            // 
            // l6
            // 
            this.l6.Location = new System.Drawing.Point(651, 113);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(93, 16);
            this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Yellow;
            this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l6.TabIndex = 76;
            this.l6.Values.Text = global::RegCleaner.Translation.Strings.REGISTERNOW;
            // 
            // l5
            // 
            this.l5.Location = new System.Drawing.Point(544, 113);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(63, 16);
            this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.MidnightBlue;
            this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l5.TabIndex = 75;
            this.l5.Values.Text = global::RegCleaner.Translation.Strings.SETTINGS;
            // 
            // l4
            // 
            this.l4.Location = new System.Drawing.Point(419, 113);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(52, 16);
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l4.TabIndex = 74;
            this.l4.Values.Text = global::RegCleaner.Translation.Strings.BACKUP;
            // 
            // l3
            // 
            this.l3.Location = new System.Drawing.Point(263, 113);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(109, 16);
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l3.TabIndex = 73;
            this.l3.Values.Text = global::RegCleaner.Translation.Strings.DEFRAGREGISTRY;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(144, 113);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(95, 16);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l2.TabIndex = 72;
            this.l2.Values.Text = global::RegCleaner.Translation.Strings.SCANREGISTRY;
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(39, 113);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(51, 16);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l1.TabIndex = 71;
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
            this.lbVer.TabIndex = 109;
            this.lbVer.Values.Text = global::RegCleaner.Translation.Strings.Home_InitializeComponent_Last_scan_;
            // 
            // SettingsAreas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbVer);
            this.Controls.Add(this.lnHelp);
            this.Controls.Add(this.l6);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.lbArGe);
            this.Controls.Add(this.lbArSc);
            this.Controls.Add(this.lbArEx);
            this.Controls.Add(this.lbArAr);
            this.Controls.Add(this.bnStartScan);
            this.Controls.Add(this.bnApply);
            this.Controls.Add(this.bnRestoreDefault);
            this.Controls.Add(this.cStartup);
            this.Controls.Add(this.cUser);
            this.Controls.Add(this.cCom);
            this.Controls.Add(this.cSystem);
            this.Controls.Add(this.pbUser);
            this.Controls.Add(this.pbStartup);
            this.Controls.Add(this.pbSystem);
            this.Controls.Add(this.pbCom);
            this.Controls.Add(this.cVirtualDevices);
            this.Controls.Add(this.cInstallationStrings);
            this.Controls.Add(this.cMru);
            this.Controls.Add(this.cControlScan);
            this.Controls.Add(this.cStartupEnt);
            this.Controls.Add(this.cSysFonts);
            this.Controls.Add(this.cHistory);
            this.Controls.Add(this.cSysHelp);
            this.Controls.Add(this.cSysSoft);
            this.Controls.Add(this.cUserScan);
            this.Controls.Add(this.cSharedLibs);
            this.DoubleBuffered = true;
            this.Name = "SettingsAreas";
            this.Size = new System.Drawing.Size(770, 593);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Frm_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion

        /// <summary>
        /// We need to set the culture before the components are initialized.
        /// </summary>
        /// <seealso cref = "Translation.Strings" />
        public SettingsAreas()
        {
            Translation.Strings.Culture = Helper.Common.CultureInfo();
            InitializeComponent();
        }        

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cControlScan;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cInstallationStrings;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cSysSoft;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cVirtualDevices;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cUserScan;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cMru;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cSysHelp;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cHistory;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cSysFonts;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cStartupEnt;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cSharedLibs;

        #region Load values
        /// <summary>
        /// Loads the chosen options from the local settings.
        /// </summary>
        #endregion
        public void UpdateValues()
		{
			cVirtualDevices.Checked = Local.VirtualDevices;
			cSysFonts.Checked = Local.SystemFonts;
            cSysHelp.Checked = Local.SystemHelp;
            cControlScan.Checked = Local.ControlScan;
            cSharedLibs.Checked = Local.SharedLibraries;
            cHistory.Checked = Local.HistoryStart;
            cInstallationStrings.Checked = Local.InstallationStrings;
            cUserScan.Checked = Local.UserScan;
            cSysSoft.Checked = Local.SystemSoft;
            cStartupEnt.Checked = Local.StartupEnt;
            cMru.Checked = Local.MRU;
            CheckParent();
        }

        #region Painting
        /// <summary>
        /// Suppresses the default painting.
        /// </summary>
        #endregion
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
        }

        #region Create variables
        private PictureBox pbUser;
        private PictureBox pbStartup;
        private KryptonCheckBox cSystem;
        private KryptonCheckBox cCom;
        private KryptonCheckBox cUser;
        private KryptonCheckBox cStartup;
        private KryptonButton bnRestoreDefault;
        private KryptonButton bnApply;
        private KryptonButton bnStartScan;
        private KryptonLinkLabel lnHelp;
        public KryptonLabel lbVer;
        public KryptonLabel l6;
        public PictureBox pbSystem;
        public PictureBox pbCom;
        public KryptonLabel l5;
        public KryptonLabel l4;
        public KryptonLabel l3;
        public KryptonLabel l2;
        public KryptonLabel l1;
        public KryptonLabel lbArAr;
        public KryptonLabel lbArEx;
        public KryptonLabel lbArSc;
        public KryptonLabel lbArGe;
        #endregion

        private void CheckParent()
        {
            if (cVirtualDevices.Checked == false && cSysFonts.Checked == false && cSysHelp.Checked == false)
            {
                cSystem.Checked = false;
            }
            else
            {
                cSystem.Checked = true;
            }

            if (cControlScan.Checked == false && cSharedLibs.Checked == false)
            {
                cCom.Checked = false;
            }
            else
            {
                cCom.Checked = true;
            }

            if (cHistory.Checked == false && cInstallationStrings.Checked == false && cUserScan.Checked == false && cSysSoft.Checked == false)
            {
                cUser.Checked = false;
            }
            else
            {
                cUser.Checked = true;
            }

            if (cStartupEnt.Checked == false && cMru.Checked == false)
            {
                cStartup.Checked = false;
            }
            else
            {
                cStartup.Checked = true;
            }
        }

        #region Create mouse events
        public BaseForm BaseFrm
        {
            private get;
            set;
        }

        private void Frm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Y >= 158 && e.Y < 189)
            {
                if (e.X > 188 && e.X < 345) BaseFrm.ClickSubtab(Subpage.Exclusion);
                else if (e.X > 356 && e.X < 514) BaseFrm.ClickSubtab(Subpage.Schedule);
                else if (e.X > 524 && e.X < 681) BaseFrm.ClickSubtab(Subpage.General);
            }
            else
            {
                BaseFrm.MoveForm(e);
            }
        }

        private void Frm_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Y >= 158 && e.Y < 189)
            {
                if (e.X > 19 && e.X < 178) BaseFrm.ClickSubtab(Subpage.Area);
                else if (e.X > 188 && e.X < 345) BaseFrm.ClickSubtab(Subpage.Exclusion);
                else if (e.X > 356 && e.X < 514) BaseFrm.ClickSubtab(Subpage.Schedule);
                else if (e.X > 524 && e.X < 681) BaseFrm.ClickSubtab(Subpage.General);
            }
            else
            {
                BaseFrm.ClickTab(e);
            }

        }
        #endregion

        #region Get/Set values
        /// <summary>
        ///  Gets or sets SystemFonts.
        /// </summary>
        /// <value>
        /// SystemFonts.
        /// </value>
        public bool SystemFonts
		{
			get
			{
				return cSysFonts.Checked;
			}
			set
			{
				cSysFonts.Checked = value;
			}
		}


        /// <summary>
        ///  Gets or sets SystemHelp.
        /// </summary>
        /// <value>
        /// SystemHelp.
        /// </value>
        public bool SystemHelp
		{
			get
			{
				return cSysHelp.Checked;
			}
			set
			{
				cSysHelp.Checked = value;
			}
		}

        /// <summary>
        ///  Gets or sets VirtualDevices.
        /// </summary>
        /// <value>
        /// VirtualDevices.
        /// </value>
        public bool VirtualDevices
		{
			get
			{
				return cVirtualDevices.Checked;
			}
			set
			{
				cVirtualDevices.Checked = value;
			}
		}

        /// <summary>
        ///  Gets or sets ControlScan.
        /// </summary>
        /// <value>
        /// ControlScan.
        /// </value>
        public bool ControlScan
        {
            get
            {
                return cControlScan.Checked;
            }
            set
            {
                cControlScan.Checked = value;
            }
        }

        /// <summary>
        ///  Gets or sets SharedLibraries.
        /// </summary>
        /// <value>
        /// SharedLibraries.
        /// </value>
        public bool SharedLibraries
        {
            get
            {
                return cSharedLibs.Checked;
            }
            set
            {
                cSharedLibs.Checked = value;
            }
        }

        /// <summary>
        ///  Gets or sets HistoryStart.
        /// </summary>
        /// <value>
        /// HistoryStart.
        /// </value>
        public bool HistoryStart
        {
            get
            {
                return cHistory.Checked;
            }
            set
            {
                cHistory.Checked = value;
            }
        }

        /// <summary>
        ///  Gets or sets InstallationStrings.
        /// </summary>
        /// <value>
        /// InstallationStrings.
        /// </value>
        public bool InstallationStrings
        {
            get
            {
                return cInstallationStrings.Checked;
            }
            set
            {
                cInstallationStrings.Checked = value;
            }
        }

        /// <summary>
        ///  Gets or sets UserScan.
        /// </summary>
        /// <value>
        /// UserScan.
        /// </value>
        public bool UserScan
        {
            get
            {
                return cUserScan.Checked;
            }
            set
            {
                cUserScan.Checked = value;
            }
        }

        /// <summary>
        ///  Gets or sets SystemSoftware.
        /// </summary>
        /// <value>
        /// SystemSoftware.
        /// </value>
        public bool SystemSoftware
        {
            get
            {
                return cSysSoft.Checked;
            }
            set
            {
                cSysSoft.Checked = value;
            }
        }

        /// <summary>
        ///  Gets or sets StartupEnteries.
        /// </summary>
        /// <value>
        /// StartupEnteries.
        /// </value>
        public bool StartupEnteries
        {
            get
            {
                return cStartupEnt.Checked;
            }
            set
            {
                cStartupEnt.Checked = value;
            }
        }

        /// <summary>
        ///  Gets or sets Mru.
        /// </summary>
        /// <value>
        /// Mru.
        /// </value>
        public bool Mru
        {
            get
            {
                return cMru.Checked;
            }
            set
            {
                cMru.Checked = value;
            }
        }
        #endregion

        private void cSystem_CheckedChanged(object sender, EventArgs e)
        {
            bool check;
            check = cSystem.Checked;

            cVirtualDevices.Checked = check;
            cSysFonts.Checked = check;
            cSysHelp.Checked = check;

        }

        private void cUser_CheckedChanged(object sender, EventArgs e)
        {
           bool check;
           check = cUser.Checked;

            cHistory.Checked = check;
            cInstallationStrings.Checked = check;
            cUserScan.Checked = check;
            cSysSoft.Checked = check;
        }

        private void cCom_CheckedChanged(object sender, EventArgs e)
        {
            bool check;
            check = cCom.Checked;

            cControlScan.Checked = check;
            cSharedLibs.Checked = check;
        }

        private void cStartup_CheckedChanged(object sender, EventArgs e)
        {
            bool check;
            check = cStartup.Checked;

            cStartupEnt.Checked = check;
            cMru.Checked = check;
        }

        private void bnStartScan_Click(object sender, EventArgs e)
        {
            BaseFrm.StartScan();
        }

        private void bnRestoreDefault_Click(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                if (c is KryptonCheckBox)
                {
                    (c as KryptonCheckBox).Checked = true;
                }
            }
        }

        private void bnApply_Click(object sender, EventArgs e)
        {
            Local.VirtualDevices = cVirtualDevices.Checked;
            Local.SystemFonts = cSysFonts.Checked;
            Local.SystemHelp = cSysHelp.Checked;
            Local.ControlScan = cControlScan.Checked;
            Local.SharedLibraries = cSharedLibs.Checked;
            Local.HistoryStart = cHistory.Checked;
            Local.InstallationStrings = cInstallationStrings.Checked;
            Local.UserScan = cUserScan.Checked;
            Local.SystemSoft = cSysSoft.Checked;
            Local.StartupEnt = cStartupEnt.Checked;
            Local.MRU = cMru.Checked;
        }

        #region Create events
        private void lbArEx_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.Exclusion);
        }

        private void lbArSc_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.Schedule);
        }

        private void lbArGe_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.General);
        }

        private void lnHelp_LinkClicked(object sender, EventArgs e)
        {
            BaseFrm.cMenu.Show(lnHelp);
        }

        private void childBox_CheckedChanged(object sender, EventArgs e)
        {
            cSystem.CheckedChanged -= cSystem_CheckedChanged;
            cUser.CheckedChanged -= cUser_CheckedChanged;
            cCom.CheckedChanged -= cCom_CheckedChanged;
            cStartup.CheckedChanged -= cStartup_CheckedChanged;

            CheckParent();

            cSystem.CheckedChanged += cSystem_CheckedChanged;
            cUser.CheckedChanged += cUser_CheckedChanged;
            cCom.CheckedChanged += cCom_CheckedChanged;
            cStartup.CheckedChanged += cStartup_CheckedChanged;
        }
        #endregion
    }
}
