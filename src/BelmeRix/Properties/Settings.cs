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
    }
}
