using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Helper;
using RegCleaner;
using Setup;
using Xunit;

// The tests share the registry, the documents folder and its errors files.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RegistryDr.Tests
{
    public class MainWindowTests : IDisposable
    {
        readonly string _savedErrors = Read(Common.XmlErrorsPath);

        static string Read(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void Dispose()
        {
            if (_savedErrors == null)
                File.Delete(Common.XmlErrorsPath);
            else
                File.WriteAllText(Common.XmlErrorsPath, _savedErrors);
        }

        /// <summary>
        /// Writes the errors file as a scan does: one row of the four counts and the date.
        /// </summary>
        internal static void WriteErrorsFile(int system, int com, int user, int startup, DateTime date)
        {
            var table = new DataTable("errors");
            foreach (var column in new[] { "_system", "_com", "_user", "_startup" })
                table.Columns.Add(column, typeof(int));
            table.Columns.Add("_date", typeof(DateTime));
            table.Rows.Add(system, com, user, startup, date);
            var set = new DataSet("scan");
            set.Tables.Add(table);
            set.WriteXml(Common.XmlErrorsPath);
        }

        static string TextOf(Control parent, string name)
        {
            return parent.Controls.Find(name, true).Single().Text;
        }

        /// <summary>
        /// Left-clicks the caption of that name on the page shown now.
        /// </summary>
        static void ClickCaption(BaseForm form, string name)
        {
            var caption = form.CurrentPage.Controls.Find(name, true).Single();
            typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(caption, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        [Fact]
        public void MainWindowOpensOnHomeAndTabCaptionsSwitchPages()
        {
            using (var form = new BaseForm())
            {
                Assert.IsType<Home>(form.CurrentPage);

                ClickCaption(form, "l2");
                Assert.IsType<ScanRegistry>(form.CurrentPage);
                Assert.False(form.Controls.OfType<Home>().Single().Visible);

                ClickCaption(form, "l4");
                Assert.IsType<Backup>(form.CurrentPage);
                ClickCaption(form, "l1");
                Assert.IsType<Home>(form.CurrentPage);

                ClickCaption(form, "l3");
                Assert.IsType<Defrag>(form.CurrentPage);

                ClickCaption(form, "l5");
                Assert.IsType<SettingsAreas>(form.CurrentPage);
                form.ClickSubtab(Subpage.Schedule);
                Assert.IsType<SettingsSchedule>(form.CurrentPage);
                ClickCaption(form, "l1");
                Assert.IsType<Home>(form.CurrentPage);
            }
        }

        [Fact]
        public void HomeShowsTheCountAndDaysOfTheErrorsFile()
        {
            WriteErrorsFile(12, 5, 3, 4, DateTime.Now.AddDays(-3));
            var home = new Home();
            home.UpdateValues();
            Assert.Equal("24", TextOf(home, "txHomeErrorsFound"));
            Assert.StartsWith("3", TextOf(home, "txHomeDaysAgo"));
            var meter = (PictureBox)home.Controls.Find("imgMeter", true).Single();
            var image = meter.Image;
            Assert.NotNull(image);

            // Fewer than 20 errors set the lowest meter in place of the earlier one.
            WriteErrorsFile(1, 2, 3, 0, DateTime.Now);
            home.UpdateValues();
            Assert.NotSame(image, meter.Image);
        }

        [Fact]
        public void HomeDropsAnUnreadableErrorsFile()
        {
            File.WriteAllText(Common.XmlErrorsPath, "<scan><errors><_system>x</_system></errors></scan>");
            var home = new Home();
            home.UpdateValues();
            Assert.False(File.Exists(Common.XmlErrorsPath));
            Assert.Equal(RegCleaner.Translation.Strings.Home_ErrorsFound_Unknown, TextOf(home, "txHomeErrorsFound"));
        }

        [Fact]
        public void SplashCountsTheErrorsFile()
        {
            WriteErrorsFile(1, 2, 3, 4, DateTime.Now);
            using (var splash = new Splash.SplashForm())
                Assert.Equal("10", TextOf(splash, "txErrorsFound"));

            File.Delete(Common.XmlErrorsPath);
            using (var splash = new Splash.SplashForm())
                Assert.Equal("0", TextOf(splash, "txErrorsFound"));
        }

        [Fact]
        public void CleanRecordsKeepOnlyTheLastFiveDays()
        {
            var path = Logger.PutanjaDoFajlaOciscenihStavki;
            var saved = Read(path);
            try
            {
                Func<int, string> line = days =>
                {
                    var d = DateTime.Today.AddDays(-days);
                    return string.Format("{0}_{1}_{2}{3}1{3}HKEY_CURRENT_USER\\Software\\Old{4}", d.Day, d.Month, d.Year, Logger.DelimitRecLog, days);
                };
                File.WriteAllLines(path, new[] { line(0), line(4), line(5), line(30) });
                Logger.RecreateCleanRecords();
                Assert.Equal(new[] { line(0), line(4) }, File.ReadAllLines(path));

                // A line the pass cannot read leaves the file as it was.
                File.WriteAllLines(path, new[] { line(30), "bad line" });
                Logger.RecreateCleanRecords();
                Assert.Equal(2, File.ReadAllLines(path).Length);
            }
            finally
            {
                if (saved == null)
                    File.Delete(path);
                else
                    File.WriteAllText(path, saved);
            }
        }

        [Fact]
        public void IgnoreListMatchesExcludedKeysAndFiles()
        {
            var exclusions = string.Join(Local.ExclusionSeparator, new[] { @"HKEY_CURRENT_USER|Software\Kept", @"C:\Tools" });
            Assert.True(Common.IsOnIgnoreList(@"HKEY_CURRENT_USER\software\kept\Sub", exclusions));
            Assert.True(Common.IsOnIgnoreList(@"c:\tools\a.exe", exclusions));
            Assert.False(Common.IsOnIgnoreList(@"HKEY_CURRENT_USER\Software\Other", exclusions));
            Assert.False(Common.IsOnIgnoreList(@"C:\Tools\a.exe", ""));
            // An excluded file counts as present, so no scanner reports it.
            Assert.True(Common.FileExists(@"C:\Tools\missing.exe", exclusions, true));
            Assert.False(Common.FileExists(@"C:\Other\missing.exe", exclusions, true));
        }
    }
}
