namespace RegCleaner
{
    partial class ScanResults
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lvErrors = new System.Windows.Forms.ListView();
            this.chSection = new System.Windows.Forms.ColumnHeader();
            this.chProblem = new System.Windows.Forms.ColumnHeader();
            this.chDetails = new System.Windows.Forms.ColumnHeader();
            this.bnSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnExport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(12, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(300, 26);
            this.lbTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(130, 160, 186);
            this.lbTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Values.Text = RegCleaner.Translation.Strings.ScanResults_InitializeComponent_Registry_Error_Details;
            // 
            // lvErrors
            // 
            this.lvErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSection,
            this.chProblem,
            this.chDetails});
            this.lvErrors.FullRowSelect = true;
            this.lvErrors.GridLines = true;
            this.lvErrors.HideSelection = false;
            this.lvErrors.Location = new System.Drawing.Point(12, 48);
            this.lvErrors.Name = "lvErrors";
            this.lvErrors.Size = new System.Drawing.Size(616, 312);
            this.lvErrors.TabIndex = 1;
            this.lvErrors.UseCompatibleStateImageBehavior = false;
            this.lvErrors.View = System.Windows.Forms.View.Details;
            // 
            // chSection
            // 
            this.chSection.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Registry_section;
            this.chSection.Width = 130;
            // 
            // chProblem
            // 
            this.chProblem.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Errors;
            this.chProblem.Width = 150;
            // 
            // chDetails
            // 
            this.chDetails.Text = RegCleaner.Translation.Strings.ErrorView_InitializeComponent_Error_details;
            this.chDetails.Width = 330;
            // 
            // bnSelectAll
            // 
            this.bnSelectAll.Location = new System.Drawing.Point(12, 374);
            this.bnSelectAll.Name = "bnSelectAll";
            this.bnSelectAll.Size = new System.Drawing.Size(130, 34);
            this.bnSelectAll.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnSelectAll.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnSelectAll.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnSelectAll.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnSelectAll.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnSelectAll.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnSelectAll.TabIndex = 2;
            this.bnSelectAll.Values.Text = RegCleaner.Translation.Strings.ScanResults_InitializeComponent_Select_All;
            this.bnSelectAll.Click += new System.EventHandler(this.bnSelectAll_Click);
            // 
            // bnExport
            // 
            this.bnExport.Location = new System.Drawing.Point(150, 374);
            this.bnExport.Name = "bnExport";
            this.bnExport.Size = new System.Drawing.Size(130, 34);
            this.bnExport.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnExport.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnExport.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnExport.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnExport.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnExport.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnExport.TabIndex = 3;
            this.bnExport.Values.Text = RegCleaner.Translation.Strings.ScanResults_InitializeComponent_Export_Log;
            this.bnExport.Click += new System.EventHandler(this.bnExport_Click);
            // 
            // bnClose
            // 
            this.bnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnClose.Location = new System.Drawing.Point(498, 374);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new System.Drawing.Size(130, 34);
            this.bnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnClose.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnClose.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnClose.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnClose.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnClose.TabIndex = 4;
            this.bnClose.Values.Text = RegCleaner.Translation.Strings.ScanResults_InitializeComponent_Close;
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // ScanResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bnClose;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.bnClose);
            this.Controls.Add(this.bnExport);
            this.Controls.Add(this.bnSelectAll);
            this.Controls.Add(this.lvErrors);
            this.Controls.Add(this.lbTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::RegCleaner.Properties.Resources.favicon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanResults";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = RegCleaner.Translation.Strings.ScanResults_InitializeComponent_Registry_Error_Details;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTitle;
        private System.Windows.Forms.ListView lvErrors;
        private System.Windows.Forms.ColumnHeader chSection;
        private System.Windows.Forms.ColumnHeader chProblem;
        private System.Windows.Forms.ColumnHeader chDetails;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnSelectAll;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnExport;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnClose;
    }
}
