using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the App Paths entries of the machine and of the user (the default value names the
    /// program a bare name starts) and the Windows Installer folder list (each value name a folder).
    /// </summary>
    public class ApplicationPaths : ScannerBase
    {
        public override string ScannerName
        {
            get { return Strings.ApplicationPaths_ScannerName_Application_paths; }
        }

        public override string ScannerNameEng
        {
            get { return "Application paths"; }
        }

        public override void Scan()
        {
            foreach (var regKey in OpenKeys(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths", Registry.LocalMachine, Registry.CurrentUser))
            {
                using (regKey)
                {
                    ScanAppPaths(regKey);
                }
            }
            foreach (var regKey in OpenKeys(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer\Folders", Registry.LocalMachine))
            {
                using (regKey)
                {
                    ScanInstallFolders(regKey);
                }
            }
        }

        private void ScanAppPaths(RegistryKey regKey)
        {
            Log("Scanning " + regKey.Name + " for invalid application paths");
            foreach (var name in regKey.GetSubKeyNames())
            {
                using (var app = OpenKey(regKey, name))
                {
                    if (app == null)
                        continue;
                    Scanning(app.Name);
                    var file = app.GetValue("") as string;
                    var empty = app.ValueCount == 0 && app.SubKeyCount == 0;
                    if ((empty && !Local.SkipEmpty) || FileMissing(file))
                        Report(Strings.ApplicationPaths_ScanAppPaths_Invalid_registry_key, app.Name, "");
                }
            }
        }

        private void ScanInstallFolders(RegistryKey regKey)
        {
            Log("Scanning " + regKey.Name + " for missing installation folders");
            foreach (var folder in regKey.GetValueNames())
            {
                Scanning(folder);
                if (FileMissing(folder))
                    Report(Strings.ApplicationPaths_ScanInstallFolders_Invalid_file, regKey.Name, folder);
            }
        }
    }
}
