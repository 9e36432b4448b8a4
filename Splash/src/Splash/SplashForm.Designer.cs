namespace Splash
{
    partial class SplashForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.txErrorsFound = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbSufix = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bnNow = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::Splash.Properties.Resources.attention;
            this.pbLogo.Location = new System.Drawing.Point(19, 41);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(25, 25);
            this.pbLogo.TabIndex = 22;
            this.pbLogo.TabStop = false;
            // 
            // txErrorsFound
            // 
            this.txErrorsFound.Location = new System.Drawing.Point(50, 41);
            this.txErrorsFound.Name = "txErrorsFound";
            this.txErrorsFound.Size = new System.Drawing.Size(61, 24);
            this.txErrorsFound.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.txErrorsFound.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txErrorsFound.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.txErrorsFound.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.txErrorsFound.TabIndex = 28;
            // 
            // lbSufix
            // 
            this.lbSufix.Location = new System.Drawing.Point(133, 42);
            this.lbSufix.Name = "lbSufix";
            this.lbSufix.Size = new System.Drawing.Size(94, 20);
            this.lbSufix.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lbSufix.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSufix.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lbSufix.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lbSufix.TabIndex = 27;
            this.lbSufix.Values.Text = "errors found";
            // 
            // bnNow
            // 
            this.bnNow.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Form;
            this.bnNow.Location = new System.Drawing.Point(64, 73);
            this.bnNow.Name = "bnNow";
            this.bnNow.Size = new System.Drawing.Size(136, 33);
            this.bnNow.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnNow.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnNow.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnNow.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnNow.StateNormal.Back.Image = global::Splash.Properties.Resources.bn_popup_normal;
            this.bnNow.StateNormal.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnNow.StatePressed.Back.Image = global::Splash.Properties.Resources.bn_popup_pressed;
            this.bnNow.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnNow.StateTracking.Back.Image = global::Splash.Properties.Resources.bn_popup_over;
            this.bnNow.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.bnNow.TabIndex = 56;
            this.bnNow.Values.Text = "Fix Now";
            this.bnNow.Click += new System.EventHandler(this.bnNow_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 114);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(244, 38);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel1.TabIndex = 57;
            this.kryptonLabel1.Values.Text = "You need to fix your PC errors! Cleaning your\r\nsystem errors on a regular basis" +
                " speeds up your\r\nPC and helps avoiding software crashes.";
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(266, 160);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.bnNow);
            this.Controls.Add(this.txErrorsFound);
            this.Controls.Add(this.lbSufix);
            this.Controls.Add(this.pbLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.Text = "PC Registry Shield";
            this.Load += new System.EventHandler(this.SplashForm_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel txErrorsFound;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSufix;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnNow;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
    }
}
