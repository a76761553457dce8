using System;
using System.Globalization;

namespace BellaLix.Utility
{
    /// <summary>
    /// Lenient conversions of database cells, control values and text. None of them throws: a null,
    /// a database null, blank or unreadable text gives the type's default (ToDateTime gives null).
    /// ToInt and ToBool also serve as extension methods on any value.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Converts numerically and drops any fraction, so 12.75 gives 12 and "12.75" gives 12.
        /// </summary>
        public static int ToInt(this object value)
        {
            decimal number = ToDecimal(value);
            if (number > int.MaxValue || number < int.MinValue) return 0;
            return (int)decimal.Truncate(number);
        }

        public static double ToDouble(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDouble(value, CultureInfo.CurrentCulture); } catch { return 0; }
            }
            double result;
            string text = value.ToString().Trim();
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result)) return result;
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result)) return result;
            return 0;
        }

        public static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch { return 0; }
            }
            decimal result;
            string text = value.ToString().Trim();
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result)) return result;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result)) return result;
            return 0;
        }

        public static string ToString(object value)
        {
            if (value == null || value is DBNull) return "";
            return value.ToString();
        }

        /// <summary>
        /// Reads true, "True", "1", "Yes" and non-zero numbers as true; anything else is false.
        /// </summary>
        public static bool ToBool(this object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool) return (bool)value;
            string text = value.ToString().Trim();
            bool flag;
            if (bool.TryParse(text, out flag)) return flag;
            if (text.Equals("yes", StringComparison.OrdinalIgnoreCase)) return true;
            return ToDecimal(value) != 0;
        }

        /// <summary>
        /// Gives null when the value is not a date. Reads dd-MMM-yyyy text such as "01-JUL-2017".
        /// </summary>
        public static DateTime? ToDateTime(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is DateTime) return (DateTime)value;
            string text = value.ToString().Trim();
            if (text.Length == 0) return null;
            DateTime result;
            string[] formats = { "dd-MMM-yyyy", "d-MMM-yyyy", "dd-MMM-yyyy HH:mm:ss", "dd/MM/yyyy", "dd-MM-yyyy", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss" };
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result)) return result;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out result)) return result;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result)) return result;
            return null;
        }
    }
}
