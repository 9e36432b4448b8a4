using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace RegCleaner
{
    /// <summary>
    /// One entry of the hive list: the hive file's size, and the size of a compact copy that reg.exe saves of it.
    /// </summary>
    public class Hive
    {
        private readonly string _hiveFile;
        private string _compactCopy;

        public Hive(string hivePath, string hiveFile)
        {
            RegistryHivePath = hivePath;
            _hiveFile = hiveFile;
        }

        /// <summary>
        /// The hive's registry path, e.g. \REGISTRY\MACHINE\SOFTWARE.
        /// </summary>
        public string RegistryHivePath { get; private set; }

        public long OldHiveSize { get; private set; }

        public long NewHiveSize { get; private set; }

        /// <summary>
        /// Measures the hive file and saves a compact copy of the hive to a temporary file. A hive whose file
        /// can't be found gets no copy and keeps both sizes at 0; one reg.exe can't save keeps its old size.
        /// </summary>
        public void AnalyzeHive()
        {
            OldHiveSize = NewHiveSize = 0;

            string file = MapDevicePath(_hiveFile);
            if (file == null || !File.Exists(file))
                return;

            OldHiveSize = NewHiveSize = new FileInfo(file).Length;

            string copy = Path.GetTempFileName();
            if (BackupReg.RunReg(string.Format("save \"{0}\" \"{1}\" /y", RegKeyName, copy)) && new FileInfo(copy).Length > 0)
            {
                _compactCopy = copy;
                NewHiveSize = new FileInfo(copy).Length;
            }
            else
            {
                File.Delete(copy);
            }
        }

        /// <summary>
        /// Writes the compact copy back over the hive and removes it.
        /// </summary>
        public void CompactHive()
        {
            if (_compactCopy == null)
                return;

            BackupReg.RunReg(string.Format("restore \"{0}\" \"{1}\"", RegKeyName, _compactCopy));
            File.Delete(_compactCopy);
            _compactCopy = null;
        }

        /// <summary>
        /// The hive's key as reg.exe names it: \REGISTRY\MACHINE\X is HKLM\X, \REGISTRY\USER\X is HKU\X.
        /// </summary>
        private string RegKeyName
        {
            get
            {
                const string machine = @"\REGISTRY\MACHINE\";
                const string user = @"\REGISTRY\USER\";

                if (RegistryHivePath.StartsWith(machine, StringComparison.OrdinalIgnoreCase))
                    return @"HKLM\" + RegistryHivePath.Substring(machine.Length);
                if (RegistryHivePath.StartsWith(user, StringComparison.OrdinalIgnoreCase))
                    return @"HKU\" + RegistryHivePath.Substring(user.Length);
                return RegistryHivePath;
            }
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern uint QueryDosDevice(string lpDeviceName, StringBuilder lpTargetPath, int ucchMax);

        /// <summary>
        /// Maps a \Device\HarddiskVolumeN\... path to the drive that volume is mounted as; another path is taken
        /// as it is. Returns null when no drive maps to the volume (or there's no QueryDosDevice to ask).
        /// </summary>
        private static string MapDevicePath(string path)
        {
            if (!path.StartsWith(@"\Device\", StringComparison.OrdinalIgnoreCase))
                return path;

            foreach (string drive in Environment.GetLogicalDrives())
            {
                if (drive.Length < 2 || drive[1] != ':')
                    continue;

                string letter = drive.Substring(0, 2);
                var target = new StringBuilder(260);
                try
                {
                    if (QueryDosDevice(letter, target, target.Capacity) == 0)
                        continue;
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                {
                    return null;
                }

                string volume = target.ToString() + @"\";
                if (path.StartsWith(volume, StringComparison.OrdinalIgnoreCase))
                    return letter + path.Substring(volume.Length - 1);
            }

            return null;
        }
    }
}
