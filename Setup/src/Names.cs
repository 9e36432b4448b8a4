namespace Setup
{
    /// <summary>
    /// The label's names, from which LabelSetup makes the settings key and the documents folder.
    /// </summary>
    public static class Names
    {
        public static string LabelName
        {
            get { return "RegistryDr"; }
        }

        public static string CompanyName
        {
            get { return "RegistryDr"; }
        }
    }
}
