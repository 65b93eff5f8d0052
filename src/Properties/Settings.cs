namespace melvinix.Properties
{
    /// <summary>
    /// The application settings the data classes read; the connection string is the program's
    /// App.config entry of the same name (read through ConfigurationManager, which also serves
    /// the tests' config under Mono).
    /// </summary>
    public sealed class Settings
    {
        private static Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        public string NewDataSQLConnectionString
        {
            get
            {
                return global::System.Configuration.ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;
            }
        }
    }
}
