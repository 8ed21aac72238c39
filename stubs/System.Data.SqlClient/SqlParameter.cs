// Stand-in for SQL Server's client (System.Data.SqlClient): SqlParameter and its collection, held
// as MySqlConnector parameters (names keep their '@').
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlParameter
    {
        internal readonly MySqlParameter Parametru;

        public SqlParameter(string parameterName, object value) { Parametru = new MySqlParameter(parameterName, value); }
    }

    public class SqlParameterCollection
    {
        readonly MySqlParameterCollection _parametri;

        internal SqlParameterCollection(MySqlParameterCollection parametri) { _parametri = parametri; }

        public SqlParameter Add(SqlParameter value)
        {
            // A null value throws NullReferenceException here, unlike SqlClient, which throws
            // ArgumentNullException.
            _parametri.Add(value.Parametru);
            return value;
        }

        public SqlParameter AddWithValue(string parameterName, object value) { return Add(new SqlParameter(parameterName, value)); }

        public void Clear() { _parametri.Clear(); }
    }
}
