// Part of the SQL Server Compact stand-in: turns the SQL Server forms that the callers send into
// the SQL that SQLite takes. Only these forms: TOP (n), @@IDENTITY, N'...', binary literals 0x...
// (seeded pictures), IDENTITY(1,1) keys in CREATE TABLE, the catalog queries of the driver 022, and
// the tables that 068's document search names in SQL Server's schema form, in lower case,
// dms.filesystemobject and dms.documentversion (or per part, [dms].[filesystemobject]): here
// [Dms.FileSystemObject] (026's CETableNameGenerator); a literal such as 'Dms.DocumentVersion' stays.
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeSqlRewriter
    {
        private static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*\(?\s*(\d+)\s*\)?\s*", RegexOptions.IgnoreCase);
        private static readonly Regex Identity = new Regex(@"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?(\s+PRIMARY\s+KEY)?", RegexOptions.IgnoreCase);
        private static readonly Regex UnicodeLiteral = new Regex(@"(?<![\w'])N'", RegexOptions.None);
        private static readonly Regex BinaryLiteral = new Regex(@"(?<![\w'])0x((?:[0-9A-Fa-f]{2})+)\b", RegexOptions.None);
        private static readonly Regex DmsTable = new Regex(@"(?<![\w.\['])(?:\[dms\]\.\[(filesystemobject|documentversion)\]|dms\.(filesystemobject|documentversion)\b)", RegexOptions.None);
        private static readonly Regex TableExists = new Regex(@"^\s*SELECT\s+count\(\*\)\s+FROM\s+sys\.objects\s+WHERE\s+object_id\s*=\s*OBJECT_ID\(N?'((?:[^']|'')*)'\)\s+AND\s+type\s+in\s+\(N?'U'\)\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex TableNames = new Regex(@"^\s*select\s+distinct\s+Table_Name\s+as\s+name\s+from\s+information_schema\.tables\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex PrimaryKey = new Regex(@"^\s*select\s+c\.name\s+as\s+PKName\s+from\s+sysindexes\b.*\bwhere\s+o\.name\s*=\s*'((?:[^']|'')*)'\s+order\s+by\s+ik\.keyno\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;

            Match m = TableExists.Match(sql);
            if (m.Success)
                return "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = '" + Unbracket(m.Groups[1].Value) + "'";
            if (TableNames.IsMatch(sql))
                return "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'";
            m = PrimaryKey.Match(sql);
            if (m.Success)
                return "SELECT name AS PKName FROM pragma_table_info('" + m.Groups[1].Value + "') WHERE pk > 0 ORDER BY pk";

            sql = sql.Replace("@@IDENTITY", "last_insert_rowid()");
            sql = UnicodeLiteral.Replace(sql, "'");
            sql = BinaryLiteral.Replace(sql, "X'$1'");
            sql = Identity.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
            sql = DmsTable.Replace(sql, "[Dms.$1$2]");

            m = Top.Match(sql);
            if (m.Success)
            {
                string rest = sql.Substring(m.Length).TrimEnd().TrimEnd(';');
                sql = m.Groups[1].Value + rest + " LIMIT " + m.Groups[2].Value;
            }
            return sql;
        }

        /// <summary>"[Core.CfgUser]" names the table Core.CfgUser; quotes stay doubled for the literal.</summary>
        private static string Unbracket(string name)
        {
            return name.StartsWith("[") && name.EndsWith("]") ? name.Substring(1, name.Length - 2) : name;
        }
    }
}
