/*
 * Copies the result sets of a SQL Server stored procedure into an Access database by turning each
 * row into a literal INSERT ... select statement run over OLE DB. The caller sets the connection
 * strings, SqlProc, its parameters and the table and column maps, then calls ExportSql2Mdb.
 * ExportSql2Mdb loads all the data through GetExportableDataSet before opening Access, then builds
 * each statement with RowInsertSqlString, which formats every value through FormatValue.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Data;
using System.Globalization;

namespace DRGNational
{
    public class MdbAutoExportable
    {
        private string _accessConnString;
        private string _sqlConnString;
        private string _sqlProc;
        private Dictionary<string, string> _destTableNames;
        private Dictionary<string, List<string>> _identityColumns;

        /// <summary>
        /// Used only by FormatValue, to encrypt the values of columns listed in EncryptedColumns.
        /// </summary>
        CriptareDate.CriptareInformatii _oCriptare;

        #region "Encryption Props"

        List<SqlParameter> _sqlProcParameters;
        List<string> _encryptedColumns;

        /// <summary>
        /// Names of columns whose empty values are written as #00:00:00# rather than NULL; they are
        /// matched by column name in every table.
        /// </summary>
        List<string> _accessNullDateColumns;
        public List<string> AccessNullDateColumns
        {
            get { return _accessNullDateColumns; }
            set { _accessNullDateColumns = value; }

        }

        public List<string> EncryptedColumns
        {
            get { return _encryptedColumns; }
            set { _encryptedColumns = value; }
        }

        public List<SqlParameter> SqlProcParameters
        {
            get { return _sqlProcParameters; }
            set { _sqlProcParameters = value; }
        }

        #endregion


        /// <summary>
        /// Maps a destination table name to the columns left out of its INSERT. Once this map has
        /// any entry, every destination table that receives rows needs a key here, or the lookup in
        /// RowInsertSqlString throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, List<string>> IdentityColumns
        {
            get { return _identityColumns; }
            set { _identityColumns = value; }
        }

        /// <summary>
        /// source table name -> destination table name
        /// </summary>
        public Dictionary<string, string> DestTableNames
        {
            get { return _destTableNames; }
            set { _destTableNames = value; }
        }

        public string AccessConnString
        {
            get { return _accessConnString; }
            set { _accessConnString = value; }
        }

        public string SqlConnString
        {
            get { return _sqlConnString; }
            set { _sqlConnString = value; }
        }

        public string SqlProc
        {
            get { return _sqlProc; }
            set { _sqlProc = value; }
        }

        /// <summary>
        /// All collections start empty, so an export with no further setup inserts every column,
        /// encrypts nothing and writes NULL for empty values.
        /// </summary>
        public MdbAutoExportable()
        {
            DestTableNames = new Dictionary<string, string>();
            IdentityColumns = new Dictionary<string, List<string>>();
            SqlProcParameters = new List<SqlParameter>();
            // The encryptor is created directly, as the forms beside this class create it.
            _oCriptare = new CriptareDate.CriptareInformatii();
            EncryptedColumns = new List<string>();
            AccessNullDateColumns = new List<string>();
        }

        /// <summary>
        /// Builds the column list and the value list, each with a leading comma that is stripped
        /// afterwards. For example, columns Id and Nume holding 5 and it's give INSERT INTO T
        /// (Id,Nume) select 5,'it''s'. Column names are inserted without brackets.
        /// </summary>
        private string RowInsertSqlString(string destTableName, DataRow dr)
        {
            string sqlInsert = string.Empty;
            string sqlValues = string.Empty;
            string sqlColumns = string.Empty;

            foreach (DataColumn dataColumn in dr.Table.Columns)
            {
                if (IdentityColumns.Count != 0)
                {
                    if (!IdentityColumns[destTableName].Contains(dataColumn.ColumnName))
                    {
                        sqlColumns += "," + dataColumn.ColumnName;
                        sqlValues += "," + FormatValue(dataColumn, dr[dataColumn]);
                    }
                }
                else
                {
                    sqlColumns += "," + dataColumn.ColumnName;
                    sqlValues += "," + FormatValue(dataColumn, dr[dataColumn]);
                }
            }

            sqlColumns = sqlColumns.Substring(1);
            sqlValues = sqlValues.Substring(1);

            sqlInsert = string.Format("INSERT INTO {0} ({1}) select {2}", destTableName, sqlColumns, sqlValues);
            return sqlInsert;
        }

        /// <summary>
        /// Turns one value into an Access SQL literal. Null, DBNull (whose text is empty) and the
        /// empty string all take the first branch. The encryption check runs before the type
        /// checks, so an encrypted column of any type is written as quoted text.
        /// </summary>
        private string FormatValue(DataColumn dataColumn, object objDataValue)
        {
            string sql = string.Empty;

            if (objDataValue == null || string.IsNullOrEmpty(objDataValue.ToString()))
            {
                if (AccessNullDateColumns.Contains(dataColumn.ColumnName))
                    return "#00:00:00#";
                else
                    return "NULL";
            }
            else if (EncryptedColumns.Contains(dataColumn.ColumnName))
            {
                sql = string.Format("'{0}'", _oCriptare.CriptareCodParafa(objDataValue.ToString()));
                return sql;
            }
            else if (dataColumn.DataType.Name == "String")
            {
                sql = string.Format("'{0}'", objDataValue.ToString().Replace("'", "''")); //escaping
            }
            else if ((dataColumn.DataType.Name == "DateTime"))
            {
                // Month-first format with slashes whatever the culture, e.g. 3 Feb 2021 14:05 becomes
                // #02/03/2021 14:05#; seconds are dropped.
                sql = string.Format("#{0}#", ((DateTime)objDataValue).ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture));
            }
            else
            {
                // Invariant culture keeps the decimal point a dot: 3.5 stays 3.5 and never becomes
                // 3,5. A bool gives True or False.
                sql = Convert.ToString(objDataValue, CultureInfo.InvariantCulture).Replace("'", "''");
            }
            return sql;
        }

        /// <summary>
        /// Runs SqlProc with the configured parameters and a 180-second timeout. Fill adds one
        /// DataTable per result set, named Table, Table1 and so on, and these names are the keys
        /// DestTableNames must use. The connection closes when the method returns.
        /// </summary>
        private DataSet GetExportableDataSet()
        {
            DataSet sqlDataSet = new DataSet();

            using SqlConnection sqlCon = new SqlConnection(SqlConnString);
            sqlCon.Open();

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = sqlCon;
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.CommandText = SqlProc;
            sqlCmd.CommandTimeout = 180;

            SqlProcParameters.ForEach(p => sqlCmd.Parameters.Add(p));

            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCmd);
            sqlDataAdapter.Fill(sqlDataSet);
            return sqlDataSet;

        }

        /// <summary>
        /// Each row runs as its own command with no transaction, so an exception partway through
        /// leaves the rows already inserted in Access.
        /// </summary>
        public bool ExportSql2Mdb()
        {
            string accessSqlInsert = string.Empty;
            DataSet sqlDataSet = GetExportableDataSet();


            using OleDbConnection oleCon = new OleDbConnection(AccessConnString);

            oleCon.Open();
            using OleDbCommand accessCmd = oleCon.CreateCommand();

            foreach (DataTable dataTable in sqlDataSet.Tables)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // The lookup happens per row, so a table with no rows needs no mapping. An
                    // unmapped table that has rows throws KeyNotFoundException, and an empty
                    // mapping skips that table's rows.
                    string destTableName = DestTableNames[dataTable.TableName].ToString();
                    if (!string.IsNullOrEmpty(destTableName))
                    {
                        accessSqlInsert = RowInsertSqlString(destTableName, dataRow);
                        accessCmd.CommandText = accessSqlInsert;
                        accessCmd.ExecuteNonQuery();
                    }
                }
            }


            return true;
        }
    }
}
