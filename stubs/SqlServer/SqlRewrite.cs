// Stand-in for SQL Server: rewrites the T-SQL that the program sends as text into SQL that MariaDB reads.
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

static class SqlRewrite
{
    const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
    static readonly Regex Literal = new(@"N?'(?:[^']|'')*'");
    static readonly Regex Placeholder = new("\u0001(\\d+)\u0002");
    static readonly Regex Top = new(@"\bSELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+)\s*\)?\s*", I);
    static readonly Regex UpdateSet = new(@"^\s*UPDATE\s+\S+\s+SET\s", I);

    public static string Rewrite(string sql)
    {
        // String literals are set aside first, so that nothing inside them is rewritten.
        var literals = new List<string>();
        string s = Literal.Replace(sql, m => { literals.Add(m.Value); return "\u0001" + (literals.Count - 1) + "\u0002"; });
        s = Regex.Replace(s, @"(\[dbo\]|\bdbo)\.", "", I);
        s = Regex.Replace(s, @"\[([^\]\r\n]+)\]", "`$1`");
        s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
        s = Regex.Replace(s, @"\bSCOPE_IDENTITY\s*\(\s*\)", "LAST_INSERT_ID()", I);
        s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "NOW()", I);
        s = Regex.Replace(s, @"\bTABLE_CATALOG\s*=\s*DB_NAME\s*\(\s*\)", "TABLE_SCHEMA = DATABASE()", I); // MariaDB names the database in TABLE_SCHEMA
        s = Regex.Replace(s, @"(?<![\w.@$`])(\d+)(AND|OR|ORDER|GROUP|WHERE|HAVING|UNION|THEN|ELSE|END|WHEN|FROM)\b", "$1 $2", I);
        s = string.Join(";", s.Split(';').Select(st => UpdateFrom(TopToLimit(st))));
        return Placeholder.Replace(s, m => literals[int.Parse(m.Groups[1].Value)]);
    }

    /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n, the LIMIT closing that SELECT (statement or subquery).</summary>
    static string TopToLimit(string st)
    {
        for (Match m = Top.Match(st); m.Success; m = Top.Match(st))
        {
            int end = m.Index + m.Length, depth = 0;
            for (; end < st.Length; end++)
            {
                if (st[end] == '(') depth++;
                else if (st[end] == ')' && --depth < 0) break;
            }
            string head = "SELECT " + m.Groups[1].Value;
            st = st[..m.Index] + head + st[(m.Index + m.Length)..end].TrimEnd() + " LIMIT " + m.Groups[2].Value + st[end..];
        }
        return st;
    }

    /// <summary>UPDATE t SET ... FROM t JOIN ... WHERE ... becomes MariaDB's UPDATE t JOIN ... SET ... WHERE ...</summary>
    static string UpdateFrom(string st)
    {
        Match m = UpdateSet.Match(st);
        if (!m.Success) return st;
        int set = m.Index + m.Length, from = TopLevel(st, "FROM", set);
        if (from < 0) return st;
        int where = TopLevel(st, "WHERE", from);
        if (where < 0) where = st.Length;
        return "UPDATE " + st[(from + 4)..where].Trim() + " SET " + st[set..from].Trim() + " " + st[where..];
    }

    /// <summary>Where a keyword stands outside parentheses, from start on; -1 if it doesn't.</summary>
    static int TopLevel(string s, string word, int start)
    {
        int depth = 0;
        for (int i = start; i + word.Length <= s.Length; i++)
        {
            if (s[i] == '(') depth++;
            else if (s[i] == ')') depth--;
            else if (depth == 0 && string.Compare(s, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (i == 0 || !IsWord(s[i - 1])) && (i + word.Length == s.Length || !IsWord(s[i + word.Length])))
                return i;
        }
        return -1;
    }

    static bool IsWord(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '`';
}
