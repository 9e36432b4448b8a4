using System;
using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the multimedia and virtual device drivers the system loads: each value of Drivers32
    /// names a driver file, a bare name meaning one in the system folder.
    /// </summary>
    public class SystemDrivers : ScannerBase
    {
        public override string ScannerName
        {
            get { return Strings.SystemDrivers_ScannerName_System_drivers; }
        }

        public override string ScannerNameEng
        {
            get { return "System drivers"; }
        }

        public override void Scan()
        {
            foreach (var regKey in OpenKeys(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Drivers32", Registry.LocalMachine))
            {
                using (regKey)
                {
                    Log("Scanning " + regKey.Name + " for missing drivers");
                    foreach (var name in regKey.GetValueNames())
                    {
                        var file = regKey.GetValue(name) as string;
                        if (string.IsNullOrEmpty(file))
                            continue;
                        Scanning(file);
                        if (FileMissing(InFolder(file, Environment.SystemDirectory)))
                            Report(Strings.SystemDrivers_Scan_Invalid_file, regKey.Name, name);
                    }
                }
            }
        }
    }
}
