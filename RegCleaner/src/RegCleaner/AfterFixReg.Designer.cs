namespace RegCleaner
{
    partial class AfterFixReg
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
            this.lbTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbFixed = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbNote = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.firstdot = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.seconddot = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.thirddot = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fourthdot = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fifthdot = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbTick = new System.Windows.Forms.PictureBox();
            this.lnHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbVer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbTick)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(28, 148);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(600, 38);
            this.lbTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(130, 160, 186);
            this.lbTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_You_have_successfully_cleaned_your_registry;
            // 
            // lbFixed
            // 
            this.lbFixed.Location = new System.Drawing.Point(100, 236);
            this.lbFixed.Name = "lbFixed";
            this.lbFixed.Size = new System.Drawing.Size(500, 24);
            this.lbFixed.StateCommon.ShortText.Color1 = System.Drawing.Color.Green;
            this.lbFixed.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFixed.TabIndex = 2;
            this.lbFixed.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_Selected_errors_have_been_successfully_fixed;
            // 
            // lbNote
            // 
            this.lbNote.Location = new System.Drawing.Point(100, 270);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(600, 20);
            this.lbNote.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbNote.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNote.TabIndex = 3;
            this.lbNote.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_Registry_entries_refering_to_these_deleted_entries_may_have_become_invalid;
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(39, 113);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(51, 16);
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l1.TabIndex = 10;
            this.l1.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_STATUS;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(144, 113);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(95, 16);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.MidnightBlue;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l2.TabIndex = 11;
            this.l2.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_SCAN_REGISTRY;
            // 
            // l3
            // 
            this.l3.Location = new System.Drawing.Point(263, 113);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(109, 16);
            this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l3.TabIndex = 12;
            this.l3.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_DEFRAG_REGISTRY;
            // 
            // l4
            // 
            this.l4.Location = new System.Drawing.Point(419, 113);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(52, 16);
            this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l4.TabIndex = 13;
            this.l4.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_BACKUP;
            // 
            // l5
            // 
            this.l5.Location = new System.Drawing.Point(544, 113);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(63, 16);
            this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l5.TabIndex = 14;
            this.l5.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_SETTINGS;
            // 
            // l6
            // 
            this.l6.Location = new System.Drawing.Point(651, 113);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(93, 16);
            this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Yellow;
            this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l6.TabIndex = 15;
            this.l6.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_REGISTER_NOW;
            // 
            // firstdot
            // 
            this.firstdot.Location = new System.Drawing.Point(117, 113);
            this.firstdot.Name = "firstdot";
            this.firstdot.Size = new System.Drawing.Size(12, 16);
            this.firstdot.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.firstdot.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firstdot.TabIndex = 16;
            this.firstdot.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_firstdot;
            // 
            // seconddot
            // 
            this.seconddot.Location = new System.Drawing.Point(248, 113);
            this.seconddot.Name = "seconddot";
            this.seconddot.Size = new System.Drawing.Size(12, 16);
            this.seconddot.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.seconddot.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.seconddot.TabIndex = 17;
            this.seconddot.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_seconddot;
            // 
            // thirddot
            // 
            this.thirddot.Location = new System.Drawing.Point(392, 113);
            this.thirddot.Name = "thirddot";
            this.thirddot.Size = new System.Drawing.Size(12, 16);
            this.thirddot.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.thirddot.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.thirddot.TabIndex = 18;
            this.thirddot.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_thirddot;
            // 
            // fourthdot
            // 
            this.fourthdot.Location = new System.Drawing.Point(505, 113);
            this.fourthdot.Name = "fourthdot";
            this.fourthdot.Size = new System.Drawing.Size(12, 16);
            this.fourthdot.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.fourthdot.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fourthdot.TabIndex = 19;
            this.fourthdot.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_fourthdot;
            // 
            // fifthdot
            // 
            this.fifthdot.Location = new System.Drawing.Point(625, 113);
            this.fifthdot.Name = "fifthdot";
            this.fifthdot.Size = new System.Drawing.Size(12, 16);
            this.fifthdot.StateCommon.ShortText.Color1 = System.Drawing.Color.WhiteSmoke;
            this.fifthdot.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fifthdot.TabIndex = 20;
            this.fifthdot.Values.Text = RegCleaner.Translation.Strings.AfterFixReg_InitializeComponent_fifthdot;
            // 
            // pbTick
            // 
            this.pbTick.BackColor = System.Drawing.Color.Transparent;
            this.pbTick.Image = global::RegCleaner.Properties.Resources.Big_tick;
            this.pbTick.Location = new System.Drawing.Point(34, 226);
            this.pbTick.Name = "pbTick";
            this.pbTick.Size = new System.Drawing.Size(48, 48);
            this.pbTick.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTick.TabIndex = 4;
            this.pbTick.TabStop = false;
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
            this.lnHelp.TabIndex = 30;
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
            this.lbVer.TabIndex = 31;
            this.lbVer.Values.Text = RegCleaner.Translation.Strings.Home_InitializeComponent_Last_scan_;
            // 
            // AfterFixReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbVer);
            this.Controls.Add(this.lnHelp);
            this.Controls.Add(this.fifthdot);
            this.Controls.Add(this.fourthdot);
            this.Controls.Add(this.thirddot);
            this.Controls.Add(this.seconddot);
            this.Controls.Add(this.firstdot);
            this.Controls.Add(this.l6);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.lbFixed);
            this.Controls.Add(this.pbTick);
            this.Controls.Add(this.lbTitle);
            this.DoubleBuffered = true;
            this.Name = "AfterFixReg";
            this.Size = new System.Drawing.Size(770, 593);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbTick)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbFixed;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbNote;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l5;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel l6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel firstdot;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel seconddot;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel thirddot;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel fourthdot;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel fifthdot;
        private System.Windows.Forms.PictureBox pbTick;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnHelp;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lbVer;
    }
}
