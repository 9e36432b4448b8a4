using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// The last scan's problems, read from the errors data file, one row each under its section.
    /// Export Log writes the selected rows (all when none is selected) to a text file.
    /// </summary>
    public partial class ScanResults : Form
    {
        public ScanResults()
        {
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
            LoadErrors();
        }

        private void LoadErrors()
        {
            lvErrors.BeginUpdate();
            lvErrors.Items.Clear();
            var model = Home.GetModelFromFile();
            if (model != null)
            {
                foreach (var section in model.Nodes)
                {
                    foreach (var key in section.Nodes)
                    {
                        lvErrors.Items.Add(new ListViewItem(new[] { section.SectionName, key.Problem, ErrorView.Details(key) }) { Tag = key });
                    }
                }
            }
            lvErrors.EndUpdate();
        }

        /// <summary>
        /// One line a problem: section, problem, key and value, separated by tabs.
        /// </summary>
        internal void ExportLog(string path)
        {
            var items = lvErrors.SelectedItems.Count > 0
                ? lvErrors.SelectedItems.Cast<ListViewItem>()
                : lvErrors.Items.Cast<ListViewItem>();
            var text = new StringBuilder();
            text.AppendLine(Strings.ScanResults_InitializeComponent_Registry_Error_Details + " - " + DateTime.Now);
            foreach (var item in items)
            {
                var key = (BadRegistryKey)item.Tag;
                text.AppendLine(string.Join("\t", item.Text, key.Problem, key.RegistryKeyPath, key.ValueName));
            }
            File.WriteAllText(path, text.ToString());
        }

        private void bnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvErrors.Items)
            {
                item.Selected = true;
            }
            lvErrors.Focus();
        }

        private void bnExport_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                dialog.FileName = "RegistryDr errors.txt";
                dialog.InitialDirectory = Common.DocumentsFolder;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    ExportLog(dialog.FileName);
                }
                catch (Exception ex)
                {
                    Common.WriteLog("ScanResults", ex.Message);
                    KryptonMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
