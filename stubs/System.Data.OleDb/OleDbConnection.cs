// Stand-in for the Jet (Access) provider of System.Data.OleDb, which exists only on Windows: an .mdb
// file here is a SQLite database, opened through Mono's Mono.Data.Sqlite. The connection string is
// the one of MDBTemplateConnString ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=<file>"); only the
// file path is used.
// The export templates (Export\Templates\*_Template.mdb) are shipped as the SQL text that makes them
// (src/Export/Templates/*.sql). The forms copy a template with File.Copy and then open the copy here;
// a file that holds SQL text rather than a SQLite database is turned, on that first Open, into the
// SQLite database its SQL describes.
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Conexiune = new SqliteConnection();
        string _connectionString;

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; DataSource = CaleFisier(value); }
        }

        /// <summary>The path of the .mdb file, with the program's backslashes made native.</summary>
        public string DataSource { get; private set; }

        public void Open()
        {
            // Jet does not create a missing database, SQLite would: check first.
            if (string.IsNullOrEmpty(DataSource) || !File.Exists(DataSource))
                throw new FileNotFoundException(string.Format("Could not find file '{0}'.", DataSource), DataSource);
            CreeazaDinSql(DataSource);
            Conexiune.ConnectionString = new SqliteConnectionStringBuilder { DataSource = DataSource, Version = 3 }.ConnectionString;
            Conexiune.Open();
        }

        public OleDbCommand CreateCommand() { return new OleDbCommand { Connection = this }; }

        public void Close() { Conexiune.Close(); }

        public void Dispose() { Conexiune.Dispose(); }

        static string CaleFisier(string connectionString)
        {
            foreach (string parte in (connectionString ?? string.Empty).Split(';'))
            {
                int egal = parte.IndexOf('=');
                if (egal < 0 || !string.Equals(parte.Substring(0, egal).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                    continue;
                string cale = parte.Substring(egal + 1).Trim().Trim('"');
                return Path.DirectorySeparatorChar == '\\' ? cale : cale.Replace('\\', Path.DirectorySeparatorChar);
            }
            return null;
        }

        /// <summary>
        /// If the file holds SQL text (a template copied as shipped), replaces it with the SQLite
        /// database that the SQL makes; a SQLite file (or an empty one) is left as it is.
        /// </summary>
        static void CreeazaDinSql(string cale)
        {
            byte[] antet = new byte[16];
            int citit;
            using (var f = File.OpenRead(cale)) citit = f.Read(antet, 0, antet.Length);
            if (citit == 0 || Encoding.ASCII.GetString(antet, 0, citit) == "SQLite format 3\0")
                return;

            string sql = File.ReadAllText(cale);
            File.Delete(cale);
            using (var con = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = cale, Version = 3 }.ConnectionString))
            {
                con.Open();
                using (var tr = con.BeginTransaction())
                using (var cmd = con.CreateCommand())
                {
                    cmd.Transaction = tr;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    tr.Commit();
                }
            }
        }
    }
}
