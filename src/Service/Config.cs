namespace WELTELIO.ChinaUnicomInventory.Service
{
    using System.Configuration;

    public static class Config
    {
        public static string programName = "联通小掌柜";

        public static string version = "v1.0";

        /// <summary>
        /// The account service's address, from App.config.
        /// </summary>
        public static string serviceUrl = ConfigurationManager.AppSettings["serviceUrl"];
    }
}
