// Stand-in for SQL Server's client (System.Data.SqlClient): SqlDataAdapter fills through
// MySqlConnector's MySqlDataAdapter; every result set of a stored procedure becomes a table of the
// DataSet (Table, Table1, ...).
using System.Data;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlDataAdapter
    {
        readonly MySqlDataAdapter _adaptor;

        public SqlDataAdapter(SqlCommand selectCommand) { _adaptor = new MySqlDataAdapter(selectCommand.Comanda); }

        public int Fill(DataSet dataSet) { return _adaptor.Fill(dataSet); }

        public int Fill(DataTable dataTable) { return _adaptor.Fill(dataTable); }
    }
}
