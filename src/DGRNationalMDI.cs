/*
 * Main MDI window of the application. The constructor copies two connection strings into static
 * properties that other code reads through DGRNationalMDI, then builds the menu. On Load the
 * settings menu is enabled only for the admin user, the window closes if the SQL server check
 * fails, and the database and application versions go into the title. Most menu items open a new
 * child form inside this window, while the two deselect items clear the export flag on all records
 * with one SQL update. After the window is first shown, CheckVersion compares version numbers read
 * from an XML file with the installed ones and warns on each mismatch.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DRGNational
{
    public partial class DGRNationalMDI : Form
    {
        /// <summary>
        /// Static, so the value is shared by every form in the process rather than held per window
        /// instance.
        /// </summary>
        private static int _idUtilizator;
        public static int IdUtilizator { get { return _idUtilizator; } set { _idUtilizator = value; } }
        /// <summary>
        /// Plain ADO.NET connection string used by the raw SqlCommand code in this class. It stays
        /// null until the constructor runs, so code reading ConStr before the main window exists
        /// gets null.
        /// </summary>
        private static string _conStr;
        public static string ConStr { get { return _conStr; } set { _conStr = value; } }
        /// <summary>
        /// Second connection string, read from the DRGNationalDBEntities entry; it is kept
        /// separately from ConStr.
        /// </summary>
        private static string _conStrDBEntities;
        public static string ConStrDBEntities { get { return _conStrDBEntities; } set { _conStrDBEntities = value; } }
        /// <summary>
        /// Installed application version. It appears in the window title and is compared as a
        /// string against the exeVersion element of the version file.
        /// </summary>
        private static string exeVersion = "1.20";
        // The appSettings key versionURL, when present, points the check at another address or a local file.
        private static string versionURL = ConfigurationManager.AppSettings["versionURL"] ?? "http://updates.example/drgnational/CurrentVersion.xml";
        public static string ExeVersion { get { return exeVersion; } }
        public DGRNationalMDI()
        {
            // ConnectionStrings returns null for a missing name, so a config file without
            // conDRGNational or DRGNationalDBEntities makes ToString throw here and the window is
            // never built.
            _conStr = ConfigurationManager.ConnectionStrings["conDRGNational"].ToString();
            _conStrDBEntities = ConfigurationManager.ConnectionStrings["DRGNationalDBEntities"].ToString();
            // Reads Cache.Instance before InitializeComponent; the local variable itself is not
            // used again in the constructor.
            Cache appCache = Cache.Instance;
            InitializeComponent();
        }

        #region----------------- Menu

        /// <summary>
        /// Each menu handler creates a new instance on every click, so clicking twice opens two
        /// copies. Setting MdiParent to this keeps the child inside the main window.
        /// </summary>
        private void persoaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fListPersoane fListPersoane = new fListPersoane { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListPersoane.Show();
        }

        private void fiseDeObservatieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fListSC fListSC = new fListSC { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListSC.Show();
        }

        #endregion---------------------

        private void DGRNationalMDI_Load(object sender, EventArgs e)
        {
            // The Setari menu (hospitals, sections, doctors, users) is enabled only when the
            // logged-in user name is exactly "admin"; every other user sees it greyed out.
            setariToolStripMenuItem.Enabled = Program.sUser == "admin";
            using (var ut = new Utils())
            {
                // If the server check fails, the main window closes and the method returns before
                // any database query runs.
                if (!ut.IsSQLServerAlive())
                    { this.Close(); return; }
                using (var db = new DBModel.DRGNationalDBEntities())
                {
                    // First throws if the DBVersions table has no rows, so Load needs at least one
                    // version row to exist.
                    string currDBVersion = db.DBVersions.First().CurrentVersion;
                    // For example, with database version 1.19 the title reads "DGRNational 2015
                    // (BD:1.19, Aplicatie:1.20)".
                    this.Text = string.Format("{0}  (BD:{1}, Aplicatie:{2})", "DGRNational 2015", currDBVersion, exeVersion);
                }
            }
        }
    

        private void listaMediciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fListMedici fListMedici = new fListMedici { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListMedici.Show();
        }

        private void spitalizareContinuaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens the export form for continuous hospitalization records; the day-hospitalization
        /// export uses frmExportZALTALIX_SZ further down.
        /// </summary>
        private void exportCatreZALTALIXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportZALTALIX frmExportZALTALIX = new frmExportZALTALIX { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmExportZALTALIX.Show();
        }

        private void exportInExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportExcel frmExportExcel = new frmExportExcel { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmExportExcel.Show();
        }

        /// <summary>
        /// This is the observation-sheet list under the "Spitalizare de zi" menu; the one under
        /// "Spitalizare continua" opens fListSC instead.
        /// </summary>
        private void fiseDeObservatieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fListSZ fListSZ = new fListSZ { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListSZ.Show();
        }

        private void sectiiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fListSectiiFiltrat fListSectiiFiltrat = new fListSectiiFiltrat { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListSectiiFiltrat.Show();
        }

        private void exportSZCatreSNSPMPDSPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportZALTALIX_SZ frmExportZALTALIX_SZ = new frmExportZALTALIX_SZ { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmExportZALTALIX_SZ.Show();
        }

        private void exportSZInExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmExportExcelSZ frmExportExcelSZ = new frmExportExcelSZ { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmExportExcelSZ.Show();
        }

        private void spitaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fListSpitaleFiltrat fListSpitaleEF = new fListSpitaleFiltrat { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListSpitaleEF.Show();
        }

        private void importInternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmImportInternSC frmImportInternSC = new frmImportInternSC { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmImportInternSC.Show();
        }

        private void importInternFiseSpitalizareZiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmImportInternSZ frmImportInternSZ = new frmImportInternSZ { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmImportInternSZ.Show();
        }

        /// <summary>
        /// The menu text says "Import rezultate validare" for continuous hospitalization, and the
        /// handler opens frmImportCoduriDRG_SC.
        /// </summary>
        private void importCoduriDRGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmImportCoduriDRG_SC frmImportCoduriDRG_SC = new frmImportCoduriDRG_SC { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmImportCoduriDRG_SC.Show();
        }

        private void importRezultateValidareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmImportCoduriDRG_SZ frmImportCoduriDRG_SZ = new frmImportCoduriDRG_SZ { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmImportCoduriDRG_SZ.Show();
        }

        /// <summary>
        /// Under Rapoarte, the continuous and day hospitalization items open fListDateSinteza and
        /// fListDateSintezaSZ respectively.
        /// </summary>
        private void spitalizareContinuaToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            fListDateSinteza fListDateSinteza = new fListDateSinteza { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListDateSinteza.Show();
        }

        private void spitalizareDeZiToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            fListDateSintezaSZ fListDateSintezaSZ = new fListDateSintezaSZ { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListDateSintezaSZ.Show();
        }

        private void utilizatoriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fUsersList form = new fUsersList { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            form.Show();
        }

        private void importXMLDinSIUIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmImportXmlSiui frmImportXmlSiui = new frmImportXmlSiui { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmImportXmlSiui.Show();
        }

        private void importXMLDinSIUIToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmImportXmlSzSiui frmImportXmlSzSiui = new frmImportXmlSzSiui { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmImportXmlSzSiui.Show();
        }

        private void exportGrupareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportGrupare frmExportGrupare = new frmExportGrupare { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmExportGrupare.Show();
        }

        private void exportInternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportIntern frmExportIntern = new frmExportIntern { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmExportIntern.Show();
        }

        private void exportInternToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmExportIntern_SZ frmExportIntern_SZ = new frmExportIntern_SZ { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmExportIntern_SZ.Show();
        }

        private void backupBazaDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fBackupRestore fBackupRestore = new fBackupRestore { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fBackupRestore.Show();
        }

        private void cautareDiagnoeticeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fListDiagnostice fListDiagnostice = new fListDiagnostice { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListDiagnostice.Show();
        }

        private void cautareProceduriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fListProceduri fListProceduri = new fListProceduri { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fListProceduri.Show();
        }

        private void despreAplicatieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fAbout fAbout = new fAbout { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            fAbout.Show();
        }

        private void centralizatoareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportCentralizatoare frmExportCentralizatoare = new frmExportCentralizatoare { MdiParent = this, StartPosition = FormStartPosition.CenterScreen };
            frmExportCentralizatoare.Show();
        }

        /// <summary>
        /// Applies to the continuous hospitalization table, PacientFisa; the handler below does the
        /// same for PacientFisaSZ.
        /// </summary>
        private void deselectareFiseSelectatePentruExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Answering No returns without touching the database; only Yes goes on to the update.
            if (DialogResult.No == MessageBox.Show("Toate fisele de spitalizare continua vor fi deselectate pentru export. \r\nDoriti sa continuati ?", "Confirmare", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            SqlConnection sqlCon = new SqlConnection(DGRNationalMDI.ConStr);
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCon.Open();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandType = CommandType.Text;
                // The statement has no WHERE clause, so SelectieExport becomes 0 on every row of
                // the table.
                sqlCmd.CommandText = "update PacientFisa set SelectieExport=0";
                // The wait cursor is set just before the blocking update and reset both after it
                // and in the catch block, so a failure does not leave it stuck.
                this.Cursor = Cursors.WaitCursor;
                sqlCmd.ExecuteNonQuery();
                this.Cursor = Cursors.Default;

                Utils.SuccessMessage("Deselectarea a fost realizata cu succes.");
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Utils.ErrorMessage(ex.Message);
                // The finally block still runs after this return, so the command and connection
                // are disposed on the error path too.
                return;
            }
            finally
            {
                sqlCmd.Dispose();
                // The connection is closed only if Open succeeded; when Open itself throws, the
                // state is not Open and only Dispose runs.
                if (sqlCon.State == ConnectionState.Open)
                    sqlCon.Close();
                sqlCon.Dispose();
            }
        }

        private void deselectareSelectieExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show("Toate fisele de spitalizare de zi vor fi deselectate pentru export. \r\nDoriti sa continuati ?", "Confirmare", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            SqlConnection sqlCon = new SqlConnection(DGRNationalMDI.ConStr);
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCon.Open();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandType = CommandType.Text;
                // Same steps as the continuous hospitalization handler, but the update targets
                // PacientFisaSZ.
                sqlCmd.CommandText = "update PacientFisaSZ set SelectieExport=0";
                this.Cursor = Cursors.WaitCursor;
                sqlCmd.ExecuteNonQuery();
                this.Cursor = Cursors.Default;

                Utils.SuccessMessage("Deselectarea a fost realizata cu succes.");
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Utils.ErrorMessage(ex.Message);
                return;
            }
            finally
            {
                sqlCmd.Dispose();
                if (sqlCon.State == ConnectionState.Open)
                    sqlCon.Close();
                sqlCon.Dispose();
            }
        }

        /// <summary>
        /// Runs once from the Shown handler. Fetches the published exe and database versions,
        /// compares each with the installed one, and shows one warning per mismatch.
        /// </summary>
        private void CheckVersion()
        {
            // The label shows "Verificare versiune..." while the check runs; the finally block
            // hides it again on every path.
            lblVerificareVersiune.Visible = true;
            try
            {
                // GetExeVersion and GetDbVersion each load the version XML separately, so the file
                // is fetched twice per check.
                string newVersionExe = GetExeVersion();
                string newVersionDb = GetDbVersion();
                string installedVersionExe = GetInstalledExeVersion();
                string installedVersionDb = GetInstalledDbVersion();

                // An empty published version means the file could not be read, and the comparison
                // is skipped. The check is plain string inequality: published "1.21" against
                // installed "1.20" warns, and so would "1.2" against "1.20".
                if (!string.IsNullOrEmpty(newVersionExe) && newVersionExe != installedVersionExe)
                {
                    string warningUpdate = string.Format("Versiunea de aplicatie instalata {0} este diferita de cea curenta {1}. \r Vizitati 'www.updates.example/index.php?p=resurse' pentru a instala versiunea curenta.",
                        installedVersionExe, newVersionExe);
                    Utils.IncompleteDataMessage(warningUpdate);
                }

                // If GetInstalledDbVersion failed it returns "-1", which differs from any
                // non-empty published version, so the database warning is shown as well.
                if (!string.IsNullOrEmpty(newVersionDb) && newVersionDb != installedVersionDb)
                {
                    string warningUpdate = string.Format("Versiunea de baza de date instalata {0} este diferita de cea curenta {1}. \r Vizitati 'www.updates.example/index.php?p=resurse' pentru a instala versiunea curenta.",
                        installedVersionDb, newVersionDb);
                    Utils.IncompleteDataMessage(warningUpdate);
                }
            }

            catch (Exception ex)
            {
                // Reached only by exceptions not handled inside the helper methods, since those
                // already return empty or "-1" on failure.
                Utils.ErrorMessage(string.Format("Eroare la verificarea versiunii curente:{0}", ex.Message));
                lblVerificareVersiune.Visible = false;
                return;
            }
            finally
            {
                lblVerificareVersiune.Visible = false;
            }
        }

        private static string GetExeVersion()
        {
            string versioneXE = string.Empty;
            try
            {
                // XDocument.Load accepts either a URI or a local file path, which is what lets the
                // versionURL setting point to a file.
                XDocument doc = XDocument.Load(versionURL);
                // Takes the first drgVersion element in the root's default namespace, then the
                // first exeVersion inside it. A missing element makes First throw, which the catch
                // turns into an empty string.
                versioneXE = doc.Descendants(doc.Root.GetDefaultNamespace() + "drgVersion").First().Descendants(doc.Root.GetDefaultNamespace() + "exeVersion").First().Value;
            }
            catch (Exception)
            {
               // Any failure, whether network, parse, or missing element, yields an empty string,
               // which CheckVersion treats as no published version.
               return string.Empty;
            }
            
            return versioneXE;
        }

        private static string GetDbVersion()
        {
            string versioneDB = string.Empty;
            try
            {
                XDocument doc = XDocument.Load(versionURL);
                // Same path as GetExeVersion, but reads the dbVersion element under drgVersion.
                versioneDB = doc.Descendants(doc.Root.GetDefaultNamespace() + "drgVersion").First().Descendants(doc.Root.GetDefaultNamespace() + "dbVersion").First().Value;
            }
            catch (Exception)
            {
                return string.Empty;
            }
          
            return versioneDB;
        }

        private static string GetInstalledExeVersion()
        {
           // Always the compiled-in constant, so the installed exe version cannot be changed
           // through configuration.
           return DGRNationalMDI.exeVersion;
        }

        private static string GetInstalledDbVersion()
        {
            // Uses raw ADO.NET against the DBVersion table, while Load reads the same value
            // through the entity model.
            SqlConnection sqlCon = new SqlConnection(DGRNationalMDI.ConStr);
            SqlCommand sqlCmd = new SqlCommand();
            // The adapter holds a reference to sqlCmd, so the connection and text set on the
            // command below are what Fill uses.
            SqlDataAdapter dAdapter = new SqlDataAdapter(sqlCmd);
            DataTable dtVersion = new DataTable();

            try
            {
                sqlCon.Open();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = "select CurrentVersion from DBVersion";

                dAdapter.Fill(dtVersion);

                // "-1" marks both an empty table and a query error; CheckVersion compares it like
                // any other version string.
                if (dtVersion.Rows.Count == 0) return "-1";

                 return dtVersion.Rows[0]["CurrentVersion"].ToString(); 
            }
            catch (Exception ex)
            {
                // The error is shown here as a message, and CheckVersion may then also show a
                // version-mismatch warning.
                Utils.ErrorMessage(ex.Message);
                return "-1";
            }
            finally
            {
                sqlCmd.Dispose();
                if (sqlCon.State == ConnectionState.Open)
                    sqlCon.Close();
                sqlCon.Dispose();
            }
        }

        private void DGRNationalMDI_Shown(object sender, EventArgs e)
        {
            // Refresh repaints the window synchronously, so the menu and the version label are
            // drawn before CheckVersion blocks on loading the file and on message boxes.
            this.Refresh();
            CheckVersion();     
        }
     }
}
