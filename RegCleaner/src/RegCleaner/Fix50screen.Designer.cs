namespace RegCleaner
{
    partial class Fix50screen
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
            this.lbErrors = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbSubtitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbTryFree = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbFreeTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bnFix = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbFullTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbSpeed = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bnPurchase = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbPurchased = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnEnterKey = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.bnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lbErrors
            // 
            this.lbErrors.Location = new System.Drawing.Point(20, 24);
            this.lbErrors.Name = "lbErrors";
            this.lbErrors.Size = new System.Drawing.Size(400, 29);
            this.lbErrors.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lbErrors.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbErrors.TabIndex = 0;
            this.lbErrors.Values.Text = RegCleaner.Translation.Strings.Fix50screen_Fix50screen__0__registry_errors_found_;
            // 
            // lbSubtitle
            // 
            this.lbSubtitle.Location = new System.Drawing.Point(22, 62);
            this.lbSubtitle.Name = "lbSubtitle";
            this.lbSubtitle.Size = new System.Drawing.Size(500, 20);
            this.lbSubtitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbSubtitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubtitle.TabIndex = 1;
            this.lbSubtitle.Values.Text = RegCleaner.Translation.Strings.Fix50screen_InitializeComponent_Subtitle;
            // 
            // lbTryFree
            // 
            this.lbTryFree.Location = new System.Drawing.Point(22, 110);
            this.lbTryFree.Name = "lbTryFree";
            this.lbTryFree.Size = new System.Drawing.Size(120, 20);
            this.lbTryFree.StateCommon.ShortText.Color1 = System.Drawing.Color.DarkOrange;
            this.lbTryFree.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTryFree.TabIndex = 2;
            this.lbTryFree.Values.Text = RegCleaner.Translation.Strings.Fix50screen_InitializeComponent_Try_For_Free;
            // 
            // lbFreeTitle
            // 
            this.lbFreeTitle.Location = new System.Drawing.Point(22, 136);
            this.lbFreeTitle.Name = "lbFreeTitle";
            this.lbFreeTitle.Size = new System.Drawing.Size(240, 20);
            this.lbFreeTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbFreeTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFreeTitle.TabIndex = 3;
            this.lbFreeTitle.Values.Text = RegCleaner.Translation.Strings.Fix50screen_InitializeComponent_Fix_50_errors_for_free;
            // 
            // bnFix
            // 
            this.bnFix.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnFix.Location = new System.Drawing.Point(22, 200);
            this.bnFix.Name = "bnFix";
            this.bnFix.Size = new System.Drawing.Size(180, 40);
            this.bnFix.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnFix.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnFix.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnFix.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnFix.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnFix.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnFix.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnFix.TabIndex = 4;
            this.bnFix.Values.Text = RegCleaner.Translation.Strings.Fix50screen_InitializeComponent_Fix_50_errors;
            this.bnFix.Click += new System.EventHandler(this.bnFix_Click);
            // 
            // lbFullTitle
            // 
            this.lbFullTitle.Location = new System.Drawing.Point(290, 110);
            this.lbFullTitle.Name = "lbFullTitle";
            this.lbFullTitle.Size = new System.Drawing.Size(260, 20);
            this.lbFullTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbFullTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFullTitle.TabIndex = 5;
            this.lbFullTitle.Values.Text = RegCleaner.Translation.Strings.Fix50screen_InitializeComponent_Fix_all_errors_with_the_full_version;
            // 
            // lbSpeed
            // 
            this.lbSpeed.AutoSize = false;
            this.lbSpeed.Location = new System.Drawing.Point(290, 136);
            this.lbSpeed.Name = "lbSpeed";
            this.lbSpeed.Size = new System.Drawing.Size(260, 40);
            this.lbSpeed.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbSpeed.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSpeed.TabIndex = 6;
            this.lbSpeed.Values.Text = RegCleaner.Translation.Strings.Fix50screen_InitializeComponent_Speed_By_Purchase;
            // 
            // bnPurchase
            // 
            this.bnPurchase.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnPurchase.Location = new System.Drawing.Point(290, 200);
            this.bnPurchase.Name = "bnPurchase";
            this.bnPurchase.Size = new System.Drawing.Size(180, 40);
            this.bnPurchase.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnPurchase.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnPurchase.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnPurchase.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnPurchase.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_normal;
            this.bnPurchase.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_onclick_splash;
            this.bnPurchase.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_over;
            this.bnPurchase.TabIndex = 7;
            this.bnPurchase.Values.Text = RegCleaner.Translation.Strings.Fix50screen_InitializeComponent_Purchase_now;
            this.bnPurchase.Click += new System.EventHandler(this.bnPurchase_Click);
            // 
            // lbPurchased
            // 
            this.lbPurchased.Location = new System.Drawing.Point(22, 280);
            this.lbPurchased.Name = "lbPurchased";
            this.lbPurchased.Size = new System.Drawing.Size(300, 18);
            this.lbPurchased.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbPurchased.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPurchased.TabIndex = 8;
            this.lbPurchased.Values.Text = RegCleaner.Translation.Strings.Fix50screen_InitializeComponent_Allready_purchased_PC_Registry_Shield_full_version_;
            // 
            // lnEnterKey
            // 
            this.lnEnterKey.Location = new System.Drawing.Point(22, 300);
            this.lnEnterKey.Name = "lnEnterKey";
            this.lnEnterKey.Size = new System.Drawing.Size(200, 18);
            this.lnEnterKey.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnEnterKey.StateCommon.ShortText.Color1 = System.Drawing.Color.RoyalBlue;
            this.lnEnterKey.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lnEnterKey.TabIndex = 9;
            this.lnEnterKey.Values.Text = RegCleaner.Translation.Strings.Fix50screen_InitializeComponent_Click_here_to_enter_the_key;
            this.lnEnterKey.LinkClicked += new System.EventHandler(this.lnEnterKey_LinkClicked);
            // 
            // bnClose
            // 
            this.bnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnClose.Location = new System.Drawing.Point(540, 6);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new System.Drawing.Size(24, 24);
            this.bnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnClose.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnClose.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.Button_Close_icon;
            this.bnClose.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.Button_Close_icon;
            this.bnClose.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.Button_Close_icon;
            this.bnClose.TabIndex = 10;
            this.bnClose.Values.Text = "";
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // Fix50screen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::RegCleaner.Properties.Resources.errors_splash;
            this.ClientSize = new System.Drawing.Size(570, 330);
            this.Controls.Add(this.bnClose);
            this.Controls.Add(this.lnEnterKey);
            this.Controls.Add(this.lbPurchased);
            this.Controls.Add(this.bnPurchase);
            this.Controls.Add(this.lbSpeed);
            this.Controls.Add(this.lbFullTitle);
            this.Controls.Add(this.bnFix);
            this.Controls.Add(this.lbFreeTitle);
            this.Controls.Add(this.lbTryFree);
            this.Controls.Add(this.lbSubtitle);
            this.Controls.Add(this.lbErrors);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fix50screen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fix50screen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbErrors;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSubtitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTryFree;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbFreeTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnFix;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbFullTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSpeed;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnPurchase;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPurchased;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnEnterKey;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnClose;
    }
}
