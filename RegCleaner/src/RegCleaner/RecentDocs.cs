using System;
using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the user's history: the MUI cache of started programs (Local.HistoryStart), whose
    /// value names are program paths, and the most-recently-used lists (Local.MRU), whose MRUList
    /// or MRUListEx order must name existing entries and whose path entries must exist.
    /// </summary>
    public class RecentDocs : ScannerBase
    {
        private static readonly string[] MuiCacheKeys =
        {
            @"Software\Classes\Local Settings\Software\Microsoft\Windows\Shell\MuiCache",
            @"Software\Microsoft\Windows\ShellNoRoam\MUICache"
        };

        private static readonly string[] MruKeys =
        {
            @"Software\Microsoft\Windows\CurrentVersion\Explorer\RecentDocs",
            @"Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU",
            @"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\OpenSaveMRU",
            @"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\OpenSavePidlMRU"
        };

        public override string ScannerName
        {
            get { return Strings.RecentDocs_ScannerName_Recent_documents; }
        }

        public override string ScannerNameEng
        {
            get { return "Recent documents"; }
        }

        public override void Scan()
        {
            if (Local.HistoryStart)
            {
                foreach (var path in MuiCacheKeys)
                {
                    using (var regKey = OpenKey(Registry.CurrentUser, path))
                    {
                        if (regKey != null)
                            ScanMUICache(regKey);
                    }
                }
            }
            if (Local.MRU)
            {
                foreach (var path in MruKeys)
                {
                    using (var regKey = OpenKey(Registry.CurrentUser, path))
                    {
                        if (regKey != null)
                        {
                            Log("Scanning " + regKey.Name + " for invalid MRU lists");
                            EnumMRUList(regKey);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Value names are paths such as "C:\app.exe" or "C:\app.exe.FriendlyAppName"; resource
        /// names ("@shell32.dll,-1") and LangID are not files.
        /// </summary>
        private void ScanMUICache(RegistryKey regKey)
        {
            Log("Scanning " + regKey.Name + " for missing programs");
            foreach (var name in regKey.GetValueNames())
            {
                var file = name;
                foreach (var suffix in new[] { ".FriendlyAppName", ".ApplicationCompany" })
                {
                    if (file.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
                        file = file.Substring(0, file.Length - suffix.Length);
                }
                if (!LooksLikePath(file))
                    continue;
                Scanning(file);
                if (FileMissing(file))
                    Report(Strings.RecentDocs_ScanMUICache_Invalid_file, regKey.Name, name);
            }
        }

        /// <summary>
        /// MRUList is a string of value names ("cba"); MRUListEx a list of 32-bit value numbers
        /// ended by -1. Subkeys hold lists of their own (one per file type).
        /// </summary>
        private void EnumMRUList(RegistryKey regKey)
        {
            Scanning(regKey.Name);

            var mruList = regKey.GetValue("MRUList") as string;
            if (mruList != null)
            {
                foreach (var entry in mruList)
                {
                    if (regKey.GetValue(entry.ToString()) == null)
                    {
                        Report(Strings.RecentDocs_EnumMRUList_Invalid_reg_key, regKey.Name, "MRUList");
                        break;
                    }
                }
            }

            var mruListEx = regKey.GetValue("MRUListEx") as byte[];
            if (mruListEx != null)
            {
                for (var i = 0; i + 4 <= mruListEx.Length; i += 4)
                {
                    var entry = BitConverter.ToInt32(mruListEx, i);
                    if (entry == -1)
                        break;
                    if (regKey.GetValue(entry.ToString()) == null)
                    {
                        Report(Strings.RecentDocs_EnumMRUList_Invalid_reg_key, regKey.Name, "MRUListEx");
                        break;
                    }
                }
            }

            foreach (var name in regKey.GetValueNames())
            {
                var path = regKey.GetValue(name) as string;
                if (name == "MRUList" || name == "MRUListEx" || !LooksLikePath(path))
                    continue;
                // The run list ends each command with "\1".
                if (path.EndsWith(@"\1"))
                    path = path.Substring(0, path.Length - 2);
                if (FileMissing(path))
                    Report(Strings.RecentDocs_EnumMRUList_Invalid_reg_key, regKey.Name, name);
            }

            foreach (var name in regKey.GetSubKeyNames())
            {
                using (var subKey = OpenKey(regKey, name))
                {
                    if (subKey != null)
                        EnumMRUList(subKey);
                }
            }
        }
    }
}
