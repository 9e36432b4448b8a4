using System;
using System.Drawing;
using System.Windows.Forms;
using bo;
using Helper;
using RegCleaner.Translation;
using Setup;
using Timer = System.Windows.Forms.Timer;

namespace RegCleaner
{
    public enum Page
    {
        Home,
        Scan,
        Errors,
        FixErrors,
        AfterFixErrors,
        Defrag,
        Backup,
        Settings,
        Register
    }

    public enum Subpage
    {
        Area,
        Exclusion,
        Schedule,
        General
    }

    /// <summary>
    /// The borderless main window. It holds every page, shows one at a time on its background
    /// image and takes the clicks on the tabs and window buttons that the images draw.
    /// </summary>
    public partial class BaseForm : Form
    {
        #region Fields

        private readonly FastImage _images = new FastImage();
        private readonly Logger _log = new Logger(Common.LogPath);
        private readonly Timer _moveTimer = new Timer { Interval = 15 };
        private Point _moveOffset;
        private Form _dim;
        private static readonly Page[] Tabs = { Page.Home, Page.Scan, Page.Defrag, Page.Backup, Page.Settings, Page.Register };

        private readonly Home _home = new Home();
        private readonly ScanRegistry _scanRegistry = new ScanRegistry();
        private readonly ErrorView _errorView = new ErrorView();
        private readonly FixRegistry _fixRegistry = new FixRegistry();
        private readonly AfterFixReg _afterFixReg = new AfterFixReg();
        private readonly Defrag _defrag = new Defrag();
        private readonly Backup _backup = new Backup();
        private readonly SettingsAreas _settingsAreas = new SettingsAreas();
        private readonly SettingsExclusion _settingsExclusion = new SettingsExclusion();
        private readonly SettingsSchedule _settingsSchedule = new SettingsSchedule();
        private readonly SettingsGeneral _settingsGeneral = new SettingsGeneral();

        #endregion Fields

        #region Constructors

        public BaseForm()
        {
            Strings.Culture = Common.CultureInfo();
            Text = LabelSetup.LabelName;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(770, 593);
            LabelConfiguration = new Backoffice(LabelSetup.LabelId).RemoteConfig();
            cMenu = CreateHelpMenu();
            _moveTimer.Tick += MoveTimer_Tick;

            foreach (var page in new UserControl[] { _home, _scanRegistry, _errorView, _fixRegistry, _afterFixReg, _defrag, _backup, _settingsAreas, _settingsExclusion, _settingsSchedule, _settingsGeneral })
            {
                // The pages are drawn in pixels on 770x593 art: where the system font is larger than
                // the designers' (as under Mono), they grew with it and are scaled back.
                page.Scale(new SizeF(770f / page.Width, 593f / page.Height));
                page.Visible = false;
                page.Location = Point.Empty;
                Controls.Add(page);
                // The captions l1 to l6 across the top of a page are the main tabs.
                for (var i = 0; i < Tabs.Length; i++)
                {
                    var tab = Tabs[i];
                    foreach (var caption in page.Controls.Find("l" + (i + 1), true))
                        caption.MouseClick += (sender, e) => { if (e.Button == MouseButtons.Left) ShowPage(tab, null, null); };
                }
            }
            _home.BaseFrm = this;
            _scanRegistry.BaseFrm = this;
            _errorView.BaseFrm = this;
            _fixRegistry.BaseFrm = this;
            _afterFixReg.BaseFrm = this;
            _defrag.BaseFrm = this;
            _backup.BaseFrm = this;
            _settingsAreas.BaseFrm = this;
            _settingsExclusion.BaseFrm = this;
            _settingsSchedule.BaseFrm = this;
            _settingsGeneral.BaseFrm = this;

            ShowPage(Page.Home, null, null);
        }

        #endregion Constructors

        #region Properties

        public LabelConfig LabelConfiguration { get; private set; }

        /// <summary>
        /// The help menu every page opens from its help link.
        /// </summary>
        public ContextMenuStrip cMenu { get; private set; }

        /// <summary>
        /// The page shown now.
        /// </summary>
        public Control CurrentPage { get; private set; }

        #endregion Properties

        #region Pages

        public void ShowPage(Page page, TreeModel model, bool? fix50)
        {
            var regd = Local.Regged;
            switch (page)
            {
                case Page.Home:
                    Show(_home, regd ? _images.PgHomeR : _images.PgHome);
                    _home.UpdateValues();
                    break;
                case Page.Scan:
                    Show(_scanRegistry, regd ? _images.PgScanR : _images.PgScan);
                    _scanRegistry.UpdateValues();
                    break;
                case Page.Errors:
                    Show(_errorView, regd ? _images.PgErrorsR : _images.PgErrors);
                    _errorView.UpdateValues();
                    break;
                case Page.FixErrors:
                    Show(_fixRegistry, regd ? _images.PgFixRegistryR : _images.PgFixRegistry);
                    _fixRegistry.UpdateValues(model, fix50, null);
                    break;
                case Page.AfterFixErrors:
                    Show(_afterFixReg, regd ? _images.PgAfterFixR : _images.PgAfterFix);
                    _afterFixReg.UpdateValues();
                    break;
                case Page.Defrag:
                    Show(_defrag, regd ? _images.PgDefragR : _images.PgDefrag);
                    _defrag.UpdateValues();
                    break;
                case Page.Backup:
                    Show(_backup, regd ? _images.PgBackupR : _images.PgBackup);
                    _backup.UpdateValues();
                    break;
                case Page.Settings:
                    ClickSubtab(Subpage.Area);
                    break;
                case Page.Register:
                    DimAll();
                    new RegisterPopup().ShowDialog(this);
                    UnDimAll();
                    break;
            }
        }

