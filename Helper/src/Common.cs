using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using RegCleaner;
using Setup;

namespace Helper
{
    /// <summary>
    /// Paths, settings and checks shared by the pages, the scanners and the back-office calls.
    /// </summary>
    public static partial class Common
    {
        public enum Operation
        {
            Backup,
            Restore
        }

        /// <summary>
        /// Kinds of item written to the clean-records file.
        /// </summary>
        public enum TipOcisceneStavke
        {
            RegistryKey,
            RegistryValue,
            File
        }

        public static System.Globalization.CultureInfo CultureInfo()
        {
            return new System.Globalization.CultureInfo(Local.Language);
        }

        public static string BackofficeLink
        {
            get { return ConfigurationManager.AppSettings["BackofficeLink"]; }
        }

        public static string DocumentsFolder
        {
            get { return Logger.DocumentsFolder; }
        }

        public static string XmlErrorsPath
        {
            get { return DocumentsFolder + @"\errors.xml"; }
        }

        public static string XmlErrorsDataPath
        {
            get { return DocumentsFolder + @"\errorsdata.xml"; }
        }

        public static string LogPath
        {
            get { return DocumentsFolder + @"\log.txt"; }
        }

        public static string BackupDir
        {
            get
            {
                var path = DocumentsFolder + @"\Backups";
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static bool Is64BitOS
        {
            get { return Environment.Is64BitOperatingSystem; }
        }

        public static void DeleteErrorsFile()
        {
            Logger.DeleteLog(XmlErrorsPath);
        }

        public static void DeleteErrorsDataFile()
        {
            Logger.DeleteLog(XmlErrorsDataPath);
        }

        public static void WriteLog(string source, string message)
        {
            new Logger(LogPath).WriteLine(source, message);
        }

        /// <summary>
        /// True when the path is under one of the entries of the exclusion list, compared without
        /// case; an entry "section|key" matches on its key part.
        /// </summary>
        public static bool IsOnIgnoreList(string path, string exclusions)
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(exclusions))
                return false;
            foreach (var entry in exclusions.Split(new[] { Local.ExclusionSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                var key = entry.Substring(entry.LastIndexOf('|') + 1).Trim().TrimEnd('\\');
                if (key.Length > 0 && path.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A file counts as present when it exists, when it is excluded, or when it lies on a
        /// removable drive and errors due to removable media are skipped (Local.SkipRemovable, the
        /// "Skip errors due to Removable Media" setting). Quotes, arguments and environment
        /// variables are taken off the path first.
        /// </summary>
        public static bool FileExists(string path, string exclusions, bool skipRemovable)
        {
            if (string.IsNullOrEmpty(path))
                return false;
            if (IsOnIgnoreList(path, exclusions))
                return true;
            var file = CleanPath(path);
            if (file.Length == 0)
                return false;
            if (skipRemovable && IsOnRemovableDrive(file))
                return true;
            if (File.Exists(file) || Directory.Exists(file))
                return true;
            // A bare file name is looked up on the PATH, as Windows does when it runs it.
            if (Path.GetFileName(file) == file)
            {
                var dirs = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator);
                return dirs.Any(dir => dir.Length > 0 && File.Exists(Path.Combine(dir, file)));
            }
            return false;
        }

        /// <summary>
        /// An icon path may carry an icon index after a comma, e.g. "shell32.dll,-4".
        /// </summary>
        public static bool IconExists(string path, string exclusions, bool skipRemovable)
        {
            if (string.IsNullOrEmpty(path))
                return false;
            var comma = path.LastIndexOf(',');
            if (comma > 0)
                path = path.Substring(0, comma);
            return FileExists(path, exclusions, skipRemovable);
        }

        static string CleanPath(string path)
        {
            var file = Environment.ExpandEnvironmentVariables(path.Trim());
            if (file.StartsWith("\""))
            {
                var end = file.IndexOf('"', 1);
                file = end > 0 ? file.Substring(1, end - 1) : file.Trim('"');
            }
            else
            {
                // Arguments follow the first blank after an extension, e.g. "C:\a b\c.exe /s".
                var ext = file.IndexOf(".exe ", StringComparison.OrdinalIgnoreCase);
                if (ext > 0)
                    file = file.Substring(0, ext + 4);
            }
            return file.Trim();
        }

        static bool IsOnRemovableDrive(string file)
        {
            try
            {
                var root = Path.GetPathRoot(file);
                if (string.IsNullOrEmpty(root))
                    return false;
                return DriveInfo.GetDrives().Any(d => d.DriveType == DriveType.Removable
                    && string.Equals(d.Name, root, StringComparison.OrdinalIgnoreCase));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the link in the browser; an empty link opens nothing.
        /// </summary>
        public static void GotoWebConditional(string link, bool newWindow)
        {
            if (string.IsNullOrEmpty(link))
                return;
            try
            {
                Process.Start(link);
            }
            catch (Exception ex)
            {
                WriteLog("GotoWeb", ex.Message);
            }
        }

        /// <summary>
        /// The address of the first working network adapter that is not a loopback, as hex digits.
        /// </summary>
        public static string GetMACAddress()
        {
            var nic = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .OrderByDescending(n => n.OperationalStatus == OperationalStatus.Up)
                .FirstOrDefault(n => n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return nic == null ? string.Empty : nic.GetPhysicalAddress().ToString();
        }

        public static string CreateHash(string key, string macAddress)
        {
            if (key == null || macAddress == null)
                return null;
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key.ToUpperInvariant() + "|" + macAddress));
                return Convert.ToBase64String(hash);
            }
        }
    }
}
