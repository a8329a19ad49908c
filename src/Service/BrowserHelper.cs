namespace WELTELIO.ChinaUnicomInventory.Service
{
    using System.Diagnostics;

    public static class BrowserHelper
    {
        /// <summary>
        /// Opens the url in the system's default browser.
        /// </summary>
        public static void OpenDefaultBrowserUrl(string url)
        {
            Process.Start(url);
        }
    }
}
