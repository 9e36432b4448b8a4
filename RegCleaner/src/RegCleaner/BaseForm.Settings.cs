using System;
using System.Windows.Forms;
using Setup;

namespace RegCleaner
{
    public partial class BaseForm
    {
        private NotifyIcon _trayIcon;

        /// <summary>
        /// The close button's action, as the General subpage sets it: hide the window to the
        /// system tray (a double-click on the tray icon brings it back) or exit.
        /// </summary>
        private void CloseButton()
        {
            if (!Local.CloseToTray)
            {
                Close();
                return;
            }
            if (_trayIcon == null)
            {
                _trayIcon = new NotifyIcon { Icon = Icon, Text = LabelSetup.LabelName };
                _trayIcon.DoubleClick += TrayIcon_DoubleClick;
                FormClosed += (sender, e) => _trayIcon.Dispose();
            }
            _trayIcon.Visible = true;
            Hide();
        }

        private void TrayIcon_DoubleClick(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
            _trayIcon.Visible = false;
        }
    }
}
