/*
 * Shows a borderless popup at the lower right of the primary screen with a total read from an XML
 * file, and launches RegistryDr.exe from this assembly's folder. The constructor sums four
 * counters from the file. A missing path or file yields -1, which is shown as zero and relabels
 * the button "Scan Now". The stored count then picks the argument passed on click: "startscan" for
 * zero, "showerrors" for a positive count.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using ComponentFactory.Krypton.Toolkit;

namespace Splash
{
    public partial class SplashForm : KryptonForm
    {
        private int _errors = 0;
             
        public SplashForm()
        {
            InitializeComponent();
            int errs = CountErrors();
            if (errs == 0 || errs == -1)
            {
                _errors = 0;
                txErrorsFound.Text = "0";
                bnNow.Text = "Scan Now";
            }
            else
            {
                _errors = errs;
                txErrorsFound.Text = errs.ToString();
            }
            lbSufix.Anchor = AnchorStyles.None;
        }

        /// <summary>
        /// Returns -1 when the path is null or the file is absent, so "no data" differs from zero;
        /// otherwise adds _system, _com, _user and _startup from the first row of the first table,
        /// e.g. 3+0+5+1 gives 9.
        /// </summary>
        private int CountErrors()
        {
            DataSet set = new DataSet();
            string fileName = Helper.Common.XmlErrorsPath;
            if (fileName == null)
            {
                return -1;
            }
            if (!File.Exists(Helper.Common.XmlErrorsPath))
            {
                return -1;
            }
            set.ReadXml(Helper.Common.XmlErrorsPath);
            DataTable table = set.Tables[0];
            return Convert.ToInt32(table.Rows[0]["_system"])  + Convert.ToInt32(table.Rows[0]["_com"]) +
                   Convert.ToInt32(table.Rows[0]["_user"]) + Convert.ToInt32(table.Rows[0]["_startup"]);
        }

        private void SplashForm_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The form has no border, so a left click inside x 246–260, y 3–14 near the
                // top-right corner acts as its close box.
                if (e.Y > 2 && e.Y < 15 && e.X > 245 && e.X < 261)
                {
                    this.Close();
                }
            }
        }

        private void bnNow_Click(object sender, EventArgs e)
        {
            string splashPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string registryDrPath = Path.Combine(Path.GetDirectoryName(splashPath), "RegistryDr.exe");
            if (_errors == 0)
            {
                Process.Start(registryDrPath, "startscan");
            }
            else if (_errors > 0)
            {
                Process.Start(registryDrPath, "showerrors");
            }
            Close();
        }

        private void SplashForm_Load(object sender, EventArgs e)
        {            
            // Places the suffix 10 pixels right of the count label, e.g. 50+61+10 = 121.
            lbSufix.Left = txErrorsFound.Left + txErrorsFound.Width + 10;
            
            // 271 and 165 are the 266x160 client size plus 5 pixels, so the form sits just inside
            // the right edge and above the taskbar.
            this.DesktopLocation = new Point(Screen.PrimaryScreen.Bounds.Width - 271, 
                Screen.PrimaryScreen.Bounds.Height - TaskbarHeight - 165);
        }

        /// <summary>
        /// Screen height minus working-area height, which is zero when the taskbar is docked at a
        /// side.
        /// </summary>
        public static int TaskbarHeight
        {
            get
            {
                return Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
            }
        }
    }
}
