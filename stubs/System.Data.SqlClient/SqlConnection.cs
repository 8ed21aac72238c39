// Stand-in for SQL Server's client (System.Data.SqlClient): SqlConnection hands the connection
// string (a MySqlConnector string, e.g. conDRGNational) on to MySqlConnector's MySqlConnection.
using System.Data;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly MySqlConnection Conexiune;

        public SqlConnection() { Conexiune = new MySqlConnection(); }

        public SqlConnection(string connectionString)
        {
            Conexiune = new MySqlConnection(new MySqlConnectionStringBuilder(connectionString) { NoBackslashEscapes = true }.ConnectionString);
        }

        public ConnectionState State { get { return Conexiune.State; } }

        public void Open()
        {
            Conexiune.Open();
            // SQL Server reads a backslash in a string literal as itself; the SQL texts the program
            // builds count on that (NoBackslashEscapes above makes parameters match this mode).
            using (var cmd = new MySqlCommand("SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_BACKSLASH_ESCAPES')", Conexiune))
                cmd.ExecuteNonQuery();
        }

        public void Close() { Conexiune.Close(); }

        public void Dispose() { Conexiune.Dispose(); }
    }
}
