using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RegCleaner.Translation;

namespace RegCleaner
{
    partial class Exclusion
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbSection = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbSection = new System.Windows.Forms.ComboBox();
            this.lbKey = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.lbExample = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lbSection
            // 
            this.lbSection.Location = new System.Drawing.Point(12, 12);
            this.lbSection.Name = "lbSection";
            this.lbSection.Size = new System.Drawing.Size(200, 20);
            this.lbSection.StateCommon.ShortText.Color1 = System.Drawing.Color.Navy;
            this.lbSection.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSection.TabIndex = 0;
            this.lbSection.Values.Text = Strings.Exclusion_InitializeComponent_Select_section_;
            // 
            // cbSection
            // 
            this.cbSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSection.Items.AddRange(new object[] {
            "HKEY_CLASSES_ROOT",
            "HKEY_CURRENT_USER",
            "HKEY_LOCAL_MACHINE",
            "HKEY_USERS",
            "HKEY_CURRENT_CONFIG"});
            this.cbSection.Location = new System.Drawing.Point(15, 36);
            this.cbSection.Name = "cbSection";
            this.cbSection.Size = new System.Drawing.Size(380, 21);
            this.cbSection.TabIndex = 1;
            // 
            // lbKey
            // 
            this.lbKey.Location = new System.Drawing.Point(12, 70);
            this.lbKey.Name = "lbKey";
            this.lbKey.Size = new System.Drawing.Size(200, 20);
            this.lbKey.StateCommon.ShortText.Color1 = System.Drawing.Color.Navy;
            this.lbKey.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKey.TabIndex = 2;
            this.lbKey.Values.Text = Strings.Exclusion_InitializeComponent_Specify_registry_key_;
            // 
            // tbKey
            // 
            this.tbKey.Location = new System.Drawing.Point(15, 94);
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(380, 20);
            this.tbKey.TabIndex = 3;
            // 
            // lbExample
            // 
            this.lbExample.Location = new System.Drawing.Point(12, 118);
            this.lbExample.Name = "lbExample";
            this.lbExample.Size = new System.Drawing.Size(250, 20);
            this.lbExample.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lbExample.TabIndex = 4;
            this.lbExample.Values.Text = Strings.Exclusion_InitializeComponent_Example__Software_QualeNix;
            // 
            // bnOk
            // 
            this.bnOk.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnOk.Location = new System.Drawing.Point(174, 150);
            this.bnOk.Name = "bnOk";
            this.bnOk.Size = new System.Drawing.Size(107, 33);
            this.bnOk.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.bnOk.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.gray_normal_gen1;
            this.bnOk.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.gray_pressed_gen1;
            this.bnOk.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.gray_over_gen1;
            this.bnOk.TabIndex = 5;
            this.bnOk.Values.Text = "OK";
            this.bnOk.Click += new System.EventHandler(this.bnOk_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.bnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnCancel.Location = new System.Drawing.Point(288, 150);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(107, 33);
            this.bnCancel.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.bnCancel.StateNormal.Back.Image = global::RegCleaner.Properties.Resources.gray_normal_gen1;
            this.bnCancel.StatePressed.Back.Image = global::RegCleaner.Properties.Resources.gray_pressed_gen1;
            this.bnCancel.StateTracking.Back.Image = global::RegCleaner.Properties.Resources.gray_over_gen1;
            this.bnCancel.TabIndex = 6;
            this.bnCancel.Values.Text = "Cancel";
            // 
            // Exclusion
            // 
            this.AcceptButton = this.bnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bnCancel;
            this.ClientSize = new System.Drawing.Size(410, 195);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOk);
            this.Controls.Add(this.lbExample);
            this.Controls.Add(this.tbKey);
            this.Controls.Add(this.lbKey);
            this.Controls.Add(this.cbSection);
            this.Controls.Add(this.lbSection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Exclusion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Strings.SettingsExclusion_InitializeComponent_Add_Entry;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private KryptonLabel lbSection;
        private ComboBox cbSection;
        private KryptonLabel lbKey;
        private TextBox tbKey;
        private KryptonLabel lbExample;
        private KryptonButton bnOk;
        private KryptonButton bnCancel;
    }
}
