/*
 * Lets the user pick an XML response file, reads its Hospitalization and Services elements into
 * Hospitalization and Service objects, and writes their validation states and error codes onto
 * matching day-hospitalization case sheets and visits in the database. Clicking Importa checks
 * that a file was chosen, then ExecutaImportCoduriDRG calls ImportFromXML, which fills the object
 * list through LoadObjectsFromXML and updates the records one case at a time, logging through
 * Trace. A separate XSD check (ValideazaXML_XSD calling Validate) shares _blnSuccess and the two
 * error builders with the validation event handlers, and Validate resets them at its start. One
 * database context, created in the constructor, serves every import made from this form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRGNational.DBModel;
using System.Diagnostics;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;


namespace DRGNational
{
    public partial class frmImportCoduriDRG_SZ : Form
    {
        /// <summary>
        /// Lives as long as the form, so its change tracker carries entities from one case, and
        /// from one import, to the next.
        /// </summary>
        private DRGNationalDBEntities _oDC = null;        
        private Utils oUtils = new Utils();
        
        /// <summary>
        /// Filled by the two validation handlers while Validate runs; Validate resets all three
        /// before each run, so they describe only the latest check.
        /// </summary>
        protected bool _blnSuccess = true;
        protected StringBuilder _strErrMessage = null;
        protected StringBuilder _strErrStackTrace = null;

        public frmImportCoduriDRG_SZ()
        {
            InitializeComponent();

            if (_oDC == null)
            {
                _oDC = new DRGNationalDBEntities();                
                // Timeout in seconds for each command run through this context, so slow lookups
                // during a large import are given up to three minutes.
                _oDC.Database.CommandTimeout = 180;               
            }
        }

        /// <summary>
        /// Gathers a message for each missing input, joined by new lines, and shows them all in one
        /// dialog; only the file path is checked here.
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

        /// <summary>
        /// The success dialog appears once ImportFromXML returns, because that method reports read
        /// errors in its own dialog and per-case failures only in the trace log.
        /// </summary>
        private void btnImporta_Click(object sender, EventArgs e)
        {
            if (!ValidData())
                return;

            this.Cursor = Cursors.WaitCursor;
            ExecutaImportCoduriDRG(txtFisierImp.Text);
            this.Cursor = Cursors.Default;
            Utils.SuccessMessage("Importul a fost realizat. Consultati fisierul \"Import\\LogImportIntern.txt\" pentru eventualele probleme aparute.");

        }

        /// <summary>
        /// ImportFromXML takes the path from txtFisierImp itself.
        /// </summary>
        private void ExecutaImportCoduriDRG(string sourceXMLFileName)
        {
            ImportFromXML();

        }

        private void InitializareControale()
        {
        }

        private void frmImportCoduriDRG_SZ_Load(object sender, EventArgs e)
        {           
            InitializareControale();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Cancelling keeps any path chosen earlier.
        /// </summary>
        private void btnSelectFisier_Click(object sender, EventArgs e)
        {
            DialogResult returnValue = importFileDlg.ShowDialog();

            if (returnValue == DialogResult.Cancel)
                return;

            txtFisierImp.Text = importFileDlg.FileName;
        }

        /// <summary>
        /// validarea fisierului XML cu XSD
        /// </summary>
        private bool ValideazaXML_XSD(string _XSDFile)
        {
            // Receives the text collected by Validate for the failure message.
            string _strErr = string.Empty;

            // Without a path there is nothing to validate, so the user is told and the check
            // fails.
            if (string.IsNullOrEmpty(txtFisierImp.Text))
            {
               Utils.IncompleteDataMessage("Nici un fisier selectat.");               
               return false;    
            }
            if (!Validate(txtFisierImp.Text, _XSDFile, out _strErr))
            {
                Utils.ImpossibleOperationMessage("Fisierul XML nu corespunde specificatiilor.\n" + _strErr);                
                return false;           
            }
            else
            {                
                return true;            
            }         
        }

        /// <summary>
        /// Called for problems found while the schema file itself is parsed; it marks the check as
        /// failed instead of letting XmlSchema.Read stop.
        /// </summary>
        private void XMLSchemaLoad_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            _blnSuccess = false;
            _strErrMessage.Append(Environment.NewLine + e.Message);
            _strErrStackTrace.Append(Environment.NewLine + e.Exception.StackTrace);
        }

        /// <summary>
        /// Called once for each point where the XML breaks the schema, so every error is collected,
        /// not just the first.
        /// </summary>
        private void XSD_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            _blnSuccess = false;
            _strErrMessage.Append(Environment.NewLine + e.Exception.Message);
            _strErrStackTrace.Append(Environment.NewLine + e.Exception.StackTrace);
        }

        /// <summary>
        /// Parses the XSD, builds a validating reader on the XML and reads it to the end, letting
        /// the handlers record errors; the result is the shared success flag. The finally block
        /// copies the collected messages into error on every path, so it is empty text after a
        /// clean check.
        /// </summary>
        public bool Validate(string xmlPath, string xsdPath, out string error)
        {
            error = null;
            StreamReader textReader = null;
            XmlReader xmlReader = null;
            bool result = true;

            try
            {
                _blnSuccess = true;
                _strErrMessage = new StringBuilder();
                _strErrStackTrace = new StringBuilder();
                //Read the file contents to check wheather it is XSD or not
                textReader = new StreamReader(xsdPath);
                // Passing a handler makes schema parse errors go to it rather than being thrown.
                XmlSchema xmlSchema = XmlSchema.Read(textReader, XMLSchemaLoad_ValidationEventHandler);
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;
                //Schema related to the XSD is added to the XML.
                settings.Schemas.Add(xmlSchema);
                //Call back registration with XSD file context
                settings.ValidationEventHandler += new ValidationEventHandler(XSD_ValidationEventHandler);
                // Validation happens only as nodes are read, so the empty loop walks the whole
                // document to trigger every check.
                xmlReader = XmlReader.Create(xmlPath, settings);
                while (xmlReader.Read()) ;
                //If flag is false, then validation is failed.
                return _blnSuccess;
            }
            catch (Exception err)
            {
                // Exceptions such as a missing file or malformed XML land here and are added to
                // the same message text.
                _strErrMessage.Append(Environment.NewLine + err.Message);
                _strErrStackTrace.Append(Environment.NewLine + err.StackTrace);
                error = _strErrMessage.ToString();
                return false;
            }
            finally
            {
                if (textReader != null)
                    textReader.Close();
                if (xmlReader != null)
                    xmlReader.Close();
                error = _strErrMessage.ToString();
            }
        }
        /// <summary>
        /// citire fisier XML de tip raspuns
        /// </summary>
        private bool LoadObjectsFromXML(ref List<Hospitalization> hospList)
        {
            // Any exception, such as a missing Hospitalizations element making First throw, is
            // reported as a read error and yields false.
            string tmpString = string.Empty;

            try
            {
                // A missing or malformed file shows the read-error message below.
                XDocument doc = XDocument.Load(txtFisierImp.Text);

                // Only the first Hospitalizations element under the root is used, and
                // Hospitalization elements at any depth below it are taken. Element names carry
                // the root's default namespace while attributes are looked up without one.
                foreach (XElement l in doc.Root.Descendants(doc.Root.GetDefaultNamespace() + "Hospitalizations").First()
                                        .Descendants(doc.Root.GetDefaultNamespace() + "Hospitalization"))
                {
                    //obiect hospitalizare
                    Hospitalization tmpHospitalization = new Hospitalization();
                    // An absent attribute leaves the property null rather than empty text.
                    tmpHospitalization.MedicalSheetNo = l.Attributes("medicalSheetNo").FirstOrDefault() == null ? null : l.Attributes("medicalSheetNo").First().Value;
                    tmpHospitalization.Case_id = l.Attributes("case_id").FirstOrDefault() == null ? null : l.Attributes("case_id").First().Value;
                    tmpHospitalization.TariffType = l.Attributes("tariffType").FirstOrDefault() == null ? null : l.Attributes("tariffType").First().Value;
                    tmpHospitalization.StateCNAS = l.Attributes("stateCNAS").FirstOrDefault() == null ? null : l.Attributes("stateCNAS").First().Value;
                    tmpHospitalization.StateZALTALIX = l.Attributes("stateZALTALIX").FirstOrDefault() == null ? null : l.Attributes("stateZALTALIX").First().Value;

                    foreach (XElement er in l.Descendants(doc.Root.GetDefaultNamespace() + "error"))
                    {
                        // Keeps only errors whose direct parent is this Hospitalization, so errors
                        // nested inside its Services do not count against the case. Each adds
                        // type, a bar, code and a hash: errors E/12 and W/3 give "E|12#W|3#".
                        if (er.Parent.Name.ToString() == doc.Root.GetDefaultNamespace() + "Hospitalization")
                        {
                            tmpHospitalization.ErrorLine += er.Attributes("errorType").First().Value +
                                "|" + er.Attributes("code").First().Value + "#";
                        }
                    }

                    // Each Services element becomes one Service, with its own errors gathered the
                    // same way from errors directly under it.
                    foreach (XElement srv in l.Descendants(doc.Root.GetDefaultNamespace() + "Services"))
                    {
                        //obiect serviciu spitalizare de zi
                        Service tmpService = new Service();
                        tmpService.ServiceCode = srv.Attributes("serviceCode").FirstOrDefault() == null ? null : srv.Attributes("serviceCode").First().Value;
                        tmpService.StateCNAS = srv.Attributes("stateCNAS").FirstOrDefault() == null ? null : srv.Attributes("stateCNAS").First().Value;
                        tmpService.StateZALTALIX = srv.Attributes("stateZALTALIX").FirstOrDefault() == null ? null : srv.Attributes("stateZALTALIX").First().Value;
                        tmpService.VisitID = srv.Attributes("visitID").FirstOrDefault() == null ? null : srv.Attributes("visitID").First().Value;
                        

                        foreach (XElement er in srv.Descendants(doc.Root.GetDefaultNamespace() + "error"))
                        {
                            if (er.Parent.Name.ToString() == doc.Root.GetDefaultNamespace() + "Services")
                            {
                                tmpService.ErrorLine += er.Attributes("errorType").First().Value +
                                    "|" + er.Attributes("code").First().Value + "#";
                            }
                        }

                        tmpHospitalization.Services.Add(tmpService);
                    }

                    hospList.Add(tmpHospitalization);
                }
                
                // A file with no Hospitalization elements still succeeds, with an empty list.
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
            List<Hospitalization> hospList = new List<Hospitalization>();
            PacientFisaSZ fisaPac = new PacientFisaSZ();
            PacientViziteSZ vizitaPac = new PacientViziteSZ();
            string cazIDStr = string.Empty;

            // If reading fails the user has already seen the error, and nothing is logged or
            // changed.
            if (!LoadObjectsFromXML(ref hospList))
                return;

            Trace.TraceInformation("{0}: =========================Start import fisier XML de raspuns========================= \r\n  {1}", DateTime.Now.ToString(), txtFisierImp.Text);

            Int32 cnt = 0;

            txtTotalDeProcesat.Text = "0";
            txtProcesate.Text = "0";

            // The loop runs on the UI thread without handling window messages, so the Refresh
            // calls are needed for the counters to repaint during the import.
            txtTotalDeProcesat.Text = hospList.Count.ToString();
            
            txtProcesate.Refresh();
            txtTotalDeProcesat.Refresh();
            try
            {
                //iteram pachetele de date si facem UPDATE in baza de date
                foreach (Hospitalization d in hospList)
                {
                    try
                    {
                        cnt++;
                        txtProcesate.Text = cnt.ToString();
                        txtProcesate.Refresh();

                        // Case match ignores letter case because both sides are upper-cased. A
                        // hospitalization with no case_id attribute has a null Case_id, which throws
                        // here and skips the case, so the blank check further down comes too late to
                        // protect this lookup.
                        fisaPac = _oDC.PacientFisaSZs.FirstOrDefault(pf => pf.CazID.ToUpper() == d.Case_id.ToUpper());

                        if (fisaPac != null)
                        {
                            if (!string.IsNullOrWhiteSpace(d.Case_id))
                            {
                                // Remembered so the outer handler can log the last case reached.
                                cazIDStr =  d.Case_id;

                                // States arrive as text and are stored as bytes; blank values
                                // leave the stored state unchanged.
                                if (!string.IsNullOrWhiteSpace(d.StateCNAS))
                                    fisaPac.IdStareValidareCNAS = byte.Parse(d.StateCNAS);
                            
                                if (!string.IsNullOrWhiteSpace(d.StateZALTALIX))
                                    fisaPac.IdStareValidare = byte.Parse(d.StateZALTALIX);
                           
                                // A blank error line clears the stored broken-rule text, since the
                                // case now passes.
                                if (!string.IsNullOrWhiteSpace(d.ErrorLine))
                                    fisaPac.RegulaIncalcata = d.ErrorLine;
                                else
                                    fisaPac.RegulaIncalcata = null;

                                // Visits are matched by VisitID against all visits, not only those
                                // of this case, again ignoring letter case; a service with no
                                // visitID throws in the same way and fails the whole case.
                                foreach (Service srv in d.Services)
                                {
                                    vizitaPac = _oDC.PacientViziteSZs.FirstOrDefault(v => v.VizID.ToUpper() == srv.VisitID.ToUpper());

                                    if (vizitaPac != null)
                                    {
                                        if (!string.IsNullOrWhiteSpace(srv.StateCNAS))
                                            vizitaPac.IdStareValidareCNAS = byte.Parse(srv.StateCNAS);
                                        if (!string.IsNullOrWhiteSpace(srv.StateZALTALIX))
                                            vizitaPac.IdStareValidare = byte.Parse(srv.StateZALTALIX);
                                        if (!string.IsNullOrWhiteSpace(srv.ErrorLine))
                                            vizitaPac.RegulaIncalcata = srv.ErrorLine;
                                        else
                                            vizitaPac.RegulaIncalcata = null;
                                    }
                                }
                            }
                        }
                        // Saves once per hospitalization. Any exception, such as a state that is not
                        // a number from 0 to 255 in byte.Parse, is handled below for this case only.
                        _oDC.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        // The case is logged and its changes are undone, so the following cases
                        // are still imported.
                        Trace.TraceInformation("\r\nEroare import: {0} CazID: {1} ", ex.Message, d.Case_id);
                        // Reloading every modified entity discards the failed case's edits in the
                        // shared context, so the next SaveChanges does not try to write them
                        // again.
                        foreach (DbEntityEntry oEntry in _oDC.ChangeTracker.Entries().Where(en => en.State == EntityState.Modified).ToList())
                            oEntry.Reload();
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches only errors raised outside the per-case handler, logged with the last
                // case id reached.
                Trace.TraceInformation("\r\nEroare import: {0} CazID: {1} ", ex.Message, cazIDStr);
                Trace.Flush();
            }
            finally
            {
                //scriu mesaj finalizare 
                Trace.TraceInformation("{0}: =========================Stop import fisier XML de raspuns========================= \r\n  {1}", DateTime.Now.ToString(), txtFisierImp.Text);
                Trace.Flush();
            }

            // Clears the local list once the import ends.
            fisaPac = null;
            hospList.Clear();
            hospList = null;
        }
    }
}
