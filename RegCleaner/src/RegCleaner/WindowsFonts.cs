using System;
using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the installed fonts of the machine and of the user: each value names a font file, a
    /// bare name meaning one in the Fonts folder.
    /// </summary>
    public class WindowsFonts : ScannerBase
    {
        public override string ScannerName
        {
            get { return Strings.WindowsFonts_ScannerName_Windows_fonts; }
        }

        public override string ScannerNameEng
        {
            get { return "Windows fonts"; }
        }

        public override void Scan()
        {
            var fonts = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            foreach (var regKey in OpenKeys(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts", Registry.LocalMachine, Registry.CurrentUser))
            {
                using (regKey)
                {
                    Log("Scanning " + regKey.Name + " for missing fonts");
                    foreach (var name in regKey.GetValueNames())
                    {
                        var file = regKey.GetValue(name) as string;
                        if (string.IsNullOrEmpty(file))
                            continue;
                        Scanning(file);
                        if (FileMissing(InFolder(file, fonts)))
                            Report(Strings.WindowsFonts_Scan_Invalid_file, regKey.Name, name);
                    }
                }
            }
        }
    }
}
