// Stand-in for an Entity Framework 6 provider for MariaDB/MySQL (the role MySql.Data.EntityFramework
// or a vendor EF6 provider would play; none is served for this runtime). Registered in App.config
// under the invariant name "MySqlConnector": EF hands it the command trees of DRGNationalDBEntities,
// it turns them into MariaDB SQL (MariaDbSqlGenerator) and runs them through MySqlConnector.
// It carries only what the program asks of EF: queries, insert/update/delete with identity keys
// read back, and the stored procedures behind the function imports. No database creation.

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using MySqlConnector;
// System.Data.Entity (the framework's own EF) has types of the same names in System.Data.Common.
using DbCommandDefinition = System.Data.Entity.Core.Common.DbCommandDefinition;
using DbProviderManifest = System.Data.Entity.Core.Common.DbProviderManifest;
using DbProviderServices = System.Data.Entity.Core.Common.DbProviderServices;

namespace DRGNational.Stubs.MariaDb
{
    /// <summary>
    /// The EF6 provider services for MariaDB. EF finds the singleton through the public static
    /// <see cref="Instance"/> field.
    /// </summary>
    public sealed class MariaDbProviderServices : DbProviderServices
    {
        /// <summary>The instance EF reads by reflection from the provider registration.</summary>
        public static readonly MariaDbProviderServices Instance = new MariaDbProviderServices();

        /// <summary>The only manifest token the model uses (SSDL ProviderManifestToken="10").</summary>
        internal const string ManifestToken = "10";

        private MariaDbProviderServices()
        {
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            if (commandTree == null) throw new ArgumentNullException("commandTree");
            return new MariaDbCommandDefinition(MariaDbSqlGenerator.Generate(commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Every MariaDB server this program talks to gets the same manifest.
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return MariaDbProviderManifest.Instance;
        }

        /// <summary>The ADO.NET type of a parameter of the given EDM or store type.</summary>
        internal static DbType DbTypeOf(TypeUsage type)
        {
            var primitive = type == null ? null : type.EdmType as PrimitiveType;
            if (primitive == null) return DbType.Object;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Byte: return DbType.Byte;
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.String: return DbType.String;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                default: return DbType.Object;
            }
        }
    }

    /// <summary>One generated statement: SQL text, its parameters and the CLR types of its result columns.</summary>
    internal sealed class MariaDbGeneratedCommand
    {
        public string Sql;
        public readonly List<MariaDbParameterSpec> Parameters = new List<MariaDbParameterSpec>();

        /// <summary>
        /// CLR types EF expects, column by column, in the first result set; null when the
        /// reader's own types are passed through.
        /// </summary>
        public Type[] ColumnTypes;
    }

    /// <summary>A parameter of a generated statement; a fresh MySqlParameter is made from it per command.</summary>
    internal sealed class MariaDbParameterSpec
    {
        public string Name;
        public DbType DbType;
        public object Value;

        public MySqlParameter Create()
        {
            return new MySqlParameter
            {
                ParameterName = Name,
                DbType = DbType,
                Direction = ParameterDirection.Input,
                Value = Value ?? DBNull.Value
            };
        }
    }

    /// <summary>Makes a new command for each execution of a generated statement.</summary>
    internal sealed class MariaDbCommandDefinition : DbCommandDefinition
    {
        private readonly MariaDbGeneratedCommand _generated;

        public MariaDbCommandDefinition(MariaDbGeneratedCommand generated)
        {
            _generated = generated;
        }

        public override DbCommand CreateCommand()
        {
            var command = new MySqlCommand { CommandText = _generated.Sql, CommandType = CommandType.Text };
            foreach (var parameter in _generated.Parameters)
                command.Parameters.Add(parameter.Create());
            return new MariaDbCommand(command, _generated.ColumnTypes);
        }
    }

    /// <summary>
    /// A MySqlCommand whose readers are read ahead (see MariaDbDataReader) and give EF the CLR type
    /// it expects for each column (MariaDB gives BIGINT for COUNT and computed integers, integers
    /// for booleans built in SQL...).
    /// </summary>
    internal sealed class MariaDbCommand : DbCommand
    {
        private readonly MySqlCommand _inner;
        private readonly Type[] _columnTypes;

        public MariaDbCommand(MySqlCommand inner, Type[] columnTypes)
        {
            _inner = inner;
            _columnTypes = columnTypes;
        }

        public override string CommandText { get { return _inner.CommandText; } set { _inner.CommandText = value; } }
        public override int CommandTimeout { get { return _inner.CommandTimeout; } set { _inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return _inner.CommandType; } set { _inner.CommandType = value; } }
        public override bool DesignTimeVisible { get { return false; } set { } }
        public override UpdateRowSource UpdatedRowSource { get { return _inner.UpdatedRowSource; } set { _inner.UpdatedRowSource = value; } }

