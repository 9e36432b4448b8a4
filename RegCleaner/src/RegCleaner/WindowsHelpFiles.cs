using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the registered help files: each value name is a help file and its data the folder
    /// that holds it.
    /// </summary>
    public class WindowsHelpFiles : ScannerBase
    {
        public override string ScannerName
        {
            get { return Strings.WindowsHelpFiles_ScannerName_Windows_help_files; }
        }

        public override string ScannerNameEng
        {
            get { return "Windows help files"; }
        }

        public override void Scan()
        {
            foreach (var path in new[] { @"SOFTWARE\Microsoft\Windows\Help", @"SOFTWARE\Microsoft\Windows\HTML Help" })
            {
                foreach (var regKey in OpenKeys(path, Registry.LocalMachine, Registry.CurrentUser))
                {
                    using (regKey)
                    {
                        CheckHelpFiles(regKey);
                    }
                }
            }
        }

        private void CheckHelpFiles(RegistryKey regKey)
        {
            Log("Scanning " + regKey.Name + " for missing help files");
            foreach (var name in regKey.GetValueNames())
            {
                var folder = regKey.GetValue(name) as string;
                if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(folder))
                    continue;
                Scanning(name);
                if (FileMissing(InFolder(name, folder)))
                    Report(Strings.WindowsHelpFiles_CheckHelpFiles_Invalid_file, regKey.Name, name);
            }
        }
    }
}
