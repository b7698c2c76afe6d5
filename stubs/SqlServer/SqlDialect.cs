// Part of the SQL Server stand-in: turns the T-SQL that the data layer and EF6 send into SQLite's
// dialect, rewriting only what SQLite would refuse, and splits a batch into its statements.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public static class SqlDialect
    {
        private static readonly RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        public static string Rewrite(string sql)
        {
            sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", Options);
            sql = Regex.Replace(sql, @"(?<![\w'])N'", "'", Options);
            sql = Regex.Replace(sql, @"\bscope_identity\s*\(\s*\)", "last_insert_rowid()", Options);
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", Options);
            sql = Regex.Replace(sql, @"\(\s*max\s*\)", "", Options);
            sql = Regex.Replace(sql, @"\bDELETE\s+(?!FROM\b)", "DELETE FROM ", Options);
            return MoveTopToLimit(sql);
        }

        // SELECT TOP (n) ... becomes SELECT ... LIMIT n, the LIMIT closing the same SELECT.
        private static string MoveTopToLimit(string sql)
        {
            // Only a literal count is matched. SQL Server also accepts TOP with a variable or an
            // expression, and those pass through this rewrite unchanged.
            Match top = Regex.Match(sql, @"\bSELECT\s+TOP\s*\(?\s*(\d+)\s*\)?", Options);
            while (top.Success)
            {
                int end = top.Index + top.Length;
                int depth = 0;
                while (end < sql.Length)
                {
                    char c = sql[end];
                    if (c == '\'')
                    {
                        end = sql.IndexOf('\'', end + 1);
                        if (end < 0)
                        {
                            end = sql.Length;
                            break;
                        }
                    }
                    else if (c == '(')
                    {
                        depth++;
                    }
                    else if (c == ')' && depth-- == 0)
                    {
                        break;
                    }
                    else if (c == ';' && depth == 0)
                    {
                        break;
                    }
                    end++;
                }
                sql = sql.Substring(0, top.Index) + "SELECT " + sql.Substring(top.Index + top.Length, end - top.Index - top.Length)
                    + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
                top = Regex.Match(sql, @"\bSELECT\s+TOP\s*\(?\s*(\d+)\s*\)?", Options);
            }
            return sql;
        }

        // Splits on the semicolons that stand outside quotes and brackets.
        public static List<string> Split(string batch)
        {
            var statements = new List<string>();
            var current = new StringBuilder();
            char quote = '\0';
            // Only semicolons end a statement here, whereas SQL Server also parses a batch whose
            // statements have no semicolons between them.
            foreach (char c in batch)
            {
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (c == '[')
                {
                    quote = ']';
                }
                else if (c == ';')
                {
                    AddStatement(statements, current);
                    continue;
                }
                current.Append(c);
            }
            AddStatement(statements, current);
            return statements;
        }

        private static void AddStatement(List<string> statements, StringBuilder current)
        {
            string statement = current.ToString().Trim();
            if (statement.Length > 0)
            {
                statements.Add(statement);
            }
            current.Clear();
        }
    }
}
