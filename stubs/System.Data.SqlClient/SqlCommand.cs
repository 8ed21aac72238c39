// Stand-in for SQL Server's client (System.Data.SqlClient): SqlCommand runs through MySqlConnector's
// MySqlCommand. ExecuteNonQuery turns the T-SQL the program sends into MariaDB's equivalent:
// - "[statements] if not exists(select ...) INSERT INTO T (cols) values (vals)" (MdbAutoImportable)
//   runs as "[statements;] INSERT INTO T (cols) SELECT vals FROM DUAL WHERE NOT EXISTS (select ...)";
// - "BACKUP DATABASE [db] TO DISK = 'file'" (or = @parameter) writes every row of the current database's tables into
//   the file as SQL (TRUNCATE TABLE, then one INSERT per row, values as hex literals);
// - "RESTORE DATABASE [db] FROM DISK = 'file'" runs that file with foreign key checks off.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlCommand : IDisposable
    {
        internal readonly MySqlCommand Comanda = new MySqlCommand();
        SqlConnection _conexiune;

        static readonly Regex BackupRestore = new Regex(@"^\s*(?<op>BACKUP|RESTORE)\s+DATABASE\s+\S+\s+(TO|FROM)\s+DISK\s*=\s*(N?'(?<fisier>(?:[^']|'')*)'|(?<param>@\w+))", RegexOptions.IgnoreCase);
        static readonly Regex IfNotExists = new Regex(@"\bif\s+not\s+exists\s*\((?<cond>\s*select\b.*?)\)\s*(?<insert>insert\s+into\s+[^(]+\([^)]*\))\s*values\s*\((?<valori>.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public SqlCommand() { Parameters = new SqlParameterCollection(Comanda.Parameters); }

        public SqlCommand(string cmdText, SqlConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public SqlConnection Connection
        {
            get { return _conexiune; }
            set { _conexiune = value; Comanda.Connection = value == null ? null : value.Conexiune; }
        }

        public string CommandText { get { return Comanda.CommandText; } set { Comanda.CommandText = value; } }

        public CommandType CommandType { get { return Comanda.CommandType; } set { Comanda.CommandType = value; } }

        public int CommandTimeout { get { return Comanda.CommandTimeout; } set { Comanda.CommandTimeout = value; } }

        public SqlParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            string text = CommandText;
            if (CommandType != CommandType.Text) return Comanda.ExecuteNonQuery();

            Match m = BackupRestore.Match(text);
            if (m.Success)
            {
                string fisier = m.Groups["param"].Success ? Convert.ToString(Comanda.Parameters[m.Groups["param"].Value].Value)
                    : m.Groups["fisier"].Value.Replace("''", "'");
                if (m.Groups["op"].Value.ToUpperInvariant() == "BACKUP") Backup(fisier); else Restore(fisier);
                return -1;
            }

            m = IfNotExists.Match(text);
            if (!m.Success) return Comanda.ExecuteNonQuery();
            string inainte = text.Substring(0, m.Index).Trim();
            Comanda.CommandText = (inainte.Length > 0 ? inainte + ";\r\n" : string.Empty)
                + string.Format("{0} SELECT {1} FROM DUAL WHERE NOT EXISTS ({2})", m.Groups["insert"].Value, m.Groups["valori"].Value, m.Groups["cond"].Value);
            try { return Comanda.ExecuteNonQuery(); }
            finally { Comanda.CommandText = text; }
        }

        void Backup(string fisier)
        {
            var tabele = new List<string>();
            using (var cmd = new MySqlCommand("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'BASE TABLE'", Comanda.Connection))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) tabele.Add(r.GetString(0));

            using (var w = new StreamWriter(fisier, false, new UTF8Encoding(false)))
                foreach (string tabela in tabele)
                {
                    var coloane = new List<string>();
                    using (var cmd = new MySqlCommand("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @tabela AND EXTRA NOT LIKE '%GENERATED%' ORDER BY ORDINAL_POSITION", Comanda.Connection))
                    {
                        cmd.Parameters.AddWithValue("@tabela", tabela);
                        using (var r = cmd.ExecuteReader())
                            while (r.Read()) coloane.Add("`" + r.GetString(0) + "`");
                    }
                    w.WriteLine("TRUNCATE TABLE `{0}`;", tabela);
                    // Each value is written as the hex of its text, so no quote, backslash or line
                    // break in the data can break a line of the file.
                    string valori = string.Join(",", coloane.Select(c => string.Format("IF({0} IS NULL,'NULL',CONCAT('X''',HEX(CAST({0} AS CHAR)),''''))", c)));
                    using (var cmd = new MySqlCommand(string.Format("SELECT CONCAT_WS(',',{0}) FROM `{1}`", valori, tabela), Comanda.Connection))
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) w.WriteLine("INSERT INTO `{0}` ({1}) VALUES ({2});", tabela, string.Join(",", coloane), r.GetString(0));
                }
        }

        void Restore(string fisier)
        {
            RunText("SET FOREIGN_KEY_CHECKS=0");
            try
            {
                var lot = new StringBuilder();
                foreach (string linie in File.ReadLines(fisier))
                {
                    lot.AppendLine(linie);
                    if (lot.Length > 1000000) { RunText(lot.ToString()); lot.Clear(); }
                }
                if (lot.Length > 0) RunText(lot.ToString());
            }
            finally { RunText("SET FOREIGN_KEY_CHECKS=1"); }
        }

        void RunText(string sql)
        {
            using (var cmd = new MySqlCommand(sql, Comanda.Connection) { CommandTimeout = Comanda.CommandTimeout })
                cmd.ExecuteNonQuery();
        }

        public void Dispose() { Comanda.Dispose(); }
    }
}
