using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Microsoft.Win32;
using RegCleaner;
using RegCleaner.Translation;
using Xunit;

namespace RegistryDr.Tests
{
    public class BackupTests
    {
        const string TestKey = @"Software\RegistryDrTest\Backup";

        public BackupTests()
        {
            // reg.exe and its "reg" wrapper are built into bin/<slot>/stubs, beside the tests' folder.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs"));
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.Split(Path.PathSeparator).Contains(stubs))
                Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
        }

        /// <summary>
        /// Shows the form, runs act once it is shown and closes it afterwards. Message boxes that open meanwhile are
        /// answered Yes and their texts returned; the BackupReg dialog runs on.
        /// </summary>
        static List<string> RunUi(Func<Form> create, Action act)
        {
            var texts = new List<string>();
            Exception error = null;
            UiThread.Run(() =>
            {
                Form form = create();
                form.Shown += (s, e) => form.BeginInvoke((Action) (() =>
                {
                    try { act(); }
                    catch (Exception ex) { error = ex; }
                    form.Close();
                }));
                return form;
            }, other =>
            {
                if (other is BackupReg || other.InvokeRequired)
                    return;
                // Mono's message box paints its text, which it keeps in this field.
                var text = other.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add((string) text?.GetValue(other) ?? other.Text);
                other.DialogResult = DialogResult.Yes;
            });
            if (error != null)
                throw error;
            return texts;
        }

        static Form Host(Backup page)
        {
            var host = new Form { ClientSize = page.Size };
            host.Controls.Add(page);
            page.UpdateValues();
            return host;
        }

        static void Click(Control page, string button)
        {
            ((Button) page.Controls.Find(button, true).Single()).PerformClick();
        }

        static KryptonListBox List(Control page)
        {
            return (KryptonListBox) page.Controls.Find("bckList", true).Single();
        }

        static void Select(Control page, string file)
        {
            KryptonListBox list = List(page);
            // The page lists the folder's own spelling of the path.
            list.SelectedItem = list.Items.Cast<KryptonListItem>().Single(item => Path.GetFileName((string) item.Tag) == Path.GetFileName(file));
        }

        [Fact]
        public void FullBackupThenRestoreBringsDeletedKeyBackWithItsTypes()
        {
            var values = new Dictionary<string, Tuple<object, RegistryValueKind>>
            {
                { "", Tuple.Create((object) "default \"quoted\" C:\\path", RegistryValueKind.String) },
                { "Expand", Tuple.Create((object) "%TEMP%\\x", RegistryValueKind.ExpandString) },
                { "DWord", Tuple.Create((object) -2, RegistryValueKind.DWord) },
                { "QWord", Tuple.Create((object) 0x123456789AL, RegistryValueKind.QWord) },
                { "Multi", Tuple.Create((object) new[] { "a", "b c" }, RegistryValueKind.MultiString) },
                { "Binary", Tuple.Create((object) Enumerable.Range(0, 60).Select(i => (byte) i).ToArray(), RegistryValueKind.Binary) },
            };
            string[] before = Directory.GetFiles(Common.DocumentsFolder, "*.reg");
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TestKey + @"\Child"))
                    foreach (var value in values)
                        key.SetValue(value.Key, value.Value.Item1, value.Value.Item2);

                Backup page = null;
                var texts = RunUi(() => Host(page = new Backup()), () =>
                {
                    Click(page, "bnFullBackup");
                    string file = Directory.GetFiles(Common.DocumentsFolder, "*.reg").Except(before).Single();
                    Registry.CurrentUser.DeleteSubKeyTree(TestKey);
                    Select(page, file);
                    Click(page, "bnRestore");
                });

                Assert.Equal(new[] { Strings.Backup_bnRestore_Click_Are_you_sure_that_you_want_to_restore_selected_backup }, texts);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(TestKey + @"\Child"))
                    foreach (var value in values)
                    {
                        Assert.Equal(value.Value.Item2, key.GetValueKind(value.Key));
                        Assert.Equal(value.Value.Item1, key.GetValue(value.Key, null, RegistryValueOptions.DoNotExpandEnvironmentNames));
                    }
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(TestKey, false);
                foreach (string made in Directory.GetFiles(Common.DocumentsFolder, "*.reg").Except(before))
                    File.Delete(made);
            }
        }

        [Fact]
        public void DeleteRemovesSelectedBackupAfterYesAndNothingWithoutSelection()
        {
            string file = Path.Combine(Common.DocumentsFolder, "RegistryDrTest-" + Guid.NewGuid().ToString("N") + ".reg");
            File.WriteAllText(file, "Windows Registry Editor Version 5.00\r\n\r\n");
            try
            {
                Backup page = null;
                var texts = RunUi(() => Host(page = new Backup()), () =>
                {
                    List(page).SelectedIndex = -1;
                    Click(page, "bnDelete");
                    Assert.True(File.Exists(file));
                    Select(page, file);
                    Click(page, "bnDelete");
                    Assert.DoesNotContain(List(page).Items.Cast<KryptonListItem>(), item => Path.GetFileName((string) item.Tag ?? "") == Path.GetFileName(file));
                });

                Assert.Equal(new[] { Strings.Backup_bnDelete_Click_Are_you_sure_that_you_want_to_delete_backup_file }, texts);
                Assert.False(File.Exists(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FailingRegRunLeavesSucessFalse()
        {
            BackupReg dialog = null;
            RunUi(() => new Form(), () =>
            {
                dialog = new BackupReg(Common.Operation.Restore, Path.Combine(Path.GetTempPath(), "RegistryDrTest-missing.reg"));
                dialog.ShowDialog();
            });
            Assert.False(dialog.Sucess);
        }
    }
}
