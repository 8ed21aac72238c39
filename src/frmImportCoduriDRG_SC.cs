/*
 * Reads a hospitalization response XML file picked by the user and writes each case's validation
 * states, rule errors, DRG code, relative value and case type onto the matching patient chart in
 * the database. The import button first checks that a file is chosen, then runs ImportFromXML,
 * which parses the whole file into PidListRet objects before any database work. Records are then
 * matched to charts by case ID one at a time, each saved on its own. Problems are written through
 * Trace, and a processed/total counter is updated as it goes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DRGNational.DBModel;
using System.Diagnostics;


namespace DRGNational
{
    public partial class frmImportCoduriDRG_SC : Form
    {
        /// <summary>
        /// One context per form, created in the constructor and reused for every chart lookup and
        /// save of an import.
        /// </summary>
        private DRGNationalDBEntities _oDC = null;
        private Utils oUtils = new Utils();

        public frmImportCoduriDRG_SC()
        {
            InitializeComponent();

            if (_oDC == null)
            {
                _oDC = new DRGNationalDBEntities();
                // Allows up to 180 seconds per database command.
                _oDC.Database.CommandTimeout = 180;
            }
        }

        /// <summary>
        /// The only required input is the file path; the message is built so further missing fields
        /// could be joined line by line before it is shown.
        /// </summary>
        private bool ValidData()
        {
            string strMessage = string.Empty;

            //validare fisier
            if (string.IsNullOrWhiteSpace(txtFisierImp.Text))
                strMessage += (!string.IsNullOrEmpty(strMessage) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Fisier");

            if (string.IsNullOrEmpty(strMessage))
                return true;
            else
            {
                Utils.IncompleteDataMessage(strMessage);
                return false;
            }
        }

        private void btnImporta_Click(object sender, EventArgs e)
        {
            if (!ValidData())
                return;

            // ImportFromXML catches its own exceptions, so control always comes back here to
            // restore the cursor and show the closing message.
            this.Cursor = Cursors.WaitCursor;
            ImportFromXML();
            this.Cursor = Cursors.Default;
            Utils.SuccessMessage("Importul a fost realizat. Consultati fisierul \"Import\\LogImportIntern.txt\" pentru eventualele probleme aparute.");
        }

        private void InitializareControale()
        {
        }

        private void frmImportCoduriDRG_SC_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSelectFisier_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the previously chosen path unchanged.
            DialogResult returnValue = importFileDlg.ShowDialog();

            if (returnValue == DialogResult.Cancel)
                return;

            txtFisierImp.Text = importFileDlg.FileName;
        }

        /// <summary>
        /// citire fisier XML de tip raspuns (spitalizare continua): Hospitalizations/Hospitalization
        /// with medicalSheetNo, case_id, appID, stateCNAS, stateZALTALIX, drgGroupCode, drgRelativeValue,
        /// releasedCaseType and its error (errorType, code) elements.
        /// </summary>
        private bool LoadObjectsFromXML(ref List<PidListRet> retList)
        {
            // Any parse failure, including a file with no Hospitalizations element (First throws),
            // abandons the whole load, so no chart is updated.
            try
            {
                XDocument doc = XDocument.Load(txtFisierImp.Text);
                XNamespace ns = doc.Root.GetDefaultNamespace();

                foreach (XElement l in doc.Root.Descendants(ns + "Hospitalizations").First()
                                        .Descendants(ns + "Hospitalization"))
                {
                    PidListRet tmpRet = new PidListRet();
                    // The explicit string cast yields null for a missing attribute, and the import
                    // treats null or blank values as "leave this field unchanged".
                    tmpRet.MedicalSheetNo = (string)l.Attribute("medicalSheetNo");
                    tmpRet.Case_id = (string)l.Attribute("case_id");
                    tmpRet.AppID = (string)l.Attribute("appID");
                    tmpRet.StateCNAS = (string)l.Attribute("stateCNAS");
                    tmpRet.StateZALTALIX = (string)l.Attribute("stateZALTALIX");
                    tmpRet.DrgGroupCode = (string)l.Attribute("drgGroupCode");
                    tmpRet.DrgRelativeValue = (string)l.Attribute("drgRelativeValue");
                    tmpRet.ReleasedCaseType = (string)l.Attribute("releasedCaseType");

                    // Each error of the case becomes "errorType|code#", as for day-stay charts.
                    foreach (XElement er in l.Elements(ns + "error"))
                        tmpRet.ErrorLine += er.Attributes("errorType").First().Value + "|" + er.Attributes("code").First().Value + "#";

                    // ErrorLine stays null when a case has no error elements; with errors (E,12)
                    // and (W,7) it becomes "E|12#W|7#".
                    retList.Add(tmpRet);
                }

                return true;
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(string.Format("Eroare la citirea documentului XML: {0}", ex.Message));
                return false;
            }
        }

        private void ImportFromXML()
        {
            List<PidListRet> retList = new List<PidListRet>();
            PacientFisa fisaPac = null;
            string cazIDStr = string.Empty;

            // Parsing happens fully before the start marker is logged, so a bad file leaves no
            // trace entry.
            if (!LoadObjectsFromXML(ref retList))
                return;

            Trace.TraceInformation("{0}: =========================Start import fisier XML de raspuns SC========================= \r\n  {1}", DateTime.Now.ToString(), txtFisierImp.Text);

            Int32 cnt = 0;
            txtProcesate.Text = "0";
            // The total is shown before the loop, and each field is refreshed because the loop
            // runs on the UI thread without yielding.
            txtTotalDeProcesat.Text = retList.Count.ToString();
            txtProcesate.Refresh();
            txtTotalDeProcesat.Refresh();
            // An exception ends the loop at the failing record; charts saved before it keep their
            // changes.
            try
            {
                //iteram pachetele de date si facem UPDATE in baza de date
                foreach (PidListRet d in retList)
                {
                    cnt++;
                    txtProcesate.Text = cnt.ToString();
                    txtProcesate.Refresh();

                    // Records without a case ID still count as processed but are skipped.
                    if (string.IsNullOrWhiteSpace(d.Case_id))
                        continue;
                    // Kept outside the loop scope so the catch block can log which case failed.
                    cazIDStr = d.Case_id;
                    // Both sides are upper-cased, so "ab12" in the file matches a chart stored as
                    // "AB12".
                    string cazID = d.Case_id.ToUpper();
                    fisaPac = _oDC.PacientFisas.FirstOrDefault(pf => pf.CazID.ToUpper() == cazID);
                    if (fisaPac == null)
                    {
                        Trace.TraceInformation("\r\nEroare import: fisa inexistenta CazID: {0} ", cazIDStr);
                        continue;
                    }

                    // byte.Parse throws on non-numeric text or values above 255, which stops the
                    // remaining import.
                    if (!string.IsNullOrWhiteSpace(d.StateCNAS))
                        fisaPac.IdStareValidareCNAS = byte.Parse(d.StateCNAS);
                    if (!string.IsNullOrWhiteSpace(d.StateZALTALIX))
                        fisaPac.IdStareValidare = byte.Parse(d.StateZALTALIX);
                    // An empty error list clears any rule text left from a previous import.
                    if (!string.IsNullOrWhiteSpace(d.ErrorLine))
                        fisaPac.RegulaIncalcata = d.ErrorLine;
                    else
                        fisaPac.RegulaIncalcata = null;

                    // An unknown DRG code is logged and the chart keeps its current DRG.
                    if (!string.IsNullOrWhiteSpace(d.DrgGroupCode))
                    {
                        var drg = Cache.Instance._listaCoduriDRG.FirstOrDefault(c => c.CodDRG == d.DrgGroupCode);
                        if (drg != null)
                            fisaPac.IdDRG = drg.IdDRG;
                        else
                            Trace.TraceInformation("\r\nEroare import: cod DRG {0} inexistent CazID: {1} ", d.DrgGroupCode, cazIDStr);
                    }
                    // The relative value comes with a decimal point, whatever the local culture.
                    if (!string.IsNullOrWhiteSpace(d.DrgRelativeValue))
                        fisaPac.VR = decimal.Parse(d.DrgRelativeValue, NumberStyles.Number, CultureInfo.InvariantCulture);
                    if (!string.IsNullOrWhiteSpace(d.ReleasedCaseType))
                        fisaPac.TipCaz = d.ReleasedCaseType;

                    // Saving per record means a later failure does not roll back earlier charts.
                    _oDC.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the last case ID are logged, and the loop does not resume.
                Trace.TraceInformation("\r\nEroare import: {0} CazID: {1} ", ex.Message, cazIDStr);
                Trace.Flush();
            }
            finally
            {
                //scriu mesaj finalizare 
                Trace.TraceInformation("{0}: =========================Stop import fisier XML de raspuns SC========================= \r\n  {1}", DateTime.Now.ToString(), txtFisierImp.Text);
                // The stop marker is always written, so each run is bracketed in the log once
                // parsing succeeded.
                Trace.Flush();
            }
        }
    }
}