        public void ClickSubtab(Subpage subpage)
        {
            var regd = Local.Regged;
            switch (subpage)
            {
                case Subpage.Area:
                    Show(_settingsAreas, regd ? _images.PgSettingsAreasR : _images.PgSettingsAreas);
                    _settingsAreas.UpdateValues();
                    break;
                case Subpage.Exclusion:
                    Show(_settingsExclusion, regd ? _images.PgSettingsExclusionsR : _images.PgSettingsExclusions);
                    _settingsExclusion.UpdateValues();
                    break;
                case Subpage.Schedule:
                    Show(_settingsSchedule, regd ? _images.PgSettingsScheduleR : _images.PgSettingsSchedule);
                    _settingsSchedule.UpdateValues();
                    break;
                case Subpage.General:
                    Show(_settingsGeneral, regd ? _images.PgSettingsGeneralR : _images.PgSettingsGeneral);
                    _settingsGeneral.UpdateValues();
                    break;
            }
        }

        private void Show(Control page, Image background)
        {
            page.BackgroundImage = background;
            page.Visible = true;
            page.BringToFront();
            if (CurrentPage != null && CurrentPage != page)
                CurrentPage.Visible = false;
            CurrentPage = page;
        }

        public void StartScan()
        {
            ShowPage(Page.Errors, null, null);
            _errorView.StartScan();
        }

        #endregion Pages

        #region Window

        /// <summary>
        /// Takes a click on the background: the main tabs and the minimize and close buttons are
        /// parts of the page image, found by LabelSetup's hit areas.
        /// </summary>
        public void ClickTab(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            var setup = new LabelSetup(ClientSize, null);
            if (Hit(e.Location, setup.MinimizeButtonPosTl, setup.MinimizeButtonPosBr))
                WindowState = FormWindowState.Minimized;
            else if (Hit(e.Location, setup.CloseButtonPosTl, setup.CloseButtonPosBr))
                CloseButton();
            else if (Hit(e.Location, setup.MainTabHomeTl, setup.MainTabHomeBr))
                ShowPage(Page.Home, null, null);
            else if (Hit(e.Location, setup.MainTabScanTl, setup.MainTabScanBr))
                ShowPage(Page.Scan, null, null);
            else if (Hit(e.Location, setup.MainTabDefragTl, setup.MainTabDefragBr))
                ShowPage(Page.Defrag, null, null);
            else if (Hit(e.Location, setup.MainTabBackupTl, setup.MainTabBackupBr))
                ShowPage(Page.Backup, null, null);
            else if (Hit(e.Location, setup.MainTabSettingsTl, setup.MainTabSettingsBr))
                ShowPage(Page.Settings, null, null);
            else if (Hit(e.Location, setup.MainTabRegisterTl, setup.MainTabRegisterBr))
                ShowPage(Page.Register, null, null);
        }

        private static bool Hit(Point point, Point topLeft, Point bottomRight)
        {
            return point.X >= topLeft.X && point.X <= bottomRight.X && point.Y >= topLeft.Y && point.Y <= bottomRight.Y;
        }

        /// <summary>
        /// Starts dragging the window with the left button; the drag follows the mouse until the
        /// button is let go.
        /// </summary>
        public void MoveForm(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            _moveOffset = new Point(MousePosition.X - Left, MousePosition.Y - Top);
            _moveTimer.Start();
        }

        private void MoveTimer_Tick(object sender, EventArgs e)
        {
            if ((MouseButtons & MouseButtons.Left) == 0)
            {
                _moveTimer.Stop();
                return;
            }
            Location = new Point(MousePosition.X - _moveOffset.X, MousePosition.Y - _moveOffset.Y);
        }

        /// <summary>
        /// Shades the window while a dialog is open over it.
        /// </summary>
        public void DimAll()
        {
            if (_dim != null || !Visible)
                return;
            _dim = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                BackColor = Color.Black,
                Opacity = 0.5,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                Bounds = Bounds
            };
            _dim.Show(this);
        }

        public void UnDimAll()
        {
            if (_dim == null)
                return;
            _dim.Close();
            _dim = null;
        }

        /// <summary>
        /// The Home banner's link: the premium one for a registered user, else the trial one.
        /// </summary>
        public void GotoLinkHome()
        {
            Common.GotoWebConditional(Local.Regged ? LabelConfiguration.Bannerhomelinkpremium : LabelConfiguration.Bannerhomelinktrial, false);
        }

        #endregion Window

        #region Log

        public void LogLine(string message)
        {
            _log.WriteLine(message);
        }

        public void LogEntry(string message)
        {
            _log.WriteLog(message);
        }

        #endregion Log
    }
}
