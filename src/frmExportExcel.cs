using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using DRGNational.DBModel;

namespace DRGNational
{
    /// <summary>
    /// Export in Excel of the continuous-stay (SC) charts that the export filters select: hospital,
    /// discharge dates, selection for export and validation state. The workbook has a sheet of
    /// charts, one of their secondary diagnoses and one of their procedures. The day-stay twin
    /// frmExportExcelSZ is this form with its own procedure, file name and third sheet.
    /// </summary>
    public partial class frmExportExcel : Form
    {
        private DRGNationalDBEntities _oDC;
        Utils oUtils = new Utils();
        protected string sProcedura = "SELECT_PacientFisa_ExportExcel";
        protected string sPrefixFisier = "ExportExcel_";
        protected string sFoaieCopii = "Proceduri";

        public frmExportExcel()
        {
            InitializeComponent();

            if (this._oDC == null) this._oDC = new DRGNationalDBEntities();
        }

        private bool ValidData()
        {
            string sErrMessage = string.Empty;
            if (cboSpital.SelectedIndex == -1) sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");

            if (!dtpDataStart.Checked)
                sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data start");
            if (!dtpDataStop.Checked)
                sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data stop");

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
            if (result == DialogResult.Cancel)
                return;

            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            string sCodSpitalCNAS = Cache.Instance._listaSpitale
                .Find(s => s.IdSpital == nIdSpital).CodSpitalCNAS;

            string sFisierExcel = fbDialog.SelectedPath + "\\" + sPrefixFisier + sCodSpitalCNAS + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".xls";

            if (ExecutaExportExcel(sFisierExcel))
                Utils.SuccessMessage("Exportul a fost realizat cu succes." + "\n"
                    + "Fisierul Excel exportat: " + sFisierExcel);
        }

        /// <summary>
        /// Reads the charts through sProcedura (the parameters of the Access export) and writes its
        /// three result sets as the sheets Fise, DiagnosticeSecundare and sFoaieCopii; shows the
        /// error and returns false when anything fails.
        /// </summary>
        private bool ExecutaExportExcel(string sFisierExcel)
        {
            try
            {
                DataSet dsExport = new DataSet();
                using (SqlConnection sqlConn = new SqlConnection(ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString))
                {
                    sqlConn.Open();
                    SqlCommand cmd = new SqlCommand(sProcedura, sqlConn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add(new SqlParameter("@IdSpital", int.Parse(cboSpital.SelectedValue.ToString())));
                    cmd.Parameters.Add(new SqlParameter("@DataStart", dtpDataStart.Value.Date));
                    // The stop date is widened to 23:59:59 so charts closed later that day are included.
                    cmd.Parameters.Add(new SqlParameter("@DataStop", dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59)));
                    // 1 = only the charts selected for export, 99 = all, as in the Access export.
                    cmd.Parameters.Add(new SqlParameter("@SelectieExport", chkSelectieExport.Checked ? 1 : 99));
                    cmd.Parameters.Add(new SqlParameter("@IdStareValidare", cboStareValidare.SelectedValue));
                    new SqlDataAdapter(cmd).Fill(dsExport);
                }

                // The result sets come as Table, Table1, Table2, in the procedure's order.
                dsExport.Tables[0].TableName = "Fise";
                dsExport.Tables[1].TableName = "DiagnosticeSecundare";
                dsExport.Tables[2].TableName = sFoaieCopii;

                lblNRecords.Text = dsExport.Tables[0].Rows.Count.ToString() + " fise exportate";
                oUtils.ExcelExport_DS(dsExport, sFisierExcel);
                return true;
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(oUtils.GetResxValue("sEroareExportExcel") + Environment.NewLine + ex.Message);
                return false;
            }
        }

        void InitializareControale()
        {
            cboSpital.DataSource = Cache.Instance._listaSpitale;

            var lstStariValidare = _oDC.ListaStareValidares.OrderBy(sv => sv.DenStareValidare).ToList();
            // "Toate" (id 99) comes first, so the default choice exports every validation state.
            lstStariValidare.Insert(0, new ListaStareValidare { IdStareValidare = 99, DenStareValidare = "Toate" });

            cboStareValidare.DataSource = lstStariValidare;
        }

        private void frmExport_Load(object sender, EventArgs e)
        {
            // Default range is the whole previous month; the pickers start unchecked, so the user
            // must tick both dates before ValidData accepts an export.
            dtpDataStart.Value = DateTime.Now.AddDays(-DateTime.Now.Day + 1).AddMonths(-1);
            dtpDataStop.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
            dtpDataStart.Checked = false;
            dtpDataStop.Checked = false;

            InitializareControale();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