        protected override DbConnection DbConnection
        {
            get { return _inner.Connection; }
            set { _inner.Connection = (MySqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return _inner.Transaction; }
            set { _inner.Transaction = (MySqlTransaction)value; }
        }

        public override void Cancel() { _inner.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return _inner.CreateParameter(); }
        public override int ExecuteNonQuery() { return _inner.ExecuteNonQuery(); }

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // The rows are already read, so a CloseConnection reader lets the connection go at once.
            var reader = new MariaDbDataReader(_inner.ExecuteReader(behavior & ~CommandBehavior.CloseConnection), _columnTypes);
            if ((behavior & CommandBehavior.CloseConnection) != 0) _inner.Connection.Close();
            return reader;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The rows of a MySqlDataReader read to the end at once, each value converted to the CLR type
    /// EF expects. MariaDB has no MARS: the program holds results open (ObjectResults of the
    /// function imports, queries enumerated while it saves) while it runs other commands on the
    /// same connection, so the connection must be free again when the reader is handed to EF.
    /// </summary>
    internal sealed class MariaDbDataReader : DbDataReader
    {
        private sealed class ResultSet
        {
            public string[] Names;
            public Type[] Types;
            public string[] DataTypeNames;
            public readonly List<object[]> Rows = new List<object[]>();
        }

        private readonly List<ResultSet> _results = new List<ResultSet>();
        private readonly int _recordsAffected;
        private int _result;
        private int _row = -1;
        private bool _closed;

        public MariaDbDataReader(MySqlDataReader inner, Type[] columnTypes)
        {
            using (inner)
            {
                do
                {
                    // Statements without a result set (the INSERT of INSERT ...; SELECT ...) are skipped.
                    if (inner.FieldCount == 0) continue;
                    var expected = _results.Count == 0 && columnTypes != null && columnTypes.Length == inner.FieldCount ? columnTypes : null;
                    var set = new ResultSet
                    {
                        Names = new string[inner.FieldCount],
                        Types = new Type[inner.FieldCount],
                        DataTypeNames = new string[inner.FieldCount]
                    };
                    for (var i = 0; i < inner.FieldCount; i++)
                    {
                        set.Names[i] = inner.GetName(i);
                        set.Types[i] = (expected != null ? expected[i] : null) ?? inner.GetFieldType(i);
                        set.DataTypeNames[i] = inner.GetDataTypeName(i);
                    }
                    while (inner.Read())
                    {
                        var values = new object[inner.FieldCount];
                        inner.GetValues(values);
                        if (expected != null)
                            for (var i = 0; i < values.Length; i++)
                                if (expected[i] != null) values[i] = ConvertValue(values[i], expected[i]);
                        set.Rows.Add(values);
                    }
                    _results.Add(set);
                } while (inner.NextResult());
                _recordsAffected = inner.RecordsAffected;
            }
            if (_results.Count == 0)
                _results.Add(new ResultSet { Names = new string[0], Types = new Type[0], DataTypeNames = new string[0] });
        }

        private static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull || value.GetType() == type) return value;
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            if (type == typeof(bool))
            {
                var text = value as string;
                if (text != null) return text.Trim() == "1" || string.Equals(text.Trim(), "true", StringComparison.OrdinalIgnoreCase);
                return System.Convert.ToDecimal(value, culture) != 0m;
            }
            if (type == typeof(string)) return System.Convert.ToString(value, culture);
            if (type == typeof(DateTime) && value is DateTimeOffset) return ((DateTimeOffset)value).DateTime;
            if (value is bool) value = (bool)value ? 1 : 0;
            return System.Convert.ChangeType(value, type, culture);
        }

        private ResultSet Current { get { return _results[_result]; } }

        private object[] Row
        {
            get
            {
                if (_closed || _row < 0 || _row >= Current.Rows.Count) throw new InvalidOperationException("No current row.");
                return Current.Rows[_row];
            }
        }

        public override object GetValue(int ordinal) { return Row[ordinal]; }

        private T Get<T>(int ordinal)
        {
            var value = Row[ordinal];
            return value is T ? (T)value : (T)ConvertValue(value, typeof(T));
        }

        public override bool GetBoolean(int ordinal) { return Get<bool>(ordinal); }
        public override byte GetByte(int ordinal) { return Get<byte>(ordinal); }
        public override char GetChar(int ordinal) { return Get<char>(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Get<DateTime>(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Get<decimal>(ordinal); }
        public override double GetDouble(int ordinal) { return Get<double>(ordinal); }
        public override float GetFloat(int ordinal) { return Get<float>(ordinal); }
        public override Guid GetGuid(int ordinal) { return Get<Guid>(ordinal); }
        public override short GetInt16(int ordinal) { return Get<short>(ordinal); }
        public override int GetInt32(int ordinal) { return Get<int>(ordinal); }
        public override long GetInt64(int ordinal) { return Get<long>(ordinal); }
        public override string GetString(int ordinal) { return Get<string>(ordinal); }
        public override T GetFieldValue<T>(int ordinal) { return (T)GetValue(ordinal); }
        public override Type GetFieldType(int ordinal) { return Current.Types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return Current.DataTypeNames[ordinal]; }
        public override string GetName(int ordinal) { return Current.Names[ordinal]; }

        public override int GetOrdinal(string name)
        {
            var index = Array.FindIndex(Current.Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (index < 0) throw new IndexOutOfRangeException("No column '" + name + "'.");
            return index;
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var bytes = (byte[])Row[ordinal];
            if (buffer == null) return bytes.Length;
            var count = (int)Math.Max(0, Math.Min(length, bytes.Length - dataOffset));
            Array.Copy(bytes, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            var text = GetString(ordinal);
            if (buffer == null) return text.Length;
            var count = (int)Math.Max(0, Math.Min(length, text.Length - dataOffset));
            text.CopyTo((int)dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override int GetValues(object[] values)
        {
            var row = Row;
            var count = Math.Min(values.Length, row.Length);
            Array.Copy(row, values, count);
            return count;
        }

        public override bool IsDBNull(int ordinal) { return Row[ordinal] == null || Row[ordinal] is DBNull; }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Current.Names.Length; } }
        public override bool HasRows { get { return Current.Rows.Count > 0; } }
        public override bool IsClosed { get { return _closed; } }
        public override int RecordsAffected { get { return _recordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            if (_closed || _row >= Current.Rows.Count) return false;
            _row++;
            return _row < Current.Rows.Count;
        }

        public override bool NextResult()
        {
            if (_closed || _result + 1 >= _results.Count) return false;
            _result++;
            _row = -1;
            return true;
        }

        public override void Close() { _closed = true; }
        public override System.Collections.IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }
}
