using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using RegCleaner.Translation;

namespace RegCleaner
{
    /// <summary>
    /// The defrag results: each hive's current and compacted size, the share the compaction would save, and
    /// Optimize now, which compacts every analysed hive.
    /// </summary>
    public partial class DefragFix : Form
    {
        public DefragFix(List<DefragResults> results)
        {
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();

            foreach (DefragResults result in results)
            {
                lbHives.Items.Add(new KryptonListItem(result.Name,
                    string.Format("{0:N1} KB -> {1:N1} KB", result.OldSize / 1024.0, result.NewSize / 1024.0)) { Tag = result });
            }

            // The share of the hives' total size that the compact copies would save.
            long oldTotal = results.Sum(r => r.OldSize);
            long newTotal = results.Sum(r => r.NewSize);
            double fragmented = oldTotal > 0 ? Math.Max(0, Math.Round((double) (oldTotal - newTotal) / oldTotal * 100, 0)) : 0;
            lbFragmented.Text = string.Format(Strings.DefragFix_DefragFix__0___of_the_Registry_is_fragmented, fragmented);
        }

        private void bnOptimize_Click(object sender, EventArgs e)
        {
            bnOptimize.Enabled = false;
            Cursor = Cursors.WaitCursor;

            foreach (Hive hive in Optimizer.RegistryHives)
                hive.CompactHive();

            Cursor = Cursors.Default;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
