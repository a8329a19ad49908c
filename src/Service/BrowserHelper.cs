namespace WELTELIO.ChinaUnicomInventory.Service
{
    using System;
    using System.Diagnostics;

    public static class BrowserHelper
    {
        /// <summary>
        /// Opens the url in the system's default browser. Mono does not open addresses itself, so
        /// on Linux the desktop's xdg-open is asked to.
        /// </summary>
        public static void OpenDefaultBrowserUrl(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", url);
            }
            else
            {
                Process.Start(url);
            }
        }
    }
}
