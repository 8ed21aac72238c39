/*
 * Exports the patient data of one hospital into a new Access MDB file. On load, the form fills the
 * hospital and validation-state combos and presets the date pickers. The export button runs
 * ValidData, asks for a folder and copies a template MDB to a timestamped name there.
 * ExecutaExportZALTALIX then passes the form's filters to a stored procedure through
 * MdbAutoExportable, which writes each result set into a named Access table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

using Microsoft.Win32;
using DRGNational.DBModel;

using AutoMapper;
using System.Data.Common;

using Cnas.Siui.CidGen;
using Ionic.Zip;
using System.Data.OleDb;

namespace DRGNational
{
    public partial class frmExportIntern : Form
    {
        /// <summary>
        /// Data context created in the constructor; InitializareControale reads the validation
        /// states through it, so it must exist before Load runs.
        /// </summary>
        private DRGNational.DBModel.DRGNationalDBEntities _oDC;
        Utils oUtils = new Utils();

        public frmExportIntern()
        {
            InitializeComponent();

            if (this._oDC == null) this._oDC = new DBModel.DRGNationalDBEntities();
        }


        /// <summary>
        /// Gathers every problem into one message shown once, so the user sees all missing fields
        /// together. For example, no hospital and an unchecked start date give two lines.
        /// </summary>
        private bool ValidData()
        {
            string sErrMessage = string.Empty;
            // A newline is prefixed only when a message already exists, so the first error has no
            // leading blank line.
            if (cboSpital.SelectedIndex == -1) sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");

            if (!dtpDataStart.Checked)
                sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data start");
            if (!dtpDataStop.Checked)
                sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data stop");

            // The date order is checked only when both pickers are ticked; equal dates pass, and
            // only a start after the stop fails.
            if (dtpDataStart.Checked && dtpDataStop.Checked)
                if (dtpDataStart.Value > dtpDataStop.Value)
                    sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + "Data de inceput trebuie sa fie mai mica decat data de sfarsit.";

            if (string.IsNullOrEmpty(sErrMessage))
                return true;
            else
            {
                Utils.IncompleteDataMessage(sErrMessage);
                return false;
            }
        }

        private void btnExporta_Click(object sender, EventArgs e)
        {
            if (!ValidData()) return;


            DialogResult result = fbDialog.ShowDialog(this);
            // Cancelling the folder dialog returns before any file is created.
            if (result == DialogResult.Cancel)
                return;

            // SelectedValue is IdSpital because ValueMember is set in the designer; the same id
            // picks the hospital code from the cache for the file name.
            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            string sCodSpitalCNAS = Cache.Instance._listaSpitale
                .Find(s => s.IdSpital == nIdSpital).CodSpitalCNAS;

            string sSelPath = fbDialog.SelectedPath;
            // Builds a name like ExportIntern_<code>_<ddMMyyyy>_<HHmmss>.mdb. File.Copy without
            // overwrite throws if that file already exists, so the seconds in the name keep
            // separate exports apart.
            string destMDBFileName = sSelPath + "\\ExportIntern_" + sCodSpitalCNAS + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".mdb";


            string sMDBTemplatePath = Application.StartupPath + "\\Export\\Templates\\FisierExportIntern_Template.mdb";
            // Exports go into a fresh copy of the template, which supplies the destination tables.
            File.Copy(sMDBTemplatePath, destMDBFileName);

            // A failed export has already shown its error, so no success message follows it.
            if (!ExecutaExportZALTALIX(destMDBFileName)) return;

            Utils.SuccessMessage("Exportul a fost realizat cu succes." + "\n"
                + "Fisierul MDB exportat: " + destMDBFileName);;

        }

       

       

        /// <summary>
        /// Returns true only if the whole export completes. On any exception it shows an error and
        /// returns false, and the copied MDB stays on disk.
        /// </summary>
        private bool ExecutaExportZALTALIX(string destMDBFileName)
        {
            try
            {
                string sMDBTemplateConnString = System.Configuration.ConfigurationManager.ConnectionStrings["MDBTemplateConnString"].ConnectionString;
                // The configured Access string is a format string whose {0} receives the
                // destination file path.
                string sAccessConnString = string.Format(sMDBTemplateConnString, destMDBFileName);

                string sSqlConnString = System.Configuration.ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString;
                string sSqlProc = "SELECT_PacientFisa_ExportIntern";

                MdbAutoExportable autoExportIntern = new MdbAutoExportable();
                autoExportIntern.AccessConnString = sAccessConnString;
                autoExportIntern.SqlConnString = sSqlConnString;
                autoExportIntern.SqlProc = sSqlProc;

                SqlParameter spIdSpital = new SqlParameter("@IdSpital", cboSpital.SelectedValue.ToString());
                SqlParameter spDataStart = new SqlParameter("@DataStart", dtpDataStart.Value.Date);
                // Extends the stop day to 23:59:59, so records from anywhere in the last day are
                // included; the start stays at midnight.
                SqlParameter spDataStop = new SqlParameter("@DataStop", dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                // A ticked box sends 1, otherwise 99.
                SqlParameter spSelectieExport = new SqlParameter("@SelectieExport", chkSelectieExport.Checked ? 1 : 99);
                // Passed as an object; the "Toate" entry added in InitializareControale sends 99.
                SqlParameter spIdStareValidare = new SqlParameter("@IdStareValidare", cboStareValidare.SelectedValue);
                SqlParameter spExpConfidential = new SqlParameter("@ExpConfidential", chkExpConfidential.Checked ? 1 : 0);

                autoExportIntern.SqlProcParameters.Add(spIdSpital);
                autoExportIntern.SqlProcParameters.Add(spDataStart);
                autoExportIntern.SqlProcParameters.Add(spDataStop);
                autoExportIntern.SqlProcParameters.Add(spSelectieExport);
                autoExportIntern.SqlProcParameters.Add(spIdStareValidare);
                autoExportIntern.SqlProcParameters.Add(spExpConfidential);

                // The keys follow the default names a DataSet gives successive result sets, so the
                // procedure's seven result sets must come in this order.
                autoExportIntern.DestTableNames.Add("Table", "Lista_Spitale___Filtrat");
                autoExportIntern.DestTableNames.Add("Table1", "Lista_Sectii___Filtrat");
                autoExportIntern.DestTableNames.Add("Table2", "Lista_Medici");

                autoExportIntern.DestTableNames.Add("Table3", "Pacient_Fisa");
                autoExportIntern.DestTableNames.Add("Table4", "Pacient_DiagnosticeSecundare");
                autoExportIntern.DestTableNames.Add("Table5", "Pacient_Proceduri");
                autoExportIntern.DestTableNames.Add("Table6", "Pacient_Sectii");

                autoExportIntern.AccessNullDateColumns.Add("DataInceputIC");
                autoExportIntern.AccessNullDateColumns.Add("DataSfarsitIC");


                autoExportIntern.ExportSql2Mdb();
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown only when the resource string is non-empty; its placeholders
                // receive the exception message and source.
                if (oUtils.GetResxValue("sEroareExportZALTALIX") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareExportZALTALIX"),
                                                        ex.Message, ex.Source));

                return false;
            }
        }


        private string CriptareCodParafa(string sir)
        {
            CriptareDate.CriptareInformatii oCriptare = new CriptareDate.CriptareInformatii();
            return oCriptare.CriptareCodParafa(sir);
        }


        /// <summary>
        /// Binds the hospital combo to the cached list. The validation states are sorted by name,
        /// and an extra "Toate" entry with id 99 is put first, so it is the default selection.
        /// </summary>
        void InitializareControale()
        {
            cboSpital.DataSource = Cache.Instance._listaSpitale;

            var lstStariValidare = _oDC.ListaStareValidares.OrderBy(sv => sv.DenStareValidare).ToList();
            lstStariValidare.Insert(0, new ListaStareValidare { IdStareValidare = 99, DenStareValidare = "Toate"});	

            cboStareValidare.DataSource = lstStariValidare; ;

        }
        private void frmExport_Load(object sender, EventArgs e)
        {
            // Trace on the 15th: AddDays(-14) gives the 1st of this month, and AddMonths(-1) gives
            // the 1st of last month. The stop date uses AddDays(-15), which gives the last day of
            // last month.
            var DataStart = DateTime.Now.AddDays(-DateTime.Now.Day + 1).AddMonths(-1);
            var DataStop = DateTime.Now.AddDays(-DateTime.Now.Day);

            dtpDataStart.Value = DataStart;
            dtpDataStop.Value = DataStop;

            // Both pickers start unticked, so ValidData makes the user tick both dates before
            // exporting.
            dtpDataStart.Checked = false;
            dtpDataStop.Checked = false;

            InitializareControale();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stores the file at the zip's root, because of the empty directory path, and writes the
        /// archive to sFileNameZip.
        /// </summary>
        private void ZipFile(string sFileName, string sFileNameZip)
        {
            using (ZipFile zip = new ZipFile())
            {
                // add a file to the root directory in the zip
                zip.AddFile(sFileName, "");

                zip.Save(sFileNameZip);
            }
        }

        /// <summary>
        /// Both combos are wired to this handler, but it reads only the hospital selection and
        /// returns when nothing is selected.
        /// </summary>
        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSpital.SelectedIndex == -1) return;

            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());


        }
       

    }

}
