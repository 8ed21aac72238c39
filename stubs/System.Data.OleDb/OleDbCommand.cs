// Stand-in for the Jet (Access) provider of System.Data.OleDb (see OleDbConnection.cs): a command
// runs on the SQLite database through Mono.Data.Sqlite, after the Jet literals the program writes are
// turned into SQLite's:
// - dates #MM/dd/yyyy HH:mm[:ss]# (month first, as Jet reads them) become 'yyyy-MM-dd HH:mm:ss';
// - a time alone, such as #00:00:00#, is on Jet's day zero, 30 Dec 1899: '1899-12-30 00:00:00';
// - True / False become 1 / 0.
// Text between quotes and [bracketed] names are left as they are. Dates are stored as that text, so
// they compare and sort as dates and Mono.Data.Sqlite reads them back as DateTime.
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Comanda = new SqliteCommand();
        OleDbConnection _conexiune;

        static readonly string[] FormateData = { "M/d/yyyy H:m:s", "M/d/yyyy H:m", "M/d/yyyy", "H:m:s", "H:m", "yyyy-M-d H:m:s", "yyyy-M-d H:m", "yyyy-M-d" };
        static readonly DateTime ZiuaZero = new DateTime(1899, 12, 30);

        public OleDbCommand() { CommandType = CommandType.Text; }

        public OleDbConnection Connection
        {
            get { return _conexiune; }
            set { _conexiune = value; Comanda.Connection = value == null ? null : value.Conexiune; }
        }

        /// <summary>The Jet SQL text, as the program wrote it.</summary>
        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public int ExecuteNonQuery()
        {
            Pregateste();
            return Comanda.ExecuteNonQuery();
        }

        /// <summary>Puts the SQLite form of CommandText into the SQLite command.</summary>
        internal void Pregateste()
        {
            if (CommandType != CommandType.Text)
                throw new NotSupportedException("Jet: only text commands are supported.");
            Comanda.CommandText = InSqlite(CommandText);
        }

        /// <summary>Rewrites the Jet literals of a SQL text into SQLite's.</summary>
        internal static string InSqlite(string jet)
        {
            if (string.IsNullOrEmpty(jet)) return jet;
            var sb = new StringBuilder(jet.Length + 32);
            int i = 0;
            while (i < jet.Length)
            {
                char c = jet[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    // Quoted text or a bracketed name: copied up to its end (a doubled quote stays inside).
                    char sfarsit = c == '[' ? ']' : c;
                    int j = i + 1;
                    while (j < jet.Length)
                    {
                        if (jet[j] == sfarsit)
                        {
                            if (sfarsit != ']' && j + 1 < jet.Length && jet[j + 1] == sfarsit) { j += 2; continue; }
                            break;
                        }
                        j++;
                    }
                    j = Math.Min(j + 1, jet.Length);
                    sb.Append(jet, i, j - i);
                    i = j;
                }
                else if (c == '#')
                {
                    int j = jet.IndexOf('#', i + 1);
                    if (j < 0) throw new FormatException("Jet: date literal without its closing '#': " + jet.Substring(i));
                    sb.Append(DataSqlite(jet.Substring(i + 1, j - i - 1)));
                    i = j + 1;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int j = i + 1;
                    while (j < jet.Length && (char.IsLetterOrDigit(jet[j]) || jet[j] == '_')) j++;
                    string cuvant = jet.Substring(i, j - i);
                    bool dupaPunct = i > 0 && jet[i - 1] == '.';
                    if (!dupaPunct && string.Equals(cuvant, "True", StringComparison.OrdinalIgnoreCase)) sb.Append('1');
                    else if (!dupaPunct && string.Equals(cuvant, "False", StringComparison.OrdinalIgnoreCase)) sb.Append('0');
                    else sb.Append(cuvant);
                    i = j;
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            return sb.ToString();
        }

        static string DataSqlite(string literal)
        {
            DateTime data;
            if (!DateTime.TryParseExact(literal.Trim(), FormateData, CultureInfo.InvariantCulture,
                    DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AllowWhiteSpaces, out data))
                throw new FormatException("Jet: date literal not understood: #" + literal + "#");
            // A time alone parses onto 1 Jan 0001; Jet puts it on its day zero.
            if (data.Date == DateTime.MinValue.Date) data = ZiuaZero.Add(data.TimeOfDay);
            return "'" + data.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        public void Dispose() { Comanda.Dispose(); }
    }
}
