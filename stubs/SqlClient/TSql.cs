// Part of the SqlClient stand-in: rewrites the T-SQL forms of the program's SQL that MariaDB
// reads otherwise, before a command runs. The program's own SQL strings stay as they are.
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    internal static class TSql
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        private static readonly Tuple<Regex, string>[] Forms =
        {
            // CONVERT(VARCHAR, CAST(x AS MONEY), 1): the amount with thousands separators.
            Form(@"CONVERT\s*\(\s*VARCHAR\s*,\s*CAST\s*\((.+?)\s+AS\s+MONEY\s*\)\s*,\s*1\s*\)", "FORMAT($1,2)"),
            // convert(float, (x), style): the style number means nothing for a float.
            Form(@"\bconvert\s*\(\s*float\s*,\s*(\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\))\s*,\s*\d+\s*\)", "(0+$1)"),
            // convert(float, x): adding to zero turns text into a number.
            Form(@"\bconvert\s*\(\s*float\s*,", "(0+"),
            Form(@"\bLEN\s*\(", "CHAR_LENGTH("),
            // [Bank].INFORMATION_SCHEMA.TABLES: the tables of another database.
            Form(@"\[([^\]]+)\]\.INFORMATION_SCHEMA\.TABLES", "(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA='$1') AS T"),
            Form(@"\bdbo\.", ""),
            // Lock is a column here, and a reserved word in MariaDB.
            Form(@"(?<![\w.\[])Lock(?=\s*[,=)])", "[Lock]"),
            // delete Tbl_X where ...: T-SQL's FROM is optional.
            Form(@"\bdelete\s+(?!from\b)(\[?\w+\]?)", "delete from $1"),
            // select top N ...: a LIMIT at the end.
            Form(@"^\s*select\s+top\s+(\d+)\s+(.*?)\s*$", "select $2 limit $1"),
            // N'%' + @x + N'%': T-SQL's + joins text; MariaDB's adds numbers.
            Form(@"N'%'\s*\+\s*(@\w+)\s*\+\s*N'%'", "CONCAT(N'%',$1,N'%')"),
            // set X+=v: T-SQL's compound assignment.
            Form(@"\bset\s+(\w+)\s*\+=", "set $1=$1+"),
            // update ... update X set ...: a batch with no ';' between its statements.
            Form(@"(?<=[^\s;])\s+(?=update\s+\w+\s+set\b)", ";\n"),
            // x AS N'alias': the alias as plain quoted text.
            Form(@"\bAS\s*N'", "AS '"),
        };

        private static Tuple<Regex, string> Form(string pattern, string replacement)
        {
            return Tuple.Create(new Regex(pattern, Options), replacement);
        }

        public static string Rewrite(string sql)
        {
            if (sql == null)
                return null;
            foreach (var form in Forms)
                sql = form.Item1.Replace(sql, form.Item2);
            // A UNION ordered by an expression of its first select: MariaDB orders by its alias.
            Match order = Regex.Match(sql, @"\bUNION\b.*\border\s+by\s+(.+?)\s*$", Options);
            if (order.Success)
            {
                Match alias = Regex.Match(sql, Regex.Escape(order.Groups[1].Value) + @"\s+as\s*'([^']+)'", Options);
                if (alias.Success)
                    sql = sql.Substring(0, order.Groups[1].Index) + "[" + alias.Groups[1].Value + "]";
            }
            return sql;
        }
    }
}
