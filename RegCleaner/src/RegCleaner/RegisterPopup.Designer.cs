using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RegCleaner.Properties;
using RegCleaner.Translation;

namespace RegCleaner
{
    partial class RegisterPopup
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
            this.components = new Container();
            this.lbTitle = new KryptonLabel();
            this.lbProduct = new KryptonLabel();
            this.lbThanks = new KryptonLabel();
            this.lnNeedKey = new KryptonLinkLabel();
            this.lbRecomend = new KryptonLabel();
            this.bnUpdate = new KryptonButton();
            this.lbAlready = new KryptonLabel();
            this.lbKey = new KryptonLabel();
            this.tbKey = new TextBox();
            this.bnRegister = new KryptonButton();
            this.lbStatus = new KryptonLabel();
            this.bnClose = new KryptonButton();
            this.regWorker = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new Point(12, 8);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.StateCommon.ShortText.Color1 = Color.Black;
            this.lbTitle.StateCommon.ShortText.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbTitle.TabIndex = 8;
            this.lbTitle.Values.Text = Strings.RegisterPopup_InitializeComponent_License;
            // 
            // lbProduct
            // 
            this.lbProduct.Location = new Point(20, 44);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.StateCommon.ShortText.Color1 = Color.Black;
            this.lbProduct.StateCommon.ShortText.Font = new Font("Verdana", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbProduct.TabIndex = 1;
            this.lbProduct.Values.Text = Strings.RegisterPopup_InitializeComponent_PC_Registry_Shield;
            // 
            // lbThanks
            // 
            this.lbThanks.Location = new Point(22, 78);
            this.lbThanks.Name = "lbThanks";
            this.lbThanks.StateCommon.ShortText.Color1 = Color.Black;
            this.lbThanks.StateCommon.ShortText.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbThanks.TabIndex = 2;
            this.lbThanks.Values.Text = Strings.RegisterPopup_InitializeComponent_Thank_you_for_trying_PC_Registry_Shield;
            // 
            // lnNeedKey
            // 
            this.lnNeedKey.Location = new Point(22, 112);
            this.lnNeedKey.Name = "lnNeedKey";
            this.lnNeedKey.StateCommon.ShortText.Font = new Font("Verdana", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(238)));
            this.lnNeedKey.TabIndex = 3;
            this.lnNeedKey.Values.Text = Strings.RegisterPopup_InitializeComponent_Need_a_license_key_;
            this.lnNeedKey.LinkClicked += new System.EventHandler(this.lnNeedKey_LinkClicked);
            // 
            // lbRecomend
            // 
            this.lbRecomend.Location = new Point(22, 142);
            this.lbRecomend.Name = "lbRecomend";
            this.lbRecomend.StateCommon.ShortText.Color1 = Color.DarkOrange;
            this.lbRecomend.StateCommon.ShortText.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbRecomend.TabIndex = 4;
            this.lbRecomend.Values.Text = Strings.RegisterPopup_InitializeComponent_Recomend;
            // 
            // bnUpdate
            // 
            this.bnUpdate.Location = new Point(22, 162);
            this.bnUpdate.Name = "bnUpdate";
            this.bnUpdate.Size = new Size(180, 40);
            this.bnUpdate.StateCommon.Back.Color1 = Color.DarkOrange;
            this.bnUpdate.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.bnUpdate.StateCommon.Border.Draw = InheritBool.False;
            this.bnUpdate.StateCommon.Content.ShortText.Color1 = Color.White;
            this.bnUpdate.StateCommon.Content.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.bnUpdate.StateNormal.Back.Image = Resources.bn_Upgrade_normal;
            this.bnUpdate.StatePressed.Back.Image = Resources.bn_Upgrade_pressed;
            this.bnUpdate.StateTracking.Back.Image = Resources.bn_Upgrade_over;
            this.bnUpdate.TabIndex = 5;
            this.bnUpdate.Values.Text = Strings.RegisterPopup_InitializeComponent_Update_Now;
            this.bnUpdate.Click += new System.EventHandler(this.bnUpdate_Click);
            // 
            // lbAlready
            // 
            this.lbAlready.Location = new Point(250, 44);
            this.lbAlready.Name = "lbAlready";
            this.lbAlready.StateCommon.ShortText.Color1 = Color.Black;
            this.lbAlready.StateCommon.ShortText.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbAlready.TabIndex = 6;
            this.lbAlready.Values.Text = Strings.RegisterPopup_InitializeComponent_Already_have_a_license_key_;
            // 
            // lbKey
            // 
            this.lbKey.Location = new Point(250, 82);
            this.lbKey.Name = "lbKey";
            this.lbKey.StateCommon.ShortText.Color1 = Color.Black;
            this.lbKey.StateCommon.ShortText.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbKey.TabIndex = 7;
            this.lbKey.Values.Text = Strings.RegisterPopup_InitializeComponent_License_Key_;
            // 
            // tbKey
            // 
            this.tbKey.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbKey.Location = new Point(252, 104);
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new Size(216, 22);
            this.tbKey.TabIndex = 0;
            // 
            // bnRegister
            // 
            this.bnRegister.Location = new Point(252, 162);
            this.bnRegister.Name = "bnRegister";
            this.bnRegister.Size = new Size(180, 40);
            this.bnRegister.StateCommon.Back.Color1 = Color.FromArgb(49, 102, 152);
            this.bnRegister.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.bnRegister.StateCommon.Border.Draw = InheritBool.False;
            this.bnRegister.StateCommon.Content.ShortText.Color1 = Color.White;
            this.bnRegister.StateCommon.Content.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.bnRegister.StateNormal.Back.Image = Resources.bn_Register_normal;
            this.bnRegister.StatePressed.Back.Image = Resources.bn_Register_pressed;
            this.bnRegister.StateTracking.Back.Image = Resources.bn_Register_overl;
            this.bnRegister.TabIndex = 9;
            this.bnRegister.Values.Text = Strings.RegisterPopup_InitializeComponent_Register_Now;
            this.bnRegister.Click += new System.EventHandler(this.bnRegister_Click);
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new Point(250, 134);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.StateCommon.ShortText.Color1 = Color.Red;
            this.lbStatus.StateCommon.ShortText.Font = new Font("Verdana", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbStatus.TabIndex = 10;
            this.lbStatus.Values.Text = "";
            // 
            // bnClose
            // 
            this.bnClose.DialogResult = DialogResult.Cancel;
            this.bnClose.Location = new Point(468, 4);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new Size(24, 24);
            this.bnClose.StateCommon.Back.Color1 = Color.Transparent;
            this.bnClose.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.bnClose.StateCommon.Border.Draw = InheritBool.False;
            this.bnClose.StateCommon.Content.ShortText.Color1 = Color.Black;
            this.bnClose.StateNormal.Back.Image = Resources.Button_Close_icon;
            this.bnClose.TabIndex = 11;
            this.bnClose.Values.Text = "X";
            // 
            // regWorker
            // 
            this.regWorker.DoWork += new DoWorkEventHandler(this.regWorker_DoWork);
            this.regWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.regWorker_RunWorkerCompleted);
            // 
            // RegisterPopup
            // 
            this.AcceptButton = this.bnRegister;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Resources.Enter_key_bckg;
            this.CancelButton = this.bnClose;
            this.ClientSize = new Size(496, 222);
            this.Controls.Add(this.bnClose);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.bnRegister);
            this.Controls.Add(this.tbKey);
            this.Controls.Add(this.lbKey);
            this.Controls.Add(this.lbAlready);
            this.Controls.Add(this.bnUpdate);
            this.Controls.Add(this.lbRecomend);
            this.Controls.Add(this.lnNeedKey);
            this.Controls.Add(this.lbThanks);
            this.Controls.Add(this.lbProduct);
            this.Controls.Add(this.lbTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = Resources.favicon;
            this.Name = "RegisterPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RegisterPopup";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private KryptonLabel lbTitle;
        private KryptonLabel lbProduct;
        private KryptonLabel lbThanks;
        private KryptonLinkLabel lnNeedKey;
        private KryptonLabel lbRecomend;
        private KryptonButton bnUpdate;
        private KryptonLabel lbAlready;
        private KryptonLabel lbKey;
        private TextBox tbKey;
        private KryptonButton bnRegister;
        private KryptonLabel lbStatus;
        private KryptonButton bnClose;
        private BackgroundWorker regWorker;
    }
}
