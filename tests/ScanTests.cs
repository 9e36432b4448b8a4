using System;
using System.Data;
using System.IO;
using System.Linq;
using Helper;
using Microsoft.Win32;
using RegCleaner;
using Xunit;

namespace RegistryDr.Tests
{
    /// <summary>
    /// The registry scan through the main window's scan page, against broken keys made in Mono's
    /// registry and deleted afterwards; the settings and results files a test changes are put back.
    /// </summary>
    public class ScanTests : IDisposable
    {
        private const string Clsid = "{5C7A3E52-2D0B-4E57-9A51-6E0D3C1F0A11}";
        private const string ClsidPath = @"Software\Classes\CLSID\" + Clsid;
        private const string AppPaths = @"Software\Microsoft\Windows\CurrentVersion\App Paths\";
        private const string RunPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string Missing = @"C:\RegistryDrTest\missing.exe";

        private static readonly BaseForm Form = new BaseForm();

        private readonly string _exclusions = Local.Exclusions;
        private readonly bool _startupEnt = Local.StartupEnt;
        private readonly DateTime _lastScan = Local.LastScan;
        private readonly byte[] _errors = Read(Common.XmlErrorsPath);
        private readonly byte[] _errorsData = Read(Common.XmlErrorsDataPath);

        public ScanTests()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(ClsidPath + @"\InprocServer32"))
                key.SetValue("", @"C:\RegistryDrTest\missing.dll");
            using (var key = Registry.CurrentUser.CreateSubKey(AppPaths + "RegistryDrTest.exe"))
                key.SetValue("", Missing);
            using (var key = Registry.CurrentUser.CreateSubKey(AppPaths + "RegistryDrTestExcluded.exe"))
                key.SetValue("", Missing);
            using (var key = Registry.CurrentUser.CreateSubKey(RunPath))
                key.SetValue("RegistryDrTest", Missing + " /s");
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(ClsidPath, false);
            Registry.CurrentUser.DeleteSubKeyTree(AppPaths + "RegistryDrTest.exe", false);
            Registry.CurrentUser.DeleteSubKeyTree(AppPaths + "RegistryDrTestExcluded.exe", false);
            using (var key = Registry.CurrentUser.OpenSubKey(RunPath, true))
                key?.DeleteValue("RegistryDrTest", false);
            Local.Exclusions = _exclusions;
            Local.StartupEnt = _startupEnt;
            Local.LastScan = _lastScan;
            Restore(Common.XmlErrorsPath, _errors);
            Restore(Common.XmlErrorsDataPath, _errorsData);
        }

        [Fact]
        public void Scan_FindsBrokenKeys_WritesBothFiles_ThatHomeReadsBack()
        {
            var model = Scan();

            Assert.NotNull(Find(model, "ActiveX - Com", Clsid + @"\InprocServer32", ""));
            Assert.NotNull(Find(model, "Application paths", @"App Paths\RegistryDrTest.exe", ""));
            Assert.NotNull(Find(model, "Startup files", @"CurrentVersion\Run", "RegistryDrTest"));
            Assert.Equal(Rows(model), Rows(Home.GetModelFromFile()));

            var errors = new DataSet();
            errors.ReadXml(Common.XmlErrorsPath);
            var row = errors.Tables[0].Rows[0];
            Assert.True(Convert.ToInt32(row["_com"]) > 0 && Convert.ToInt32(row["_user"]) > 0 && Convert.ToInt32(row["_startup"]) > 0);
            Assert.Equal(model.Nodes.Sum(section => section.Nodes.Count),
                         new[] { "_system", "_com", "_user", "_startup" }.Sum(column => Convert.ToInt32(row[column])));
            Assert.True(DateTime.Now.Subtract(Local.LastScan).TotalMinutes < 1);
        }

        [Fact]
        public void Scan_SkipsExcludedKey()
        {
            Local.Exclusions = @"HKEY_CURRENT_USER|" + AppPaths + "RegistryDrTestExcluded.exe";

            var model = Scan();

            Assert.Null(Find(model, "Application paths", @"App Paths\RegistryDrTestExcluded.exe", ""));
            Assert.NotNull(Find(model, "Application paths", @"App Paths\RegistryDrTest.exe", ""));
        }

        [Fact]
        public void Scan_ClearedAreaFlag_SkipsItsScanner()
        {
            Local.StartupEnt = false;

            var model = Scan();

            Assert.DoesNotContain(model.Nodes.SelectMany(section => section.Nodes), key => key.SectionName == "Startup files");
            Assert.NotNull(Find(model, "Application paths", @"App Paths\RegistryDrTest.exe", ""));
        }

        [Fact]
        public void StopScan_EndsTheScan_AndStillWritesBothFiles()
        {
            var view = Form.ErrorPage;
            view.PrepareScan();

            view.StopScan();
            view.RunScanners();
            view.FinishScan();

            Assert.Empty(Home.GetModelFromFile().Nodes);
            var errors = new DataSet();
            errors.ReadXml(Common.XmlErrorsPath);
            Assert.Equal(0, Convert.ToInt32(errors.Tables[0].Rows[0]["_com"]));
            Assert.True(DateTime.Now.Subtract(Local.LastScan).TotalMinutes < 1);
        }

        [Fact]
        public void ViewErrors_ExportsTheLastScansProblems()
        {
            var model = new TreeModel();
            var section = new ApplicationPaths().RootNode;
            section.Nodes.Add(new BadRegistryKey("Invalid registry key", "HKEY_CURRENT_USER", AppPaths + "RegistryDrTest.exe", "") { SectionName = "Application paths" });
            model.Nodes.Add(section);
            ErrorView.SaveErrorsDataFile(model);
            var log = Path.GetTempFileName();

            using (var results = new ScanResults())
                results.ExportLog(log);

            Assert.Contains(@"HKEY_CURRENT_USER\" + AppPaths + "RegistryDrTest.exe", File.ReadAllText(log));
            File.Delete(log);
        }

        private static TreeModel Scan()
        {
            var view = Form.ErrorPage;
            view.PrepareScan();
            view.RunScanners();
            view.FinishScan();
            return view.Model;
        }

        private static BadRegistryKey Find(TreeModel model, string section, string pathEnd, string value)
        {
            return model.Nodes.SelectMany(node => node.Nodes).FirstOrDefault(key => key.SectionName == section &&
                key.RegistryKeyPath.EndsWith(pathEnd, StringComparison.OrdinalIgnoreCase) && key.ValueName == value);
        }

        private static string[] Rows(TreeModel model)
        {
            return model.Nodes.SelectMany(section => section.Nodes.Select(key => string.Join("|", section.SectionName,
                key.SectionName, key.Problem, key.BaseRegKey, key.SubRegKey, key.ValueName))).OrderBy(row => row).ToArray();
        }

        private static byte[] Read(string path)
        {
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        private static void Restore(string path, byte[] content)
        {
            if (content == null)
                File.Delete(path);
            else
                File.WriteAllBytes(path, content);
        }
    }
}
