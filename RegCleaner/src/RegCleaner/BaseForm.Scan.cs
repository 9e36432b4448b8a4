namespace RegCleaner
{
    /// <summary>
    /// The main window's part of the registry scan.
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// The scan page.
        /// </summary>
        internal ErrorView ErrorPage
        {
            get { return _errorView; }
        }

        /// <summary>
        /// Shows the Scan page with the last scan's errors over it (the showerrors argument).
        /// </summary>
        public void ShowErrors()
        {
            ShowPage(Page.Scan, null, null);
            using (var results = new ScanResults())
            {
                results.ShowDialog(this);
            }
        }
    }
}
