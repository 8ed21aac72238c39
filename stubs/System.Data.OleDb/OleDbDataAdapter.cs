// Stand-in for the Jet (Access) provider of System.Data.OleDb (see OleDbConnection.cs):
// OleDbDataAdapter fills through Mono.Data.Sqlite's SqliteDataAdapter, running the command's text
// with its Jet literals rewritten (OleDbCommand.cs); the result set becomes the table "Table".
// Jet needs parentheses around nested joins ("a inner join (b inner join c on ...) on ..."); SQLite
// reads such a group as a subquery and renames its repeated column names "Name:1", so a column
// selected from it comes back under that name. The column gets its own name back here, as Jet gives it.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        static readonly Regex NumeRedenumit = new Regex(@"^(?<nume>.+):\d+$");

        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            SelectCommand.Pregateste();
            int randuri;
            using (var adaptor = new SqliteDataAdapter(SelectCommand.Comanda))
                randuri = adaptor.Fill(dataSet);
            foreach (DataTable tabel in dataSet.Tables)
                foreach (DataColumn coloana in tabel.Columns)
                {
                    Match m = NumeRedenumit.Match(coloana.ColumnName);
                    if (m.Success && !tabel.Columns.Contains(m.Groups["nume"].Value))
                        coloana.ColumnName = m.Groups["nume"].Value;
                }
            return randuri;
        }
    }
}
