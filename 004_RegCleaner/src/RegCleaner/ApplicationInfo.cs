using System;
using System.Collections.Generic;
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
        public delegate void CurrentScannedObject(string path);

        public event CurrentScannedObject OnCurrentScannedObject;

        public delegate bool StoreInvalidKey(string problem, string regPath, string valueName);

        public event StoreInvalidKey OnStoreInvalidKey;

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
                    OnCurrentScannedObject?.Invoke(app.Name);

                    if (app.ValueCount == 0 && app.SubKeyCount == 0)
                    {
                        if (!Local.SkipEmpty)
                            OnStoreInvalidKey?.Invoke(Strings.ApplicationInfo_Scan_Invalid_reg_key, app.Name, "");
                        continue;
                    }
                    // Such an entry is listed nowhere and cannot uninstall anything.
                    if (string.IsNullOrEmpty(app.GetValue("DisplayName") as string) &&
                        string.IsNullOrEmpty(app.GetValue("UninstallString") as string))
                    {
                        OnStoreInvalidKey?.Invoke(Strings.ApplicationInfo_Scan_Invalid_reg_key, app.Name, "");
                        continue;
                    }

                    foreach (var valueName in new[] { "InstallLocation", "UninstallString", "DisplayIcon" })
                    {
                        var file = app.GetValue(valueName) as string;
                        if (string.IsNullOrEmpty(file))
                            continue;
                        // An icon path may end in an icon index, e.g. "app.exe,0".
                        var comma = file.LastIndexOf(',');
                        if (valueName == "DisplayIcon" && comma > 0)
                            file = file.Substring(0, comma);
                        if (FileMissing(file))
                            OnStoreInvalidKey?.Invoke(Strings.ApplicationInfo_Scan_Invalid_file, app.Name, valueName);
                    }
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
                        OnCurrentScannedObject?.Invoke(regKey.Name + @"\" + name);
                        if (!installed.Contains(name))
                            OnStoreInvalidKey?.Invoke(Strings.ApplicationInfo_checkARPCache_Obsolete_reg_key, regKey.Name + @"\" + name, "");
                    }
                }
            }
        }
    }
}
