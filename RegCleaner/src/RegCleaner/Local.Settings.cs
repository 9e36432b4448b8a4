using System.Reflection;
using Microsoft.Win32;
using Setup;

namespace RegCleaner
{
    /// <summary>
    /// The General subpage's settings: the close-button action and the start with Windows.
    /// </summary>
    public static partial class Local
    {
        private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// True when the close button hides the window to the system tray; false (the default)
        /// when it exits the program.
        /// </summary>
        public static bool CloseToTray
        {
            get { return GetFlag("CloseToTray", false); }
            set { SetFlag("CloseToTray", value); }
        }

        /// <summary>
        /// The current user's Run value that starts RegistryDr.exe with "startscan" at logon.
        /// Setting it true writes the value, false removes it.
        /// </summary>
        public static bool RunAtStartup
        {
            get
            {
                using (var key = Registry.CurrentUser.OpenSubKey(RunKeyPath))
                {
                    return key != null && key.GetValue(LabelSetup.LabelNameNoSpace) != null;
                }
            }
            set
            {
                using (var key = Registry.CurrentUser.CreateSubKey(RunKeyPath))
                {
                    if (value)
                        key.SetValue(LabelSetup.LabelNameNoSpace, StartupCommand);
                    else
                        key.DeleteValue(LabelSetup.LabelNameNoSpace, false);
                }
            }
        }

        internal static string StartupCommand
        {
            get { return "\"" + Assembly.GetExecutingAssembly().Location + "\" startscan"; }
        }
    }
}
