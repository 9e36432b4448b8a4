using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using RegCleaner;
using RegCleaner.Translation;
using Xunit;

namespace RegistryDr.Tests
{
    public class DefragTests
    {
        const string HiveList = @"SYSTEM\CurrentControlSet\Control\hivelist";
        const string TestKey = @"SOFTWARE\RegistryDrTest\Defrag";

        static void Reg(string arguments)
        {
            using (Process reg = Process.Start(new ProcessStartInfo("reg", arguments) { UseShellExecute = false }))
            {
                reg.WaitForExit();
                Assert.Equal(0, reg.ExitCode);
            }
        }

        [Fact]
        public void DefragScanShowsHiveSizesAndShareAndOptimizeCompactsThem()
        {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            string dir = Path.Combine(Path.GetTempPath(), "RegistryDrDefragTest");
            Directory.CreateDirectory(dir);
            object lastDefragScan = Local.Get("LastDefragScan", null);
            var oldSizes = new Dictionary<string, long> { { "A", 65536 }, { "B", 32768 } };
            var newSizes = new Dictionary<string, long>();
            var hives = oldSizes.Keys.ToDictionary(name => @"\REGISTRY\MACHINE\" + TestKey + @"\" + name);

            // The hive list's own values (if any) are put aside and brought back afterwards.
            var parents = new[] { "SYSTEM", @"SYSTEM\CurrentControlSet", @"SYSTEM\CurrentControlSet\Control", HiveList };
            var created = parents.Where(path => { using (var k = Registry.LocalMachine.OpenSubKey(path)) return k == null; }).ToList();
            var saved = new Dictionary<string, Tuple<object, RegistryValueKind>>();
            try
            {
                foreach (var name in oldSizes.Keys)
                {
                    using (var key = Registry.LocalMachine.CreateSubKey(TestKey + @"\" + name))
                    {
                        key.SetValue("Path", @"C:\Program Files\Test" + name);
                        key.SetValue("Count", 7, RegistryValueKind.DWord);
                    }
                    File.WriteAllBytes(Path.Combine(dir, name + ".hiv"), new byte[oldSizes[name]]);
                    string copy = Path.Combine(dir, name + ".reg");
                    Reg(string.Format("save \"HKLM\\{0}\\{1}\" \"{2}\" /y", TestKey, name, copy));
                    newSizes[name] = new FileInfo(copy).Length;
                }
                // A \Device path that maps to no drive (none do here) is measured as 0 and gets no copy.
                hives[@"\REGISTRY\MACHINE\" + TestKey + @"\C"] = "C";
                oldSizes["C"] = newSizes["C"] = 0;

                using (var list = Registry.LocalMachine.CreateSubKey(HiveList))
                {
                    foreach (string name in list.GetValueNames())
                    {
                        saved[name] = Tuple.Create(list.GetValue(name), list.GetValueKind(name));
                        list.DeleteValue(name);
                    }
                    foreach (var hive in hives)
                        list.SetValue(hive.Key, hive.Value == "C" ? @"\Device\HarddiskVolume9\config\C" : Path.Combine(dir, hive.Value + ".hiv"));
                }

                List<DefragResults> results = null;
                string share = null;
                var others = new List<Form>();
                UiThread.Run(() => new DefragScan(), form =>
                {
                    if (!(form is DefragFix))
                    {
                        others.Add(form);
                        form.Close();
                        return;
                    }
                    results = ((ListBox) form.Controls.Find("lbHives", true).Single()).Items
                        .Cast<KryptonListItem>().Select(item => (DefragResults) item.Tag).ToList();
                    share = form.Controls.Find("lbFragmented", true).Single().Text;
                    // Optimize writes the copy saved by the analysis back, so this later value goes.
                    using (var key = Registry.LocalMachine.OpenSubKey(TestKey + @"\A", true))
                        key.SetValue("Later", "x");
                    ((Button) form.Controls.Find("bnOptimize", true).Single()).PerformClick();
                });

                Assert.Empty(others);
                Assert.Equal(hives.Keys.OrderBy(n => n), results.Select(r => r.Name).OrderBy(n => n));
                foreach (var result in results)
                {
                    Assert.Equal(oldSizes[hives[result.Name]], result.OldSize);
                    Assert.Equal(newSizes[hives[result.Name]], result.NewSize);
                }
                long oldTotal = oldSizes.Values.Sum(), newTotal = newSizes.Values.Sum();
                Assert.Equal(string.Format(Strings.DefragFix_DefragFix__0___of_the_Registry_is_fragmented,
                    Math.Round((double) (oldTotal - newTotal) / oldTotal * 100, 0)), share);
                Assert.True(DateTime.Now - Local.LastDefragScan < TimeSpan.FromMinutes(2));
                using (var key = Registry.LocalMachine.OpenSubKey(TestKey + @"\A"))
                {
                    Assert.Null(key.GetValue("Later"));
                    Assert.Equal(@"C:\Program Files\TestA", key.GetValue("Path"));
                }
            }
            finally
            {
                Local.Set("LastDefragScan", lastDefragScan);
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\RegistryDrTest", false);
                using (var list = Registry.LocalMachine.OpenSubKey(HiveList, true))
                {
                    foreach (var hive in hives.Keys)
                        list?.DeleteValue(hive, false);
                    foreach (var value in saved)
                        list.SetValue(value.Key, value.Value.Item1, value.Value.Item2);
                }
                // Keys this test made are removed again, deepest first, while nothing else is in them.
                foreach (string path in created.AsEnumerable().Reverse())
                {
                    using (var key = Registry.LocalMachine.OpenSubKey(path))
                        if (key == null || key.SubKeyCount > 0 || key.ValueCount > 0)
                            break;
                    Registry.LocalMachine.DeleteSubKey(path, false);
                }
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DefragUnregisteredOpensRegisterPopupAndNoScan()
        {
            Assert.False(Local.Regged);
            var opened = new List<Form>();
            UiThread.Run(() =>
            {
                var main = new BaseForm();
                main.ShowPage(Page.Defrag, null, null);
                main.Shown += (s, e) => main.BeginInvoke((Action) (() =>
                {
                    ((Button) main.CurrentPage.Controls.Find("bnHomeStartScan", true).Single()).PerformClick();
                    // Not Close: with saved errors an unregistered close first offers ClosingSplash.
                    main.Dispose();
                }));
                return main;
            }, form =>
            {
                // DimAll's plain overlay form stays; UnDimAll closes it.
                if (form.GetType() == typeof(Form))
                    return;
                opened.Add(form);
                form.Close();
            });

            Assert.Equal(new[] { typeof(TrialPopupDefragment) }, opened.Select(f => f.GetType()));
        }
    }
}
