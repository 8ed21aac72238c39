/*
 * Imports day-hospitalization cases from an XML file into the database. The user picks a file, a
 * hospital and a release-date range, and the import button checks the input before calling
 * ImportFromXML. ImportFromXML checks that the file's hospitalCode matches the chosen hospital. It
 * then adds any departments and doctors not yet stored and reads the Internship elements in range
 * into InternshipSZ objects. Each case then becomes a new sheet, replaces a matching one or adds
 * visits to it, depending on the radio buttons. Every step goes through one shared Entity
 * Framework context, and failed cases are deleted by CazID at the end with plain SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DRGNational.DBModel;
using System.Data.SqlClient;
using System.Configuration;
using AutoMapper;
using System.Diagnostics;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace DRGNational
{
    public partial class frmImportXmlSzSiui : Form
    {
        /// <summary>
        /// One context per form, shared by every lookup and insert of an import. Its change tracker
        /// keeps entities across cases, which is why the import loop detaches Added entries after a
        /// failed case.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        private Utils oUtils = new Utils();

        public frmImportXmlSzSiui()
        {
            InitializeComponent();

            // The field has no initializer, so this test always passes and each form instance
            // opens its own context. CommandTimeout is in seconds, so each database command may
            // run for up to three minutes.
            if (_oDC == null)
            {
                _oDC = new DRGNationalDBEntities();
                _oDC.Database.CommandTimeout = 180;
            }
        }

        /// <summary>
        /// Collects every problem before reporting, joining the messages with new lines, and shows
        /// them in one IncompleteDataMessage call. An empty path fails both the XML check and the
        /// empty-field check, so it produces two lines.
        /// </summary>
        private bool ValidData()
        {
            String sMsg = String.Empty;

            // IsXML_SZ loads and parses the whole file, and any load error counts as invalid.
            if (!IsXML_SZ(txtFisierImp.Text))
                sMsg += (!String.IsNullOrEmpty(sMsg) ? Environment.NewLine : String.Empty) + oUtils.GetResxValue("sFisierXmlSzInvalid");

            if (String.IsNullOrWhiteSpace(txtFisierImp.Text))
                sMsg += (!String.IsNullOrEmpty(sMsg) ? Environment.NewLine : String.Empty) + String.Format(oUtils.GetResxValue("sCampNecompletat"), "Fisier");

            if (cboSpital.SelectedIndex == -1)
                sMsg += (!String.IsNullOrEmpty(sMsg) ? Environment.NewLine : String.Empty) + String.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");

            if (!dtpDataStart.Checked)
                sMsg += (!String.IsNullOrEmpty(sMsg) ? Environment.NewLine : String.Empty) + String.Format(oUtils.GetResxValue("sCampNecompletat"), "Data start");

            if (!dtpDataStop.Checked)
                sMsg += (!String.IsNullOrEmpty(sMsg) ? Environment.NewLine : String.Empty) + String.Format(oUtils.GetResxValue("sCampNecompletat"), "Data stop");

            // The two pickers are compared by date only, so a start and stop on the same day pass.
            if (dtpDataStart.Checked && dtpDataStop.Checked)
                if (dtpDataStart.Value.Date > dtpDataStop.Value.Date)
                    sMsg += (!String.IsNullOrEmpty(sMsg) ? Environment.NewLine : String.Empty) + "Data de inceput trebuie sa fie mai mica decat data de sfarsit.";

            if (String.IsNullOrEmpty(sMsg))
                return true;
            else
            {
                Utils.IncompleteDataMessage(sMsg);
                return false;
            }
        }
        
        /// <summary>
        /// Runs the whole import on the UI thread: validation, date bounds, hospital code lookup,
        /// then ImportFromXML. Success counts are shown only when the import returns true.
        /// </summary>
        private void btnImporta_Click(object sender, EventArgs e)
        {
            String sCodSpitalCNAS;
            DateTime dataStart;
            DateTime dataStop;
            String sFileName;
            int nTotSuccesses = 0, nTotErrors = 0, idSpital;
            Boolean retImport;

            if (!ValidData())
                return;

            // The stop bound is moved to 23:59:59 of the chosen day so the range is inclusive. A
            // stop day D becomes D 23:59:59, so a case released at 14:00 on D still passes the
            // filter in LoadObjectsFromXML.
            dataStart = !dtpDataStart.Checked ? DateTime.MinValue : dtpDataStart.Value.Date;
            dataStop = !dtpDataStop.Checked ? DateTime.MaxValue : dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            // SelectedValue holds IdSpital, because the designer sets it as the combo's
            // ValueMember.
            idSpital = int.Parse(cboSpital.SelectedValue.ToString());
            // The combo is bound to this same cache list in InitializareControale, so the selected
            // id is looked up among the entries it was filled from.
            sCodSpitalCNAS = Cache.Instance._listaSpitale.Find(s => s.IdSpital == idSpital).CodSpitalCNAS;

            // btnSelectFisier_Click also copies this path into txtFisierImp, which the loading
            // methods read, so both hold the same file after a selection.
            sFileName = importFileDlg.FileName;
            this.Cursor = Cursors.WaitCursor;
            retImport = ImportFromXML(sFileName, sCodSpitalCNAS, dataStart, dataStop, idSpital, out nTotSuccesses, out nTotErrors);

            this.Cursor = Cursors.Default;
            // A failed import has shown its own message.
            if (retImport)
                Utils.SuccessMessage(String.Format("Importul a fost realizat: \r\nTotal: {0}, Succes: {1}, Erori: {2} " +
                    "\r\nConsultati fisierul \"Import\\LogImportIntern.txt\" pentru eventualele probleme aparute.", (nTotSuccesses + nTotErrors), nTotSuccesses, nTotErrors));
        }

        /// <summary>
        /// Builds one InternshipSZ per Internship element under the first Internships element, in
        /// the root's default namespace. Each sheet carries its secondary diagnoses, visits and
        /// services. An element is kept when it has no releasedDate, when that value is empty, or
        /// when it parses to a time inside [dataStart, dataStop]. A releasedDate that does not
        /// parse drops the case. Any exception while building objects shows an error and returns
        /// false, and the caller then stops the import.
        /// </summary>
        private Boolean LoadObjectsFromXML(ref List<InternshipSZ> colInternships, int idSpital, DateTime dataStart, DateTime dataStop)
        {
            // The file is loaded before the try, so a file that cannot be read throws out of this
            // method instead of returning false.
            XDocument xmlDocument = XDocument.Load(txtFisierImp.Text);
            String sCodSectie = String.Empty, sCodSectieSplit = String.Empty, sCodSectieFinal = String.Empty;
            String sCodMedic = string.Empty;
            String sCodParafa = string.Empty;
            String sMedicalSheetNo = string.Empty;
            // nrSectie is passed by ref to GetCodSectie, which sets it on every path that returns,
            // so no number is carried over from an earlier element.
            int nrSectie = 1;

            try
            {
                // First throws when there is no Internships element; that exception is caught
                // below and reported as an XML reading error.
                foreach (XElement xElement in xmlDocument.Root.Descendants(xmlDocument.Root.GetDefaultNamespace() + "Internships").First().Descendants(xmlDocument.Root.GetDefaultNamespace() + "Internship"))
                {
                    DateTime releasedDateLocal = DateTime.MinValue;
                    Boolean ok = false;

                    if (xElement.areAtribut("releasedDate"))
                    {
                        // ok stays false when the attribute is missing or its value does not
                        // parse; the parse uses the current culture.
                        ok = DateTime.TryParse(xElement.Attributes("releasedDate").FirstOrDefault().Value, out releasedDateLocal);
                    }

                    // Read as: keep the case when there is no usable release date, or when the
                    // date parsed and lies in range.
                    if ((!xElement.areAtribut("releasedDate") || String.IsNullOrEmpty(xElement.Attributes("releasedDate").FirstOrDefault().Value))
                        || (ok && releasedDateLocal >= dataStart && releasedDateLocal <= dataStop))
                    {
                        InternshipSZ oInternshipSZ = new InternshipSZ();

                        oInternshipSZ.IdSpital = idSpital;

                        ///Sectiuni CODING
                        if (xElement.areAtribut("medicalSheetNo"))
                            oInternshipSZ.NFO = (String.IsNullOrWhiteSpace(xElement.Attributes("medicalSheetNo").First().Value) ? null : xElement.Attributes("medicalSheetNo").First().Value);

                        // Blank attribute values become null for identifiers such as NFO, CNP and
                        // CID. InsertFisaNoua relies on an empty CNP to decide whether to look up
                        // a person.
                        if (xElement.areAtribut("Pid"))
                            oInternshipSZ.CNP = (String.IsNullOrWhiteSpace(xElement.Attributes("Pid").First().Value) ? null : xElement.Attributes("Pid").First().Value);

                        if (xElement.areAtribut("cid"))
                            oInternshipSZ.CID = (String.IsNullOrWhiteSpace(xElement.Attributes("cid").First().Value) ? null : xElement.Attributes("cid").First().Value);
                        
                        // Names fall back to String.Empty instead of null.
                        if (xElement.areAtribut("lastName"))
                            oInternshipSZ.Nume = (String.IsNullOrWhiteSpace(xElement.Attributes("lastName").First().Value) ? String.Empty : xElement.Attributes("lastName").First().Value);
                        
                        if (xElement.areAtribut("firstName"))
                            oInternshipSZ.Prenume = (String.IsNullOrWhiteSpace(xElement.Attributes("firstName").First().Value) ? String.Empty : xElement.Attributes("firstName").First().Value);
                        
                        if (xElement.areAtribut("birthDate"))
                            oInternshipSZ.Set_DataNastere(String.IsNullOrWhiteSpace(xElement.Attributes("birthDate").First().Value) ? null : xElement.Attributes("birthDate").First().Value);
                        
                        // When insuranceType is absent, both the insured status and the CNAS
                        // insurance type default to the asigurat values of their enums.
                        if (xElement.areAtribut("insuranceType"))
                        {
                            oInternshipSZ.Set_IdTipAsigurareCNAS(String.IsNullOrWhiteSpace(xElement.Attributes("insuranceType").First().Value) ? null : xElement.Attributes("insuranceType").First().Value);
                        }
                        else
                        {
                            oInternshipSZ.IdStatutAsigurat = (byte)STATUT_ASIGURAT.asigurat; //A
                            oInternshipSZ.IdTipAsigurareCNAS = (byte)TIP_ASIGURARE_CNAS.asigurat; //DA
                        }
                        
                        // Among kept cases ok is false only when the release date is absent or
                        // empty, so those cases get no closing date and stay open.
                        if (xElement.areAtribut("releasedDate") && ok)
                            oInternshipSZ.Set_DataInchidereFisa(String.IsNullOrWhiteSpace(xElement.Attributes("releasedDate").First().Value) ? null : xElement.Attributes("releasedDate").First().Value);
                        if (xElement.areAtribut("intermentDate"))
                        {
                            oInternshipSZ.Set_DataDeschidereFisa(String.IsNullOrWhiteSpace(xElement.Attributes("intermentDate").First().Value) ? null : xElement.Attributes("intermentDate").First().Value);
                        }

                        if (xElement.areAtribut("stencilNo"))
                            oInternshipSZ.Set_IdMedic(String.IsNullOrWhiteSpace(xElement.Attributes("stencilNo").First().Value) ? null : xElement.Attributes("stencilNo").First().Value);

                        if (xElement.areAtribut("orgUnitCode"))
                            oInternshipSZ.IdCAS = oInternshipSZ.GetIdCAS(String.IsNullOrWhiteSpace(xElement.Attributes("orgUnitCode").First().Value) ? null : xElement.Attributes("orgUnitCode").First().Value);

                        // A missing mainDiagCode passes String.Empty, while a blank one passes
                        // null.
                        if (xElement.areAtribut("mainDiagCode"))
                        {
                            oInternshipSZ.Set_IdDP1(String.IsNullOrWhiteSpace(xElement.Attributes("mainDiagCode").First().Value) ? null : xElement.Attributes("mainDiagCode").First().Value);
                        }
                        else
                        {
                            oInternshipSZ.Set_IdDP1(String.Empty);
                        }

                        if (xElement.areAtribut("internmentCriteriaCd"))
                            oInternshipSZ.Set_IdCriteriuInternare(String.IsNullOrWhiteSpace(xElement.Attributes("internmentCriteriaCd").First().Value) ? null : xElement.Attributes("internmentCriteriaCd").First().Value);

                        if (xElement.areAtribut("internmentType"))
                            oInternshipSZ.Set_IdTipInternare(String.IsNullOrWhiteSpace(xElement.Attributes("internmentType").First().Value) ? null : xElement.Attributes("internmentType").First().Value);

                        if (xElement.areAtribut("caseId"))
                            oInternshipSZ.CazID = (String.IsNullOrWhiteSpace(xElement.Attributes("caseId").First().Value) ? null : xElement.Attributes("caseId").First().Value);
                        
                        if (xElement.areAtribut("hospitalizationForm"))
                            oInternshipSZ.Set_IdTipFisaSz(String.IsNullOrWhiteSpace(xElement.Attributes("hospitalizationForm").First().Value) ? null : xElement.Attributes("hospitalizationForm").First().Value);
                        
                        if (xElement.areAtribut("tariffType"))
                            oInternshipSZ.Set_IdTipFinantare(String.IsNullOrWhiteSpace(xElement.Attributes("tariffType").First().Value) ? null : xElement.Attributes("tariffType").First().Value);

                        // The deptCode is split by GetCodSectie in the same way ImportSectiiDinXML
                        // splits it, so the code and number given to Set_IdSectie match the
                        // department rows added earlier.
                        if (xElement.areAtribut("deptCode"))
                        {
                            sCodSectieSplit = (String.IsNullOrWhiteSpace(xElement.Attributes("deptCode").First().Value) ? String.Empty : xElement.Attributes("deptCode").First().Value);
                            sCodSectie = GetCodSectie(sCodSectieSplit, ref nrSectie);
                            oInternshipSZ.Set_IdSectie(idSpital, sCodSectie, nrSectie);
                        }
                        if (xElement.areAtribut("sex"))
                            oInternshipSZ.Set_Sex(String.IsNullOrWhiteSpace(xElement.Attributes("sex").First().Value) ? null : xElement.Attributes("sex").First().Value);

                        // Without a citizenship attribute the case defaults to the roman
                        // citizenship type.
                        if (xElement.areAtribut("citizenship"))
                            oInternshipSZ.Set_IdTipCetatenie(String.IsNullOrWhiteSpace(xElement.Attributes("citizenship").First().Value) ? null : xElement.Attributes("citizenship").First().Value);
                        else
                            oInternshipSZ.IdTipCetatenie = (byte)TIP_CETATENIE.roman; //ROMANA

                        if (xElement.areAtribut("serialCodeBi"))
                            oInternshipSZ.SerieBilet = (String.IsNullOrWhiteSpace(xElement.Attributes("serialCodeBi").First().Value) ? null : xElement.Attributes("serialCodeBi").First().Value);
                        if (xElement.areAtribut("serialNoBi"))
                            oInternshipSZ.NumarBilet = (String.IsNullOrWhiteSpace(xElement.Attributes("serialNoBi").First().Value) ? null : xElement.Attributes("serialNoBi").First().Value);

                        // Every imported case gets the same fixed locality id, the Normala record
                        // state and the logged-in user.
                        oInternshipSZ.IdLocalitate = 999999;
                        oInternshipSZ.IdStareRecord = (byte)Enums.StareRecord.Normala;
                        oInternshipSZ.IdUtilizator = Program.idUtilizator;

                        ///Diagnostice Secundare
                        foreach (XElement xElementChild in xElement.Descendants(xmlDocument.Root.GetDefaultNamespace() + "secondaryDiagnostics"))
                        {
                            DiagSecSZ oDiagSecSZ = new DiagSecSZ();

                            if (xElementChild.areAtribut("secondaryDiagnostic"))
                                oDiagSecSZ.Set_IdDiagSec(String.IsNullOrWhiteSpace(xElementChild.Attributes("secondaryDiagnostic").First().Value) ? null : xElementChild.Attributes("secondaryDiagnostic").First().Value);
                            oInternshipSZ.DiagSecSZ.Add(oDiagSecSZ);
                        }

                        /// Vizite
                        foreach (XElement xElementChild in xElement.Descendants(xmlDocument.Root.GetDefaultNamespace() + "Services"))
                        {
                            VizitaSZ oVizita = new VizitaSZ();

                            if (xElementChild.areAtribut("visitId"))
                                oVizita.VizID = (String.IsNullOrWhiteSpace(xElementChild.Attributes("visitId").First().Value) ? null : xElementChild.Attributes("visitId").First().Value);
                            if (xElementChild.areAtribut("serviceDate"))
                                if (!String.IsNullOrWhiteSpace(xElementChild.Attributes("serviceDate").First().Value))
                                    oVizita.DataInceputVizita = DateTime.Parse(xElementChild.Attributes("serviceDate").First().Value);

                            if (xElementChild.areAtribut("serviceDate"))
                                if (!String.IsNullOrWhiteSpace(xElementChild.Attributes("serviceDate").First().Value))
                                    oVizita.DataSfarsitVizita = DateTime.Parse(xElementChild.Attributes("serviceDate").First().Value);

                            oVizita.Descriere = String.Format("Vizita {0}", oVizita.DataInceputVizita);

                            oVizita.AvizComisie = false;
                            oVizita.IdStareRecord = (byte)Enums.StareRecord.Normala;

                            // The service type is resolved against the visit's end date. The
                            // service is attached only when that gives a nonzero IdTipServiciu, so
                            // unknown codes are dropped silently.
                            if (xElementChild.areAtribut("service"))
                            {
                                ServiciuSZ oServiciu = new ServiciuSZ();
                                oServiciu.Set_IdTipServiciu((String.IsNullOrWhiteSpace(xElementChild.Attributes("service").First().Value) ? null : xElementChild.Attributes("service").First().Value), oVizita.DataSfarsitVizita);
                                oServiciu.VizID = oVizita.VizID;
                                if (oServiciu.IdTipServiciu != 0)
                                    oVizita.ServiciiSZ.Add(oServiciu);
                            }

                            oInternshipSZ.ViziteSZ.Add(oVizita);
                        }
                       
                        colInternships.Add(oInternshipSZ);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(String.Format("Eroare la citirea documentului XML: {0}", ex.Message));
                return false;
            }
        }
        /// <summary>
        /// The root must carry hospitalCode, and it must equal the selected hospital's CNAS code
        /// exactly, with a case-sensitive comparison. Each failure shows its own message, so
        /// callers only return.
        /// </summary>
        private Boolean IsFisierXMLValid(String sourceXMLFileName, String codSpitalSelectat)
        {
            String xmlCodSpital = String.Empty;
            XDocument xmlDocument = XDocument.Load(sourceXMLFileName);

            if (!xmlDocument.Root.areAtribut("hospitalCode"))
            {
                Utils.IncompleteDataMessage(String.Format(oUtils.GetResxValue("sMsgAtributInexistent"), "hospitalCode"));
                return false;
            }
            xmlCodSpital = xmlDocument.Root.Attributes("hospitalCode").First().Value;

            if (xmlCodSpital != codSpitalSelectat)
            {
                Utils.IncompleteDataMessage(String.Format(oUtils.GetResxValue("sMsgCodSpitalDiferit"), "hospitalCode"));
                return false;
            }

            return true;
        }
        /// <summary>
        /// Stores one case in dependent steps: person, sheet, secondary diagnoses, visits, then
        /// services. SaveChanges runs after each step so that a store-generated key can be read by
        /// the next step (IdPersoana, IdPacientFisa, IdPacientVizita). The first failure is traced
        /// and returns false. Rows already saved for the case stay, and the caller later deletes
        /// sheets by CazID through CleanXMLImportErrors.
        /// </summary>
        private Boolean InsertFisaNoua(InternshipSZ internshipSZ)
        {
            int nIdPF;

            // People are shared across sheets by CNP; a case without a CNP gets a new person, since
            // the mapped query would match any person whose CNP is null.
            Persoane oPersoana = String.IsNullOrEmpty(internshipSZ.CNP) ? null : _oDC.Persoanes.FirstOrDefault(p => p.CNP == internshipSZ.CNP);

            if (oPersoana == null)
            {
                // AutoMapper's static configuration is replaced before every Map call with only
                // the one map needed. Each mapping site must therefore run its own Reset and
                // Initialize first, or the map it needs would not be present.
                Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<InternshipSZ, Persoane>());
                oPersoana = Mapper.Map<Persoane>(internshipSZ);

                try
                {
                    _oDC.Persoanes.Add(oPersoana);
                    _oDC.SaveChanges();
                }
                catch (Exception ex)
                {
                    // The second-level inner exception is read where there is one, since that is
                    // where the database message usually sits under Entity Framework wrappers.
                    String sInnerEx = (ex.InnerException == null ? String.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message);
                    Trace.TraceInformation(String.Format("A aparut eroarea la adaugarea unei persoane noi, CNP={0}: Message:{1}; Inner:{2}", oPersoana.CNP, ex.Message, sInnerEx));
                    return false;
                }
            }

            PacientFisaSZ oPacientFisaSZ = new PacientFisaSZ();
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<InternshipSZ, PacientFisaSZ>());
            oPacientFisaSZ = Mapper.Map<PacientFisaSZ>(internshipSZ);
            // A reused person keeps its stored data; only its id links the new sheet.
            oPacientFisaSZ.IdPersoana = oPersoana.IdPersoana;

            try
            {
                _oDC.PacientFisaSZs.Add(oPacientFisaSZ);
                _oDC.SaveChanges();
            }
            catch (Exception ex)
            {
                String sInnerEx = (ex.InnerException == null ? String.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message);
                Trace.TraceInformation(String.Format("A aparut eroarea la adaugarea unei fise SC noi, CazID={0}: Message:{1}; Inner:{2}", oPacientFisaSZ.CazID, ex.Message, sInnerEx));
                return false;
            }

            // Read after SaveChanges, so it holds the key of the sheet just written; the diagnoses
            // and visits below hang off it.
            nIdPF = oPacientFisaSZ.IdPacientFisa;

            try
            {
                // All diagnoses are added first and saved in one call, so either none or all of
                // them are written by this step.
                foreach (DiagSecSZ diagSecSZ in internshipSZ.DiagSecSZ)
                {
                    PacientDiagnosticeSecundareSZ oPacientDiagnosticeSecundareSZ = new PacientDiagnosticeSecundareSZ();
                    Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<DiagSecSZ, PacientDiagnosticeSecundareSZ>());
                    oPacientDiagnosticeSecundareSZ = Mapper.Map<PacientDiagnosticeSecundareSZ>(diagSecSZ);
                    oPacientDiagnosticeSecundareSZ.IdPacientFisa = nIdPF;
                    _oDC.PacientDiagnosticeSecundareSZs.Add(oPacientDiagnosticeSecundareSZ);
                }
                _oDC.SaveChanges();
            }
            catch (Exception ex)
            {
                String sInnerEx = (ex.InnerException == null ? String.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message);
                Trace.TraceInformation(String.Format("A aparut eroarea la adaugarea de diagnostice secundare, CazID={0}: Message:{1}; Inner:{2}", oPacientFisaSZ.CazID, ex.Message, sInnerEx));
                return false;
            }

            // Visits are matched by VizID across the whole table, ignoring case. A visit that
            // already exists is reused as is and is not re-linked to this sheet, but new services
            // are still attached to it.
            foreach (VizitaSZ vizSZ in internshipSZ.ViziteSZ)
            {
                //Vizita
                PacientViziteSZ oPacientVizitaSZ = _oDC.PacientViziteSZs.FirstOrDefault(v => v.VizID.ToUpper() == vizSZ.VizID.ToUpper());
                if (oPacientVizitaSZ == null)
                {
                    Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<VizitaSZ, PacientViziteSZ>());
                    oPacientVizitaSZ = Mapper.Map<PacientViziteSZ>(vizSZ);
                    oPacientVizitaSZ.IdPacientFisa = nIdPF;
                    _oDC.PacientViziteSZs.Add(oPacientVizitaSZ);

                    try
                    {
                        _oDC.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        String sInnerEx = (ex.InnerException == null ? String.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message);
                        Trace.TraceInformation(String.Format("A aparut eroarea la adaugarea de vizite noi, CazID={0}: Message:{1}; Inner:{2}", oPacientFisaSZ.CazID, ex.Message, sInnerEx));
                        return false;
                    }
                }

                //Servicii
                if (oPacientFisaSZ.Ord1782)
                {
                    foreach (ServiciuSZ servSZ in vizSZ.ServiciiSZ)
                    {
                        // A service type already recorded for the visit is skipped, so reused
                        // visits and repeated imports don't duplicate services.
                        if (null == _oDC.PacientTipServiciiSZs.FirstOrDefault(s => s.IdPacientVizita == oPacientVizitaSZ.IdPacientVizita && s.IdTipServiciu == servSZ.IdTipServiciu))
                        {
                            try
                            {
                                PacientTipServiciiSZ oPacientTipServiciiSZ = new PacientTipServiciiSZ();
                                Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<ServiciuSZ, PacientTipServiciiSZ>());
                                oPacientTipServiciiSZ = Mapper.Map<PacientTipServiciiSZ>(servSZ);
                                oPacientTipServiciiSZ.IdPacientVizita = oPacientVizitaSZ.IdPacientVizita;
                                oPacientTipServiciiSZ.IdPacientTipServiciuGuid = Guid.NewGuid().ToString();
                                _oDC.PacientTipServiciiSZs.Add(oPacientTipServiciiSZ);
                                _oDC.SaveChanges();
                            }
                            catch (Exception ex)
                            {
                                String sInnerEx = (ex.InnerException == null ? String.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message);
                                Trace.TraceInformation(String.Format("A aparut eroarea la adaugarea de servicii noi, CazID={0}: Message:{1}; Inner:{2}", oPacientFisaSZ.CazID, ex.Message, sInnerEx));
                                return false;
                            }

                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Keep-mode update of an open sheet that already exists. The caller calls it only when oPF
        /// has no closing date, so the first step closes the sheet when the XML gives a release
        /// date. It then adds visits and services missing from the database. Writes use short-lived
        /// contexts that are disposed after each save, while lookups go through _oDC. A failure is
        /// traced and ends the method without a result, and the caller leaves that case counted as
        /// a success.
        /// </summary>
        private void InsertViziteNoi(InternshipSZ internshipSZ, PacientFisaSZ oPF)
        {
            //Actualizam fisa cu o atestare de externare
            if (!oPF.DataInchidereFisa.HasValue && internshipSZ.DataInchidereFisa.HasValue)
            {
                // The closing date is written on a fresh copy of the row loaded by id, not on the
                // oPF entity tracked by _oDC.
                DRGNationalDBEntities _oDCF = new DRGNationalDBEntities();
                PacientFisaSZ oPFCR = _oDCF.PacientFisaSZs.FirstOrDefault(pfsz => pfsz.IdPacientFisa == oPF.IdPacientFisa);
                if (oPFCR != null)
                {
                    oPFCR.DataInchidereFisa = internshipSZ.DataInchidereFisa;
                    _oDCF.SaveChanges();
                }
                _oDCF.Dispose();
            }

            foreach (VizitaSZ vizSZ in internshipSZ.ViziteSZ)
            {
                //Vizita
                PacientViziteSZ oPacientVizitaSZ = _oDC.PacientViziteSZs.FirstOrDefault(v => v.VizID.ToUpper() == vizSZ.VizID.ToUpper());
                if (oPacientVizitaSZ == null)
                {
                    // The new visit is saved through its own context. Its IdPacientVizita is
                    // filled by that save and then read for the services below.
                    DRGNationalDBEntities _oDCV = new DRGNationalDBEntities();
                    Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<VizitaSZ, PacientViziteSZ>());
                    oPacientVizitaSZ = Mapper.Map<PacientViziteSZ>(vizSZ);
                    oPacientVizitaSZ.IdPacientFisa = oPF.IdPacientFisa;
                    _oDCV.PacientViziteSZs.Add(oPacientVizitaSZ);

                    try
                    {
                        _oDCV.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        String sInnerEx = (ex.InnerException == null ? String.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message);
                        Trace.TraceInformation(String.Format("A aparut eroarea la adaugarea de vizite noi, CazID={0}: Message:{1}; Inner:{2}", oPF.CazID, ex.Message, sInnerEx));
                        return;
                    }
                    finally
                    {
                        _oDCV.Dispose();
                    }
                }

                //Servicii
                if (oPF.Ord1782)
                {
                    foreach (ServiciuSZ servSZ in vizSZ.ServiciiSZ)
                    {
                        // _oDC queries the database here, so it also sees service rows saved
                        // through the short-lived contexts.
                        if (null == _oDC.PacientTipServiciiSZs.FirstOrDefault(s => s.IdPacientVizita == oPacientVizitaSZ.IdPacientVizita && s.IdTipServiciu == servSZ.IdTipServiciu))
                        {
                            DRGNationalDBEntities _oDCS = new DRGNationalDBEntities();
                            try
                            {
                                PacientTipServiciiSZ oPacientTipServiciiSZ = new PacientTipServiciiSZ();
                                Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<ServiciuSZ, PacientTipServiciiSZ>());
                                oPacientTipServiciiSZ = Mapper.Map<PacientTipServiciiSZ>(servSZ);
                                oPacientTipServiciiSZ.IdPacientVizita = oPacientVizitaSZ.IdPacientVizita;
                                _oDCS.PacientTipServiciiSZs.Add(oPacientTipServiciiSZ);
                                _oDCS.SaveChanges();
                            }
                            catch (Exception ex)
                            {
                                String sInnerEx = (ex.InnerException == null ? String.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message);
                                Trace.TraceInformation(String.Format("A aparut eroarea la adaugarea de servicii noi, CazID={0}: Message:{1}; Inner:{2}", oPF.CazID, ex.Message, sInnerEx));
                                return;
                            }
                            finally
                            {
                                _oDCS.Dispose();
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs the import in a fixed order. It first checks the hospital code, then adds
        /// departments and doctors, and only then builds the cases and stores them one at a time.
        /// Departments and doctors are taken from every Internship element, whatever the date
        /// range. An invalid file or a failed load returns false before the Start trace line, so no
        /// Start or Stop lines are written for it. Counts are set to zero first, so they stay zero
        /// on any failure.
        /// </summary>
        private Boolean ImportFromXML(String sourceXMLFileName, String codSpital, DateTime dStart, DateTime dStop, int idSpital, out int nSuccesses, out int nErrors)
        {
            nSuccesses = 0;
            nErrors = 0;

            if (!IsFisierXMLValid(sourceXMLFileName, codSpital))
                return false;

            List<InternshipSZ> colInternships = new List<InternshipSZ>();
            PacientFisaSZ oPF = new PacientFisaSZ();

            String sCazID = String.Empty;
            List<String> lstSuccesses = new List<string>();
            List<String> lstErrors = new List<string>();

            bool ret;
            int nTot = 0;

            // Each of these methods loads the file again and refreshes its cache list when it
            // finishes.
            ImportSectiiDinXML(sourceXMLFileName, idSpital);
            ImportMediciDinXML(sourceXMLFileName, idSpital);

            if (!LoadObjectsFromXML(ref colInternships, idSpital, dStart, dStop))
                return false;

            Trace.TraceInformation("{0}: =========================Start import fisier XML SZ exportat din SIUI========================= \r\n  {1}", DateTime.Now.ToString(), txtFisierImp.Text);
            // Refresh repaints at once, because the loop runs on the UI thread without handling
            // window messages.
            txtTotalDeProcesat.Text = "0";
            txtProcesate.Text = "0";
            txtTotalDeProcesat.Text = colInternships.Count.ToString();
            txtProcesate.Refresh();
            txtTotalDeProcesat.Refresh();

            try
            {
                foreach (InternshipSZ internshipSZ in colInternships)
                {
                    ret = true;
                    nTot++;
                    txtProcesate.Text = nTot.ToString();
                    txtProcesate.Refresh();
                    // A case matches an existing sheet by CazID, ignoring case, or by the same
                    // hospital, NFO, year of opening and UPU. For example, a sheet with another
                    // CazID but the same NFO, hospital and year counts as existing.
                    oPF = _oDC.PacientFisaSZs.FirstOrDefault(pfsz => pfsz.CazID.ToUpper() == internshipSZ.CazID.ToUpper() || (pfsz.IdSpital == internshipSZ.IdSpital && pfsz.NFO == internshipSZ.NFO && pfsz.DataDeschidereFisa.Year == internshipSZ.DataDeschidereFisa.Year && pfsz.UPU == internshipSZ.UPU));

                    if (oPF ==null)
                    {
                        ret = InsertFisaNoua(internshipSZ);
                    }
                    else
                    {
                        // Overwrite mode removes the existing sheet and saves that removal before
                        // inserting. If InsertFisaNoua then fails, the case ends with no sheet
                        // under that key until the error cleanup runs.
                        if (rdbSuprascriere.Checked)
                        {
                            //stergere cu de-a dreptul
                            _oDC.PacientFisaSZs.Remove(oPF);
                            _oDC.SaveChanges();

                            ret = InsertFisaNoua(internshipSZ);
                        }

                        else if (rdbPastrare.Checked && !oPF.DataInchidereFisa.HasValue)
                        {
                            InsertViziteNoi(internshipSZ, oPF);
                        }
                    }

                    if (ret)
                        lstSuccesses.Add(internshipSZ.CazID);
                    else
                    {
                        // A failed insert leaves what it added in _oDC; it is detached, so later
                        // SaveChanges calls do not try to save it again.
                        foreach (DbEntityEntry oEntry in _oDC.ChangeTracker.Entries().Where(en => en.State == EntityState.Added).ToList())
                            oEntry.State = EntityState.Detached;
                        lstErrors.Add(internshipSZ.CazID);
                    }
                }

                // Deletes the stored sheets of all failed CazIDs. It also drops one matching entry
                // from the successes, which matters when a CazID appears twice in the file. If the
                // first copy of "X" succeeds and the second fails, the rows for "X" are deleted
                // and the successes go down by one.
                CleanXMLImportErrors("PacientFisaSZ", "CazID", lstSuccesses, lstErrors);

                nSuccesses = lstSuccesses.Count;
                nErrors = lstErrors.Count;

                return true;

            }
            catch (Exception ex)
            {
                // Also receives the exception that CleanXMLImportErrors throws on, so a cleanup
                // failure reports an error instead of the counts.
                Trace.TraceInformation("\r\nEroare import: {0} CazID: {1} ", ex.Message, sCazID);
                Trace.Flush();
                Utils.ErrorMessage(String.Format("Eroare import: {0}", ex.Message));
                return false;
            }
            finally
            {
                Trace.TraceInformation("{0}: =========================Stop import fisier XML SZ exportat din SIUI========================= \r\n  {1}", DateTime.Now.ToString(), txtFisierImp.Text);
                Trace.Flush();
            }
        }
        /// <summary>
        /// Deletes rows of the given table whose given column equals each failed id, then removes
        /// each id once from lstSuccesses. The table and column names are written into the SQL
        /// text; only the id value is passed as a parameter.
        /// </summary>
        public void CleanXMLImportErrors(String tableName, String pkColumn, List<String> lstSuccesses, List<String> lstErrors)
        {

            try
            {
                // Reads the conDRGNational connection string from the application configuration; a
                // plain connection is used instead of _oDC.
                String conString = ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString;

                using (SqlConnection con = new SqlConnection(conString))
                {
                    con.Open();
                    // One command is reused for all deletes, and its parameters are cleared each
                    // time so it only ever carries one @cID.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;

                    // Every failed CazID gets its own delete; an empty error list opens the
                    // connection and runs nothing. An exception is traced and thrown on, so the
                    // import reports a failure rather than the counts.
                    foreach (String cID in lstErrors)
                    {
                        cmd.CommandText = String.Format("delete from {0} where {1}=@cID", tableName, pkColumn);
                        cmd.Parameters.Clear();
                        // A null CazID is sent as an empty string, since ADO.NET does not accept a
                        // plain null as a parameter value.
                        cmd.Parameters.AddWithValue("@cID", (object)cID ?? String.Empty);
                        cmd.ExecuteNonQuery();
                        lstSuccesses.Remove(cID);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceInformation("\r\nEroare curatare import: {0}.", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// True when the root holds at least one Internships element at any depth in its default
        /// namespace. Any load or parse error, including an empty path, gives false.
        /// </summary>
        private Boolean IsXML_SZ(String sXMLPath)
        {
            try
            {
                XDocument Doc = XDocument.Load(sXMLPath);
                return (Doc.Root.Descendants(Doc.Root.GetDefaultNamespace() + "Internships").Count() > 0);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Turns a hospital code into its CNAS code through ListaSpitaleFiltrats; an unknown code
        /// gives String.Empty.
        /// </summary>
        private String GetCodSpitalCNAS(String codSpital)
        {
            string retCodSpital = String.Empty;
            ListaSpitaleFiltrat retSpital = _oDC.ListaSpitaleFiltrats.FirstOrDefault(s => s.CodSpital == codSpital);
            if (retSpital != null)
                retCodSpital = retSpital.CodSpitalCNAS;

            return retCodSpital;
        }
        /// <summary>
        /// Splits a department code into a base code and a department number. The eight listed
        /// values are kept whole with number 1. Otherwise the code is split on "_", then ".", then
        /// "-"; each later split overrides the earlier one, and the second piece is parsed as the
        /// number. For example "1061_2" gives "1061" and 2, "1061-3" gives "1061" and 3, and "1061"
        /// gives itself and 1. For "A_1.2" the first split already tries int.Parse("1.2") and
        /// throws FormatException. An empty input returns String.Empty with number 1.
        /// </summary>
        public String GetCodSectie(String codSectieXML, ref int retNrSectie)
        {
            String sRetCodSectie = String.Empty;

            //Exceptii
            if (codSectieXML != "1061_PAL" && codSectieXML != "1393_REC" && codSectieXML != "1222.1" && codSectieXML != "1222.2" && codSectieXML != "1272.1" && codSectieXML != "1272.2" && codSectieXML != "1333.1" && codSectieXML != "1333.2")
            {
                String[] sCodSectieArray;

                if (codSectieXML.Contains("_"))
                {
                    sCodSectieArray = codSectieXML.Split("_".ToCharArray());
                    sRetCodSectie = sCodSectieArray[0];
                    retNrSectie = int.Parse(sCodSectieArray[1]);
                }

                if (codSectieXML.Contains("."))
                {
                    sCodSectieArray = codSectieXML.Split(".".ToCharArray());
                    sRetCodSectie = sCodSectieArray[0];
                    retNrSectie = int.Parse(sCodSectieArray[1]);
                }

                if (codSectieXML.Contains("-"))
                {
                    sCodSectieArray = codSectieXML.Split("-".ToCharArray());
                    sRetCodSectie = sCodSectieArray[0];
                    retNrSectie = int.Parse(sCodSectieArray[1]);
                }

                // Reached when there is no separator, or when the separator is the first character
                // so the first piece is empty.
                if (String.IsNullOrEmpty(sRetCodSectie))
                {
                    sRetCodSectie = codSectieXML;
                    retNrSectie = 1;
                }
            }
            else
            {
                sRetCodSectie = codSectieXML;
                retNrSectie = 1;
            }
            return sRetCodSectie;
        }
        private String CriptareCodParafa(String sir)
        {
            // Creates the COM object from its class id on every call, and the string is passed to
            // its CriptareCodParafa method.
            CriptareDate.CriptareInformatii oCriptare = (CriptareDate.CriptareInformatii)Activator.CreateInstance(Type.GetTypeFromCLSID(Guid.Parse("8BA807B2-DC3D-47ED-A5CD-36D29174FD42")));
            return oCriptare.CriptareCodParafa(sir);
        }
        private decimal GetHoursFromSeconds(decimal seconds)
        {
            // Decimal division is not truncated: 5400 seconds gives 1.5. Math.Abs turns negative
            // input into a positive result.
            return Math.Abs(seconds / 3600);
        }
        private decimal GetMinutesFromSeconds(decimal seconds)
        {
            decimal hours = Math.Abs(seconds / 3600);
            return Math.Abs((seconds - (hours * 3600)) / 60);
        }
        
        /// Sectii /////
        private void InsertSectieDinXML(String codSectie, int nrSectie, int idSpital, String denSectie)
        {
            // Each department is saved at once, so when ImportSectiiDinXML meets the same code
            // again later in the file, its database lookup finds this row and does not add it
            // twice.
            ListaSectiiFiltrat sectieNEW = new ListaSectiiFiltrat();
            sectieNEW.IdSpital = idSpital;
            sectieNEW.CodSectie = codSectie;
            sectieNEW.NumarSectie = nrSectie;
            sectieNEW.DenSectie = denSectie;
            sectieNEW.IdTipSectie = 3;

            _oDC.ListaSectiiFiltrats.Add(sectieNEW);
            _oDC.SaveChanges();
        }
        /// <summary>
        /// Adds a hospital department for each (code, number) pair found in the file that the
        /// hospital does not have yet. The name comes from the global cached department list. Codes
        /// missing from that list are skipped, and the cases that use them are still imported.
        /// </summary>
        private void ImportSectiiDinXML(String sXMLPath, int idSpital)
        {
            XDocument xmlDocument = XDocument.Load(sXMLPath);
            String codSectie = String.Empty;
            int nrSectie = 1;
            // These initial instances are always replaced by the lookup results below.
            DRGNational.DBModel.ListaSectiiFiltrat oListaSectieFiltrat = new DRGNational.DBModel.ListaSectiiFiltrat();
            DRGNational.DBModel.ListaSectii oListaSectie = new DRGNational.DBModel.ListaSectii();

            foreach (XElement xElement in xmlDocument.Root.Descendants(xmlDocument.Root.GetDefaultNamespace() + "Internships").First().Descendants(xmlDocument.Root.GetDefaultNamespace() + "Internship"))
            {
                //Insert automat Sectii noi daca sunt
                if (xElement.areAtribut("deptCode"))
                {
                    String codSectieXML = xElement.Attributes("deptCode").First().Value;
                    codSectie = GetCodSectie(codSectieXML, ref nrSectie);

                    if (!String.IsNullOrEmpty(codSectie))
                    {
                        // The lookup is by hospital, code and number, so "1061_1" and "1061_2"
                        // become two departments of the same hospital.
                        oListaSectieFiltrat = _oDC.ListaSectiiFiltrats.FirstOrDefault(s => s.IdSpital == idSpital && s.CodSectie == codSectie && s.NumarSectie == nrSectie);

                        if (oListaSectieFiltrat == null)
                        {
                            oListaSectie = Cache.Instance._listaSectii.FirstOrDefault(s => s.CodSectie == codSectie);
                            if (oListaSectie != null)
                            {
                                InsertSectieDinXML(codSectie, nrSectie, idSpital, oListaSectie.DenSectie);
                            }
                        }
                    }
                }
            }

            // Reloads the filtered department cache so it includes the rows just added.
            Cache.Instance.RefreshListaSectiiFiltrat();
        }

        /// Medici /////
        private void InsertMedicDinXML(String codParafa, int idSpital)
        {
            // Doctors are keyed by hospital and stamp code. A new one gets a placeholder name
            // built from its code, for example "P1" becomes "Medic_P1". It is saved at once, so a
            // repeated code later in the file finds this row.
            DRGNational.DBModel.ListaMedici medicNoi = new DRGNational.DBModel.ListaMedici();
            DRGNational.DBModel.ListaMedici oLM = _oDC.ListaMedicis.FirstOrDefault(m => m.IdSpital == idSpital && m.CodParafa == codParafa);

            if (oLM == null)
            {
                medicNoi.CodParafa = codParafa;
                medicNoi.DenMedic = String.Format("Medic_{0}", codParafa);
                medicNoi.IdSpital = idSpital;

                _oDC.ListaMedicis.Add(medicNoi);
                _oDC.SaveChanges();
            }
        }
        private void ImportMediciDinXML(String sXMLPath, int idSpital)
        {
            XDocument xmlDocument = XDocument.Load(sXMLPath);
            String codParafa = String.Empty;

            foreach (XElement xElement in xmlDocument.Root.Descendants(xmlDocument.Root.GetDefaultNamespace() + "Internships").First().Descendants(xmlDocument.Root.GetDefaultNamespace() + "Internship"))
            {
                if (xElement.areAtribut("stencilNo"))
                {
                    // The raw attribute value is used without trimming: a whitespace-only code
                    // passes the emptiness test and is stored, while LoadObjectsFromXML turns the
                    // same value into null.
                    codParafa = xElement.Attributes("stencilNo").First().Value;

                    if (!String.IsNullOrEmpty(codParafa))
                    {
                        InsertMedicDinXML(codParafa, idSpital);
                    }
                }
            }

            // Reloads the doctor cache so it includes the doctors just added.
            Cache.Instance.RefreshListaMedici();
        }

        private void InitializareControale()
        {
            // Binding to the cached hospital list fills the combo; DisplayMember and ValueMember
            // are set in the designer.
            cboSpital.DataSource = Cache.Instance._listaSpitale;
        }
        private void frmImportIntern_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }
        private void btnIesire_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when nothing is selected, so the parse below never sees a missing
            // SelectedValue.
            if (cboSpital.SelectedIndex == -1)
                return;

            int idSpital = int.Parse(cboSpital.SelectedValue.ToString());
        }

        private void btnSelectFisier_Click(object sender, EventArgs e)
        {
            DialogResult result = importFileDlg.ShowDialog();
            // Cancelling keeps the previously chosen path in both the text box and the dialog.
            if (result == DialogResult.Cancel)
                return;
            txtFisierImp.Text = importFileDlg.FileName;
        }

    }
}
