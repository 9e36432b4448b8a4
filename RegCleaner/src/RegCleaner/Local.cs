using System;
using System.Globalization;
using System.Linq;
using Microsoft.Win32;
using Setup;

namespace RegCleaner
{
    /// <summary>
    /// The program's settings, kept under HKCU\SOFTWARE\RegistryDr beside TrialFix's own values.
    /// </summary>
    public static partial class Local
    {
        static string KeyPath
        {
            get { return @"SOFTWARE\" + LabelSetup.LabelNameNoSpace; }
        }

        internal static object Get(string name, object defaultValue)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                return key == null ? defaultValue : key.GetValue(name, defaultValue);
            }
        }

        internal static void Set(string name, object value)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                if (value == null)
                    key.DeleteValue(name, false);
                else
                    key.SetValue(name, value);
            }
        }

        static bool GetFlag(string name, bool defaultValue = true)
        {
            return Convert.ToString(Get(name, defaultValue ? "1" : "0")) == "1";
        }

        static void SetFlag(string name, bool value)
        {
            Set(name, value ? "1" : "0");
        }

        static DateTime GetDate(string name)
        {
            DateTime date;
            return DateTime.TryParse(Convert.ToString(Get(name, "")), CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                ? date : new DateTime(1900, 1, 1);
        }

        static void SetDate(string name, DateTime value)
        {
            Set(name, value.ToString("s", CultureInfo.InvariantCulture));
        }

        public static DateTime LastScan
        {
            get { return GetDate("LastScan"); }
            set { SetDate("LastScan", value); }
        }

        public static DateTime LastDefragScan
        {
            get { return GetDate("LastDefragScan"); }
            set { SetDate("LastDefragScan", value); }
        }

        /// <summary>
        /// The culture name the resources are looked up in; English is the one they hold.
        /// </summary>
        public static string Language
        {
            get { return Convert.ToString(Get("Language", "en")); }
            set { Set("Language", value); }
        }

        #region Exclusions

        public static string ExclusionSeparator
        {
            get { return ";"; }
        }

        public static string Exclusions
        {
            get { return Convert.ToString(Get("Exclusions", "")); }
            set { Set("Exclusions", value); }
        }

        public static void RemoveExclusionEntry(string entry)
        {
            Exclusions = string.Join(ExclusionSeparator, Exclusions.Split(new[] { ExclusionSeparator }, StringSplitOptions.RemoveEmptyEntries)
                .Where(item => item != entry));
        }

        public static void DeleteAllExclusions()
        {
            Exclusions = "";
        }

        public static bool SkipEmpty
        {
            get { return GetFlag("SkipEmpty", false); }
            set { SetFlag("SkipEmpty", value); }
        }

        public static bool SkipRemovable
        {
            get { return GetFlag("ScanRemovable", false); }
            set { SetFlag("ScanRemovable", value); }
        }

        #endregion Exclusions

        #region Scan areas

        public static bool VirtualDevices { get { return GetFlag("VirtualDevices"); } set { SetFlag("VirtualDevices", value); } }
        public static bool SystemFonts { get { return GetFlag("SystemFonts"); } set { SetFlag("SystemFonts", value); } }
        public static bool SystemHelp { get { return GetFlag("SystemHelp"); } set { SetFlag("SystemHelp", value); } }
        public static bool ControlScan { get { return GetFlag("ControlScan"); } set { SetFlag("ControlScan", value); } }
        public static bool SharedLibraries { get { return GetFlag("SharedLibraries"); } set { SetFlag("SharedLibraries", value); } }
        public static bool HistoryStart { get { return GetFlag("HistoryStart"); } set { SetFlag("HistoryStart", value); } }
        public static bool MRU { get { return GetFlag("MRU"); } set { SetFlag("MRU", value); } }
        public static bool UserScan { get { return GetFlag("UserScan"); } set { SetFlag("UserScan", value); } }
        public static bool SystemSoft { get { return GetFlag("SystemSoft"); } set { SetFlag("SystemSoft", value); } }
        public static bool InstallationStrings { get { return GetFlag("InstallationStrings"); } set { SetFlag("InstallationStrings", value); } }
        public static bool StartupEnt { get { return GetFlag("StartupEnt"); } set { SetFlag("StartupEnt", value); } }

        #endregion Scan areas
    }
}
