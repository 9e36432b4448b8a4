using System;
using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;
using Helper;
using Microsoft.Win32;

namespace RegCleaner
{
    /// <summary>
    /// The base of the registry scanners. A scanner raises OnCurrentScannedObject and
    /// OnStoreInvalidKey as it walks its area; the scan page subscribes to both before Scan runs
    /// and files each reported problem under RootNode. ActivexComObjects declares both events
    /// again itself, hiding these, so it must be subscribed to as an ActivexComObjects.
    /// </summary>
    public abstract class ScannerBase
    {
        private BadRegistryKey _rootNode;
        private string _exclusion;
        private bool? _skipRemovable;

        /// <summary>
        /// Receives the path or name of the entry being checked, for progress display.
        /// </summary>
        public delegate void CurrentScannedObject(string path);

        public event CurrentScannedObject OnCurrentScannedObject;

        /// <summary>
        /// An empty value name means the report is about the key itself.
        /// </summary>
        public delegate bool StoreInvalidKey(string problem, string regPath, string valueName);

        public event StoreInvalidKey OnStoreInvalidKey;

        /// <summary>
        /// The section name shown in the error tree.
        /// </summary>
        public abstract string ScannerName { get; }

        /// <summary>
        /// The section name kept in the scanner column of the errors data file.
        /// </summary>
        public abstract string ScannerNameEng { get; }

        public abstract void Scan();

        /// <summary>
        /// The main window, which keeps the scan's log.
        /// </summary>
        public BaseForm BaseFrm { get; set; }

        /// <summary>
        /// The exclusion list, read from the settings when first asked for.
        /// </summary>
        public string Exclusion
        {
            get { return _exclusion ?? (_exclusion = Local.Exclusions); }
        }

        public bool SkipRemovable
        {
            get { return (_skipRemovable ?? (_skipRemovable = Local.SkipRemovable)).Value; }
        }

        /// <summary>
        /// The section node that holds this scanner's problems; SectionName is the scanner's name.
        /// </summary>
        public BadRegistryKey RootNode
        {
            get
            {
                return _rootNode ?? (_rootNode = new BadRegistryKey(ScannerName, "", "", "")
                {
                    SectionName = ScannerName,
                    CheckState = CheckState.Checked
                });
            }
        }

        /// <summary>
        /// True when the reported key, or its named value, lies under an entry of the exclusion list.
        /// </summary>
        public bool IsExcluded(string regPath, string valueName)
        {
            if (Common.IsOnIgnoreList(regPath, Exclusion))
                return true;
            return !string.IsNullOrEmpty(valueName) && Common.IsOnIgnoreList(regPath + @"\" + valueName, Exclusion);
        }

        protected void Scanning(string path)
        {
            OnCurrentScannedObject?.Invoke(path);
        }

        protected void Report(string problem, string regPath, string valueName)
        {
            OnStoreInvalidKey?.Invoke(problem, regPath, valueName);
        }

        protected void Log(string message)
        {
            if (BaseFrm != null)
                BaseFrm.LogLine(message);
        }

        /// <summary>
        /// True for a file or folder path that is set and neither exists nor is excluded.
        /// </summary>
        protected bool FileMissing(string path)
        {
            return !string.IsNullOrEmpty(path) && !Common.FileExists(path, Exclusion, SkipRemovable);
        }

        /// <summary>
        /// A bare file name is looked for in folder; a path is kept as it is.
        /// </summary>
        protected static string InFolder(string file, string folder)
        {
            if (string.IsNullOrEmpty(folder) || file.IndexOfAny(new[] { '\\', '/', ':', '%' }) >= 0)
                return file;
            return folder.TrimEnd('\\', '/') + @"\" + file;
        }

        /// <summary>
        /// True for a drive, UNC or rooted path, as opposed to a name or a command word.
        /// </summary>
        protected static bool LooksLikePath(string text)
        {
            return !string.IsNullOrEmpty(text) &&
                   ((text.Length > 2 && text[1] == ':' && (text[2] == '\\' || text[2] == '/')) || text.StartsWith(@"\\") || text.StartsWith("/"));
        }

        /// <summary>
        /// Opens path under each root, and under the Wow6432Node view of a SOFTWARE path on a 64-bit
        /// OS. Missing or unreadable keys are left out; the caller closes the ones returned.
        /// </summary>
        protected static List<RegistryKey> OpenKeys(string path, params RegistryKey[] roots)
        {
            var keys = new List<RegistryKey>();
            var paths = new List<string> { path };
            if (Common.Is64BitOS && path.StartsWith(@"SOFTWARE\", StringComparison.OrdinalIgnoreCase))
                paths.Add(@"SOFTWARE\Wow6432Node\" + path.Substring(9));
            foreach (var root in roots)
            {
                foreach (var p in paths)
                {
                    var key = OpenKey(root, p);
                    if (key != null)
                        keys.Add(key);
                }
            }
            return keys;
        }

        protected static RegistryKey OpenKey(RegistryKey parent, string name)
        {
            try
            {
                return parent.OpenSubKey(name);
            }
            catch (SecurityException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }
    }
}
