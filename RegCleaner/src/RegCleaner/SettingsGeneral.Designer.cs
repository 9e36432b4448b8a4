using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RegCleaner.Translation;

namespace RegCleaner
{
    public partial class SettingsGeneral
    {
        private IContainer components;
        public KryptonLabel lbGeAr;
        public KryptonLabel lbGeEx;
        public KryptonLabel lbGeSc;
        public KryptonLabel lbGeGe;
        private KryptonLabel lbLanguage;
        private KryptonLabel lbSelectLanguage;
        private ComboBox cbLanguage;
        private KryptonLabel lbStartup;
        private KryptonCheckBox cStartup;
        private KryptonLabel lbProgramControl;
        private KryptonLabel lbCloseAction;
        private KryptonRadioButton rbTray;
        private KryptonRadioButton rbExit;
        public KryptonLabel l6;
        public KryptonLabel l5;
        public KryptonLabel l4;
        public KryptonLabel l3;
        public KryptonLabel l2;
        public KryptonLabel l1;
        private KryptonLinkLabel lnHelp;
        public KryptonLabel lbVer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbGeAr = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbGeEx = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbGeSc = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbGeGe = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbLanguage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbSelectLanguage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.lbStartup = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cStartup = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbProgramControl = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbCloseAction = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbTray = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbExit = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbVer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // lbGeAr
            // 
            this.lbGeAr.Location = new System.Drawing.Point(49, 164);
            this.lbGeAr.Name = "lbGeAr";
            this.lbGeAr.Size = new System.Drawing.Size(100, 23);
            this.lbGeAr.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lbGeAr.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbGeAr.TabIndex = 70;
            this.lbGeAr.Values.Text = Strings.SettingsExclusion_InitializeComponent_Scan_Areas;
            this.lbGeAr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbGeAr_MouseClick);
            // 
            // lbGeEx
            // 
            this.lbGeEx.Location = new System.Drawing.Point(210, 164);
            this.lbGeEx.Name = "lbGeEx";
            this.lbGeEx.Size = new System.Drawing.Size(117, 23);
            this.lbGeEx.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lbGeEx.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbGeEx.TabIndex = 71;
            this.lbGeEx.Values.Text = Strings.SettingsAreas_InitializeComponent_Exclusion_List;
            this.lbGeEx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbGeEx_MouseClick);
            // 
            // lbGeSc
            // 
            this.lbGeSc.Location = new System.Drawing.Point(391, 164);
            this.lbGeSc.Name = "lbGeSc";
            this.lbGeSc.Size = new System.Drawing.Size(83, 23);
            this.lbGeSc.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lbGeSc.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbGeSc.TabIndex = 72;
            this.lbGeSc.Values.Text = Strings.SettingsExclusion_InitializeComponent_Schedule;
            this.lbGeSc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbGeSc_MouseClick);
            // 
            // lbGeGe
            // 
            this.lbGeGe.Location = new System.Drawing.Point(561, 164);
            this.lbGeGe.Name = "lbGeGe";
            this.lbGeGe.Size = new System.Drawing.Size(73, 23);
            this.lbGeGe.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lbGeGe.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbGeGe.TabIndex = 73;
            this.lbGeGe.Values.Text = Strings.SettingsExclusion_InitializeComponent_General;
            // 
            // lbLanguage
            // 
            this.lbLanguage.Location = new System.Drawing.Point(29, 205);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(300, 23);
            this.lbLanguage.StateCommon.ShortText.Color1 = System.Drawing.Color.Navy;
            this.lbLanguage.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLanguage.TabIndex = 0;
            this.lbLanguage.Values.Text = Strings.SettingsGeneral_InitializeComponent_Language;
            // 
            // lbSelectLanguage
            // 
            this.lbSelectLanguage.Location = new System.Drawing.Point(45, 238);
            this.lbSelectLanguage.Name = "lbSelectLanguage";
            this.lbSelectLanguage.Size = new System.Drawing.Size(220, 19);
            this.lbSelectLanguage.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbSelectLanguage.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSelectLanguage.TabIndex = 1;
            this.lbSelectLanguage.Values.Text = Strings.SettingsGeneral_InitializeComponent_Select_the_preferred_language_;
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.Items.AddRange(new object[] {
            Strings.SettingsGeneral_InitializeComponent_English});
            this.cbLanguage.Location = new System.Drawing.Point(275, 237);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(180, 21);
            this.cbLanguage.TabIndex = 2;
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
            // 
            // lbStartup
            // 
            this.lbStartup.Location = new System.Drawing.Point(29, 285);
            this.lbStartup.Name = "lbStartup";
            this.lbStartup.Size = new System.Drawing.Size(300, 23);
            this.lbStartup.StateCommon.ShortText.Color1 = System.Drawing.Color.Navy;
            this.lbStartup.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStartup.TabIndex = 3;
            this.lbStartup.Values.Text = Strings.SettingsGeneral_InitializeComponent_Startup;
            // 
            // cStartup
            // 
            this.cStartup.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cStartup.Location = new System.Drawing.Point(45, 318);
            this.cStartup.Name = "cStartup";
            this.cStartup.Size = new System.Drawing.Size(360, 20);
            this.cStartup.TabIndex = 4;
            this.cStartup.Values.Text = Strings.SettingsGeneral_InitializeComponent_Launch_at_Windows_startup_and_start_registry_scan;
            this.cStartup.CheckedChanged += new System.EventHandler(this.cStartup_CheckedChanged);
            // 
            // lbProgramControl
            // 
            this.lbProgramControl.Location = new System.Drawing.Point(29, 365);
            this.lbProgramControl.Name = "lbProgramControl";
            this.lbProgramControl.Size = new System.Drawing.Size(300, 23);
            this.lbProgramControl.StateCommon.ShortText.Color1 = System.Drawing.Color.Navy;
            this.lbProgramControl.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProgramControl.TabIndex = 5;
            this.lbProgramControl.Values.Text = Strings.SettingsGeneral_InitializeComponent_Program_control;
            // 
            // lbCloseAction
            // 
            this.lbCloseAction.Location = new System.Drawing.Point(45, 398);
            this.lbCloseAction.Name = "lbCloseAction";
            this.lbCloseAction.Size = new System.Drawing.Size(220, 19);
            this.lbCloseAction.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbCloseAction.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCloseAction.TabIndex = 6;
            this.lbCloseAction.Values.Text = Strings.SettingsGeneral_InitializeComponent_Select_action_on_close_button_;
            // 
            // rbTray
            // 
            this.rbTray.Location = new System.Drawing.Point(45, 425);
            this.rbTray.Name = "rbTray";
            this.rbTray.Size = new System.Drawing.Size(250, 20);
            this.rbTray.TabIndex = 7;
            this.rbTray.Values.Text = Strings.SettingsGeneral_InitializeComponent_Minimize_to_system_tray;
            this.rbTray.CheckedChanged += new System.EventHandler(this.rbTray_CheckedChanged);
            // 
            // rbExit
            // 
            this.rbExit.Location = new System.Drawing.Point(45, 451);
            this.rbExit.Name = "rbExit";
            this.rbExit.Size = new System.Drawing.Size(250, 20);
            this.rbExit.TabIndex = 8;
            this.rbExit.Values.Text = Strings.SettingsGeneral_InitializeComponent_Exit_PC_Registry_Shield;
            // 
            // l6
            // 
            this.l6.Location = new System.Drawing.Point(651, 113);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(93, 16);
            this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Yellow;
            this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l6.TabIndex = 80;
            this.l6.Values.Text = Strings.REGISTERNOW;
            // 
            // l5
            // 
            this.l5.Location = new System.Drawing.Point(544, 113);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(63, 16);
            this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.MidnightBlue;
            this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l5.TabIndex = 79;
            this.l5.Values.Text = Strings.SETTINGS;
            // 
            // l4
            // 
            this.l4.Location = new System.Drawing.Point(419, 113);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(52, 16);
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l4.TabIndex = 78;
            this.l4.Values.Text = Strings.BACKUP;
            // 
            // l3
            // 
            this.l3.Location = new System.Drawing.Point(263, 113);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(109, 16);
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l3.TabIndex = 77;
            this.l3.Values.Text = Strings.DEFRAGREGISTRY;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(144, 113);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(95, 16);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l2.TabIndex = 76;
            this.l2.Values.Text = Strings.SCANREGISTRY;
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(39, 113);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(51, 16);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l1.TabIndex = 75;
            this.l1.Values.Text = Strings.STATUS;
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
            this.lnHelp.Values.Text = Strings.AfterFixReg_InitializeComponent_Help;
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
            this.lbVer.Values.Text = Strings.Home_InitializeComponent_Last_scan_;
            // 
            // SettingsGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbVer);
            this.Controls.Add(this.lnHelp);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.l6);
            this.Controls.Add(this.rbExit);
            this.Controls.Add(this.rbTray);
            this.Controls.Add(this.lbCloseAction);
            this.Controls.Add(this.lbProgramControl);
            this.Controls.Add(this.cStartup);
            this.Controls.Add(this.lbStartup);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.lbSelectLanguage);
            this.Controls.Add(this.lbLanguage);
            this.Controls.Add(this.lbGeGe);
            this.Controls.Add(this.lbGeSc);
            this.Controls.Add(this.lbGeEx);
            this.Controls.Add(this.lbGeAr);
            this.DoubleBuffered = true;
            this.Name = "SettingsGeneral";
            this.Size = new System.Drawing.Size(770, 593);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Frm_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
