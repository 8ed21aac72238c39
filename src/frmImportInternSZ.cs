/*
 * Imports day-hospitalization data from a chosen Access MDB file into the SQL database for one
 * hospital and a range of closing dates. btnImporta_Click checks the form through ValidData, which
 * ends by calling isSpitalCorect to compare the hospital code stored in the file with the selected
 * one. ExecutaImportIntern then runs a fixed sequence of MdbAutoImportable imports: doctors,
 * sections, patient records and then the child tables of those records. Each step adds its
 * distinct lower-cased success and error keys to two shared lists, which CleanErrors receives at
 * the end before they are counted. The _currentAutoImport field is shared with indexTimer_Tick,
 * which shows progress only while the patient-record import is stored there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;
using System.Configuration;
using Cnas.Siui.CidGen;
using System.Globalization;

namespace DRGNational
{
    public partial class frmImportInternSZ : Form
    {
        /// <summary>
        /// Entity context created once in the constructor, with its command timeout raised there.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        Utils oUtils = new Utils();
        /// <summary>
        /// Holds the importer only while the patient-record step runs, so indexTimer_Tick can read
        /// its CurrentIndex and TotalRowsToImport; it is null at all other times.
        /// </summary>
        MdbAutoImportable _currentAutoImport = null;

        public frmImportInternSZ()
        {
            InitializeComponent();
            if (this._oDC == null)
            {
                this._oDC = new DRGNationalDBEntities();
                // CommandTimeout is in seconds, so 3 * 60 gives 180 seconds per command.
                this._oDC.Database.CommandTimeout = 3 * 60;
            }
        }

        #region Private methods

        /// <summary>
        /// The hospital code check runs only after the field checks have found nothing missing, so an
        /// empty file path is shown as a missing field before isSpitalCorect opens the file.
        /// </summary>
        private bool ValidData(string sourceMDBFileName)
        {
            // Messages build up here, and each one is prefixed by a newline only when the text is
            // already non-empty. A missing file and a missing hospital therefore give two lines
            // with no leading blank line.
            string strMesaj = string.Empty;

            // The selected file path fills the template's first placeholder, giving the OLE DB
            // connection string that isSpitalCorect opens.
            string sMDBTemplateConnString = ConfigurationManager.ConnectionStrings["MDBTemplateConnString"].ConnectionString;
            string sMdbConString = string.Format(sMDBTemplateConnString, sourceMDBFileName);
            if (string.IsNullOrWhiteSpace(txtFisierImp.Text))
                strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Fisier");
            if (cboSpital.SelectedIndex == -1)
                strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");
            // Both pickers show a check box, so Checked means the user ticked it; an unticked date
            // counts as a missing field.
            if (!dtpDataStart.Checked)
                strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data start");
            if (!dtpDataStop.Checked)
                strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data stop");
            // The order is checked only when both dates are present, and only the Date parts are
            // compared. A start and stop on the same day are accepted.
            if (dtpDataStart.Checked && dtpDataStop.Checked)
                if (dtpDataStart.Value.Date > dtpDataStop.Value.Date)
                    strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + "Data de inceput trebuie sa fie mai mica decat data de sfarsit.";

            // The cast relies on the items bound in InitializareControale being
            // ListaSpitaleFiltrat objects.
            if (string.IsNullOrEmpty(strMesaj))
                return isSpitalCorect(((ListaSpitaleFiltrat)cboSpital.SelectedItem).CodSpital, sMdbConString);
            else
            {
                // All collected problems are shown together in a single dialog.
                Utils.IncompleteDataMessage(strMesaj);
                return false;
            }
        }

        /// <summary>
        /// Returns false when the file's hospital code differs from the selected one, or when the
        /// file cannot be opened or read. In the read failure case the error is traced and shown.
        /// </summary>
        private bool isSpitalCorect(string codSpital, string sMdbConString)
        {
            try
            {
                // Fill puts the query result into the first table of this DataSet, which the
                // comparison below reads as Tables[0].
                DataSet dataSet = new DataSet();
                using OleDbConnection oleConn = new OleDbConnection(sMdbConString);
                // Opening fails when the path is not a readable MDB file, and the catch below
                // turns that failure into false.
                oleConn.Open();

                using OleDbCommand oleCmd = oleConn.CreateCommand();
                oleCmd.CommandType = CommandType.Text;
                oleCmd.Connection = oleConn;

                // The adapter wraps the command before its text is set. This works because Fill
                // uses whatever CommandText holds at the time it runs.
                OleDbDataAdapter oleAdapter = new OleDbDataAdapter(oleCmd);

                oleCmd.CommandText = "select CodSpital from Lista_Spitale___Filtrat";
                oleAdapter.Fill(dataSet);

                // Only the first row of the filtered hospital list is compared. An empty table
                // throws, which the catch turns into false after showing the error.
                if (dataSet.Tables[0].Rows[0]["CodSpital"].ToString() != codSpital)
                {
                    // This message is shown instead of the missing-field dialog, and the import
                    // does not start.
                    Utils.IncompleteDataMessage("Spitalul selectat nu are acelasi cod ca cel din fisierul ales.");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // The inner message is left empty when there is no inner exception, so the trace
                // line still formats.
                string sInnerEx = ex.InnerException == null ? string.Empty : ex.InnerException.Message;
                Trace.TraceInformation(string.Format("Eroare la import SC, Message:{0}; Inner:{1}", ex.Message, sInnerEx));
                // The user sees the outer message and its source, while the trace also records the
                // inner message.
                Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
                return false;
            }
        }

        #endregion

        #region Events

        private void btnImporta_Click(object sender, EventArgs e)
        {
            // The counters start at zero, but ExecutaImportIntern assigns both out values itself.
            int nSuccesses, nErrors;
            nSuccesses = 0;
            nErrors = 0;

            string sourceMDBFileName = txtFisierImp.Text;

            // Nothing is imported unless every field is filled in and the hospital code in the
            // file matches the selection.
            if (!this.ValidData(sourceMDBFileName)) return;

            // SelectedValue holds IdSpital, because the Designer sets ValueMember to that
            // property.
            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            // The hospital code passed to the queries is looked up again in the cache by the
            // selected id.
            string codSpital = Cache.Instance._listaSpitale.Find(s => s.IdSpital == nIdSpital).CodSpital;
            
            // The wait cursor stays on for the whole synchronous import.
            this.Cursor = Cursors.WaitCursor;
            // The stop date is moved to 23:59:59 of the chosen day, so records closed at any time
            // that day fall inside the BETWEEN range. A stop of 15/03 becomes 15/03 23:59:59.
            ExecutaImportIntern(sourceMDBFileName, codSpital, dtpDataStart.Value.Date, dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59), nIdSpital, out nSuccesses, out nErrors);
            this.Cursor = Cursors.Default;

            // The total is successes plus errors, and each count covers distinct lower-cased keys
            // gathered over all steps.
            Utils.SuccessMessage(string.Format("Importul a fost realizat: \r\nTotal: {0}, Succes: {1}, Erori: {2} \r\nConsultati fisierul \"Import\\LogImportIntern.txt\" pentru eventualele probleme aparute.",
                nSuccesses + nErrors, nSuccesses, nErrors));
        }

        private void ExecutaImportIntern(string sourceMDBFileName, string codSpital, DateTime dStart, DateTime dStop, int idSpital,
            out int nSuccesses, out int nErrors)
        {
            // This is the same connection string that ValidData built for the file check.
            string sMDBTemplateConnString = ConfigurationManager.ConnectionStrings["MDBTemplateConnString"].ConnectionString;
            string sMdbConString = string.Format(sMDBTemplateConnString, sourceMDBFileName);
            string sSqlConString = ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString;
            // These lists hold the keys merged from every step after the doctors and sections.
            // They are passed to CleanErrors at the end.
            List<string> lstSuccesses = new List<string>();
            List<string> lstErrors = new List<string>();
            // Single quotes are doubled because the code is placed inside quoted string literals
            // in the Access queries, so O'X becomes O''X.
            codSpital = codSpital == null ? null : codSpital.Replace("'", "''");

            Trace.TraceInformation("{0}: =========================Start import intern fisier SZ========================= \r\n  {1}",
                DateTime.Now.ToString(), sourceMDBFileName);

            //Lista medici
            using (MdbAutoImportable oImportMedici = new MdbAutoImportable())
            {
                // Each importer gets both connections: it reads with MdbQuery from the Access file
                // and writes to the SQL database.
                oImportMedici.AccessConnString = sMdbConString;
                oImportMedici.SqlConnString = sSqlConString;
                
                //atentie la ordinea coloanelor in sql !!

                oImportMedici.MdbQuery = string.Format("Select DenMedic, CodParafa, IdSpecialitate, {0} as IdSpital From Lista_Medici",
                    idSpital);

                // DataAdapter.Fill names its first result table "Table", and this entry maps that
                // table to the SQL table ListaMedici.
                oImportMedici.DestTableNames.Add("Table", "ListaMedici");
                // Doctors are identified by the hospital id together with CodParafa. The hospital
                // id comes from the constant column the query adds.
                oImportMedici.PkColumnNames.Add("IdSpital");
                oImportMedici.PkColumnNames.Add("CodParafa");
                // This is set to false here whatever the radio buttons say; only the
                // patient-record step reads rdbSuprascriere.
                oImportMedici.Suprascriere = false;

                oImportMedici.ImportMdb2Sql();
                // The cached doctor list is refreshed right after this step, so later readers of
                // the cache see the imported rows.
                Cache.Instance.RefreshListaMedici();
            }

            //Lista sectii filtrat
            using (MdbAutoImportable oImportListaSectii = new MdbAutoImportable())
            {
                oImportListaSectii.AccessConnString = sMdbConString;
                oImportListaSectii.SqlConnString = sSqlConString;
                
                // Only sections of the selected hospital are read, and every row gets the constant
                // IdTipSectie 3.
                oImportListaSectii.MdbQuery = string.Format(@"Select CodSpital, CodSectie, DenSectie, NumarSectie, IdTipFinantareSectie, 3 as IdTipSectie
										From Lista_Sectii___Filtrat Where CodSpital='{0}'", codSpital);

                oImportListaSectii.DestTableNames.Add("Table", "ListaSectiiFiltrat");
                oImportListaSectii.PkColumnNames.Add("CodSpital");
                oImportListaSectii.PkColumnNames.Add("CodSectie");
                // A section is identified by the hospital code, section code and section number
                // together.
                oImportListaSectii.PkColumnNames.Add("NumarSectie");

                oImportListaSectii.Suprascriere = false;
                oImportListaSectii.ImportMdb2Sql();
                // The cached section list is refreshed before the patient records are imported.
                Cache.Instance.RefreshListaSectiiFiltrat();
            }

            //Pacient_Fisa
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;

                // The filter keeps records closed inside the range, plus records whose closing
                // date is the zero time or null, so open records are included whatever the range.
                // Dates are written as MM/dd/yyyy HH:mm:ss with the invariant culture for Access #
                // literals. The query also adds constant columns: CodPersoana copied from CazID,
                // the current user id, AvizComisie set to 0 and the literal 'CID'.
                dtImport.MdbQuery = string.Format(@"SELECT a.CazID, a.CodSpital, a.CodSectie, a.NrSectie, a.NFO, a.DataDeschidereFisa, 
					a.DataInchidereFisa, a.CNP, a.Nume, a.Prenume, a.IdLocalitate, a.Strada, a.NrStrada, a.DataNastere, a.Sex, 
					a.IdNivelInstruire, a.IdOcupatie, a.IdTipCetatenie, a.IdCetatenie, a.IdStatutAsigurat, a.IdTipAsigurareCNAS, a.IdCAS, 
					a.CodMedic, a.CodDP1, a.CodDP2, a.IdStareRecord, a.IdTipFinantare, a.SelectieExport, a.Finalizat, 
					a.NrCardEuropean, a.NrCardNational, a.NrPasaport, a.IdTipCazRezolvat, a.IdCazRezolvatChirurgical, a.IDCazRezolvatAfectiune, 
					a.Ord1782, a.IdTipInternare, a.IDCriteriuInternare, a.SerieBI as SerieBilet, a.NrBI as NumarBilet, UPU, IdTipServiciuUPU, a.IdStareValidare, 
					CazID as CodPersoana, {3} as IdUtilizator, 0 as AvizComisie,'CID' as CIDAutoGenerat
					FROM   Pacient_Fisa___SZ a  
					where a.CodSpital='{0}' and (a.DataInchidereFisa between #{1}# and #{2}# or a.DataInchidereFisa = #00:00:00# 
                                                or a.DataInchidereFisa is null) ",
                   codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), Program.idUtilizator);

                dtImport.DestTableNames.Add("Table", "PacientFisaSZ");
                // CazID alone identifies a record. CleanErrors later receives the collected lists
                // together with PacientFisaSZ and CazID.
                dtImport.PkColumnNames.Add("CazID");
                // This is the only step whose Suprascriere follows the user's choice between
                // keeping and overwriting records.
                dtImport.Suprascriere = rdbSuprascriere.Checked;
                dtImport.ExceptedColumns.Add("NrSectie");
                dtImport.CounterColumn = "CazID";

                // The importer is published before ImportMdb2Sql runs, so the timer handler can
                // read its progress.
                _currentAutoImport = dtImport;
                dtImport.ImportMdb2Sql();

                // Keys are lower-cased before the duplicate check, so values that differ only in
                // case count once. Contains scans the whole list each time.
                foreach (string s in dtImport.LstSuccesses)
                {
                    if (!lstSuccesses.Contains(s.ToLower()))
                        lstSuccesses.Add(s.ToLower());
                }
                foreach (string s in dtImport.LstErrors)
                {
                    if (!lstErrors.Contains(s.ToLower()))
                        lstErrors.Add(s.ToLower());
                }

                // Actualizeaza contoarele cu pozitia curenta
                indexTimer_Tick(new Object(), new System.EventArgs());
                // The direct call to the tick handler just above shows the final position, and
                // after this reset later ticks leave the counters unchanged.
                _currentAutoImport = null;
            }

            //Pacient_DiagnoseSecundare
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                // Every child query joins to Pacient_Fisa___SZ with the same hospital and date
                // filter, so only children of the selected records are read.
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;
                //Atentie la ordinea campurilor
                dtImport.MdbQuery = string.Format(@"SELECT b.CazID, b.CodDiagnosticSecundar FROM Pacient_DiagnosticeSecundare___SZ b 
							Inner Join Pacient_Fisa___SZ a On b.CazID=a.CazID
							where a.CodSpital='{0}' and (a.DataInchidereFisa between #{1}# and #{2}# or a.DataInchidereFisa = #00:00:00#  
                            or a.DataInchidereFisa is null)
							Order By b.CazID, b.IdPacientDiagnosticSecundar", codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                dtImport.DestTableNames.Add("Table", "PacientDiagnosticeSecundareSZ");
                dtImport.PkColumnNames.Add("CazID");
                dtImport.PkColumnNames.Add("CodDiagnosticSecundar");
                dtImport.Suprascriere = false; //mereu false aici
                dtImport.CounterColumn = "CazID";

                dtImport.ImportMdb2Sql();

                foreach (string s in dtImport.LstSuccesses)
                {
                    if (!lstSuccesses.Contains(s.ToLower()))
                        lstSuccesses.Add(s.ToLower());
                }
                foreach (string s in dtImport.LstErrors)
                {
                    if (!lstErrors.Contains(s.ToLower()))
                        lstErrors.Add(s.ToLower());
                }
            }

            //Pacient_Vizite
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                // Visits are identified by VizID alone, and the query renames DataVizita to
                // DataInceputVizita.
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;
                //Atentie la ordinea campurilor
                dtImport.MdbQuery = string.Format(@"SELECT b.CazID, b.DataVizita as DataInceputVizita, b.Descriere, b.DataSfarsitVizita, b.IdStareRecord, 
							b.VizID, b.IdStareValidare, 0 as AvizComisie FROM Pacient_Vizite___SZ b Inner Join Pacient_Fisa___SZ a On b.CazID=a.CazID 
							where a.CodSpital='{0}' and (a.DataInchidereFisa between #{1}# and #{2}# or a.DataInchidereFisa = #00:00:00# 
                            or a.DataInchidereFisa is null)
							Order By b.CazID, b.IdPacientVizita", codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                dtImport.DestTableNames.Add("Table", "PacientViziteSZ");
                dtImport.PkColumnNames.Add("VizID");
                dtImport.Suprascriere = false;
                dtImport.CounterColumn = "CazID";

                dtImport.ImportMdb2Sql();

                foreach (string s in dtImport.LstSuccesses)
                {
                    if (!lstSuccesses.Contains(s.ToLower()))
                        lstSuccesses.Add(s.ToLower());
                }
                foreach (string s in dtImport.LstErrors)
                {
                    if (!lstErrors.Contains(s.ToLower()))
                        lstErrors.Add(s.ToLower());
                }
            }

            //Pacient_Proceduri
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                // Procedures are identified by visit and procedure code, and VizID is also copied
                // into CodPacientVizita. CazID is selected but listed in ExceptedColumns.
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;
                //Atentie la ordinea campurilor
                dtImport.MdbQuery = string.Format(@"SELECT b.CazID, b.CodProcedura, b.Cantitate,
							b.VizID, b.VizID as CodPacientVizita
							FROM Pacient_Proceduri___SZ b Inner Join Pacient_Fisa___SZ a On b.CazID=a.CazID
							where a.CodSpital='{0}' and (a.DataInchidereFisa between #{1}# and #{2}# or a.DataInchidereFisa = #00:00:00# 
                                                        or a.DataInchidereFisa is null) 
							Order By b.CazID, b.IdPacientProcedura", codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                dtImport.DestTableNames.Add("Table", "PacientProceduriSZ");
                dtImport.PkColumnNames.Add("VizID");
                dtImport.PkColumnNames.Add("CodProcedura");
                dtImport.ExceptedColumns.Add("CazID");
                dtImport.Suprascriere = false;
                dtImport.CounterColumn = "CazID";

                dtImport.ImportMdb2Sql();

                foreach (string s in dtImport.LstSuccesses)
                {
                    if (!lstSuccesses.Contains(s.ToLower()))
                        lstSuccesses.Add(s.ToLower());
                }
                foreach (string s in dtImport.LstErrors)
                {
                    if (!lstErrors.Contains(s.ToLower()))
                        lstErrors.Add(s.ToLower());
                }
            }

            //Pacient_Analize
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                // Lab analyses follow the same shape as procedures, keyed by visit and analysis
                // code.
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;
                dtImport.MdbQuery = string.Format(@"SELECT b.CazID, b.CodAnaliza, b.Cantitate, b.VizID, b.VizID as CodPacientVizita
							FROM Pacient_AnalizeLaborator___SZ b Inner Join Pacient_Fisa___SZ a On b.CazID=a.CazID
							where a.CodSpital='{0}' and (a.DataInchidereFisa between #{1}# and #{2}# or a.DataInchidereFisa = #00:00:00# 
                            or a.DataInchidereFisa is null) 
							Order By b.CazID, b.IdPacientAnaliza", codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                dtImport.DestTableNames.Add("Table", "PacientAnalizeLaboratorSZ");
                dtImport.PkColumnNames.Add("VizID");
                dtImport.PkColumnNames.Add("CodAnaliza");
                dtImport.ExceptedColumns.Add("CazID");
                dtImport.Suprascriere = false;
                dtImport.CounterColumn = "CazID";

                dtImport.ImportMdb2Sql();

                foreach (string s in dtImport.LstSuccesses)
                {
                    if (!lstSuccesses.Contains(s.ToLower()))
                        lstSuccesses.Add(s.ToLower());
                }
                foreach (string s in dtImport.LstErrors)
                {
                    if (!lstErrors.Contains(s.ToLower()))
                        lstErrors.Add(s.ToLower());
                }
            }

            //Pacient_Tip_Servicii
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                // Service types carry IdPacientTipServiciuGuid, which the requirements step uses
                // as part of its key.
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;
                //Atentie la ordinea campurilor
                dtImport.MdbQuery = string.Format(@"SELECT b.CazID, b.IdTipServiciu, b.VizID, b.VizID as CodPacientVizita, b.IdPacientTipServiciuGuid
							FROM Pacient_TipServicii___SZ b Inner Join Pacient_Fisa___SZ a On b.CazID=a.CazID
							where a.CodSpital='{0}' and (a.DataInchidereFisa between #{1}# and #{2}# or a.DataInchidereFisa = #00:00:00# 
                            or a.DataInchidereFisa is null) 
							Order By b.CazID, b.IdPacientTipServiciu", codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                dtImport.DestTableNames.Add("Table", "PacientTipServiciiSZ");
                dtImport.PkColumnNames.Add("VizID");
                dtImport.PkColumnNames.Add("IdTipServiciu");
                dtImport.ExceptedColumns.Add("CazID");
                dtImport.Suprascriere = false;
                dtImport.CounterColumn = "CazID";

                dtImport.ImportMdb2Sql();

                foreach (string s in dtImport.LstSuccesses)
                {
                    if (!lstSuccesses.Contains(s.ToLower()))
                        lstSuccesses.Add(s.ToLower());
                }
                foreach (string s in dtImport.LstErrors)
                {
                    if (!lstErrors.Contains(s.ToLower()))
                        lstErrors.Add(s.ToLower());
                }
            }

            //Pacient_Tip_Servicii_Cerinte
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                // Requirements reach the patient record only through their service type. Access
                // needs the nested join in parentheses when it joins three tables.
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;
                
                dtImport.MdbQuery = string.Format(@"SELECT psc.IdPacientTipServiciuGuid, psc.IdTipServiciuCerinta, psc.IdPacientTipServiciuGuid as CodPacientTipServiciuCerinta
							FROM Pacient_Fisa___SZ pfz 
							inner join 
							(Pacient_TipServicii___SZ ps inner join Pacient_TipServicii_Cerinte___SZ psc on psc.IdPacientTipServiciu=ps.IdPacientTipServiciu
							) On ps.CazID=pfz.CazID
							where pfz.CodSpital='{0}' and (pfz.DataInchidereFisa between #{1}# and #{2}# or pfz.DataInchidereFisa = #00:00:00# 
                            or pfz.DataInchidereFisa is null) 
							Order By ps.CazID, ps.IdPacientTipServiciu", codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                dtImport.DestTableNames.Add("Table", "PacientTipServiciiCerinteSZ");
                dtImport.PkColumnNames.Add("IdPacientTipServiciuGuid");
                dtImport.PkColumnNames.Add("IdTipServiciuCerinta");
                // This step sets no CounterColumn, unlike the patient and visit-level steps.
                dtImport.Suprascriere = false;

                dtImport.ImportMdb2Sql();
                foreach (string s in dtImport.LstSuccesses)
                {
                    if (!lstSuccesses.Contains(s.ToLower()))
                        lstSuccesses.Add(s.ToLower());
                }
                foreach (string s in dtImport.LstErrors)
                {
                    if (!lstErrors.Contains(s.ToLower()))
                        lstErrors.Add(s.ToLower());
                }
            }

            //Stergere erori 
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                // This importer gets only the SQL connection, because CleanErrors works on the
                // destination table.
                dtImport.SqlConnString = sSqlConString;
                dtImport.CleanErrors("PacientFisaSZ", "CazID", lstSuccesses, lstErrors);
                // The counts are read after CleanErrors has received the lists, so any change it
                // makes to them is reflected in the totals.
                nSuccesses = lstSuccesses.Count;
                nErrors = lstErrors.Count;
            }

            Trace.TraceInformation("{0}: =========================Stop import intern fisier SZ=========================\r\n {1}",
                DateTime.Now.ToString(), sourceMDBFileName);

            // Flush pushes the buffered trace lines, including the start and stop markers, to the
            // listeners.
            Trace.Flush();
        }

        private string CriptareCodParafa(string sir)
        {
            // A new COM instance is created from its class id on every call, and the code
            // parameter is passed straight to it.
            CriptareDate.CriptareInformatii oCriptare = (CriptareDate.CriptareInformatii)Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("8BA807B2-DC3D-47ED-A5CD-36D29174FD42")));
            return oCriptare.CriptareCodParafa(sir);
        }

        private void InitializareControale()
        {
            // The Designer sets DisplayMember to DenSpital and ValueMember to IdSpital, so the
            // list shows names while SelectedValue gives the id.
            cboSpital.DataSource = Cache.Instance._listaSpitale;
        }

        private void frmImportIntern_Load(object sender, EventArgs e)
        {
            this.InitializareControale();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the parse below is skipped.
            if (cboSpital.SelectedIndex == -1) return;

            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
        }

        private void btnSelectFisier_Click(object sender, EventArgs e)
        {
            DialogResult dlg = importFileDlg.ShowDialog();
            // On Cancel the previous path stays in the read-only text box.
            if (dlg == DialogResult.Cancel) return;

            // The dialog filter limits the choice to *.mdb files, and the read-only box can only
            // be filled from here.
            txtFisierImp.Text = importFileDlg.FileName;
        }

        private void indexTimer_Tick(object sender, EventArgs e)
        {
            // Progress is shown only for an importer whose destination is PacientFisaSZ; otherwise
            // the tick does nothing.
            if (_currentAutoImport != null && _currentAutoImport.DestTableNames != null && _currentAutoImport.DestTableNames.ContainsValue("PacientFisaSZ"))
            {
                txtProcesate.Text = _currentAutoImport.CurrentIndex.ToString();
                // Refresh repaints the box immediately instead of waiting for the next paint
                // message.
                txtProcesate.Refresh();
                txtTotalDeProcesat.Text = _currentAutoImport.TotalRowsToImport.ToString();
                txtTotalDeProcesat.Refresh();
            }
        }

        #endregion
    }
}
