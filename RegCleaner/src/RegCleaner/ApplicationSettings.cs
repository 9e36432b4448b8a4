using System;
using System.Linq;
using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the program settings under Software of the machine and of the user for vendor and
    /// program keys left with no values and no subkeys. Such keys are reported only while empty
    /// keys are not to be skipped (Local.SkipEmpty).
    /// </summary>
    public class ApplicationSettings : ScannerBase
    {
        /// <summary>
        /// Keys other scanners cover or the system keeps.
        /// </summary>
        private static readonly string[] Skipped = { "Classes", "Microsoft", "Policies", "Wow6432Node" };

        public override string ScannerName
        {
            get { return Strings.ApplicationSettings_ScannerName_Application_settings; }
        }

        public override string ScannerNameEng
        {
            get { return "Application settings"; }
        }

        public override void Scan()
        {
            if (Local.SkipEmpty)
                return;
            foreach (var regKey in OpenKeys("SOFTWARE", Registry.LocalMachine, Registry.CurrentUser))
            {
                using (regKey)
                {
                    Log("Scanning " + regKey.Name + " for empty program keys");
                    ScanRegistryKey(regKey, 2);
                }
            }
        }

        /// <summary>
        /// Reports the empty subkeys of regKey, going depth levels down.
        /// </summary>
        private void ScanRegistryKey(RegistryKey regKey, int depth)
        {
            foreach (var name in regKey.GetSubKeyNames())
            {
                if (Skipped.Contains(name, StringComparer.OrdinalIgnoreCase))
                    continue;
                using (var subKey = OpenKey(regKey, name))
                {
                    if (subKey == null)
                        continue;
                    Scanning(subKey.Name);
                    if (subKey.ValueCount == 0 && subKey.SubKeyCount == 0)
                        Report(Strings.ApplicationSettings_ScanRegistryKey_No_reg_key, subKey.Name, "");
                    else if (depth > 1)
                        ScanRegistryKey(subKey, depth - 1);
                }
            }
        }
    }
}
