namespace RegCleaner
{
    partial class ClosingSplash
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
            this.lbHealth = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbTotal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbErrors = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDamage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbFullVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbRepair = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbStability = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbLeading = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbMoneyBack = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bnFix50 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnPurchase = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnQuit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pbMeter = new System.Windows.Forms.PictureBox();
            this.pbMoneyBack = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneyBack)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(20, 20);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(460, 26);
            this.lbTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Before_Closing_PC_Registry_Shield___;
            // 
            // lbHealth
            // 
            this.lbHealth.Location = new System.Drawing.Point(24, 66);
            this.lbHealth.Name = "lbHealth";
            this.lbHealth.Size = new System.Drawing.Size(120, 18);
            this.lbHealth.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbHealth.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHealth.TabIndex = 1;
            this.lbHealth.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_HealthStatus;
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(150, 64);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(120, 20);
            this.lbStatus.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lbStatus.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStatus.TabIndex = 2;
            this.lbStatus.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_DANGER;
            // 
            // lbTotal
            // 
            this.lbTotal.Location = new System.Drawing.Point(24, 92);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(120, 18);
            this.lbTotal.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbTotal.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTotal.TabIndex = 3;
            this.lbTotal.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Total_errors;
            // 
            // lbErrors
            // 
            this.lbErrors.Location = new System.Drawing.Point(150, 90);
            this.lbErrors.Name = "lbErrors";
            this.lbErrors.Size = new System.Drawing.Size(120, 20);
            this.lbErrors.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lbErrors.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbErrors.TabIndex = 4;
            this.lbErrors.Values.Text = "0";
            // 
            // lbDamage
            // 
            this.lbDamage.Location = new System.Drawing.Point(24, 118);
            this.lbDamage.Name = "lbDamage";
            this.lbDamage.Size = new System.Drawing.Size(120, 18);
            this.lbDamage.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbDamage.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDamage.TabIndex = 5;
            this.lbDamage.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Damage_level;
            // 
            // lbFullVersion
            // 
            this.lbFullVersion.Location = new System.Drawing.Point(24, 176);
            this.lbFullVersion.Name = "lbFullVersion";
            this.lbFullVersion.Size = new System.Drawing.Size(300, 20);
            this.lbFullVersion.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbFullVersion.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFullVersion.TabIndex = 6;
            this.lbFullVersion.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_The_full_version_lets_you_;
            // 
            // lbRepair
            // 
            this.lbRepair.Location = new System.Drawing.Point(40, 202);
            this.lbRepair.Name = "lbRepair";
            this.lbRepair.Size = new System.Drawing.Size(420, 18);
            this.lbRepair.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbRepair.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRepair.TabIndex = 7;
            this.lbRepair.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Repair_your_registry_and_improve_system_performance;
            // 
            // lbStability
            // 
            this.lbStability.Location = new System.Drawing.Point(40, 222);
            this.lbStability.Name = "lbStability";
            this.lbStability.Size = new System.Drawing.Size(420, 18);
            this.lbStability.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbStability.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStability.TabIndex = 8;
            this.lbStability.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Get_greater_stability_and_speed;
            // 
            // lbLeading
            // 
            this.lbLeading.Location = new System.Drawing.Point(40, 242);
            this.lbLeading.Name = "lbLeading";
            this.lbLeading.Size = new System.Drawing.Size(420, 18);
            this.lbLeading.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbLeading.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLeading.TabIndex = 9;
            this.lbLeading.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Leading_Winning;
            // 
            // lbMoneyBack
            // 
            this.lbMoneyBack.Location = new System.Drawing.Point(90, 282);
            this.lbMoneyBack.Name = "lbMoneyBack";
            this.lbMoneyBack.Size = new System.Drawing.Size(380, 18);
            this.lbMoneyBack.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbMoneyBack.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMoneyBack.TabIndex = 10;
            this.lbMoneyBack.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Rest_assured_with_30_days_money_back_guaranteed;
            // 
            // bnFix50
            // 
            this.bnFix50.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnFix50.Location = new System.Drawing.Point(24, 330);
            this.bnFix50.Name = "bnFix50";
            this.bnFix50.Size = new System.Drawing.Size(150, 36);
            this.bnFix50.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnFix50.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnFix50.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnFix50.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnFix50.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnFix50.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnFix50.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnFix50.TabIndex = 11;
            this.bnFix50.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Fix_50_errors;
            this.bnFix50.Click += new System.EventHandler(this.bnFix50_Click);
            // 
            // bnPurchase
            // 
            this.bnPurchase.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnPurchase.Location = new System.Drawing.Point(184, 330);
            this.bnPurchase.Name = "bnPurchase";
            this.bnPurchase.Size = new System.Drawing.Size(150, 36);
            this.bnPurchase.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnPurchase.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnPurchase.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnPurchase.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnPurchase.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_normal;
            this.bnPurchase.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_onclick_splash;
            this.bnPurchase.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_Big_orange_over;
            this.bnPurchase.TabIndex = 12;
            this.bnPurchase.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Purchase_Now;
            this.bnPurchase.Click += new System.EventHandler(this.bnPurchase_Click);
            // 
            // bnQuit
            // 
            this.bnQuit.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnQuit.Location = new System.Drawing.Point(344, 330);
            this.bnQuit.Name = "bnQuit";
            this.bnQuit.Size = new System.Drawing.Size(120, 36);
            this.bnQuit.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnQuit.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnQuit.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.bnQuit.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnQuit.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.gray_normal_closingsplash;
            this.bnQuit.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.gray_onclick_closingsplash;
            this.bnQuit.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.grayover_closingsplash;
            this.bnQuit.TabIndex = 13;
            this.bnQuit.Values.Text = RegCleaner.Translation.Strings.ClosingSplash_InitializeComponent_Quit;
            this.bnQuit.Click += new System.EventHandler(this.bnQuit_Click);
            // 
            // bnClose
            // 
            this.bnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnClose.Location = new System.Drawing.Point(470, 6);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new System.Drawing.Size(24, 24);
            this.bnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnClose.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.bnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bnClose.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.Button_Close_icon;
            this.bnClose.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.Button_Close_icon;
            this.bnClose.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.Button_Close_icon;
            this.bnClose.TabIndex = 14;
            this.bnClose.Values.Text = "";
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // pbMeter
            // 
            this.pbMeter.BackColor = System.Drawing.Color.Transparent;
            this.pbMeter.Location = new System.Drawing.Point(150, 116);
            this.pbMeter.Name = "pbMeter";
            this.pbMeter.Size = new System.Drawing.Size(160, 40);
            this.pbMeter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMeter.TabIndex = 15;
            this.pbMeter.TabStop = false;
            // 
            // pbMoneyBack
            // 
            this.pbMoneyBack.BackColor = System.Drawing.Color.Transparent;
            this.pbMoneyBack.Image = global::RegCleaner.Properties.Resources.money_back;
            this.pbMoneyBack.Location = new System.Drawing.Point(40, 270);
            this.pbMoneyBack.Name = "pbMoneyBack";
            this.pbMoneyBack.Size = new System.Drawing.Size(44, 44);
            this.pbMoneyBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMoneyBack.TabIndex = 16;
            this.pbMoneyBack.TabStop = false;
            // 
            // ClosingSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::RegCleaner.Properties.Resources.closing_splash;
            this.ClientSize = new System.Drawing.Size(500, 380);
            this.Controls.Add(this.pbMoneyBack);
            this.Controls.Add(this.pbMeter);
            this.Controls.Add(this.bnClose);
            this.Controls.Add(this.bnQuit);
            this.Controls.Add(this.bnPurchase);
            this.Controls.Add(this.bnFix50);
            this.Controls.Add(this.lbMoneyBack);
            this.Controls.Add(this.lbLeading);
            this.Controls.Add(this.lbStability);
            this.Controls.Add(this.lbRepair);
            this.Controls.Add(this.lbFullVersion);
            this.Controls.Add(this.lbDamage);
            this.Controls.Add(this.lbErrors);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.lbHealth);
            this.Controls.Add(this.lbTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ClosingSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ClosingSplash";
            ((System.ComponentModel.ISupportInitialize)(this.pbMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneyBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbHealth;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbErrors;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDamage;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbFullVersion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbRepair;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbStability;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLeading;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbMoneyBack;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnFix50;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnPurchase;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnQuit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnClose;
        private System.Windows.Forms.PictureBox pbMeter;
        private System.Windows.Forms.PictureBox pbMoneyBack;
    }
}
