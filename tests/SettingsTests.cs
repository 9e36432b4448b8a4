using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;
using Helper;
using RegCleaner;
using RegCleaner.Translation;
using Setup;
using Xunit;

namespace RegistryDr.Tests
{
    /// <summary>
    /// The settings subpages as the program joins them; every setting a test changes is put back.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        static readonly string[] Names =
        {
            "VirtualDevices", "SystemFonts", "SystemHelp", "ControlScan", "SharedLibraries", "HistoryStart", "MRU",
            "UserScan", "SystemSoft", "InstallationStrings", "StartupEnt", "Exclusions", "CloseToTray"
        };

        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        readonly object[] _saved = Names.Select(name => Local.Get(name, null)).ToArray();
        readonly object _savedRun = Registry.GetValue(@"HKEY_CURRENT_USER\" + RunKey, LabelSetup.LabelNameNoSpace, null);
        readonly string _savedTasks = File.Exists(TaskStore) ? File.ReadAllText(TaskStore) : null;

        static string TaskStore
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TaskScheduler", "Tasks.xml"); }
        }

        public void Dispose()
        {
            for (int i = 0; i < Names.Length; i++)
                Local.Set(Names[i], _saved[i]);
            using (var run = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (_savedRun == null)
                    run.DeleteValue(LabelSetup.LabelNameNoSpace, false);
                else
                    run.SetValue(LabelSetup.LabelNameNoSpace, _savedRun);
            }
            if (_savedTasks == null)
                File.Delete(TaskStore);
            else
                File.WriteAllText(TaskStore, _savedTasks);
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void AreaFlagsSurviveApplyAndReloadAndRestoreDefaultChecksAll()
        {
            var page = new SettingsAreas();
            page.UpdateValues();
            page.Mru = false;
            page.StartupEnteries = false;
            page.SystemFonts = false;
            Click(page, "bnApply_Click");

            var reloaded = new SettingsAreas();
            reloaded.UpdateValues();
            Assert.False(reloaded.Mru);
            Assert.False(reloaded.SystemFonts);
            Assert.True(reloaded.VirtualDevices);
            Assert.False(Field<KryptonCheckBox>(reloaded, "cStartup").Checked);
            Assert.True(Field<KryptonCheckBox>(reloaded, "cSystem").Checked);

            Click(reloaded, "bnRestoreDefault_Click");
            Click(reloaded, "bnApply_Click");
            Assert.True(Local.MRU && Local.StartupEnt && Local.SystemFonts);
        }

        [Fact]
        public void ExclusionAddedInTheDialogIsListedHonouredAndRemoved()
        {
            Local.Exclusions = "";
            const string key = @"Software\RegistryDrTest\Settings";
            var dialog = new Exclusion();
            Field<ComboBox>(dialog, "cbSection").SelectedItem = "HKEY_CURRENT_USER";
            Field<TextBox>(dialog, "tbKey").Text = key;
            Click(dialog, "bnOk_Click");
            var empty = new Exclusion();
            Field<TextBox>(empty, "tbKey").Text = "  ";
            Click(empty, "bnOk_Click");

            var page = new SettingsExclusion();
            page.UpdateValues();
            var list = Field<KryptonListBox>(page, "excList");
            Assert.Equal(new[] { @"HKEY_CURRENT_USER|" + key }, list.Items.Cast<KryptonListItem>().Select(i => i.ShortText));

            var scanner = new ActivexComObjects();
            Assert.True(scanner.IsExcluded(@"HKEY_CURRENT_USER\" + key + @"\Sub", ""));
            Assert.False(scanner.IsExcluded(@"HKEY_CURRENT_USER\Software\RegistryDrTest\Other", ""));

            list.SelectedIndex = 0;
            Click(page, "bnDelete_Click");
            Assert.Equal("", Local.Exclusions);
        }

        [Fact]
        public void DailyScheduleIsDescribedKeptAndDeletedByDoNotSchedule()
        {
            var page = new SettingsSchedule();
            Field<KryptonRadioButton>(page, "rbDaily").Checked = true;
            Field<DateTimePicker>(page, "dtAt").Value = DateTime.Today.AddHours(10);
            Click(page, "bnApply_Click");
            Assert.Equal("At 10:00 every day", Field<KryptonLabel>(page, "lbTaskDescription").Text);

            using (var ts = new TaskService())
            {
                var action = (ExecAction)ts.RootFolder.Tasks.Single(t => t.Name == "RegistryDr").Definition.Actions.Single();
                Assert.Equal("RegistryDr.exe", Path.GetFileName(action.Path));
                Assert.Equal("true", action.Arguments);
            }
            var restarted = new SettingsSchedule();
            restarted.UpdateValues();
            Assert.Equal("At 10:00 every day", Field<KryptonLabel>(restarted, "lbTaskDescription").Text);

            Field<KryptonRadioButton>(restarted, "rbNever").Checked = true;
            Click(restarted, "bnApply_Click");
            Click(restarted, "bnApply_Click");
            Assert.Equal(Strings.SettingsSchedule_UpdateScheduleString_Not_Scheduled_Yet, Field<KryptonLabel>(restarted, "lbTaskDescription").Text);
            using (var ts = new TaskService())
                Assert.DoesNotContain(ts.RootFolder.Tasks, t => t.Name == "RegistryDr");
        }

        [Fact]
        public void StartupOptionAddsAndRemovesTheRunValue()
        {
            var page = new SettingsGeneral();
            page.UpdateValues();
            var startup = Field<KryptonCheckBox>(page, "cStartup");

            startup.Checked = true;
            var command = (string)Registry.GetValue(@"HKEY_CURRENT_USER\" + RunKey, LabelSetup.LabelNameNoSpace, null);
            Assert.EndsWith("RegistryDr.exe\" startscan", command);

            startup.Checked = false;
            Assert.Null(Registry.GetValue(@"HKEY_CURRENT_USER\" + RunKey, LabelSetup.LabelNameNoSpace, null));
        }

        [Fact]
        public void CloseButtonHidesToTheTrayOrExitsAsSet()
        {
            var general = new SettingsGeneral();
            general.UpdateValues();
            Field<KryptonRadioButton>(general, "rbTray").Checked = true;
            // With no errors left the close asks nothing (ClosingSplash is the fix tests' part).
            var errors = File.Exists(Common.XmlErrorsPath) ? File.ReadAllText(Common.XmlErrorsPath) : null;
            Common.DeleteErrorsFile();
            using (var form = new BaseForm())
            {
                var setup = new LabelSetup(form.ClientSize, null);
                var close = new MouseEventArgs(MouseButtons.Left, 1, setup.CloseButtonPosTl.X + 2, setup.CloseButtonPosTl.Y + 2, 0);
                form.Show();
                form.ClickTab(close);
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);

                Field<KryptonRadioButton>(general, "rbExit").Checked = true;
                form.Show();
                form.ClickTab(close);
                Assert.True(form.IsDisposed);
            }
            if (errors != null)
                File.WriteAllText(Common.XmlErrorsPath, errors);
        }
    }
}
