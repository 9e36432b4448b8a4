using System.Collections.Generic;
using System.Windows.Forms;

namespace RegCleaner
{
    /// <summary>
    /// One problem a scanner found: the problem text, the key it is in and the value it names (an
    /// empty value name means the key itself). A section node holds the problems of one scanner in
    /// Nodes and names it in SectionName.
    /// </summary>
    public class BadRegistryKey
    {
        public BadRegistryKey(string problem, string baseKey, string subKey, string valueName)
        {
            Problem = problem;
            BaseRegKey = baseKey;
            SubRegKey = subKey;
            ValueName = valueName;
            Nodes = new List<BadRegistryKey>();
        }

        public string Problem { get; set; }
        public string BaseRegKey { get; set; }
        public string SubRegKey { get; set; }
        public string ValueName { get; set; }
        public string SectionName { get; set; }
        public CheckState CheckState { get; set; }
        public List<BadRegistryKey> Nodes { get; private set; }

        public CheckState Checked
        {
            get { return CheckState; }
            set { CheckState = value; }
        }

        /// <summary>
        /// The whole key path, base and subkey joined.
        /// </summary>
        public string RegistryKeyPath
        {
            get { return string.IsNullOrEmpty(SubRegKey) ? BaseRegKey : BaseRegKey + "\\" + SubRegKey; }
        }
    }

    public class BadRegKeyArray : List<BadRegistryKey>
    {
    }

    /// <summary>
    /// The scan's result tree: one section node per scanner that found problems.
    /// </summary>
    public class TreeModel
    {
        public TreeModel()
        {
            Nodes = new List<BadRegistryKey>();
        }

        public List<BadRegistryKey> Nodes { get; private set; }
    }
}
