using System.Configuration;

namespace BellaLix.Utility
{
    /// <summary>
    /// The program's connection and company settings, read from its configuration file
    /// (connection string "BellaLix"; appSettings DefaultCompanyID and ImageWebPath).
    /// </summary>
    public static class ConfigurationReader
    {
        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["BellaLix"];
                return setting == null ? "" : setting.ConnectionString;
            }
        }

        public static string DefaultCompanyID => ConfigurationManager.AppSettings["DefaultCompanyID"];

        public static string ImageWebPath => ConfigurationManager.AppSettings["ImageWebPath"];
    }
}
