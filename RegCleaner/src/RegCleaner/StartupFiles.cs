using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the programs started with Windows: each value of the Run keys of the machine and of
    /// the user is a command, and one whose program file is gone is reported by its value name.
    /// </summary>
    public class StartupFiles : ScannerBase
    {
        private static readonly string[] RunKeys =
        {
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run",
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce",
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunServices",
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunServicesOnce",
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\Explorer\Run"
        };

        public override string ScannerName
        {
            get { return Strings.StartupFiles_ScannerName_Startup_files; }
        }

        public override string ScannerNameEng
        {
            get { return "Startup files"; }
        }

        public override void Scan()
        {
            foreach (var path in RunKeys)
            {
                foreach (var regKey in OpenKeys(path, Registry.LocalMachine, Registry.CurrentUser))
                {
                    using (regKey)
                    {
                        checkAutoRun(regKey);
                    }
                }
            }
        }

        private void checkAutoRun(RegistryKey regKey)
        {
            Log("Scanning " + regKey.Name + " for invalid startup entries");
            foreach (var name in regKey.GetValueNames())
            {
                var command = regKey.GetValue(name) as string;
                if (string.IsNullOrEmpty(command))
                    continue;
                Scanning(command);
                // RunOnce commands may carry a '!' or '*' prefix that is no part of the file.
                if (FileMissing(command.TrimStart('!', '*')))
                    Report(Strings.StartupFiles_checkAutoRun_Invalid_file, regKey.Name, name);
            }
        }
    }
}
