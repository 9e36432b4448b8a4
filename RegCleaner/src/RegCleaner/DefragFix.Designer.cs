using System.ComponentModel;

namespace RegCleaner
{
    partial class DefragFix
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
            this.lbFragmented = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbHives = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.lbPleaseClick = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bnOptimize = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lbFragmented
            // 
            this.lbFragmented.Location = new System.Drawing.Point(12, 52);
            this.lbFragmented.Name = "lbFragmented";
            this.lbFragmented.Size = new System.Drawing.Size(380, 31);
            this.lbFragmented.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFragmented.TabIndex = 0;
            // 
            // lbHives
            // 
            this.lbHives.Location = new System.Drawing.Point(23, 95);
            this.lbHives.Name = "lbHives";
            this.lbHives.Size = new System.Drawing.Size(434, 150);
            this.lbHives.TabIndex = 1;
            // 
            // lbPleaseClick
            // 
            this.lbPleaseClick.Location = new System.Drawing.Point(23, 255);
            this.lbPleaseClick.Name = "lbPleaseClick";
            this.lbPleaseClick.Size = new System.Drawing.Size(300, 36);
            this.lbPleaseClick.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPleaseClick.TabIndex = 2;
            this.lbPleaseClick.Values.Text = Translation.Strings.DefragFix_InitializeComponent_Please_click_Optimize_Now_button_to_start_optimization_process;
            // 
            // bnOptimize
            // 
            this.bnOptimize.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom1;
            this.bnOptimize.Location = new System.Drawing.Point(333, 299);
            this.bnOptimize.Name = "bnOptimize";
            this.bnOptimize.Size = new System.Drawing.Size(129, 35);
            this.bnOptimize.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.StretchCenter;
            this.bnOptimize.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.bnOptimize.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bnOptimize.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.bnOptimize.StateNormal.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnOptimize.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.bn_green_normal;
            this.bnOptimize.StatePressed.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnOptimize.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.bn_green_pressed;
            this.bnOptimize.StateTracking.Back.Color1 = System.Drawing.Color.Transparent;
            this.bnOptimize.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.bn_green_over;
            this.bnOptimize.TabIndex = 3;
            this.bnOptimize.Values.Text = Translation.Strings.DefragFix_InitializeComponent_Optimize_now;
            this.bnOptimize.Click += new System.EventHandler(this.bnOptimize_Click);
            // 
            // DefragFix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RegCleaner.Properties.Resources.defragmenting;
            this.ClientSize = new System.Drawing.Size(480, 346);
            this.ControlBox = false;
            this.Controls.Add(this.bnOptimize);
            this.Controls.Add(this.lbPleaseClick);
            this.Controls.Add(this.lbHives);
            this.Controls.Add(this.lbFragmented);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DefragFix";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DefragFix";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbFragmented;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox lbHives;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPleaseClick;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bnOptimize;
    }
}
