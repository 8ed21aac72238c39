/*
 * Imports one hospital's continuous-hospitalization data from a chosen Access .mdb file into the
 * SQL database. The user picks a file, a hospital from the cached list and a discharge-date range.
 * btnImporta_Click runs ValidData, which first checks the form fields and then compares the
 * hospital code stored in the file. ExecutaImportIntern then runs one MdbAutoImportable per table
 * in a fixed order: doctors, wards, cases, secondary diagnoses, procedures and ward stays, and
 * finally clears errors for the case table. The field _currentAutoImport is shared with
 * indexTimer_Tick, which shows progress only while the case table import is running.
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
    public partial class frmImportInternSC : Form
    {
        /// <summary>
        /// Entity context created once per form instance by the constructor; the import below works
        /// through connection strings passed to MdbAutoImportable instead.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        Utils oUtils = new Utils();
        /// <summary>
        /// Holds the case-table import while it runs. It is set just before ImportMdb2Sql and reset
        /// to null afterwards, so indexTimer_Tick knows when it has progress to show.
        /// </summary>
        MdbAutoImportable _currentAutoImport = null;

        public frmImportInternSC()
        {
            InitializeComponent();
            if (this._oDC == null)
            {
                this._oDC = new DRGNationalDBEntities();
                // Database.CommandTimeout is in seconds, so 3 * 60 allows each command 180
                // seconds.
                this._oDC.Database.CommandTimeout = 3 * 60;
            }
        }

        #region Private methods

        /// <summary>
        /// Returns true only when every form check passes and the file's hospital code matches the
        /// selected hospital. All field problems are collected into one text and shown in a single
        /// message. The file is opened only when no field problem was found.
        /// </summary>
        private bool ValidData(string sourceMDBFileName)
        {
            string strMesaj = string.Empty;

            string sMDBTemplateConnString = ConfigurationManager.ConnectionStrings["MDBTemplateConnString"].ConnectionString;
            // The configured template has a {0} placeholder, which is replaced with the .mdb path
            // to build the OLE DB connection string.
            string sMdbConString = string.Format(sMDBTemplateConnString, sourceMDBFileName);
            // Each failed check appends a line. A newline is added only when the text is already
            // non-empty, so two missing fields (file and hospital) give exactly two lines with no
            // leading break.
            if (string.IsNullOrWhiteSpace(txtFisierImp.Text))
                strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Fisier");
            if (cboSpital.SelectedIndex == -1)
                strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");
            if (!dtpDataStart.Checked)
                strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data start");
            if (!dtpDataStop.Checked)
                strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data stop");
            // Order is checked only when both dates are enabled. The comparison uses .Date and a
            // strict >, so start and stop on the same day are accepted.
            if (dtpDataStart.Checked && dtpDataStop.Checked)
                if (dtpDataStart.Value.Date > dtpDataStop.Value.Date)
                    strMesaj += (!string.IsNullOrEmpty(strMesaj) ? Environment.NewLine : string.Empty) + "Data de inceput trebuie sa fie mai mica decat data de sfarsit.";

            // SelectedItem is the ListaSpitaleFiltrat object bound from the cache, and its
            // CodSpital is the value compared with the file.
            if (string.IsNullOrEmpty(strMesaj))
                return isSpitalCorect(((ListaSpitaleFiltrat)cboSpital.SelectedItem).CodSpital, sMdbConString);
            else
            {
                Utils.IncompleteDataMessage(strMesaj);
                return false;
            }
        }

        /// <summary>
        /// Returns false when the file's hospital code differs from the selected one, or when the
        /// file cannot be read (then the error is traced and shown).
        /// </summary>
        private bool isSpitalCorect(string codSpital, string sMdbConString)
        {
            try
            {
                // Only the first row of Lista_Spitale___Filtrat is read. If that table is empty,
                // Rows[0] throws, and the catch turns this into an error message and false.
                DataSet dataSet = new DataSet();
                using OleDbConnection oleConn = new OleDbConnection(sMdbConString);
                oleConn.Open();

                using OleDbCommand oleCmd = oleConn.CreateCommand();
                oleCmd.CommandType = CommandType.Text;
                oleCmd.Connection = oleConn;

                // The adapter keeps a reference to oleCmd, so the CommandText assigned below is
                // the one executed by Fill.
                OleDbDataAdapter oleAdapter = new OleDbDataAdapter(oleCmd);

                oleCmd.CommandText = "select CodSpital from Lista_Spitale___Filtrat";
                oleAdapter.Fill(dataSet);

                if (dataSet.Tables[0].Rows[0]["CodSpital"].ToString() != codSpital)
                {
                    Utils.IncompleteDataMessage("Spitalul selectat nu are acelasi cod ca cel din fisierul ales.");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // The inner exception message is optional and becomes an empty text when there is
                // none.
                string sInnerEx = ex.InnerException == null ? string.Empty : ex.InnerException.Message;
                Trace.TraceInformation(string.Format("Eroare la import SC, Message:{0}; Inner:{1}", ex.Message, sInnerEx));
                Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
                return false;
            }
        }

        #endregion

        #region Events

        private void btnImporta_Click(object sender, EventArgs e)
        {
            int nSuccesses, nErrors;
            nSuccesses = 0;
            nErrors = 0;

            string sourceMDBFileName = txtFisierImp.Text;

            // ValidData has already shown its own message when it fails, so the click ends
            // silently here.
            if (!this.ValidData(sourceMDBFileName)) return;

            // Because ValueMember is IdSpital, SelectedValue holds the hospital id. ValidData has
            // already ensured an item is selected.
            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            // The hospital code is looked up again from the cache by id. It feeds the text filters
            // in every Access query.
            string codSpital = Cache.Instance._listaSpitale.Find(s => s.IdSpital == nIdSpital).CodSpital;
            
            this.Cursor = Cursors.WaitCursor;
            // dStop is pushed to 23:59:59 of the chosen day, so cases discharged that day are included.
            ExecutaImportIntern(sourceMDBFileName, codSpital, dtpDataStart.Value.Date, dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59), nIdSpital, out nSuccesses, out nErrors);
            this.Cursor = Cursors.Default;

            // Total is successes plus errors. Both counts are distinct identifiers after
            // lowercasing, so 120 successes and 3 errors show Total 123.
            Utils.SuccessMessage(string.Format("Importul a fost realizat: \r\nTotal: {0}, Succes: {1}, Erori: {2} \r\nConsultati fisierul \"Import\\LogImportIntern.txt\" pentru eventualele probleme aparute.",
                nSuccesses + nErrors, nSuccesses, nErrors));
        }

        /// <summary>
        /// Runs the table imports in a fixed order, each with its own MdbAutoImportable disposed at
        /// the end of its using block. Doctors and wards come first, and the cache is refreshed
        /// after each, so later steps see them. The four case-related tables share the same
        /// hospital and date filter, so they cover the same set of cases.
        /// </summary>
        private void ExecutaImportIntern(string sourceMDBFileName, string codSpital, DateTime dStart, DateTime dStop, int idSpital,
            out int nSuccesses, out int nErrors)
        {
            string sMDBTemplateConnString = ConfigurationManager.ConnectionStrings["MDBTemplateConnString"].ConnectionString;
            string sMdbConString = string.Format(sMDBTemplateConnString, sourceMDBFileName);
            string sSqlConString = ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString;
            // These lists merge the values reported by every case-related step. Each value is
            // lowercased and added once, so a case with rows in several tables counts once per
            // list.
            List<string> lstSuccesses = new List<string>();
            List<string> lstErrors = new List<string>();
            // Single quotes are doubled because the code is placed inside quoted Access literals.
            // For example, O'X becomes O''X.
            codSpital = codSpital == null ? null : codSpital.Replace("'", "''");

            Trace.TraceInformation("{0}: =========================Start import intern fisier SC========================= \r\n  {1}",
                DateTime.Now.ToString(), sourceMDBFileName);

            //Lista medici
            using (MdbAutoImportable oImportMedici = new MdbAutoImportable())
            {
                oImportMedici.AccessConnString = sMdbConString;
                oImportMedici.SqlConnString = sSqlConString;

                // The selected id is written into every row as a constant column. Together with
                // CodParafa, it forms the key used to match existing doctors.
                oImportMedici.MdbQuery = string.Format("Select DenMedic, CodParafa, IdSpecialitate, {0} as IdSpital From Lista_Medici",
                    idSpital);

                oImportMedici.DestTableNames.Add("Table", "ListaMedici");
                oImportMedici.PkColumnNames.Add("IdSpital");
                oImportMedici.PkColumnNames.Add("CodParafa");
                // This is always false here; only the case table follows the radio buttons.
                oImportMedici.Suprascriere = false;

                oImportMedici.ImportMdb2Sql();
                // Refreshed at once so that code reading Cache during the following steps sees the
                // doctors just imported.
                Cache.Instance.RefreshListaMedici();
            }

            //Lista sectii filtrat
            using (MdbAutoImportable oImportListaSectii = new MdbAutoImportable())
            {
                oImportListaSectii.AccessConnString = sMdbConString;
                oImportListaSectii.SqlConnString = sSqlConString;

                // Only wards with the selected hospital code are read, and IdTipSectie is fixed to
                // 1 for every imported row.
                oImportListaSectii.MdbQuery = string.Format(@"Select CodSpital, CodSectie, DenSectie, NumarSectie, IdTipFinantareSectie, 1 as IdTipSectie
										From Lista_Sectii___Filtrat Where CodSpital='{0}'", codSpital);

                oImportListaSectii.DestTableNames.Add("Table", "ListaSectiiFiltrat");
                // Wards are matched on the three columns CodSpital, CodSectie and NumarSectie.
                oImportListaSectii.PkColumnNames.Add("CodSpital");
                oImportListaSectii.PkColumnNames.Add("CodSectie");
                oImportListaSectii.PkColumnNames.Add("NumarSectie");

                oImportListaSectii.Suprascriere = false;
                oImportListaSectii.ImportMdb2Sql();
                Cache.Instance.RefreshListaSectiiFiltrat();
            }

            //Pacient_Fisa
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;

                // Cases discharged in [dStart, dStop], plus cases not yet discharged (null or the
                // Access empty date #00:00:00#). The ward numbers are read only to find the wards.
                dtImport.MdbQuery = string.Format(@"SELECT a.CazID, a.CodSpital, a.NFO, a.DataInternare, a.IdTipInternare, a.IdCriteriuInternare,
					a.CodSectieInternare, a.NrSectieInternare, a.DataExternare, a.IdTipExternare, a.IdStareExternare,
					a.CodSectieExternare, a.NrSectieExternare, a.CNP, a.Nume, a.Prenume, a.IdLocalitate, a.Strada, a.NrStrada,
					a.DataNastere, a.Sex, a.GreutateInternare, a.IdNivelInstruire, a.IdOcupatie, a.IdTipCetatenie, a.IdCetatenie,
					a.IdStatutAsigurat, a.IdTipAsigurareCNAS, a.IdCAS, a.CodMedicCurant, a.CodDI, a.CodDP1, a.CodDP2, a.CodICP,
					a.CodMedicOperator, a.DataICP, a.DataSfarsitICP, a.IdAccident, a.IdStareValidare, a.IdStareRecord,
					a.IdTipFinantareSectie, a.SelectieExport, a.Finalizat, a.CodDRG, a.SerieBilet, a.NumarBilet, a.CNPMama, a.NFOMama,
					a.ReinternatTransfer, a.OreVentilatie, a.GreutateNastere, a.NrCardEuropean, a.NrCardNational, a.NrPasaport,
					a.IdTipDeces, a.DataDeces, a.IdSursaInternare, a.TipCaz, a.SerieCI, a.NumarCI,
					a.CazID as CodPersoana, {3} as IdUtilizator, 0 as AvizComisie, 'CID' as CIDAutoGenerat, 'CID' as CIDMamaAutoGenerat
					FROM   Pacient_Fisa a  
					where a.CodSpital='{0}' and (a.DataExternare between #{1}# and #{2}# or a.DataExternare = #00:00:00# 
                                                or a.DataExternare is null) ",
                   codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), Program.idUtilizator);

                // In the query above, dates use MM/dd/yyyy with the invariant culture because
                // Access #...# literals are read in month-first order. The constant column
                // IdUtilizator takes Program.idUtilizator, and CazID is also copied into
                // CodPersoana.
                dtImport.DestTableNames.Add("Table", "PacientFisa");
                dtImport.PkColumnNames.Add("CazID");
                // This is the only step where the user's keep/overwrite choice applies; the later
                // steps always pass false.
                dtImport.Suprascriere = rdbSuprascriere.Checked;
                // Both ward-number columns are listed as excepted, matching the query comment that
                // they serve only to find the wards.
                dtImport.ExceptedColumns.Add("NrSectieInternare");
                dtImport.ExceptedColumns.Add("NrSectieExternare");
                dtImport.CounterColumn = "CazID";

                // Must be set before ImportMdb2Sql so that the timer can read CurrentIndex and
                // TotalRowsToImport during the import.
                _currentAutoImport = dtImport;
                dtImport.ImportMdb2Sql();

                // Lowercasing before the Contains check makes values that differ only in case
                // merge into one entry.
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
                // After this, indexTimer_Tick does nothing, so the counters keep the last values
                // written just above.
                _currentAutoImport = null;
            }

            //Pacient_DiagnoseSecundare
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;
                //Atentie la ordinea campurilor
                dtImport.MdbQuery = string.Format(@"SELECT b.CazID, b.CodDiagnosticSecundar FROM Pacient_DiagnosticeSecundare b 
							Inner Join Pacient_Fisa a On b.CazID=a.CazID
							where a.CodSpital='{0}' and (a.DataExternare between #{1}# and #{2}# or a.DataExternare = #00:00:00#  
                            or a.DataExternare is null)
							Order By b.CazID, b.IdPacientDiagnosticSecundar", codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                // The join on Pacient_Fisa with the same filter limits diagnoses to the cases
                // selected in the previous step. Rows are matched on CazID and diagnosis code.
                dtImport.DestTableNames.Add("Table", "PacientDiagnosticeSecundare");
                dtImport.PkColumnNames.Add("CazID");
                dtImport.PkColumnNames.Add("CodDiagnosticSecundar");
                dtImport.Suprascriere = false; //mereu false aici
                dtImport.CounterColumn = "CazID";

                // Ordering by CazID and the source id keeps each case's diagnoses together and in
                // their original order.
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
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;
                //Atentie la ordinea campurilor
                dtImport.MdbQuery = string.Format(@"SELECT b.CazID, b.CodProcedura, b.Cantitate, b.Invalid, b.DataInceputIC, b.DataSfarsitIC, b.EsteIC
							FROM Pacient_Proceduri b Inner Join Pacient_Fisa a On b.CazID=a.CazID
							where a.CodSpital='{0}' and (a.DataExternare between #{1}# and #{2}# or a.DataExternare = #00:00:00# 
                                                        or a.DataExternare is null) 
							Order By b.CazID, b.IdPacientProcedura", codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                // Procedures are matched on CazID and CodProcedura, so a second row with the same
                // code for a case matches the first.
                dtImport.DestTableNames.Add("Table", "PacientProceduri");
                dtImport.PkColumnNames.Add("CazID");
                dtImport.PkColumnNames.Add("CodProcedura");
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

            //Pacient_Sectii
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                dtImport.AccessConnString = sMdbConString;
                dtImport.SqlConnString = sSqlConString;
                // CodSpital and NrSectie are read only to find the ward (CodSectie -> IdSectie).
                dtImport.MdbQuery = string.Format(@"SELECT b.CazID, b.CodSpital, b.CodSectie, b.NrSectie, b.DataInternare, b.DataExternare, b.NrOrdine
							FROM Pacient_Sectii b Inner Join Pacient_Fisa a On b.CazID=a.CazID
							where a.CodSpital='{0}' and (a.DataExternare between #{1}# and #{2}# or a.DataExternare = #00:00:00# 
                            or a.DataExternare is null) 
							Order By b.CazID, b.IdPacientSectie", codSpital, dStart.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), dStop.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                // DataInternare is part of the key, so a case that stays in the same ward twice
                // with different admission dates gives two rows.
                dtImport.DestTableNames.Add("Table", "PacientSectii");
                dtImport.PkColumnNames.Add("CazID");
                dtImport.PkColumnNames.Add("CodSectie");
                dtImport.PkColumnNames.Add("DataInternare");
                // CodSpital and NrSectie are excepted from the columns written, in line with the
                // lookup-only note above.
                dtImport.ExceptedColumns.Add("CodSpital");
                dtImport.ExceptedColumns.Add("NrSectie");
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

            //Stergere erori 
            using (MdbAutoImportable dtImport = new MdbAutoImportable())
            {
                // Only the SQL side is needed here. CleanErrors receives the merged lists for
                // PacientFisa keyed on CazID.
                dtImport.SqlConnString = sSqlConString;
                dtImport.CleanErrors("PacientFisa", "CazID", lstSuccesses, lstErrors);
                // The counts are taken after CleanErrors has run on the lists.
                nSuccesses = lstSuccesses.Count;
                nErrors = lstErrors.Count;
            }

            Trace.TraceInformation("{0}: =========================Stop import intern fisier SC=========================\r\n {1}",
                DateTime.Now.ToString(), sourceMDBFileName);

            // Flushing writes any buffered trace output, so the log is complete by the time the
            // summary message appears.
            Trace.Flush();
        }

        private void InitializareControale()
        {
            // DisplayMember DenSpital and ValueMember IdSpital are set in the designer, so binding
            // here fills names and ids together.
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
            // Index -1 means nothing is selected, for example while the list is being bound;
            // SelectedValue cannot be parsed then.
            if (cboSpital.SelectedIndex == -1) return;

            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
        }

        private void btnSelectFisier_Click(object sender, EventArgs e)
        {
            DialogResult dlg = importFileDlg.ShowDialog();
            // On Cancel, the previous path in the read-only text box stays unchanged.
            if (dlg == DialogResult.Cancel) return;

            txtFisierImp.Text = importFileDlg.FileName;
        }

        /// <summary>
        /// This fires every second. It updates the counters only while a case table import is
        /// active; at all other times it does nothing.
        /// </summary>
        private void indexTimer_Tick(object sender, EventArgs e)
        {
            // Matching the destination table name PacientFisa limits the display to the case
            // import, the only step assigned to _currentAutoImport.
            if (_currentAutoImport != null && _currentAutoImport.DestTableNames != null && _currentAutoImport.DestTableNames.ContainsValue("PacientFisa"))
            {
                txtProcesate.Text = _currentAutoImport.CurrentIndex.ToString();
                // Refresh repaints the box immediately instead of waiting for a later paint
                // message.
                txtProcesate.Refresh();
                txtTotalDeProcesat.Text = _currentAutoImport.TotalRowsToImport.ToString();
                txtTotalDeProcesat.Refresh();
            }
        }

        #endregion
    }
}
