using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the shared DLL reference counts: each value name there is the path of a shared file,
    /// and one whose file is gone is reported by that value name.
    /// </summary>
    public class SharedDLLs : ScannerBase
    {
        public override string ScannerName
        {
            get { return Strings.SharedDLLs_ScannerName_Shared_DLLs; }
        }

        public override string ScannerNameEng
        {
            get { return "Shared DLLs"; }
        }

        public override void Scan()
        {
            foreach (var regKey in OpenKeys(@"SOFTWARE\Microsoft\Windows\CurrentVersion\SharedDLLs", Registry.LocalMachine))
            {
                using (regKey)
                {
                    Log("Scanning " + regKey.Name + " for missing shared DLLs");
                    foreach (var file in regKey.GetValueNames())
                    {
                        Scanning(file);
                        if (FileMissing(file))
                            Report(Strings.SharedDLLs_Scan_Invalid_file, regKey.Name, file);
                    }
                }
            }
        }
    }
}
