namespace BelmeRix.Properties
{
    /// <summary>The program's settings (Settings.Default).</summary>
    public sealed class Settings
    {
        static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Whether the database backup reports its progress.</summary>
        public bool backup
        {
            get { return true; }
        }

        /// <summary>Address of the central web service (appSettings GARLADORWebServiceUrl).</summary>
        public string BelmeRix_GARLADORWebRef_GARLADORWebService
        {
            get { return Setting("GARLADORWebServiceUrl", "http://127.0.0.1:14331/GARLADORWebService.asmx"); }
        }

        /// <summary>Address of the online drug catalogue service (appSettings SelnoRaWebServiceUrl).</summary>
        public string BelmeRix_Selnoraonline_SelnoRaWebService
        {
            get { return Setting("SelnoRaWebServiceUrl", "http://127.0.0.1:14331/SelnoRaWebService.asmx"); }
        }

        /// <summary>Host of the central management service (appSettings CentralServiceHost).</summary>
        public string CentralServiceHost
        {
            get { return Setting("CentralServiceHost", "127.0.0.1"); }
        }

        static string Setting(string key, string defaultValue)
        {
            string value = System.Configuration.ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
