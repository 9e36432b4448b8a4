using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Progress dialog that runs reg.exe once shown: a backup exports the registry into a new .reg file named by
    /// date and time in Common.DocumentsFolder, a restore imports the given file. It closes itself when done.
    /// </summary>
    public partial class BackupReg : Form
    {
        /// <summary>
        /// The roots a full backup holds, one reg.exe export each, joined into the one file. Classes root is kept
        /// apart from the other two where the registry keeps it apart, and the scanners clean it.
        /// </summary>
        private static readonly string[] BackupRoots = { "HKLM", "HKCU", "HKCR" };

        private readonly Common.Operation _operation;
        private readonly string _file;

        #region Constructor and Dispose
        public BackupReg(Common.Operation op, string file)
        {
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
            _operation = op;
            _file = file;
            lbTitle.Values.Text = op == Common.Operation.Backup
                ? Strings.BackupReg_BackupReg_Getting_registry_backup___
                : Strings.BackupReg_BackupReg_Restoring_registry_from_backup___;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// False until the worker finishes, and false after any reg.exe run that did not exit with 0.
        /// </summary>
        public bool Sucess { get; private set; }

        private void BackupReg_Shown(object sender, EventArgs e)
        {
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Sucess = _operation == Common.Operation.Backup ? FullBackup() : RunReg(string.Format("import \"{0}\"", _file));
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Exports each root to a temporary file and joins them, past the first file's header, into the backup
        /// file. A failed run leaves no backup file behind.
        /// </summary>
        private static bool FullBackup()
        {
            string file = Path.Combine(Common.DocumentsFolder, DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".reg");
            List<string> parts = new List<string>();
            bool created = false, done = false;
            try
            {
                foreach (string root in BackupRoots)
                {
                    string part = Path.GetTempFileName();
                    parts.Add(part);
                    if (!RunReg(string.Format("export {0} \"{1}\" /y", root, part)))
                        return false;
                }

                using (FileStream stream = new FileStream(file, FileMode.CreateNew))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Unicode))
                {
                    created = true;
                    for (int i = 0; i < parts.Count; i++)
                    {
                        string text = File.ReadAllText(parts[i]);
                        // Every export starts with the same header line and a blank line; the file keeps one.
                        writer.Write(i == 0 ? text : text.Substring(text.IndexOf("\r\n\r\n", StringComparison.Ordinal) + 4));
                    }
                }
                done = true;
            }
            catch (Exception ex)
            {
                Common.WriteLog("BackupReg", ex.Message);
            }
            finally
            {
                foreach (string part in parts)
                    File.Delete(part);
                if (created && !done)
                    File.Delete(file);
            }
            return done;
        }

        /// <summary>
        /// Runs reg.exe with the arguments; true when it exits with 0, else its error is logged.
        /// </summary>
        internal static bool RunReg(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("reg.exe", arguments) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardError = true };
            try
            {
                using (Process reg = Process.Start(info))
                {
                    string error = reg.StandardError.ReadToEnd();
                    reg.WaitForExit();
                    if (reg.ExitCode != 0)
                        Common.WriteLog("BackupReg", string.Format("reg {0}: {1}", arguments, error.Trim()));
                    return reg.ExitCode == 0;
                }
            }
            catch (Win32Exception ex)
            {
                Common.WriteLog("BackupReg", string.Format("reg {0}: {1}", arguments, ex.Message));
                return false;
            }
        }
    }
}
