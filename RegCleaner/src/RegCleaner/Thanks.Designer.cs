using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RegCleaner
{
    partial class Thanks
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Thanks));
            this.lbThanks = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bnNow = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            //
            // lbThanks
            // 
            this.lbThanks.Location = new System.Drawing.Point(7, 50);
            this.lbThanks.Name = "lbThanks";
            this.lbThanks.Size = new System.Drawing.Size(323, 24);
            this.lbThanks.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbThanks.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.lbThanks.TabIndex = 24;
            this.lbThanks.Values.Text = Translation.Strings.Thanks_InitializeComponent_Thank_you_for_purchasing_PC_Registry_Shield;
            // 
            // bnNow
            // 
            this.bnNow.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnNow.Location = new System.Drawing.Point(258, 116);
            this.bnNow.Name = "bnNow";
            this.bnNow.Size = new System.Drawing.Size(130, 34);
            this.bnNow.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.bnNow.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnNow.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders) ((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnNow.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnNow.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnNow.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnNow.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnNow.TabIndex = 57;
            this.bnNow.Values.Text = "OK";
            this.bnNow.Click += new System.EventHandler(this.bnNow_Click);
            // 
            // Thanks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RegCleaner.Properties.Resources.backup_progress;
            this.ClientSize = new System.Drawing.Size(395, 162);
            this.Controls.Add(this.bnNow);
            this.Controls.Add(this.lbThanks);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Name = "Thanks";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thanks";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbThanks;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnNow;
    }
}
