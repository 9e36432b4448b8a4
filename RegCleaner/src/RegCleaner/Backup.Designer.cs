namespace RegCleaner {
    partial class Backup {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lErrors;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox bckList;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnRestore;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnDelete;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTitle2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnHelp;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lbVer;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l6;
        public ComponentFactory.Krypton.Toolkit.KryptonButton bnFullBackup;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l5;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lbBackups;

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
            this.bnFullBackup = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lErrors = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bckList = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.bnRestore = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbBackups = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbTitle2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbVer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // bnFullBackup
            // 
            this.bnFullBackup.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.CustomeButtonStyle01;
            this.bnFullBackup.Location = new System.Drawing.Point(442, 191);
            this.bnFullBackup.Name = "bnFullBackup";
            this.bnFullBackup.Size = new System.Drawing.Size(256, 57);
            this.bnFullBackup.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnFullBackup.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnFullBackup.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnFullBackup.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnFullBackup.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnFullBackup.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_normal;
            this.bnFullBackup.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_onclick_splash;
            this.bnFullBackup.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_over;
            this.bnFullBackup.TabIndex = 12;
            this.bnFullBackup.Values.Text = global::RegCleaner.Translation.Strings.Backup_InitializeComponent_Take_Full_Registry_Backup;
            this.bnFullBackup.Click += new System.EventHandler(this.bnFullBackup_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(30, 149);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(231, 38);
            this.lbTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(160)))), ((int)(((byte)(186)))));
            this.lbTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTitle.TabIndex = 22;
            this.lbTitle.Values.Text = global::RegCleaner.Translation.Strings.Backup_InitializeComponent_Backup_registry;
            // 
            // lErrors
            // 
            this.lErrors.Enabled = false;
            this.lErrors.Location = new System.Drawing.Point(45, 190);
            this.lErrors.Name = "lErrors";
            this.lErrors.Size = new System.Drawing.Size(350, 57);
            this.lErrors.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lErrors.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lErrors.TabIndex = 55;
            this.lErrors.Values.Text = global::RegCleaner.Translation.Strings.Backup_InitializeComponent_Help;
            // 
            // bckList
            // 
            this.bckList.Location = new System.Drawing.Point(30, 352);
            this.bckList.Name = "bckList";
            this.bckList.Size = new System.Drawing.Size(710, 131);
            this.bckList.TabIndex = 56;
            // 
            // bnRestore
            // 
            this.bnRestore.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.CustomeButtonStyle01;
            this.bnRestore.Location = new System.Drawing.Point(617, 512);
            this.bnRestore.Name = "bnRestore";
            this.bnRestore.Size = new System.Drawing.Size(127, 33);
            this.bnRestore.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnRestore.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnRestore.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.gray_normal_backup;
            this.bnRestore.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.gray_pressed_backup;
            this.bnRestore.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.gray_over_backup;
            this.bnRestore.TabIndex = 62;
            this.bnRestore.Values.Text = global::RegCleaner.Translation.Strings.Backup_InitializeComponent_Restore;
            this.bnRestore.Click += new System.EventHandler(this.bnRestore_Click);
            // 
            // bnDelete
            // 
            this.bnDelete.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.CustomeButtonStyle01;
            this.bnDelete.Location = new System.Drawing.Point(481, 512);
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size(127, 33);
            this.bnDelete.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnDelete.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnDelete.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.gray_normal_backup;
            this.bnDelete.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.gray_pressed_backup;
            this.bnDelete.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.gray_over_backup;
            this.bnDelete.TabIndex = 63;
            this.bnDelete.Values.Text = global::RegCleaner.Translation.Strings.Backup_InitializeComponent_Delete;
            this.bnDelete.Click += new System.EventHandler(this.bnDelete_Click);
            // 
            // lbBackups
            // 
            this.lbBackups.Location = new System.Drawing.Point(592, 307);
            this.lbBackups.Name = "lbBackups";
            this.lbBackups.Size = new System.Drawing.Size(89, 24);
            this.lbBackups.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbBackups.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBackups.TabIndex = 64;
            this.lbBackups.Values.Text = global::RegCleaner.Translation.Strings.Backups;
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(39, 113);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(51, 16);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l1.TabIndex = 65;
            this.l1.Values.Text = global::RegCleaner.Translation.Strings.STATUS;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(144, 113);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(95, 16);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l2.TabIndex = 66;
            this.l2.Values.Text = global::RegCleaner.Translation.Strings.SCANREGISTRY;
            // 
            // l3
            // 
            this.l3.Location = new System.Drawing.Point(263, 113);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(109, 16);
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l3.TabIndex = 67;
            this.l3.Values.Text = global::RegCleaner.Translation.Strings.DEFRAGREGISTRY;
            // 
            // l4
            // 
            this.l4.Location = new System.Drawing.Point(419, 113);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(52, 16);
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.MidnightBlue;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l4.TabIndex = 68;
            this.l4.Values.Text = global::RegCleaner.Translation.Strings.BACKUP;
            // 
            // l5
            // 
            this.l5.Location = new System.Drawing.Point(544, 113);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(63, 16);
            this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l5.TabIndex = 69;
            this.l5.Values.Text = global::RegCleaner.Translation.Strings.SETTINGS;
            // 
            // l6
            // 
            this.l6.Location = new System.Drawing.Point(651, 113);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(93, 16);
            this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Yellow;
            this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l6.TabIndex = 70;
            this.l6.Values.Text = global::RegCleaner.Translation.Strings.REGISTERNOW;
            // 
            // lbTitle2
            // 
            this.lbTitle2.Location = new System.Drawing.Point(30, 293);
            this.lbTitle2.Name = "lbTitle2";
            this.lbTitle2.Size = new System.Drawing.Size(236, 38);
            this.lbTitle2.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(160)))), ((int)(((byte)(186)))));
            this.lbTitle2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTitle2.TabIndex = 71;
            this.lbTitle2.Values.Text = global::RegCleaner.Translation.Strings.Backup_InitializeComponent_Restore_registry;
            // 
            // lnHelp
            // 
            this.lnHelp.Location = new System.Drawing.Point(728, 37);
            this.lnHelp.Name = "lnHelp";
            this.lnHelp.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Black;
            this.lnHelp.OverrideVisited.ShortText.Color1 = System.Drawing.Color.White;
            this.lnHelp.Size = new System.Drawing.Size(36, 20);
            this.lnHelp.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnHelp.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lnHelp.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
            this.lnHelp.TabIndex = 105;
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
            // Backup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbVer);
            this.Controls.Add(this.lnHelp);
            this.Controls.Add(this.lbTitle2);
            this.Controls.Add(this.l6);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.lbBackups);
            this.Controls.Add(this.bnDelete);
            this.Controls.Add(this.bnRestore);
            this.Controls.Add(this.bckList);
            this.Controls.Add(this.lErrors);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.bnFullBackup);
            this.DoubleBuffered = true;
            this.Name = "Backup";
            this.Size = new System.Drawing.Size(770, 593);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Frm_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
