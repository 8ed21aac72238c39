/*
 * Checks the chosen hospital and discharge dates, asks for a target folder, then calls a stored
 * procedure once per report over a single open connection, collecting each result table into one
 * DataSet that is handed to the Excel writer. The cached hospital list serves both the combo box
 * and the lookup of the hospital code used in the file name. Load must run first, since it sets
 * the default dates and binds the combo box the export reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using DRGNational.DBModel;

namespace DRGNational
{
    /// <summary>
    /// Writes the continuous-stay reports (every row of ListaRapoarte) of one hospital over a
    /// discharge date range into one Excel workbook, a sheet per report named by its FisierExportat.
    /// </summary>
    public partial class frmExportCentralizatoare : Form
    {
        /// <summary>
        /// Entity context created in the constructor and kept for the form's life; here it only
        /// reads the report list.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        Utils oUtils = new Utils();

        public frmExportCentralizatoare()
        {
            InitializeComponent();

            if (this._oDC == null) this._oDC = new DRGNationalDBEntities();
        }

        private bool ValidData()
        {
            // Every failed check appends its own line, so one message lists all problems; for
            // example, no hospital and an unticked start date give two lines.
            string sErrMessage = string.Empty;
            if (cboSpital.SelectedIndex == -1) sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");

            if (!dtpDataStart.Checked)
                sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data start");
            if (!dtpDataStop.Checked)
                sErrMessage += (string.IsNullOrEmpty(sErrMessage) ? "" : System.Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data stop");

            // The order check runs only when both dates are ticked, since an unticked date was
            // already reported; equal dates pass because only a strictly later start is rejected.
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
            // Validation comes before the folder dialog, so nothing is asked when the filters are
            // incomplete.
            if (!ValidData()) return;

            DialogResult result = fbDialog.ShowDialog(this);
            if (result == DialogResult.Cancel)
                return;

            // SelectedValue carries IdSpital because the designer sets it as ValueMember.
            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            string sCodSpitalCNAS = Cache.Instance._listaSpitale
                .Find(s => s.IdSpital == nIdSpital).CodSpitalCNAS;

            // The time stamp has second resolution (eight date digits, an underscore, six time
            // digits), so two exports of one hospital within the same second would get the same
            // file name.
            string sFisierExcel = fbDialog.SelectedPath + "\\Centralizatoare_" + sCodSpitalCNAS + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".xls";

            if (ExecutaExportCentralizatoare(nIdSpital, sFisierExcel))
                Utils.SuccessMessage("Exportul a fost realizat cu succes." + "\n"
                    + "Fisierul Excel exportat: " + sFisierExcel);
        }

        /// <summary>
        /// Runs each report through GetDateRaportSpital (the procedure behind GetDateRaport, limited
        /// to the hospital) aggregated by hospital, and writes the results; shows the error and
        /// returns false when anything fails.
        /// </summary>
        private bool ExecutaExportCentralizatoare(int nIdSpital, string sFisierExcel)
        {
            try
            {
                // Ordering by IdRaport fixes the order in which tables, and so sheets, are added.
                List<ListaRapoarte> lstRapoarte = _oDC.ListaRapoartes.OrderBy(r => r.IdRaport).ToList();
                DataSet dsExport = new DataSet();

                // The using block closes the connection even when a procedure call throws; the
                // catch below then reports the failure.
                using (SqlConnection sqlConn = new SqlConnection(ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString))
                {
                    sqlConn.Open();
                    foreach (ListaRapoarte oRaport in lstRapoarte)
                    {
                        SqlCommand cmd = new SqlCommand("GetDateRaportSpital", sqlConn);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@IdRaport", oRaport.IdRaport));
                        cmd.Parameters.Add(new SqlParameter("@IdTipAgregare", (byte)enumTipAgregare.Spital));
                        cmd.Parameters.Add(new SqlParameter("@IdSpital", nIdSpital));
                        cmd.Parameters.Add(new SqlParameter("@DataStart", dtpDataStart.Value.Date));
                        // The stop date is widened to 23:59:59 so discharges later that day are included.
                        cmd.Parameters.Add(new SqlParameter("@DataStop", dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59)));

                        // DataSet table names must be unique, so two reports with the same
                        // FisierExportat make Tables.Add throw and the export fails.
                        DataTable dtRaport = new DataTable(oRaport.FisierExportat);
                        new SqlDataAdapter(cmd).Fill(dtRaport);
                        dsExport.Tables.Add(dtRaport);
                    }
                }

                // The count is the number of reports, not rows, and it is shown before the
                // workbook is written.
                lblNRecords.Text = dsExport.Tables.Count.ToString() + " rapoarte exportate";
                oUtils.ExcelExport_DS(dsExport, sFisierExcel);
                return true;
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(oUtils.GetResxValue("sEroareExportCentralizatoare") + Environment.NewLine + ex.Message);
                return false;
            }
        }

        void InitializareControale()
        {
            // DisplayMember and ValueMember for this binding are set in the designer.
            cboSpital.DataSource = Cache.Instance._listaSpitale;
        }

        private void frmExport_Load(object sender, EventArgs e)
        {
            // Default range is the whole previous month; the pickers start unchecked, so the user
            // must tick both dates before ValidData accepts an export.
            dtpDataStart.Value = DateTime.Now.AddDays(-DateTime.Now.Day + 1).AddMonths(-1);
            // Example: on the 15th, AddDays(-14) gives the 1st of this month and AddMonths(-1) the
            // 1st of last month; AddDays(-15) here gives last month's final day.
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
