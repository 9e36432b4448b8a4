using System;
using Microsoft.Win32;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Checks the user's sound schemes: AppEvents\Schemes\Apps\(application)\(event)\(scheme) holds
    /// a sound file as its default value, a bare name meaning one in the Windows Media folder.
    /// </summary>
    public class WindowsSounds : ScannerBase
    {
        public override string ScannerName
        {
            get { return Strings.WindowsSounds_ScannerName_Windows_sounds; }
        }

        public override string ScannerNameEng
        {
            get { return "Windows sounds"; }
        }

        public override void Scan()
        {
            using (var apps = OpenKey(Registry.CurrentUser, @"AppEvents\Schemes\Apps"))
            {
                if (apps == null)
                    return;
                Log("Scanning " + apps.Name + " for missing sound files");
                foreach (var app in apps.GetSubKeyNames())
                {
                    using (var appKey = OpenKey(apps, app))
                    {
                        if (appKey == null)
                            continue;
                        foreach (var soundEvent in appKey.GetSubKeyNames())
                        {
                            using (var eventKey = OpenKey(appKey, soundEvent))
                            {
                                if (eventKey != null)
                                    ParseSoundKeys(eventKey);
                            }
                        }
                    }
                }
            }
        }

        private void ParseSoundKeys(RegistryKey eventKey)
        {
            var media = Environment.GetFolderPath(Environment.SpecialFolder.Windows) + @"\Media";
            foreach (var scheme in eventKey.GetSubKeyNames())
            {
                using (var schemeKey = OpenKey(eventKey, scheme))
                {
                    var file = schemeKey == null ? null : schemeKey.GetValue("") as string;
                    if (string.IsNullOrEmpty(file))
                        continue;
                    Scanning(file);
                    if (FileMissing(InFolder(file, media)))
                        Report(Strings.WindowsSounds_ParseSoundKeys_Invalid_file, schemeKey.Name, "");
                }
            }
        }
    }
}
