/*
 * Exports patient records for one hospital and a discharge-date range into a new Access file. On
 * load, the date pickers are set to the previous month but left unticked, and the hospital and
 * validation-state lists are bound. The export button validates the filters, asks for a folder and
 * copies an MDB template there under a timestamped name. ExecutaExportZALTALIX then fills that
 * copy by running a SQL stored procedure with the filter values and mapping its results to the
 * template's tables. DiagSecSZ sets a secondary-diagnostic id by looking up a code in a cached
 * list.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Configuration;
using DRGNational.DBModel;
using Ionic.Zip;
using System.Diagnostics;

namespace DRGNational
{
    public partial class frmExportIntern_SZ : Form
    {
        DRGNationalDBEntities _oDC;
        Utils oUtils = new Utils();
       
        public frmExportIntern_SZ()
        {
            InitializeComponent();

            // Entity context whose only use here is reading the validation states in
            // InitializareControale.
            if (_oDC == null) _oDC = new DRGNationalDBEntities();
        }

        private bool ValidData() {
            // Collects every failed check, one per line, so the user sees all problems in a single
            // message; for example, no hospital and an unticked start date give two lines.
            string sLogValid = string.Empty;
                        
            if (cboSpital.SelectedIndex == -1)
                sLogValid += (!string.IsNullOrEmpty(sLogValid) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");
            if (!dtpDataStart.Checked)
                sLogValid += (!string.IsNullOrEmpty(sLogValid) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data start");
            if (!dtpDataStop.Checked)
                sLogValid += (!string.IsNullOrEmpty(sLogValid) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data stop");
            // The order check runs only when both dates are ticked, so an unticked date yields the
            // missing-field line alone.
            if (dtpDataStart.Checked && dtpDataStop.Checked)
                if (dtpDataStart.Value > dtpDataStop.Value)
                    sLogValid += (!string.IsNullOrEmpty(sLogValid) ? Environment.NewLine : string.Empty) + "Data de inceput trebuie sa fie mai mica decat data de sfarsit.";
            
            if (string.IsNullOrEmpty(sLogValid))
                return true;
            else
            {
                Utils.IncompleteDataMessage(sLogValid);
                return false;
            }
        }

        private void btnExporta_Click(object sender, EventArgs e)
        {
            if (!ValidData()) return;
            
            string sPathFolderExportDestinationFull = string.Empty, sFullNameFileDestination=string.Empty;
           
            DialogResult dlgResult = fbDialog.ShowDialog(this);
            // Cancelling the folder dialog stops here, before any file is created.
            if (dlgResult == DialogResult.Cancel) return;

            int nSelectedIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            // Find returns null if the selected id is not in the cached list, and reading
            // CodSpitalCNAS would then throw.
            string sCodSpitalCNAS = Cache.Instance._listaSpitale.Find(s => s.IdSpital == nSelectedIdSpital).CodSpitalCNAS;

            sPathFolderExportDestinationFull = fbDialog.SelectedPath;

            // The name embeds the hospital code and a timestamp to the second, so repeated exports
            // to one folder get distinct names.
            sFullNameFileDestination = sPathFolderExportDestinationFull + @"\ExportInternSZ_" + sCodSpitalCNAS + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".mdb";

            string pathFileTemplateMdb = Application.StartupPath + @"\Export\Templates\FisierExportInternSZ_Template.mdb";
            // File.Copy without the overwrite flag needs a file name that does not exist yet; the
            // export writes into this copy of the template.
            File.Copy(pathFileTemplateMdb, sFullNameFileDestination);

            // On failure the copied file is left in the folder and no success message is shown.
            if (!ExecutaExportZALTALIX(sFullNameFileDestination)) return;

            Utils.SuccessMessage("Exportul a fost realizat cu succes.\n" + @"Fisierul MDB exportat: " + sFullNameFileDestination);
            
        }
     
        /// <summary>
        /// Returns false and shows the error instead of throwing; the caller then shows no success
        /// message.
        /// </summary>
        private bool ExecutaExportZALTALIX(string destMDBFileName)
        {
            try
            {
                string sConnStringTemplateMDB = ConfigurationManager.ConnectionStrings["MDBTemplateConnString"].ConnectionString;
                // The configured connection string has a placeholder that receives the path of the
                // new MDB copy.
                string sConnStringAccessDB = string.Format(sConnStringTemplateMDB, destMDBFileName);

                string sConnSql = ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString;

                string sSqlExportProc = "SELECT_PacientFisaSZ_ExportIntern";
                MdbAutoExportable maeOut = new MdbAutoExportable();
                maeOut.AccessConnString = sConnStringAccessDB;
                maeOut.SqlConnString = sConnSql;
                maeOut.SqlProc = sSqlExportProc;

                SqlParameter sqlpIdSpital = new SqlParameter("@IdSpital", cboSpital.SelectedValue.ToString());
                
                SqlParameter sqlpDataStart = new SqlParameter("@DataStart", dtpDataStart.Value.Date);
                // Extends the stop date to 23:59:59 so records discharged at any time on the last
                // day are included.
                SqlParameter sqlpDataStop = new SqlParameter("@DataStop", dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                // 1 when the selection box is ticked, otherwise 99.
                SqlParameter sqlpSelectieExport = new SqlParameter("@SelectieExport", chkSelectieExport.Checked ? 1 : 99);
                // 99 when the "Toate" entry added in InitializareControale is selected.
                SqlParameter sqlpIdStareValidare = new SqlParameter("@IdStareValidare", cboStareValidare.SelectedValue);
                SqlParameter sqlpExpConfidential = new SqlParameter("@ExpConfidential", chkExpConfidential.Checked ? 1 : 0);
                
                maeOut.SqlProcParameters.Add(sqlpIdSpital);
                
                maeOut.SqlProcParameters.Add(sqlpDataStart);
                maeOut.SqlProcParameters.Add(sqlpDataStop);
                maeOut.SqlProcParameters.Add(sqlpSelectieExport);
                maeOut.SqlProcParameters.Add(sqlpIdStareValidare);
                maeOut.SqlProcParameters.Add(sqlpExpConfidential);

                // Each key maps a result name to a table name in the template; Table through
                // Table9 cover ten results in turn.
                maeOut.DestTableNames.Add("Table", "Lista_Spitale___Filtrat");
                maeOut.DestTableNames.Add("Table1", "Lista_Sectii___Filtrat");
                maeOut.DestTableNames.Add("Table2", "Lista_Medici");
                maeOut.DestTableNames.Add("Table3", "Pacient_Fisa___SZ");
                maeOut.DestTableNames.Add("Table4", "Pacient_Vizite___SZ");
                maeOut.DestTableNames.Add("Table5", "Pacient_DiagnosticeSecundare___SZ");
                maeOut.DestTableNames.Add("Table6", "Pacient_Proceduri___SZ");
                maeOut.DestTableNames.Add("Table7", "Pacient_AnalizeLaborator___SZ");
                maeOut.DestTableNames.Add("Table8", "Pacient_TipServicii___SZ");
                maeOut.DestTableNames.Add("Table9", "Pacient_TipServicii_Cerinte___SZ");

                maeOut.ExportSql2Mdb();

                return true;
            }
            catch (Exception exc)
            {
                // The error is shown only when the resource string exists; otherwise the method
                // fails silently.
                if(oUtils.GetResxValue("sEroareExportZALTALIX") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareExportZALTALIX"), exc.Message, exc.Source));
                return false;
            }
        }

        private string CriptareCodParafa(string sir)
        {
            CriptareDate.CriptareInformatii criptareInformatii= new CriptareDate.CriptareInformatii();
            return criptareInformatii.CriptareCodParafa(sir);
        }

        private void InitializareControale()
        {
            cboSpital.DataSource = Cache.Instance._listaSpitale;

            var lstStariValidare = _oDC.ListaStareValidares.OrderBy(sv => sv.DenStareValidare).ToList();
            // The "Toate" entry with id 99 is placed first, so the binding shows it as the initial
            // selection.
            lstStariValidare.Insert(0, new DBModel.ListaStareValidare() { IdStareValidare=99, DenStareValidare="Toate"});
            cboStareValidare.DataSource = lstStariValidare;
        }

        private void frmExport_Load(object sender, EventArgs e)
        {
            // Start of the previous month: for 31 March this gives 30 days back, 1 March, then one
            // month back, 1 February.
            DateTime dtBegMonth = (DateTime.Now.AddDays(-DateTime.Now.Day + 1)).AddMonths(-1);
            // Last day of the previous month: on 15 March, going back 15 days gives the last day
            // of February.
            DateTime dtEndMonth = DateTime.Now.AddDays(-DateTime.Now.Day);
            
            dtpDataStart.Value = dtBegMonth;
            dtpDataStop.Value = dtEndMonth;

            // The unticked pickers make ValidData reject the export until the user ticks both
            // dates.
            dtpDataStart.Checked = false;
            dtpDataStop.Checked = false;

            InitializareControale();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void ZipFile(string sFileName, string sFileNameZip)
        {
            using (ZipFile zip = new ZipFile())
            {
                zip.AddFile(sFileName, "");
                zip.Save(sFileNameZip);
            }
        }

        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hospital and validation-state combos both raise this handler; it returns when no
            // hospital is selected.
            if (cboSpital.SelectedIndex == -1) return;
            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
        }


    }

    class DiagSecSZ
    {
        private int _idPacientFisa;
        private int _idDiagnosticSecundar;
        public int IdDiagnosticSecundar
        {
            get { return _idDiagnosticSecundar; }
            set { _idDiagnosticSecundar = value; }
        }
        public int IdPacientFisa
        {
            get { return _idPacientFisa; }
            set { _idPacientFisa = value; }
        }
        public void Set_IdDiagSec(string secondaryDiagnostic)
        {
            try
            {
                if (!String.IsNullOrWhiteSpace(secondaryDiagnostic))
                {
                    // The code is the third underscore-separated part of the input, so "a_b_c"
                    // looks up "c"; an input with fewer than three parts throws and ends in the
                    // catch block.
                    if (null != Cache.Instance._listaDiagnosticeSec.FirstOrDefault(d => d.CodDiagnostic == secondaryDiagnostic.Split("_".ToCharArray())[2]))
                        this.IdDiagnosticSecundar = Cache.Instance._listaDiagnosticeSec.FirstOrDefault(d => d.CodDiagnostic == secondaryDiagnostic.Split("_".ToCharArray())[2]).IdDiagnostic;
                }
            }
            catch (Exception Exc)
            {

                // Errors are traced, not rethrown, so the caller gets no signal that the lookup
                // failed.
                Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdDiagnosticSecundar", secondaryDiagnostic, Exc.Message);
                Trace.Flush();
            }
        }
    }
}
