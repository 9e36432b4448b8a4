using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Helper;
using Microsoft.Win32;
using RegCleaner;
using Setup;
using Xunit;

namespace RegistryDr.Tests
{
    /// <summary>
    /// The fix: backup and deletion, the free-fix limit and its marks, the errors files after a fix.
    /// </summary>
    public class FixTests : IClassFixture<BackofficeServerFixture>, IDisposable
    {
        const string TestKey = @"Software\RegistryDrTest\Fix";
        const string Base = @"HKEY_CURRENT_USER\" + TestKey;
        static readonly string MarksKey = @"HKEY_CURRENT_USER\SOFTWARE\" + LabelSetup.LabelNameNoSpace;
        static readonly string FixesFile = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs", "fixes.txt"));

        readonly Dictionary<string, string> _saved = new Dictionary<string, string>();
        readonly object _sd7 = Registry.GetValue(MarksKey, "SD7", null);
        readonly string _backupFile = Path.Combine(Common.BackupDir, "FixTests.xml");

        public FixTests()
        {
            foreach (var path in new[] { Common.XmlErrorsPath, Common.XmlErrorsDataPath, Logger.PutanjaDoFajlaOciscenihStavki, FixesFile })
                _saved[path] = File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(TestKey, false);
            foreach (var pair in _saved)
            {
                if (pair.Value == null)
                    File.Delete(pair.Key);
                else
                    File.WriteAllText(pair.Key, pair.Value);
            }
            File.Delete(_backupFile);
            if (_sd7 == null)
                DeleteMark();
            else
                Registry.SetValue(MarksKey, "SD7", _sd7);
        }

