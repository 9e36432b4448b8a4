using System;
using System.Linq;
using System.Windows.Forms;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// Dialog that adds one registry key, with its section, to the exclusion list.
    /// </summary>
    public partial class Exclusion : Form
    {
        public Exclusion()
        {
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
            cbSection.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the entry as "section|key" (Common.IsOnIgnoreList matches the key part). An empty
        /// key adds nothing and keeps the dialog open; an entry already listed is not added twice.
        /// </summary>
        private void bnOk_Click(object sender, EventArgs e)
        {
            string key = tbKey.Text.Trim().Trim('\\');
            if (key.Length == 0)
            {
                tbKey.Focus();
                return;
            }
            string entry = cbSection.Text + "|" + key;
            string[] entries = Local.Exclusions.Split(new[] {Local.ExclusionSeparator}, StringSplitOptions.RemoveEmptyEntries);
            if (!entries.Contains(entry))
            {
                Local.Exclusions = string.Join(Local.ExclusionSeparator, entries.Concat(new[] {entry}));
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
