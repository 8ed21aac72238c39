/*
 * Copies rows from an Access database into SQL Server, one generated T-SQL batch per row. The
 * caller first sets the two connection strings, MdbQuery, DestTableNames and the column lists,
 * optionally CounterColumn, and then calls ImportMdb2Sql. GetImportableDataSet loads all source
 * rows, and RowInsertSqlString builds each row's batch. FormatValue turns each value into an SQL
 * literal; when GetIdColumnName renames a code column, GetIdColumnValue swaps the code for an id
 * taken from Cache.Instance lists or from the entity context, and it may insert a new Persoane.
 * Per-row outcomes are keyed by CounterColumn in LstSuccesses and LstErrors, which CleanErrors can
 * later use to delete rows recorded in both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using DRGNational.DBModel;
using Cnas.Siui.CidGen;
using System.Windows.Forms;

namespace DRGNational
{
    public class MdbAutoImportable : IDisposable
    {
        #region Private variables
        string _accessConnString;
        string _sqlConnString;
        /// <summary>
        /// Query run once against Access; every result table it yields is imported.
        /// </summary>
        string _mdbQuery;
        /// <summary>
        /// Keys are the table names the data adapter gives the filled tables; values are
        /// destination SQL tables. ImportMdb2Sql looks up every filled table here, so a missing key
        /// throws, and an empty value skips that table's rows.
        /// </summary>
        Dictionary<string, string> _destTableNames;
        /// <summary>
        /// Per destination table, source columns left out of the INSERT. When this dictionary has
        /// any entry, every destination table used must have one, or the lookup in
        /// RowInsertSqlString throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, List<string>> _identityColumns;
        /// <summary>
        /// When true, each row's batch first deletes destination rows that match its key columns,
        /// so the following existence check finds nothing and the insert replaces them; when false,
        /// a matching row is left as it is.
        /// </summary>
        bool _suprascriere;
        /// <summary>
        /// Source column names used as the match condition of the delete and the existence check.
        /// With an empty list both conditions are only 1=1, so they cover the whole destination
        /// table.
        /// </summary>
        List<string> _pkColumnNames;
        /// <summary>
        /// Source columns skipped entirely: they appear in no condition, column list or value list.
        /// </summary>
        List<string> _exceptedColumns;
        /// <summary>
        /// Entity context used to look up persons, visits and patient files and to insert new
        /// persons; created in the constructor and disposed in Dispose.
        /// </summary>
        DRGNationalDBEntities _oDC;
        /// <summary>
        /// Counts rows whose batch ran without an exception; this class never resets it, so it
        /// keeps growing across calls.
        /// </summary>
        int _currentIndex =0;
        /// <summary>
        /// Overwritten with the row count of each table as the table is started, so after several
        /// tables it holds only the last one's count.
        /// </summary>
        int  _totalRowsToImport = 0;

        /// <summary>
        /// Source column whose value identifies a row in LstSuccesses and LstErrors; null or empty
        /// turns that tracking off.
        /// </summary>
        string _counterColumn;
        List<string> _lstSuccesses;
        List<string> _lstErrors;
        #endregion

        #region Properties
        public List<string> LstSuccesses
        {
            get { return _lstSuccesses; }
            set { _lstSuccesses = value; }
        }
        public List<string> LstErrors
        {
            get { return _lstErrors; }
            set { _lstErrors = value; }
        }
        public string CounterColumn
        {
            get { return _counterColumn; }
            set { _counterColumn = value; }
        }
        public List<string> ExceptedColumns
        {
            get { return _exceptedColumns; }
            set { _exceptedColumns = value; }
        }
        public bool Suprascriere
        {
            get { return _suprascriere; }
            set { _suprascriere = value; }
        }
        public List<string> PkColumnNames
        {
            get { return _pkColumnNames; }
            set { _pkColumnNames = value; }
        }
        public string MdbQuery
        {
            get { return _mdbQuery; }
            set { _mdbQuery = value; }
        }
        public Dictionary<string, List<string>> IdentityColumns
        {
            get { return _identityColumns; }
            set { _identityColumns = value; }
        }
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
        public int CurrentIndex
        {
            get { return _currentIndex; }
            set { _currentIndex = value; }
        }
        public int TotalRowsToImport
        {
            get { return _totalRowsToImport; }
            set { _totalRowsToImport = value; }
        }
        #endregion

        /// <summary>
        /// Starts every collection empty so a statement can be built with no keys, exclusions or
        /// identity columns configured.
        /// </summary>
        public MdbAutoImportable()
        {
            DestTableNames = new Dictionary<string, string>();
            IdentityColumns = new Dictionary<string, List<string>>();
            PkColumnNames = new List<string>();
            ExceptedColumns = new List<string>();            
            LstSuccesses = new List<string>();
            LstErrors = new List<string>();
            _oDC = new DRGNationalDBEntities();
        }

        /// <summary>
        /// Builds one batch for a row. Example with PkColumnNames {CodSpital}, Suprascriere false,
        /// and the cache giving id 5 for that hospital code: "if not exists(select * from T where
        /// 1=1 and IdSpital=5 ) INSERT INTO T (IdSpital,Nume) values (5,'A') ". Every name goes
        /// through GetIdColumnName and every value through FormatValue, so code columns appear as
        /// id columns with translated values in the conditions as well as in the insert.
        /// </summary>
        private string RowInsertSqlString(string destTableName, DataRow dr)
        {
            string sqlString = string.Empty;
            string sqlInsertString = string.Empty;
            string valuesString = string.Empty;
            string columnNames = string.Empty;

            string deleteString=string.Empty;
            string ifNotExistsString = string.Empty;

            // Both conditions start with 1=1 so that each key column can be appended uniformly as
            // "and col=value".
            deleteString = string.Format("delete from {0} where 1=1 ", destTableName);
            ifNotExistsString = string.Format("if not exists(select * from {0} where 1=1 ", destTableName);
            foreach (DataColumn dc in dr.Table.Columns)
            {
                if (!ExceptedColumns.Contains(dc.ColumnName))
                {
                    // A key column is also inserted unless it is listed as an identity column; the
                    // two checks are independent.
                    if (PkColumnNames.Contains(dc.ColumnName))
                    {
                        deleteString += string.Format("and {0}={1} ", GetIdColumnName(dc.ColumnName, destTableName), FormatValue(dc, dr[dc].ToString(), dr, destTableName));
                       ifNotExistsString += string.Format("and {0}={1} ", GetIdColumnName(dc.ColumnName, destTableName), FormatValue(dc, dr[dc].ToString(), dr, destTableName));

                    }
                    if (IdentityColumns.Count != 0)
                    {
                        // Identity columns are matched by source column name, before any renaming.
                        if (!IdentityColumns[destTableName].Contains(dc.ColumnName))
                        {
                            columnNames += "," + GetIdColumnName(dc.ColumnName, destTableName);
                            valuesString += "," + FormatValue(dc, dr[dc].ToString(), dr, destTableName);
                        }
                    }
                    else
                    {
                        columnNames += "," + GetIdColumnName(dc.ColumnName, destTableName);
                        valuesString += "," + FormatValue(dc, dr[dc].ToString(), dr, destTableName);
                    }
                }
            }

            // Drops the leading comma. If every column is excluded or identity, both strings are
            // empty and Substring(1) throws ArgumentOutOfRangeException.
            columnNames = columnNames.Substring(1);
            valuesString = valuesString.Substring(1);
            sqlInsertString = string.Format("INSERT INTO {0} ({1}) values ({2}) ", destTableName, columnNames, valuesString);
            // Closes the parenthesis opened in the "if not exists(" prefix.
            ifNotExistsString += ") ";
            if ( Suprascriere)
                sqlString = deleteString+ifNotExistsString+sqlInsertString;
            else
                sqlString = ifNotExistsString+ sqlInsertString;
            return sqlString;
        }

        /// <summary>
        /// Returns the SQL literal for a renamed code column: the matched record's numeric id as
        /// text, a quoted CID or NULL for the CID columns, or an empty string when no lookup entry
        /// matches. FormatValue calls it only for columns that GetIdColumnName renames, so this
        /// switch and that one must cover the same names.
        /// </summary>
        private string GetIdColumnValue(string codeColumnName, string codeColumnValue, DataRow dr, string destTableName)
        {
            string idColumnValue = string.Empty;
            string cidA=string.Empty;
            string cidMAma=string.Empty;
            int numarSectie=0;
            string codSpital=string.Empty;
            switch (codeColumnName)
            {
                // The CID is computed from the row's CNP column, not from this column's own value;
                // a blank CNP or "0" gives SQL NULL.
                case "CIDAutoGenerat":
                    cidA = string.Empty;
                    if (!string.IsNullOrWhiteSpace(dr["CNP"].ToString()) && dr["CNP"].ToString() != "0")
                    {
                        cidA = "'" + CidGen.GetCidHash(dr["CNP"].ToString()) + "'";
                    }
                    else
                    {
                        cidA = "NULL";                        
                    }
                    idColumnValue = cidA;
                    break;
                case "CIDMamaAutoGenerat":
                    cidMAma = string.Empty;
                    if (!string.IsNullOrWhiteSpace(dr["CNPMama"].ToString()) && dr["CNPMama"].ToString() != "0")
                    {
                        cidMAma = "'" + CidGen.GetCidHash(dr["CNPMama"].ToString()) + "'";
                    }
                    else
                    {
                        cidMAma = "NULL";
                    }
                    idColumnValue = cidMAma;
                    break;
                case "CodSpital":
                    // Hospitals are matched by code in Cache.Instance._listaSpitale; the
                    // hospital-bound lookups below all start from this same list.
                    var s = Cache.Instance._listaSpitale.FirstOrDefault(sp => sp.CodSpital == codeColumnValue);
                    if (s != null)
                    {
                        idColumnValue = s.IdSpital.ToString();
                    }
                    break;
                case "CodSectieInternare":
                    // The hospital comes from the row's CodSpital column and the section number
                    // from NrSectieInternare. int.Parse throws on an empty or non-numeric value,
                    // and because the statement is built outside ImportMdb2Sql's try block, that
                    // ends the whole import.
                    codSpital = dr["CodSpital"].ToString();
                    numarSectie = int.Parse(dr["NrSectieInternare"].ToString());
                    var spitalInternare = Cache.Instance._listaSpitale.FirstOrDefault(sp => sp.CodSpital == codSpital);
                    if (spitalInternare != null)
                    {
                        // A section matches only when hospital id, section code and section number
                        // all agree.
                        var scI = Cache.Instance._listaSectiiFiltrate.FirstOrDefault(sc => sc.IdSpital == spitalInternare.IdSpital && sc.CodSectie == codeColumnValue && sc.NumarSectie == numarSectie);
                        if (scI != null)
                        {
                            idColumnValue = scI.IdSectie.ToString();
                        }
                    }
                    break;
                case "CodSectieExternare":
                    codSpital = dr["CodSpital"].ToString();
                    // Same lookup as the admission case, but with the number taken from
                    // NrSectieExternare.
                    numarSectie = int.Parse(dr["NrSectieExternare"].ToString());
                    var spitalExternare = Cache.Instance._listaSpitale.FirstOrDefault(sp => sp.CodSpital == codSpital);
                    if (spitalExternare != null)
                    {
                        var scE = Cache.Instance._listaSectiiFiltrate.FirstOrDefault(sc => sc.IdSpital == spitalExternare.IdSpital && sc.CodSectie == codeColumnValue && sc.NumarSectie == numarSectie);
                        if (scE != null)
                        {
                            idColumnValue = scE.IdSectie.ToString();
                        }
                    }
                    break;

                case "CodSectie":
                    // For ListaSectiiFiltrat, GetIdColumnName keeps the name CodSectie, so
                    // FormatValue passes that table's value through unchanged and this guard never
                    // changes it.
                    if (destTableName != "ListaSectiiFiltrat")
                    {
                        codSpital = dr["CodSpital"].ToString();
                        // Defaults to -1 when the row has neither NumarSectie nor NrSectie, so
                        // only sections stored with number -1 can match.
                        numarSectie = -1;
                        if (dr.Table.Columns.Contains("NumarSectie"))
                        {
                            numarSectie = int.Parse(dr["NumarSectie"].ToString());
                        }
                        else
                        {
                            if (dr.Table.Columns.Contains("NrSectie"))
                            {
                                numarSectie = int.Parse(dr["NrSectie"].ToString());
                            }
                        }
                        var spital = Cache.Instance._listaSpitale.FirstOrDefault(sp => sp.CodSpital == codSpital);
                        if (spital != null)
                        {
                            var sc = Cache.Instance._listaSectiiFiltrate.FirstOrDefault(sc1 => sc1.IdSpital == spital.IdSpital && sc1.CodSectie == codeColumnValue && sc1.NumarSectie == numarSectie);
                            if (sc != null)
                            {
                                idColumnValue = sc.IdSectie.ToString();
                            }
                        }
                    }
                    break;
                case "CodMedicCurant":
                    codSpital = dr["CodSpital"].ToString();
                    var spitalMC = Cache.Instance._listaSpitale.FirstOrDefault(sp => sp.CodSpital == codSpital);
                    if (spitalMC != null)
                    {
                        // Doctors are matched by CodParafa within the row's hospital; the same
                        // code under another hospital is not found.
                        var m = Cache.Instance._listaMedici.FirstOrDefault(m1 => m1.CodParafa == codeColumnValue && m1.IdSpital == spitalMC.IdSpital);
                        if (m != null)
                        {
                            idColumnValue = m.IdMedic.ToString();
                        }
                    }
                    break;

                case "CodMedic":
                    codSpital = dr["CodSpital"].ToString();
                    var spitalM = Cache.Instance._listaSpitale.FirstOrDefault(sp => sp.CodSpital == codSpital);
                    if (spitalM != null)
                    {
                        var m = Cache.Instance._listaMedici.FirstOrDefault(m1 => m1.CodParafa == codeColumnValue && m1.IdSpital == spitalM.IdSpital);
                        if (m != null)
                        {
                            idColumnValue = m.IdMedic.ToString();
                        }
                    }
                    break;
                case "CodMedicOperator":
                    codSpital = dr["CodSpital"].ToString();
                    var spitalMo = Cache.Instance._listaSpitale.FirstOrDefault(sp => sp.CodSpital == codSpital);
                    if (spitalMo != null)
                    {
                        var m = Cache.Instance._listaMedici.FirstOrDefault(m1 => m1.CodParafa == codeColumnValue && m1.IdSpital == spitalMo.IdSpital);
                        if (m != null)
                        {
                            idColumnValue = m.IdMedic.ToString();
                        }
                    }
                    break;
                case "CodDI":
                    // Diagnoses, procedures, DRG codes and analyses are matched by code alone,
                    // with no hospital filter.
                    var d = Cache.Instance._listaDiagnostice.FirstOrDefault(diag => diag.CodDiagnostic == codeColumnValue);
                    if (d != null)
                    {
                        idColumnValue = d.IdDiagnostic.ToString();
                    }
                    break;
                case "CodDP1":
                    var d1 = Cache.Instance._listaDiagnostice.FirstOrDefault(diag => diag.CodDiagnostic == codeColumnValue);
                    if (d1 != null)
                    {
                        idColumnValue = d1.IdDiagnostic.ToString();
                    }
                    break;
                case "CodDP2":
                    var d2 = Cache.Instance._listaDiagnostice.FirstOrDefault(diag => diag.CodDiagnostic == codeColumnValue);
                    if (d2 != null)
                    {
                        idColumnValue = d2.IdDiagnostic.ToString();
                    }
                    break;
                case "CodICP":
                    var icp = Cache.Instance._listaProceduri.FirstOrDefault(proc => proc.CodProcedura == codeColumnValue);
                    if (icp != null)
                    {
                        idColumnValue = icp.IdProcedura.ToString();
                    }
                    break;
                case "CodDRG":
                    var drg = Cache.Instance._listaCoduriDRG.FirstOrDefault(cod => cod.CodDRG == codeColumnValue);
                    if (drg != null)
                    {
                        idColumnValue = drg.IdDRG.ToString();
                    }
                    break;
                case "CodPersoana":
                    // May insert a new person as a side effect; "-1" is returned when that insert
                    // fails.
                    idColumnValue = GetIdPersoana(dr);
                    break;
                case "CodDiagnosticSecundar":
                    var dp = Cache.Instance._listaDiagnostice.FirstOrDefault(diag => diag.CodDiagnostic == codeColumnValue);
                    if (dp != null)
                    {
                        idColumnValue = dp.IdDiagnostic.ToString();
                    }
                    break;
                case "CodProcedura":
                    var icdp = Cache.Instance._listaProceduri.FirstOrDefault(proc => proc.CodProcedura == codeColumnValue);
                    if (icdp != null)
                    {
                        idColumnValue = icdp.IdProcedura.ToString();
                    }
                    break;
                case "CodPacientVizita":
                    // Queries the database through the entity context instead of the cache, and
                    // compares both sides in upper case so case is ignored.
                    var spv = _oDC.PacientViziteSZs.FirstOrDefault(pv => pv.VizID.ToUpper() == codeColumnValue.ToUpper());
                    if (spv != null)
                    {
                        idColumnValue = spv.IdPacientVizita.ToString();
                    }
                    break;
                case "CodPacientTipServiciuCerinta":
                    var spts = _oDC.PacientTipServiciiSZs.FirstOrDefault(pts => pts.IdPacientTipServiciuGuid.ToUpper() == codeColumnValue.ToUpper());
                    if (spts != null)
                    {
                        idColumnValue = spts.IdPacientTipServiciu.ToString();
                    }
                    break;
                case "CodAnaliza":
                    var analiza = Cache.Instance._listaAnalize.FirstOrDefault(a => a.CodAnaliza == codeColumnValue);
                    if (analiza != null)
                    {
                        idColumnValue = analiza.IdAnaliza.ToString();
                    }
                    break;
                // Translates the case identifier into a patient file id: PacientFisas for the
                // first three tables, PacientFisaSZs for the SZ tables.
                case "CazID":
                    switch (destTableName)
                    {
                        case "PacientDiagnosticeSecundare":
                        case "PacientProceduri":
                        case "PacientSectii":
                            var spf = _oDC.PacientFisas.FirstOrDefault(f => f.CazID == codeColumnValue);
                            if (spf != null)
                            {
                                idColumnValue = spf.IdPacientFisa.ToString();
                            }
                            break;
                        case "PacientDiagnosticeSecundareSZ":
                        case "PacientViziteSZ":
                            var spf1 = _oDC.PacientFisaSZs.FirstOrDefault(f => f.CazID == codeColumnValue);
                            if (spf1 != null)
                            {
                                idColumnValue = spf1.IdPacientFisa.ToString();
                            }
                            break;
                        default:
                            // For other tables GetIdColumnName keeps the name CazID, so
                            // FormatValue never calls this method for them.
                            idColumnValue = codeColumnName;
                            break;
                    }
                    break;
                default:
                    idColumnValue = codeColumnValue;
                    break;
            }
            return idColumnValue;
        }

        /// <summary>
        /// Maps a source code column to the destination id column that replaces it; any name not
        /// listed is returned unchanged. FormatValue treats a change of name as the signal that the
        /// value needs translating.
        /// </summary>
        private string GetIdColumnName(string codeColumnName, string destTableName)
        {
            string idColumnName = string.Empty;
            switch (codeColumnName)
            {
                case "CIDAutoGenerat":
                    idColumnName = "CID";
                    break;
                case "CIDMamaAutoGenerat":
                    idColumnName = "CIDMama";
                    break;
                case "CodSpital":
                    idColumnName = "IdSpital";
                    break;
                case "CodSectieInternare":
                    idColumnName = "IdSectieInternare";
                    break;
                case "CodSectieExternare":
                    idColumnName = "IdSectieExternare";
                    break;
                case "CodSectie":
                    if (destTableName != "ListaSectiiFiltrat") //sa nu-i schimb pentru codificator
                    {
                        idColumnName = "IdSectie";                            
                    }
                    else
                    {
                        idColumnName = codeColumnName;
                    }
                    break;
                case "CodMedicCurant":
                    idColumnName = "IdMedicCurant";
                    break;
                case "CodMedicOperator":
                    idColumnName = "IdMedicOperator";
                    break;
                case "CodMedic":
                    idColumnName = "IdMedic";
                    break;
                case "CodDI":
                    idColumnName = "IdDI";
                    break;
                case "CodDP1":
                    idColumnName = "IdDP1";
                    break;
                case "CodDP2":
                    idColumnName = "IdDP2";
                    break;
                case "CodICP":
                    idColumnName = "IdICP";
                    break;
                case "CodDRG":
                    idColumnName = "IdDRG";
                    break;
                case "CodPersoana":
                    idColumnName = "IdPersoana";
                    break;
                case "CodDiagnosticSecundar":
                    idColumnName = "IdDiagnosticSecundar";
                    break;
                case "CodProcedura":
                    idColumnName = "IdProcedura";
                    break;
                case "CodPacientVizita":
                    idColumnName = "IdPacientVizita";
                    break;
                case "CodPacientTipServiciuCerinta":
                    idColumnName = "IdPacientTipServiciu";
                    break;
                case "CodAnaliza":
                    idColumnName = "IdAnaliza";
                    break;
                case "CazID":
                    // Both branches give IdPacientFisa; PacientViziteSZ is only tested separately.
                    if (destTableName == "PacientDiagnosticeSecundare" || destTableName == "PacientProceduri"
                        || destTableName == "PacientSectii" || destTableName == "PacientDiagnosticeSecundareSZ")
                    {
                        idColumnName = "IdPacientFisa";
                    }
                    else if (destTableName == "PacientViziteSZ")
                    {
                        idColumnName = "IdPacientFisa";
                    }
                    else
                    {
                        idColumnName = "CazID";
                    }
                    break;
                default:
                    idColumnName = codeColumnName;
                    break;
            }
            return idColumnName;
        }

        /// <summary>
        /// Returns the id of the person whose CNP matches the row, inserting a new person when none
        /// matches or when CNP is "0". The DataRow indexer returns DBNull rather than null, so a
        /// DBNull CNP is looked up as an empty string.
        /// </summary>
        private string GetIdPersoana(DataRow dr)
        {
            int idPersoana = -1;
            if (dr["CNP"] != null && dr["CNP"].ToString()!="0")
            {
                string cnp = dr["CNP"].ToString();
                Persoane p = _oDC.Persoanes.FirstOrDefault(p1 => p1.CNP == cnp);
                if (p == null)
                {
                    idPersoana = InsertPersoanaNoua(dr);
                }
                else
                {
                    idPersoana = p.IdPersoana;
                }
            }
            else
            {
                idPersoana = InsertPersoanaNoua(dr);
            }
            return idPersoana.ToString();
        }

        /// <summary>
        /// Builds a Persoane from the row, setting each field only when the source is not DBNull,
        /// with Nume and Prenume defaulting to an empty string. It saves right away so that
        /// IdPersoana is filled from the database. The row must contain every column read here; a
        /// missing column or a failed parse ends in the general catch and -1.
        /// </summary>
        private int InsertPersoanaNoua(DataRow dr)
        {
            Persoane p = new Persoane();
            try
            {
                if (dr["CNP"] != DBNull.Value && dr["CNP"].ToString() != "0")
                    p.CNP = dr["CNP"].ToString();
                if (dr["DataNastere"] != DBNull.Value)
                    p.DataNastere = DateTime.Parse(dr["DataNastere"].ToString());
                if (dr["IdCAS"] != DBNull.Value)
                    p.IdCAS = byte.Parse(dr["IdCAS"].ToString());
                if (dr["IdCetatenie"] != DBNull.Value)
                    p.IdCetatenie = byte.Parse(dr["IdCetatenie"].ToString());
                if (dr["IdLocalitate"] != DBNull.Value)
                    p.IdLocalitate = int.Parse(dr["IdLocalitate"].ToString());
                if (dr["IdNivelInstruire"] != DBNull.Value)
                    p.IdNivelInstruire = byte.Parse(dr["IdNivelInstruire"].ToString());
                if (dr["IdOcupatie"] != DBNull.Value)
                    p.IdOcupatie = byte.Parse(dr["IdOcupatie"].ToString());
                if (dr["IdStatutAsigurat"] != DBNull.Value)
                    p.IdStatutAsigurat = byte.Parse(dr["IdStatutAsigurat"].ToString());
                if (dr["IdTipAsigurareCNAS"] != DBNull.Value)
                    p.IdTipAsigurareCNAS = byte.Parse(dr["IdTipAsigurareCNAS"].ToString());
                if (dr["IdTipCetatenie"] != DBNull.Value)
                    p.IdTipCetatenie = byte.Parse(dr["IdTipCetatenie"].ToString());
                // Compared with null instead of DBNull, so a DBNull value is copied as an empty
                // string.
                if (dr["NrCardEuropean"] != null)
                    p.NrCardEuropean = dr["NrCardEuropean"].ToString();
                if (dr["NrCardNational"] != DBNull.Value)
                    p.NrCardNational = dr["NrCardNational"].ToString();
                if (dr["NrPasaport"] != DBNull.Value)
                    p.NrPasaport = dr["NrPasaport"].ToString();
                if (dr["NrStrada"] != DBNull.Value)
                    p.NrStrada = dr["NrStrada"].ToString();

                if (dr["Nume"] != DBNull.Value)
                    p.Nume = dr["Nume"].ToString();
                else
                    p.Nume = "";
                if (dr["Prenume"] != DBNull.Value)
                    p.Prenume = dr["Prenume"].ToString();
                else
                    p.Prenume = "";
                
                if (dr["Sex"] != DBNull.Value)
                    p.Sex = bool.Parse(dr["Sex"].ToString());
                if (dr["Strada"] != DBNull.Value)
                    p.Strada = dr["Strada"].ToString();
                _oDC.Persoanes.Add(p);
                _oDC.SaveChanges();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbex)
            {
                foreach (var validationErrors in dbex.EntityValidationErrors)
                {
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        // Logs each property that failed validation, then removes the entity so
                        // that later SaveChanges calls on the shared context do not retry it.
                        System.Diagnostics.Trace.TraceInformation("Property: {0} Error: {1}",
                                                validationError.PropertyName,
                                                validationError.ErrorMessage);
                    }
                    _oDC.Persoanes.Remove(p);
                }
                return -1;
            }
            catch (Exception ex)
            {
                // Takes the innermost message, going down at most two InnerException levels.
                var innerM = ex.InnerException == null ? string.Empty : (ex.InnerException.InnerException != null ? ex.InnerException.InnerException.Message : ex.InnerException.Message);
                System.Diagnostics.Trace.TraceInformation(string.Format("A aparut eroarea la adaugarea unei persoane noi, CNP={0}: Message:{1}; Inner:{2}", p.CNP, ex.Message, innerM));
                // Removing through Local drops the unsaved entity from the shared context so later
                // SaveChanges calls do not retry it.
                _oDC.Persoanes.Local.Remove(p);
                return -1;
            }

            return p.IdPersoana;
        }
        /// <summary>
        /// Renders one value as an SQL literal. DBNull becomes an empty string through ToString and
        /// therefore NULL. Renamed code columns go to GetIdColumnValue. Strings are quoted with
        /// inner quotes doubled, so O'Neil becomes 'O''Neil'. Dates with year 1899 become NULL;
        /// others are written as 'yyyy-MM-dd HH:mm', which drops seconds. Any other type keeps its
        /// ToString text; booleans come out as True or False.
        /// </summary>
        private string FormatValue(DataColumn dataColumn, string dataValue, DataRow dr, string destTableName)
        {
            string formattedString = string.Empty;
            if (string.IsNullOrEmpty(dataValue))
                return "NULL";
            if (GetIdColumnName(dataColumn.ColumnName, destTableName) != dataColumn.ColumnName)
            {
                return GetIdColumnValue(dataColumn.ColumnName, dataValue, dr, destTableName);
            }
            switch (dataColumn.DataType.Name)
            {
                case "String":
                    if (dataValue.Contains("'"))
                        dataValue = dataValue.Replace("'", "''");
                    formattedString = string.Format("'{0}'", dataValue);
                    break;
                case "DateTime":
                    // DateTime.Parse reads the culture-formatted text that dr[dc].ToString()
                    // produced for the date.
                    if (DateTime.Parse(dataValue).Year != 1899)
                        formattedString = string.Format("'{0}'", DateTime.Parse(dataValue).ToString("yyyy-MM-dd HH:mm"));
                    else
                        formattedString = "NULL";
                    break;
                default:
                    formattedString = dataValue;
                    break;

            }
            return formattedString;
        }

        /// <summary>
        /// Runs MdbQuery over OleDb and fills a disconnected DataSet; the connection and command
        /// are released when the method returns, and the rows stay in memory.
        /// </summary>
        private DataSet GetImportableDataSet()
        {
            DataSet ds = new DataSet();
            using OleDbConnection connection = new OleDbConnection(AccessConnString);
            connection.Open();
            using OleDbCommand command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.Connection = connection;
            OleDbDataAdapter oledDataAdap = new OleDbDataAdapter(command);
            command.CommandText = MdbQuery;
            // Fill names the result tables Table, Table1 and so on, and these are the names
            // ImportMdb2Sql looks up in DestTableNames.
            oledDataAdap.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Loads every source row first, then runs one batch per row over a single open SQL
        /// connection and a reused command. Rows whose batch throws are logged with the statement
        /// text and the loop moves on; exceptions raised while building a statement are outside the
        /// try block and end the import.
        /// </summary>
        public void ImportMdb2Sql()
        {
            string sqlString = string.Empty;
            DataSet importableDataSet = GetImportableDataSet();
            using SqlConnection sqlConn = new SqlConnection(SqlConnString);
            sqlConn.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = sqlConn;
            foreach (DataTable dt in importableDataSet.Tables)
            {
                _totalRowsToImport = dt.Rows.Count;
                foreach (DataRow dr in dt.Rows)
                {
                    string destTableName = DestTableNames[dt.TableName].ToString();
                    if (!string.IsNullOrEmpty(destTableName))
                    {
                        sqlString = RowInsertSqlString(destTableName, dr);
                        // Turns the True/False text that FormatValue gives boolean values into 1/0
                        // before the batch is sent.
                        sqlString = sqlString.Replace("False", "0").Replace("True", "1");
                        cmd.CommandText = sqlString;
                        try
                        {
                            cmd.ExecuteNonQuery();
                            if (!string.IsNullOrEmpty(CounterColumn))
                                LstSuccesses.Add(dr[CounterColumn].ToString());
                            // CurrentIndex advances only for rows that ran; DoEvents processes
                            // pending window messages so the form stays responsive and can show
                            // progress during the loop.
                            _currentIndex++;
                            Application.DoEvents();
                        }
                        catch (Exception ex)
                        {
                            
                            if (!string.IsNullOrEmpty(CounterColumn))
                                LstErrors.Add(dr[CounterColumn].ToString());
                            System.Diagnostics.Trace.TraceInformation("\r\nEroare import: {0} Comanda: {1} ", ex.Message, sqlString);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each key that appears in both lists, deletes the matching row from tableName by
        /// pkColumn and removes the key from lstSuccesses, so that list ends up holding only keys
        /// that never failed. The key is passed as a string parameter. The first exception stops
        /// all remaining deletes and is only traced.
        /// </summary>
        public void CleanErrors(string tableName, string pkColumn, List<string> lstSuccesses, List<string> lstErrors)
        {
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(SqlConnString))
                {
                    sqlConn.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = sqlConn;
                    foreach (var e in lstErrors)
                    {
                        if (lstSuccesses.Contains(e))
                        {
                            cmd.CommandText = string.Format("delete from {0} where {1}=@valoare", tableName, pkColumn);
                            cmd.Parameters.Clear();
                            // The parameters are cleared each time so the reused command carries
                            // only this key.
                            cmd.Parameters.AddWithValue("@valoare", (object)e ?? DBNull.Value);
                            cmd.ExecuteNonQuery();
                            lstSuccesses.Remove(e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceInformation("\r\nEroare curatare import: {0}.", ex.Message);
            }
        }

        /// <summary>
        /// Nulls the configuration collections, so a later import on this instance throws
        /// NullReferenceException, and disposes the entity context. LstSuccesses and LstErrors stay
        /// readable.
        /// </summary>
        public void Dispose()
        {
            DestTableNames = null;
            IdentityColumns = null;
            PkColumnNames = null;
            ExceptedColumns = null;
            _oDC.Dispose();
        }
    }
}
