/*
 * Each property reads its key again on every access and converts it leniently through Common. A
 * missing or unreadable key gives "" for the text settings and 0 for CreditDays and
 * DiscountRounding.
 */
using System.Configuration;

namespace BellaLix.Utility
{
    /// <summary>
    /// Per-installation behaviour settings, read from the appSettings of the program's configuration file.
    /// </summary>
    public static class AppConfig
    {
        public static string DatabaseName => Common.ToString(ConfigurationManager.AppSettings["DatabaseName"]);

        public static string BarcodeRowAddType => Common.ToString(ConfigurationManager.AppSettings["BarcodeRowAddType"]);

        public static int CreditDays => Common.ToInt(ConfigurationManager.AppSettings["CreditDays"]);

        /// <summary>
        /// CreditLimit is returned as text, unlike CreditDays, so any numeric reading of it is left
        /// to the caller.
        /// </summary>
        public static string CreditLimit => Common.ToString(ConfigurationManager.AppSettings["CreditLimit"]);

        public static double DiscountRounding => Common.ToDouble(ConfigurationManager.AppSettings["DiscountRounding"]);
    }
}
