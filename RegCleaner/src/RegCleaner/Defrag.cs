/*
 * Shows the registry optimization page and its purchase popup. Defrag reads Local.LastDefragScan
 * into two labels. Its big button and its link both call StartDefrag. When Local.Regged is false,
 * StartDefrag opens TrialPopupDefragment. Otherwise it asks for a Yes/No confirmation, shows the
 * modal DefragScan dialog and then refreshes the labels. The host form must set BaseFrm first,
 * because the buy link, dimming, dragging, tab clicks and the help menu all go through it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using RegCleaner.Properties;
using RegCleaner.Translation;
using Timer = System.Windows.Forms.Timer;

namespace RegCleaner
{
	// ---------------------------------------------------------------------------
	public class Defrag : UserControl
	{
		#region Class Variables

        // ---------------------------------------------------------------------------
        public Defrag()
        {
            // The culture must be set before InitializeComponent, which reads the Strings texts
            // for the labels.
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();

            // This is the same RGB that InitializeComponent already puts on
            // StateCommon.ShortText.Color1.
            lbTitle.ForeColor = Color.FromArgb(130, 160, 186);
        }

		/// <summary>
		/// Reference to form controling this UserControl
		/// </summary>
		public BaseForm BaseFrm { private get; set; }

		#endregion

		// ---------------------------------------------------------------------------
		#region Who was here
		// ---------------------------------------------------------------------------
		public void UpdateValues()
		{


            // The value is read once, so the day count and the date label both come from the same
            // moment.
            DateTime lastDefragScan = Local.LastDefragScan;

			// Dates in or before 1900, such as DateTime.MinValue, count as no optimization yet.
			if (lastDefragScan.Year > 1900)
			{
				// Days counts whole days only, so an optimization 36 hours ago shows as 1 day.
				lbLastDefragScan.Text = string.Format(Strings.Defrag_UpdateValues__0__days_ago, DateTime.Now.Subtract(lastDefragScan).Days);
				// ToShortDateString formats with the thread's current culture, which is separate
				// from Strings.Culture.
				lbLastDefragScanDate.Text = lastDefragScan.ToShortDateString();
			}
			else
			{
				lbLastDefragScan.Text = Strings.Home_UpdateValues__1__days_ago;
				// Clearing the label replaces the designer placeholder "a" and any date left from
				// an earlier call.
				lbLastDefragScanDate.Text = "";
			}
		}

		// ---------------------------------------------------------------------------
		private void bnHomeStartScan_Click(object sender, EventArgs e)
		{
			StartDefrag();
		}




		// ---------------------------------------------------------------------------
		private void StartDefrag()
		{




			// Unregistered users get the purchase popup and return before the warning, so no scan
			// dialog ever opens for them.
			if (!Local.Regged)
			{
				ShowPopup(); return;
			}


			DialogResult answer = KryptonMessageBox.Show(Strings.Defrag_StartDefrag_Please_save_your_progress_before_hitting__Yes___Your_computer_may_slow_down_during_optimization__this_is_normal_behaviour,
				Strings.Defrag_StartDefrag_Warning, MessageBoxButtons.YesNo);

			// Any answer other than Yes skips both the scan and the label refresh.
			if (answer == DialogResult.Yes)
			{
				// A form shown with ShowDialog is not disposed when it closes, so the using block
				// releases it once the dialog returns.
				using (DefragScan scanForm = new DefragScan())
					scanForm.ShowDialog();
				// ShowDialog blocks, so this runs only after the scan dialog closes and picks up
				// any new LastDefragScan.
				UpdateValues();
			}
		}


		// ---------------------------------------------------------------------------
		private void Frm_MouseDown(object sender, MouseEventArgs e)
		{
			// BaseFrm must be assigned before any mouse event reaches this control.
			BaseFrm.MoveForm(e);
		}

		// ---------------------------------------------------------------------------
		private void Frm_MouseClick(object sender, MouseEventArgs e)
		{
			// MouseClick fires only for clicks on this control's own background, so clicks on
			// child labels or buttons never reach ClickTab.
			BaseFrm.ClickTab(e);
		}


		#endregion

		// ---------------------------------------------------------------------------
		#region Popup utility

		private void ShowPopup()
		{
			// The buy link is read from BaseFrm on every call and passed to the popup, whose
			// register button opens it.
			TrialPopupDefragment popup = new TrialPopupDefragment(BaseFrm.LabelConfiguration.Buylink);
			// The parent stays dimmed for as long as the modal popup blocks, and UnDimAll runs
			// once it closes.
			BaseFrm.DimAll();
			popup.ShowDialog();
			BaseFrm.UnDimAll();
		}

		
		/// <summary>
		/// The link and the big button share one path, so the registration check applies to both.
		/// </summary>
		private void lnStartDefragScan_LinkClicked(object sender, EventArgs e)
		{
			StartDefrag();

		}

		#endregion

		private void lnHelp_LinkClicked(object sender, EventArgs e)
		{
			// Opens BaseFrm's shared cMenu with lnHelp as the target.
			BaseFrm.cMenu.Show(lnHelp);
		}

		// ---------------------------------------------------------------------------
		#region Component Designer generated code

		private IContainer components = null;
		private KryptonLabel lbTitle;
		private KryptonLabel kryptonLabel17;
		private KryptonLabel lbLastDefragScanDate;
		private KryptonLabel lbLastDefragScan;
		private KryptonLabel kryptonLabel16;
		private KryptonLinkLabel lnStartDefragScan;
		private KryptonButton bnHomeStartScan;
		private KryptonLinkLabel lnHelp;
		public KryptonLabel lbVer;
		/// <summary>
		/// l1 to l6 sit in one row at y 113, each showing a section name from Strings. l3 alone is
		/// MidnightBlue and l6 alone is Yellow.
		/// </summary>
		public KryptonLabel l6;
		public PictureBox pbDefrag;
		public PictureBox pbDefragCalendar;
		public KryptonLabel l5;
		public KryptonLabel l4;
		public KryptonLabel l3;
		public KryptonLabel l2;
		public KryptonLabel l1;

		/// <summary>
		/// The designer container is disposed only on an explicit Dispose, not from a finalizer.
		/// The base call then releases the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every text is copied from Strings once, so changing Strings.Culture after construction
		/// does not relabel the page.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbTitle = new KryptonLabel();
			this.kryptonLabel17 = new KryptonLabel();
			this.pbDefrag = new PictureBox();
			this.pbDefragCalendar = new PictureBox();
			this.lbLastDefragScanDate = new KryptonLabel();
			this.lbLastDefragScan = new KryptonLabel();
			this.kryptonLabel16 = new KryptonLabel();
			this.lnStartDefragScan = new KryptonLinkLabel();
			this.bnHomeStartScan = new KryptonButton();
			this.l6 = new KryptonLabel();
			this.l5 = new KryptonLabel();
			this.l4 = new KryptonLabel();
			this.l3 = new KryptonLabel();
			this.l2 = new KryptonLabel();
			this.l1 = new KryptonLabel();
			this.lnHelp = new KryptonLinkLabel();
			this.lbVer = new KryptonLabel();
			((ISupportInitialize)(this.pbDefrag)).BeginInit();
			((ISupportInitialize)(this.pbDefragCalendar)).BeginInit();
			this.SuspendLayout();
			// 
			// lbTitle
			// 
			this.lbTitle.Location = new Point(25, 157);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new Size(483, 38);
			this.lbTitle.StateCommon.ShortText.Color1 = Color.FromArgb(130, 160, 186);
			this.lbTitle.StateCommon.ShortText.Font = new Font("Verdana", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbTitle.TabIndex = 22;
			this.lbTitle.Values.Text = Strings.Defrag_InitializeComponent_Optimize_and_defragment_registry;
			// 
			// kryptonLabel17
			// 
			this.kryptonLabel17.Location = new Point(36, 208);
			this.kryptonLabel17.Name = "kryptonLabel17";
			this.kryptonLabel17.Size = new Size(456, 57);
			this.kryptonLabel17.StateCommon.ShortText.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel17.TabIndex = 39;
			this.kryptonLabel17.Values.Text = Strings.Defrag_InitializeComponent_Help;
			// 
			// pbDefrag
			// 
			this.pbDefrag.BackColor = Color.Transparent;
			this.pbDefrag.Image = Resources.defrag;
			this.pbDefrag.Location = new Point(46, 294);
			this.pbDefrag.Name = "pbDefrag";
			this.pbDefrag.Size = new Size(80, 73);
			this.pbDefrag.TabIndex = 40;
			this.pbDefrag.TabStop = false;
			// 
			// pbDefragCalendar
			// 
			this.pbDefragCalendar.BackColor = Color.Transparent;
			this.pbDefragCalendar.Image = Resources.defrag_calendar;
			this.pbDefragCalendar.Location = new Point(54, 407);
			this.pbDefragCalendar.Name = "pbDefragCalendar";
			this.pbDefragCalendar.Size = new Size(64, 68);
			this.pbDefragCalendar.TabIndex = 41;
			this.pbDefragCalendar.TabStop = false;
			// 
			// lbLastDefragScanDate
			// 
			this.lbLastDefragScanDate.Location = new Point(166, 477);
			this.lbLastDefragScanDate.Name = "lbLastDefragScanDate";
			this.lbLastDefragScanDate.Size = new Size(19, 20);
			this.lbLastDefragScanDate.StateCommon.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbLastDefragScanDate.TabIndex = 44;
			this.lbLastDefragScanDate.Values.Text = "a";
			// 
			// lbLastDefragScan
			// 
			this.lbLastDefragScan.Location = new Point(166, 447);
			this.lbLastDefragScan.Name = "lbLastDefragScan";
			this.lbLastDefragScan.Size = new Size(64, 24);
			this.lbLastDefragScan.StateCommon.ShortText.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.lbLastDefragScan.TabIndex = 43;
			this.lbLastDefragScan.Values.Text = "never";
			// 
			// kryptonLabel16
			// 
			this.kryptonLabel16.Location = new Point(150, 421);
			this.kryptonLabel16.Name = "kryptonLabel16";
			this.kryptonLabel16.Size = new Size(80, 20);
			this.kryptonLabel16.StateCommon.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel16.TabIndex = 42;
			this.kryptonLabel16.Values.Text = Strings.LastScan;
			// 
			// lnStartDefragScan
			// 
			this.lnStartDefragScan.Location = new Point(464, 455);
			this.lnStartDefragScan.Name = "lnStartDefragScan";
			this.lnStartDefragScan.Size = new Size(188, 20);
			this.lnStartDefragScan.StateCommon.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lnStartDefragScan.TabIndex = 45;
			this.lnStartDefragScan.Values.Text = Strings.Defrag_InitializeComponent_Start_registry_optimization;
			this.lnStartDefragScan.LinkClicked += new EventHandler(this.lnStartDefragScan_LinkClicked);
			// 
			// bnHomeStartScan
			// 
			this.bnHomeStartScan.ButtonStyle = ButtonStyle.NavigatorOverflow;
			this.bnHomeStartScan.Location = new Point(150, 304);
			this.bnHomeStartScan.Name = "bnHomeStartScan";
			this.bnHomeStartScan.Size = new Size(256, 58);
			this.bnHomeStartScan.StateCommon.Back.Color1 = Color.Transparent;
			this.bnHomeStartScan.StateCommon.Back.ImageStyle = PaletteImageStyle.TileFlipXY;
			this.bnHomeStartScan.StateCommon.Border.Draw = InheritBool.False;
			this.bnHomeStartScan.StateCommon.Border.DrawBorders = ((PaletteDrawBorders)((((PaletteDrawBorders.Top | PaletteDrawBorders.Bottom) | PaletteDrawBorders.Left) | PaletteDrawBorders.Right)));
			this.bnHomeStartScan.StateCommon.Content.ShortText.Color1 = Color.White;
			this.bnHomeStartScan.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.bnHomeStartScan.StateNormal.Back.Image = Resources.bn_Big_orange_normal;
			this.bnHomeStartScan.StatePressed.Back.Image = Resources.bn_Big_orange_onclick_splash;
			this.bnHomeStartScan.StateTracking.Back.Image = Resources.bn_Big_orange_over;
			this.bnHomeStartScan.TabIndex = 47;
			this.bnHomeStartScan.Values.Text = Strings.Defrag_InitializeComponent_Optimize_Registry_Now;
			this.bnHomeStartScan.Click += new EventHandler(this.bnHomeStartScan_Click);
			// 
			// l6
			// 
			this.l6.Location = new Point(651, 113);
			this.l6.Name = "l6";
			this.l6.Size = new Size(93, 16);
			this.l6.StateCommon.ShortText.Color1 = Color.Yellow;
			this.l6.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.l6.TabIndex = 76;
			this.l6.Values.Text = Strings.REGISTERNOW;
			// 
			// l5
			// 
			this.l5.Location = new Point(544, 113);
			this.l5.Name = "l5";
			this.l5.Size = new Size(63, 16);
			this.l5.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
			this.l5.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.l5.TabIndex = 75;
			this.l5.Values.Text = Strings.SETTINGS;
			// 
			// l4
			// 
			this.l4.Location = new Point(419, 113);
			this.l4.Name = "l4";
			this.l4.Size = new Size(52, 16);
			this.l4.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
			this.l4.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.l4.TabIndex = 74;
			this.l4.Values.Text = Strings.BACKUP;
			// 
			// l3
			// 
			this.l3.Location = new Point(263, 113);
			this.l3.Name = "l3";
			this.l3.Size = new Size(109, 16);
			this.l3.StateCommon.ShortText.Color1 = Color.MidnightBlue;
			this.l3.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.l3.TabIndex = 73;
			this.l3.Values.Text = Strings.DEFRAGREGISTRY;
			// 
			// l2
			// 
			this.l2.Location = new Point(144, 113);
			this.l2.Name = "l2";
			this.l2.Size = new Size(95, 16);
			this.l2.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
			this.l2.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.l2.TabIndex = 72;
			this.l2.Values.Text = Strings.SCANREGISTRY;
			// 
			// l1
			// 
			this.l1.Location = new Point(39, 113);
			this.l1.Name = "l1";
			this.l1.Size = new Size(51, 16);
			this.l1.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
			this.l1.StateCommon.ShortText.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.l1.TabIndex = 71;
			this.l1.Values.Text = Strings.STATUS;
			// 
			// lnHelp
			// 
			this.lnHelp.Location = new Point(728, 37);
			this.lnHelp.Name = "lnHelp";
			this.lnHelp.OverrideNotVisited.ShortText.Color1 = Color.Black;
			this.lnHelp.OverrideVisited.ShortText.Color1 = Color.Black;
			this.lnHelp.Size = new Size(36, 20);
			this.lnHelp.StateCommon.DrawFocus = InheritBool.False;
			this.lnHelp.StateCommon.ShortText.Color1 = Color.Black;
			this.lnHelp.StateCommon.ShortText.Color2 = Color.Black;
			this.lnHelp.TabIndex = 106;
			this.lnHelp.Values.Text = Strings.AfterFixReg_InitializeComponent_Help;
			this.lnHelp.LinkClicked += new EventHandler(this.lnHelp_LinkClicked);
			// 
			// lbVer
			// 
			this.lbVer.Location = new Point(513, 570);
			this.lbVer.Name = "lbVer";
			this.lbVer.Size = new Size(80, 20);
			this.lbVer.StateCommon.ShortText.Color1 = Color.Black;
			this.lbVer.StateCommon.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbVer.TabIndex = 109;
			this.lbVer.Values.Text = Strings.Home_InitializeComponent_Last_scan_;
			// 
			// Defrag
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.lbVer);
			this.Controls.Add(this.lnHelp);
			this.Controls.Add(this.l6);
			this.Controls.Add(this.l5);
			this.Controls.Add(this.l4);
			this.Controls.Add(this.l3);
			this.Controls.Add(this.l2);
			this.Controls.Add(this.l1);
			this.Controls.Add(this.bnHomeStartScan);
			this.Controls.Add(this.lnStartDefragScan);
			this.Controls.Add(this.lbLastDefragScanDate);
			this.Controls.Add(this.lbLastDefragScan);
			this.Controls.Add(this.kryptonLabel16);
			this.Controls.Add(this.pbDefragCalendar);
			this.Controls.Add(this.pbDefrag);
			this.Controls.Add(this.kryptonLabel17);
			this.Controls.Add(this.lbTitle);
			this.DoubleBuffered = true;
			this.Name = "Defrag";
			this.Size = new Size(770, 593);
			this.MouseClick += new MouseEventHandler(this.Frm_MouseClick);
			this.MouseDown += new MouseEventHandler(this.Frm_MouseDown);
			((ISupportInitialize)(this.pbDefrag)).EndInit();
			((ISupportInitialize)(this.pbDefragCalendar)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}

}

namespace RegCleaner
{
	// ---------------------------------------------------------------------------
	public class TrialPopupDefragment : Form
	{
		/// <summary>
		/// Kept from the constructor for bnRegister_Click.
		/// </summary>
		private string _buyLink;

		// -------------------------------------------------------------------
		public TrialPopupDefragment(string buyLink)
		{
			_buyLink = buyLink;
			// The culture must be set before InitializeComponent, which reads the Strings texts.
			Strings.Culture = Common.CultureInfo();
			
			InitializeComponent();
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// Flag determining if user clicked Exit
		/// </summary>
		public bool Quit { get; private set; }

		// -------------------------------------------------------------------
		private void TrialPopupDefragment_MouseClick(object sender, MouseEventArgs e)
		{
			// The form has no border and so no title-bar close button. A left click strictly
			// inside x 453–469, y 11–25 closes it. Moving that area means changing these bounds.
			if (e.Button == MouseButtons.Left && e.Y > 10 && e.Y < 26 && e.X > 452 && e.X < 470)
			{
				
				Close();
				// Close called inside a handler returns normally, so this line still runs before
				// the modal loop ends.
				Quit = false;

			}
		}

		// -------------------------------------------------------------------
		private void bnRegister_Click(object sender, EventArgs e)
		{
			// The popup closes right after the link is handed on, which returns control to
			// ShowPopup and its UnDimAll.
			Common.GotoWebConditional(_buyLink, false);
			Close();
		}

		// -------------------------------------------------------------------
		#region Windows Form Designer generated code

		private IContainer components = null;
		private KryptonLabel kryptonLabel1;
		private KryptonLabel kryptonLabel2;
		private KryptonButton bnRegister;
		private KryptonLabel kryptonLabel3;
		private KryptonLabel kryptonLabel4;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This resource manager supplies only the window icon. The background and button images
		/// come from the shared Resources class.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TrialPopupDefragment));
			this.kryptonLabel1 = new KryptonLabel();
			this.kryptonLabel2 = new KryptonLabel();
			this.bnRegister = new KryptonButton();
			this.kryptonLabel3 = new KryptonLabel();
			this.kryptonLabel4 = new KryptonLabel();
			this.SuspendLayout();
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new Point(72, 26);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new Size(371, 26);
			this.kryptonLabel1.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel1.TabIndex = 2;
			this.kryptonLabel1.Values.Text = Strings.TrialPopupDefragment_InitializeComponent_Register_now_to_defragment_your_registry_;
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new Point(72, 75);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new Size(262, 36);
			this.kryptonLabel2.TabIndex = 3;
			this.kryptonLabel2.Values.Text = Strings.TrialPopupDefragment_InitializeComponent_;
			// 
			// bnRegister
			// 
			this.bnRegister.ButtonStyle = ButtonStyle.NavigatorOverflow;
			this.bnRegister.Location = new Point(136, 128);
			this.bnRegister.Name = "bnRegister";
			this.bnRegister.Size = new Size(215, 51);
			this.bnRegister.StateCommon.Back.Color1 = Color.Transparent;
			this.bnRegister.StateCommon.Back.ImageStyle = PaletteImageStyle.TileFlipXY;
			this.bnRegister.StateCommon.Border.Draw = InheritBool.False;
			this.bnRegister.StateCommon.Border.DrawBorders = ((PaletteDrawBorders)((((PaletteDrawBorders.Top | PaletteDrawBorders.Bottom) | PaletteDrawBorders.Left) | PaletteDrawBorders.Right)));
			this.bnRegister.StateCommon.Content.ShortText.Color1 = Color.White;
			this.bnRegister.StateNormal.Back.Image = Resources.bn_Register_normal;
			this.bnRegister.StatePressed.Back.Image = Resources.bn_Register_pressed;
			this.bnRegister.StateTracking.Back.Image = Resources.bn_Register_overl;
			this.bnRegister.TabIndex = 4;
			this.bnRegister.Values.Text = Strings.RegisterPopup_InitializeComponent_Register_Now;
			this.bnRegister.Click += new EventHandler(this.bnRegister_Click);
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.Location = new Point(10, 193);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new Size(303, 15);
			this.kryptonLabel3.StateCommon.ShortText.Color1 = Color.Black;
			this.kryptonLabel3.StateCommon.ShortText.Font = new Font("Verdana", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel3.TabIndex = 5;
			this.kryptonLabel3.Values.Text = Strings.TrialPopup_InitializeComponent_Speed_up_your_PC_by_upgrading_to_full_version_of_PC_Registry_Shield;
			// 
			// kryptonLabel4
			// 
			this.kryptonLabel4.Location = new Point(12, 221);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new Size(335, 19);
			this.kryptonLabel4.StateCommon.ShortText.Color1 = Color.Black;
			this.kryptonLabel4.StateCommon.ShortText.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.kryptonLabel4.TabIndex = 6;
			this.kryptonLabel4.Values.Text = Strings.TrialPopupDefragment_InitializeComponent_Backed_by_our_30_days_money_back_guarantee_;
			// 
			// TrialPopupDefragment
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Resources.register_now;
			this.ClientSize = new Size(480, 256);
			this.Controls.Add(this.kryptonLabel4);
			this.Controls.Add(this.kryptonLabel3);
			this.Controls.Add(this.bnRegister);
			this.Controls.Add(this.kryptonLabel2);
			this.Controls.Add(this.kryptonLabel1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TrialPopupDefragment";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "TrialPopup";
			this.MouseClick += new MouseEventHandler(this.TrialPopupDefragment_MouseClick);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
