// Stand-in for System.Management (Windows Management Instrumentation): reads the WQL the program
// sends, "SELECT * | prop, prop FROM class [WHERE prop = literal [AND prop = literal ...]]", where a
// literal is True, False, a number or a quoted string.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    internal sealed class WqlQuery
    {
        public string ClassName;
        public bool SelectsAll;
        public List<string> Properties = new List<string>();
        public List<Condition> Conditions = new List<Condition>();

        private static readonly Regex Select = new Regex(
            @"^\s*SELECT\s+(?<props>.+?)\s+FROM\s+(?<cls>\w+)(?:\s+WHERE\s+(?<where>.+?))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Equality = new Regex(
            @"^\s*(?<prop>\w+)\s*=\s*(?:'(?<str>[^']*)'|""(?<str>[^""]*)""|(?<word>[^\s'""]+))\s*$",
            RegexOptions.IgnoreCase);

        public static WqlQuery Parse(string text)
        {
            Match m = Select.Match(text ?? "");
            if (!m.Success) throw new ManagementException("Invalid query");

            var query = new WqlQuery { ClassName = m.Groups["cls"].Value };
            string props = m.Groups["props"].Value.Trim();
            query.SelectsAll = props == "*";
            if (!query.SelectsAll)
                query.Properties = props.Split(',').Select(p => p.Trim()).ToList();
            if (query.Properties.Any(p => !Regex.IsMatch(p, @"^\w+$"))) throw new ManagementException("Invalid query");

            if (m.Groups["where"].Success)
            {
                // Only equality tests joined by AND are read. OR, NOT, <>, <, >, LIKE, IS NULL and
                // parentheses, which WQL on Windows accepts, end in "Invalid query" here.
                foreach (string part in Regex.Split(m.Groups["where"].Value, @"\s+AND\s+", RegexOptions.IgnoreCase))
                {
                    Match c = Equality.Match(part);
                    if (!c.Success) throw new ManagementException("Invalid query");
                    query.Conditions.Add(new Condition(c.Groups["prop"].Value,
                        c.Groups["str"].Success ? (object)c.Groups["str"].Value : ParseWord(c.Groups["word"].Value)));
                }
            }
            return query;
        }

        private static object ParseWord(string word)
        {
            bool flag;
            if (bool.TryParse(word, out flag)) return flag;
            decimal number;
            if (decimal.TryParse(word, NumberStyles.Number, CultureInfo.InvariantCulture, out number)) return number;
            throw new ManagementException("Invalid query");
        }

        internal sealed class Condition
        {
            public readonly string Property;
            private readonly object literal;

            public Condition(string property, object literal)
            {
                Property = property;
                this.literal = literal;
            }

            /// <summary>As in WQL, a property without a value matches no literal.</summary>
            public bool Matches(object value)
            {
                if (value == null) return false;
                if (literal is bool) return value is bool && (bool)value == (bool)literal;
                if (literal is decimal)
                    return value is IConvertible && !(value is string) && !(value is bool)
                        && Convert.ToDecimal(value, CultureInfo.InvariantCulture) == (decimal)literal;
                return string.Equals(value.ToString(), (string)literal, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
