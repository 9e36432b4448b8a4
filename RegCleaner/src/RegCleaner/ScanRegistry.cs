/*
 * A page of the main window that shows the last registry scan's result and offers category links,
 * a scan button and a help menu. UpdateValues reads the last-scan date and the errors XML file,
 * sums four error counters into a count and a damage-meter image, and keeps the loaded tree model
 * so the View errors link shows only when it has nodes. Every mouse and click handler forwards to
 * BaseFrm, so the host must assign it before the user can interact.
 */
#region Using Directives

using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using RegCleaner.Translation;
using RegCleaner.Properties;

using Helper;

using Microsoft.Win32;

#endregion

namespace RegCleaner
{
	public partial class ScanRegistry : UserControl
	{
		#region Definations

		/// <summary>
		/// Tree loaded from file after a valid last scan, null otherwise; its node count decides
		/// the View errors link.
		/// </summary>
		private TreeModel _model;

		#endregion

		#region Constructor

		public ScanRegistry()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
					 ControlStyles.AllPaintingInWmPaint, true);

			// Set before InitializeComponent so the designer's Strings lookups resolve in this
			// culture.
			Strings.Culture = Common.CultureInfo();
			InitializeComponent();
			
			lbSub1.ForeColor = Color.FromArgb(130, 160, 186);
			lbSub2.ForeColor = Color.FromArgb(130, 160, 186);
		}

		#endregion

		#region Properties

		public BaseForm BaseFrm { private get; set; }

		#endregion

		#region Public Methods

		public void UpdateValues()
		{
			var lastScan = Local.LastScan;

			// A last-scan year of 1900 or earlier counts as no scan; the errors file must also
			// exist.
			if (lastScan.Year > 1900 && File.Exists(Common.XmlErrorsPath))
			{
                txDaysAgo.Text = string.Format(Strings.ScanRegistry_UpdateValues__0__days_ago,
					                           DateTime.Now.Subtract(Local.LastScan).Days);

				var ErrorsDS = new System.Data.DataSet();
                ErrorsDS.ReadXml(Common.XmlErrorsPath);

				var dataTable = ErrorsDS.Tables[0];
				// Only the first row is read; e.g. 12 system + 5 COM + 3 user + 0 startup = 20
				// errors.
				var errors = Convert.ToInt32(dataTable.Rows[0]["_system"]) + Convert.ToInt32(dataTable.Rows[0]["_com"]) +
				             Convert.ToInt32(dataTable.Rows[0]["_user"]) + Convert.ToInt32(dataTable.Rows[0]["_startup"]);

				txErrorsFound.Text = errors.ToString();
				lbLastScanDate.Text = Convert.ToDateTime(dataTable.Rows[0]["_date"]).ToLongDateString();
				lbLastScanDate.Visible = true;

				// Bands of 20: under 20 gives 0, 20 to 39 gives 1, and so on up to 100 or more
				// giving 5; the 20 above lands in band 1.
				if (errors < 20)
					SetImage(pbDamageLevel, 0);
				else if (errors >= 20 && errors < 40)
					SetImage(pbDamageLevel, 1);
				else if (errors >= 40 && errors < 60)
					SetImage(pbDamageLevel, 2);
				else if (errors >= 60 && errors < 80)
					SetImage(pbDamageLevel, 3);
				else if (errors >= 80 && errors < 100)
					SetImage(pbDamageLevel, 4);
				else if (errors >= 100)
					SetImage(pbDamageLevel, 5);

				_model = Home.GetModelFromFile();
			}
			else
			{
				txDaysAgo.Text = Strings.Home_UpdateValues__1__days_ago;
				txErrorsFound.Text = Strings.Home_ErrorsFound_Unknown;
				lbLastScanDate.Visible = false;
				_model = null;
			}

			// If the file check fails, no model is kept, so the link hides.
			if (_model == null || _model.Nodes.Count == 0)
			{
				lnViewErrors.Visible = false;
			}
			else
			{
				lnViewErrors.Visible = true;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Maps 0 to 5 onto meter1 to meter6; any other value leaves the current image unchanged.
		/// </summary>
		private void SetImage(PictureBox holder, int severity)
		{
			switch (severity)
			{
				case 0:
					holder.Image = Resources.meter1;
					break;
				case 1:
					holder.Image = Resources.meter2;
					break;
				case 2:
					holder.Image = Resources.meter3;
					break;
				case 3:
					holder.Image = Resources.meter4;
					break;
				case 4:
					holder.Image = Resources.meter5;
					break;
				case 5:
					holder.Image = Resources.meter6;
					break;
			}
		}

		#endregion

		#region Events

		private void ScanRegistry_MouseClick(object sender, MouseEventArgs e)
		{
			BaseFrm.ClickTab(e);
		}
		/// <summary>
		/// The empty override skips the base painting, so no Paint handlers run for this control.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
		}
		private void ShowSelectCategories()
		{
			BaseFrm.ShowPage(Page.Settings, null, null);
		}

		private void ScanRegistry_MouseDown(object sender, MouseEventArgs e)
		{
			BaseFrm.MoveForm(e);
		}

		/// <summary>
		/// All four category links lead to the same Settings page.
		/// </summary>
		private void lnSysCat_LinkClicked(object sender, EventArgs e)
		{
			ShowSelectCategories();
		}

		private void lnComCat_LinkClicked(object sender, EventArgs e)
		{
			ShowSelectCategories();
		}

		private void lnUserCat_LinkClicked(object sender, EventArgs e)
		{
			ShowSelectCategories();
		}

		private void lnStartCat_LinkClicked(object sender, EventArgs e)
		{
			ShowSelectCategories();
		}

		private void bnNow_Click(object sender, EventArgs e)
		{
			BaseFrm.StartScan();
		}

		private void lnViewErrors_LinkClicked(object sender, EventArgs e)
		{
			// Shown modally and disposed once the dialog closes.
			using (var scanResults = new ScanResults())
				scanResults.ShowDialog();
		}

		private void lnHelp_LinkClicked(object sender, EventArgs e)
		{
			BaseFrm.cMenu.Show(lnHelp);
		}

		#endregion
	}
}