        static void DeleteMark()
        {
            using (var marks = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\" + LabelSetup.LabelNameNoSpace))
                marks.DeleteValue("SD7", false);
        }

        static BadRegistryKey Bad(string baseKey, string subKey, string value, bool check = true)
        {
            return new BadRegistryKey("test problem", baseKey, subKey, value) { Checked = check ? CheckState.Checked : CheckState.Unchecked };
        }

        static bool Exists(string subKey)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(TestKey + @"\" + subKey))
                return key != null;
        }

        [Fact]
        public void CheckedKeysAreBackedUpAndDeletedUncheckedKept()
        {
            Registry.SetValue(Base + @"\Tree\Child", "Data", "c:\\missing.exe");
            Registry.SetValue(Base + @"\Tree", "Bin", new byte[] { 1, 2 }, RegistryValueKind.Binary);
            Registry.SetValue(Base + @"\Values", "Bad", "gone.dll");
            Registry.SetValue(Base + @"\Values", "Good", "kept");
            Registry.SetValue(Base + @"\Kept", "Data", "x");
            var keys = new BadRegKeyArray
            {
                Bad(Base, "Tree", ""),
                Bad(Base.ToLowerInvariant(), "values", "Bad"),
                Bad(Base, "Kept", "", false)
            };
            var counts = new List<int>();
            var reg = new xmlRegistry();
            reg.OnKeyDeleted += counts.Add;

            reg.deleteAsXml(keys, _backupFile, null, null);

            Assert.Equal(new[] { 1, 2 }, counts);
            Assert.False(Exists("Tree"));
            Assert.Null(Registry.GetValue(Base + @"\Values", "Bad", null));
            Assert.Equal("kept", Registry.GetValue(Base + @"\Values", "Good", null));
            Assert.True(Exists("Kept"));
            var backup = File.ReadAllText(_backupFile);
            // Mono gives subkey names back in lower case.
            Assert.Contains(@"\Tree\Child", backup, StringComparison.OrdinalIgnoreCase);
            Assert.Contains("c:\\missing.exe", backup);
            Assert.Contains("0102", backup);
            Assert.Contains("gone.dll", backup);
            Assert.DoesNotContain("kept", backup);
            Assert.DoesNotContain(@"\Kept", backup);
            var records = File.ReadAllLines(Logger.PutanjaDoFajlaOciscenihStavki);
            Assert.Contains(records, line => line.EndsWith(Logger.DelimitRecLog + "Tree"));
            Assert.Contains(records, line => line.EndsWith("values" + Logger.DelimitRecLog + "Bad"));
        }

        [Fact]
        public void FreeFixStopsAfterFiftyAndRestorePointIsNotNeeded()
        {
            var keys = new BadRegKeyArray();
            for (var i = 0; i < 60; i++)
            {
                Registry.SetValue(Base + @"\K" + i, "Data", i);
                keys.Add(Bad(Base, "K" + i, ""));
            }
            var last = 0;
            var reg = new xmlRegistry();
            reg.OnKeyDeleted += count => last = count;

            // As FixRegistry runs it: no restore-point API here, and the fix goes on.
            Assert.False(SysRestore.StartRestore("FixTests", out var id));
            reg.deleteAsXml(keys, _backupFile, true, null);
            SysRestore.EndRestore(id);

            Assert.Equal(0, id);
            Assert.Equal(50, last);
            Assert.Equal(10, Enumerable.Range(0, 60).Count(i => Exists("K" + i)));
            Assert.True(Enumerable.Range(50, 10).All(i => Exists("K" + i)));
        }

        [Fact]
        public void FixThatFailsKeepsTheErrorsAndGoesBackToTheScanPage()
        {
            File.Delete(FixesFile);
            DeleteMark();
            Registry.SetValue(Base + @"\Bad", "Data", "x");
            MainWindowTests.WriteErrorsFile(0, 0, 1, 0, DateTime.Now);
            var section = new BadRegistryKey("section", "", "", "");
            section.Nodes.Add(Bad(Base, "Bad", ""));
            var model = new TreeModel();
            model.Nodes.Add(section);

            // A file where the backup folder should be makes the fix throw.
            var backups = Common.BackupDir;
            Directory.Move(backups, backups + "Saved");
            File.WriteAllText(backups, "");
            Control shown = null;
            try
            {
                UiThread.Run(() =>
                {
                    var main = new BaseForm();
                    main.Shown += (s, e) => main.BeginInvoke((Action) (() => main.FixErrors(model, true)));
                    var poll = new Timer { Interval = 100 };
                    poll.Tick += (s, e) =>
                    {
                        if (!(main.CurrentPage is ScanRegistry || main.CurrentPage is AfterFixReg))
                            return;
                        poll.Dispose();
                        shown = main.CurrentPage;
                        main.Dispose();
                    };
                    poll.Start();
                    return main;
                }, form => { });
            }
            finally
            {
                File.Delete(backups);
                Directory.Move(backups + "Saved", backups);
            }

            Assert.IsType<ScanRegistry>(shown);
            Assert.True(Exists("Bad"));
            Assert.Equal(1, Common.SavedErrorsCount());
        }

        [Fact]
        public void AddFix50MarksTheFreeFixUsedAndFixRewritesTheErrorsFiles()
        {
            // The stand-in server keeps its fix records in fixes.txt; without a record and a mark the
            // free fix is unused.
            File.Delete(FixesFile);
            DeleteMark();
            if (!TrialFix.DatabaseOperations(true, true))
                Assert.False(Common.Is50Fixed());

            Common.AddFix50();

            Assert.Equal(1, TrialFix.Key50Value);
            Assert.True(Common.Is50Fixed());

            // Two of five saved errors are still in the registry after a free fix.
            Registry.SetValue(Base + @"\Left", "Data", "x");
            var errors = new DataTable("errors");
            foreach (var column in new[] { "_system", "_com", "_user", "_startup" })
                errors.Columns.Add(column, typeof(int));
            errors.Columns.Add("_date", typeof(DateTime));
            errors.Rows.Add(3, 2, 0, 0, DateTime.Now);
            var set = new DataSet("scan");
            set.Tables.Add(errors);
            set.WriteXml(Common.XmlErrorsPath);
            var data = new DataTable("errorsdata");
            foreach (var column in new[] { "scanner", "problem", "basekey", "subkey", "value" })
                data.Columns.Add(column);
            data.Rows.Add("s", "p", Base, "Gone1", "");
            data.Rows.Add("s", "p", Base, "Left", "");
            data.Rows.Add("s", "p", Base, "Gone2", "");
            data.Rows.Add("s", "p", Base, "Left", "Data");
            data.Rows.Add("s", "p", Base, "Left", "GoneValue");
            data.WriteXml(Common.XmlErrorsDataPath, XmlWriteMode.WriteSchema);

            Common.ClearAndSaveAs50Less();

            Assert.Equal(2, Common.SavedErrorsCount());
            var left = new DataTable();
            left.ReadXml(Common.XmlErrorsDataPath);
            Assert.Equal(new[] { "", "Data" }, left.Rows.Cast<DataRow>().Select(row => row["value"].ToString()));

            Common.ClearAndSaveAsNoErrors();

            Assert.Equal(0, Common.SavedErrorsCount());
        }
    }
}
