using System;
using System.Collections.Generic;
using Helper;
using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the uninstall entries of the machine and of the user (an entry with neither a name
    /// nor an uninstall command, or whose install folder, icon or uninstaller is gone) and the
    /// Add/Remove Programs cache entries that no uninstall entry is left for.
    /// </summary>
    public class ApplicationInfo : ScannerBase
    {
        private const string UninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        public override string ScannerName
        {
            get { return Strings.ApplicationInfo_ScannerName_Application_info; }
        }

        public override string ScannerNameEng
        {
            get { return "Application info"; }
        }

        public override void Scan()
        {
            var installed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var regKey in OpenKeys(UninstallPath, Registry.LocalMachine, Registry.CurrentUser))
            {
                using (regKey)
                {
                    ScanUninstall(regKey, installed);
                }
            }
            checkARPCache(installed);
        }

        private void ScanUninstall(RegistryKey regKey, HashSet<string> installed)
        {
            Log("Scanning " + regKey.Name + " for invalid uninstall entries");
            foreach (var name in regKey.GetSubKeyNames())
            {
                using (var app = OpenKey(regKey, name))
                {
                    if (app == null)
                        continue;
                    installed.Add(name);
                    Scanning(app.Name);

                    if (app.ValueCount == 0 && app.SubKeyCount == 0)
                    {
                        if (!Local.SkipEmpty)
                            Report(Strings.ApplicationInfo_Scan_Invalid_reg_key, app.Name, "");
                        continue;
                    }
                    // Such an entry is listed nowhere and cannot uninstall anything.
                    if (string.IsNullOrEmpty(app.GetValue("DisplayName") as string) &&
                        string.IsNullOrEmpty(app.GetValue("UninstallString") as string))
                    {
                        Report(Strings.ApplicationInfo_Scan_Invalid_reg_key, app.Name, "");
                        continue;
                    }

                    foreach (var valueName in new[] { "InstallLocation", "UninstallString" })
                    {
                        if (FileMissing(app.GetValue(valueName) as string))
                            Report(Strings.ApplicationInfo_Scan_Invalid_file, app.Name, valueName);
                    }
                    var icon = app.GetValue("DisplayIcon") as string;
                    if (!string.IsNullOrEmpty(icon) && !Common.IconExists(icon, Exclusion, SkipRemovable))
                        Report(Strings.ApplicationInfo_Scan_Invalid_file, app.Name, "DisplayIcon");
                }
            }
        }

        /// <summary>
        /// The cache keys are named as the uninstall entries they belong to.
        /// </summary>
        private void checkARPCache(HashSet<string> installed)
        {
            foreach (var regKey in OpenKeys(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Management\ARPCache", Registry.LocalMachine, Registry.CurrentUser))
            {
                using (regKey)
                {
                    Log("Scanning " + regKey.Name + " for obsolete cache entries");
                    foreach (var name in regKey.GetSubKeyNames())
                    {
                        Scanning(regKey.Name + @"\" + name);
                        if (!installed.Contains(name))
                            Report(Strings.ApplicationInfo_checkARPCache_Obsolete_reg_key, regKey.Name + @"\" + name, "");
                    }
                }
            }
        }
    }
}
