// Part of the SQL Server stand-in: a procedure kept from a CREATE PROCEDURE batch, run again when an
// RPC names it.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public class StoredProcedure
    {
        public string Name { get; private set; }
        public List<string> ParameterNames { get; private set; }
        public string Body { get; private set; }

        public static StoredProcedure Parse(string batch)
        {
            RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant;
            Match match = Regex.Match(batch, @"^\s*CREATE\s+PROC(?:EDURE)?\s+([\w\[\]\.]+)(.*?)\bAS\b(.*)$", options);
            // A CREATE OR ALTER PROCEDURE batch does not match and gives null, though SQL Server
            // accepts that form.
            if (!match.Success)
            {
                return null;
            }
            var procedure = new StoredProcedure();
            procedure.Name = Normalize(match.Groups[1].Value);
            procedure.ParameterNames = new List<string>();
            foreach (Match parameter in Regex.Matches(match.Groups[2].Value, @"@\w+"))
            {
                procedure.ParameterNames.Add(parameter.Value);
            }
            string body = Regex.Replace(match.Groups[3].Value, @"\bSET\s+NOCOUNT\s+(ON|OFF)\s*;?", "", options).Trim();
            Match block = Regex.Match(body, @"^BEGIN\b(.*)\bEND\s*;?$", options);
            procedure.Body = block.Success ? block.Groups[1].Value : body;
            return procedure;
        }

        public static string Normalize(string name)
        {
            name = name.Replace("[", "").Replace("]", "");
            return name.StartsWith("dbo.", System.StringComparison.OrdinalIgnoreCase) ? name.Substring(4) : name;
        }
    }
}
