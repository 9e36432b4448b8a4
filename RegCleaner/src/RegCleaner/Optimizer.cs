using System.Collections.ObjectModel;

namespace RegCleaner
{
    /// <summary>
    /// The hives of the last defrag scan: DefragScan fills and analyses them, DefragFix compacts them.
    /// </summary>
    public static class Optimizer
    {
        public static ObservableCollection<Hive> RegistryHives { get; set; }
    }
}
