/*
 * Imports continuous-hospitalization sheets from a SIUI XML export into the database for one
 * selected hospital, keeping only entries whose release date falls in the chosen range. The import
 * button runs ValidData, then ImportFromXML. That method checks that the root hospitalCode equals
 * the hospital's CNAS code, registers departments and doctors named in the file, and turns PidList
 * and ForeignPerson elements into PidListPF objects. Each object is then inserted, skipped or used
 * to overwrite a matching existing sheet. Lookups, overwrite deletions and department or doctor
 * inserts share the form's _oDC context, while InsertFisaNoua saves through fresh contexts. Failed
 * cases are deleted afterwards by CazID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Linq;
using DRGNational.DBModel;
using AutoMapper;
using System.Diagnostics;


namespace DRGNational
{
    public partial class frmImportXmlSiui : Form
    {
        /// <summary>
        /// Created once in the constructor and kept for the form's lifetime. Duplicate lookups,
        /// overwrite deletions, department and doctor inserts, and GetCodSpitalCNAS all go through
        /// it, so anything it tracks stays attached between calls.
        /// </summary>
        private DRGNationalDBEntities _oDC = null;
        /// <summary>
        /// Instance used only for GetResxValue resource lookups. Messages are shown through the
        /// static Utils methods instead.
        /// </summary>
        private Utils oUtils = new Utils();
        /// <summary>
        /// Builds the controls first, then the database context. Hospitals are bound to the combo
        /// later, in the Load handler.
        /// </summary>
        public frmImportXmlSiui()
        {
            InitializeComponent();

                // The field initializer sets _oDC to null, so this branch always runs and creates
                // exactly one context per form instance.
                if (_oDC == null)
                {
                    _oDC = new DRGNationalDBEntities();
                    // Gives each command from this context up to 180 seconds. Contexts created
                    // inside InsertFisaNoua do not get this setting.
                    _oDC.Database.CommandTimeout = 180;
                }
        }

        /// <summary>
        /// Checks every field instead of stopping at the first problem. All messages are joined
        /// with newlines and shown in a single Utils.IncompleteDataMessage call, and the method
        /// returns true only when nothing was added. For example, no file and no hospital give
        /// three lines: invalid XML, missing "Fisier" and missing "Spital".
        /// </summary>
        private bool ValidData()
        {
            string sMesaj = string.Empty;
            // Runs before the empty-path test. IsXML_SC returns false for an empty path because
            // loading fails, so an empty path yields both the invalid-file line and the
            // missing-field line.
            if (!IsXML_SC(txtFisierImp.Text))
                sMesaj += (string.IsNullOrEmpty(sMesaj) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sFisierXmlScInvalid");

            // The text box is read-only and filled only from the open-file dialog, so it is empty
            // only until a file has been picked.
            if (string.IsNullOrWhiteSpace(txtFisierImp.Text))
                sMesaj += (string.IsNullOrEmpty(sMesaj) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Fisier");

            // SelectedIndex is -1 when the bound hospital list is empty or nothing has been
            // chosen.
            if (cboSpital.SelectedIndex == -1)
                sMesaj += (string.IsNullOrEmpty(sMesaj) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");

            // Both date pickers show a checkbox, and an unchecked picker counts as a missing date.
            if (!dtpDataStart.Checked)
                sMesaj += (string.IsNullOrEmpty(sMesaj) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data start");

            if (!dtpDataStop.Checked)
                sMesaj += (string.IsNullOrEmpty(sMesaj) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data stop");

            // Only dates are compared, so equal start and stop days pass. The time is widened
            // later in btnImporta_Click.
            if (dtpDataStart.Checked && dtpDataStop.Checked)
                if (dtpDataStart.Value.Date > dtpDataStop.Value.Date)
                    sMesaj += (string.IsNullOrEmpty(sMesaj) ? string.Empty : Environment.NewLine) + "Data de inceput trebuie sa fie mai mica decat data de sfarsit.";

            // An empty message means every check passed and no dialog appears.
            if (string.IsNullOrEmpty(sMesaj))
                return true;
            else
            {
                Utils.IncompleteDataMessage(sMesaj);
                return false;
            }
        }

        /// <summary>
        /// Drives one import from the UI thread. It validates, derives the date bounds and hospital
        /// codes, runs ImportFromXML under a wait cursor, and reports counts only when the import
        /// returns true.
        /// </summary>
        private void btnImporta_Click(object sender, EventArgs e)
        {
            string
               sCodSpitalCNAS;
            DateTime
                startDate,
                endDate;
            int
                nSuccesses = 0,
                nErrors = 0;
            bool bSuccess;

            if (!ValidData())
              return;

            // ValidData already requires both pickers to be checked, so the MinValue and MaxValue
            // fallbacks are not reached from this handler.
            startDate = dtpDataStart.Checked ? dtpDataStart.Value.Date : DateTime.MinValue;
            // Stretches the stop day to its last second. A stop date of 15/03 becomes 15/03
            // 23:59:59, so a release at 15/03 18:30 passes the filter in LoadObjectsFromXML.
            endDate = dtpDataStop.Checked ? dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59) : DateTime.MaxValue;
            // SelectedValue is the IdSpital column, as set by the combo's ValueMember. Its text is
            // parsed back to an int.
            int
                idSpital = int.Parse(cboSpital.SelectedValue.ToString());
            // The CNAS code from the cached hospital list is the value IsFisierXMLValid compares
            // with the file's root hospitalCode attribute.
            sCodSpitalCNAS = Cache.Instance._listaSpitale.Find(s => s.IdSpital == idSpital).CodSpitalCNAS;

            // This is the same path as txtFisierImp.Text, because the text box is set only from
            // this dialog's FileName. LoadObjectsFromXML reads the text box, while the other steps
            // receive this name.
            string
               nameFileToImport = importFileDlg.FileName;

            // The import runs synchronously on the UI thread, so the cursor is the only busy sign
            // apart from the counters refreshed inside ImportFromXML.
            this.Cursor = Cursors.WaitCursor;
            // The counts come back through out parameters and are zero when the method returns
            // early.
            bSuccess = ImportFromXML(nameFileToImport, sCodSpitalCNAS, startDate, endDate, idSpital, out nSuccesses, out nErrors);
            this.Cursor = Cursors.Default;

            // The totals count only records that passed the date filter and were processed;
            // records outside the range are not counted. A failed import has shown its own message.
            if (bSuccess)
                Utils.SuccessMessage(string.Format("Importul a fost realizat: \r\nTotal: {0}, Succes: {1}, Erori: {2} \r\nConsultati fisierul \"Import\\LogImportIntern.txt\" pentru eventualele probleme aparute.", nSuccesses + nErrors, nSuccesses, nErrors));
        }

        /// <summary>
        /// Walks PidList elements under the first PidLists element, then every ForeignPerson, and
        /// appends a PidListPF for each entry whose releaseDate parses and lies in [dataStart,
        /// dataStop]. Any exception shows one message with the last case id read and returns false.
        /// The caller then stops, so entries already appended are discarded.
        /// </summary>
        private bool LoadObjectsFromXML(ref List<PidListPF> colPidList, int idSpital, DateTime dataStart, DateTime dataStop)
        {
            // The path was already loaded once by IsXML_SC during validation.
            XDocument xDoc = XDocument.Load(txtFisierImp.Text);
            // These working strings and nrSectie are declared once and reused by both loops and
            // every entry. GetCodSectie sets nrSectie on each call, so no value carries over
            // between entries.
            string codSectie = string.Empty;
            string codSectieREL = string.Empty;
            string sCodSectie = string.Empty;
            string sDataInceputIC = string.Empty;
            string sOraInceputIC = string.Empty;
            string sDataSfarsitIC = string.Empty;
            string sOraSfarsitIC = string.Empty;
            int nrSectie = 1;
            // Holds the most recent case id for the error message. It is set only when an entry
            // has a case id attribute, so a failure on an entry without one reports the previous
            // entry's id.
            string caseID = string.Empty;

            try
            {
                // IsXML_SC has already confirmed at least one PidLists element, so First() finds
                // one. Only that first section is read. Names are qualified with the root's
                // default namespace so that elements in that namespace match.
                foreach (XElement x in xDoc.Root.Descendants(xDoc.Root.GetDefaultNamespace() + "PidLists").First().Descendants(xDoc.Root.GetDefaultNamespace() + "PidList"))
                {

                    #region Fisa Spitalizare Continua

                    // The release date decides whether the entry is used at all. A missing or
                    // unparsable releaseDate leaves bParsed false and the entry is skipped
                    // silently.
                    DateTime dtExternare = DateTime.MinValue;
                    bool bParsed = false;
                    if (x.areAtribut("releaseDate"))
                    {
                        // TryParse uses the current culture's date rules. The hour attribute is
                        // not part of this filter value.
                        bParsed = DateTime.TryParse(x.Attributes("releaseDate").FirstOrDefault().Value, out dtExternare);
                    }
                    if (bParsed)//nu fac nimic in afara datelor ceruta la import
                        if (dtExternare >= dataStart && dtExternare <= dataStop)//se sare peste record daca nu e in intervalul specificat 2.1.1
                        {
                            PidListPF pidListPF = new PidListPF();
                            // The hospital id comes from the form selection, not from the XML.
                            pidListPF.IdSpital = idSpital;

                            if (x.areAtribut("codeCAS"))
                                pidListPF.IdCas = pidListPF.GetIdCAS(x.Attributes("codeCAS").FirstOrDefault() == null ? null : x.Attributes("codeCAS").First().Value);

                            if (x.areAtribut("weightOnRelease"))
                                pidListPF.Set_GreutateInternare(x.Attributes("weightOnRelease").FirstOrDefault() == null ? null : x.Attributes("weightOnRelease").First().Value);

                            if (x.areAtribut("weightOnBirth"))
                                pidListPF.Set_GreutateNastere(x.Attributes("weightOnBirth").FirstOrDefault() == null ? null : x.Attributes("weightOnBirth").First().Value);

                            if (x.areAtribut("releaseType"))
                                pidListPF.Set_IdTipExternare(x.Attributes("releaseType").FirstOrDefault() == null ? null : x.Attributes("releaseType").First().Value);

                            if (x.areAtribut("releaseState"))
                                pidListPF.Set_IdStareExternare(x.Attributes("releaseState").FirstOrDefault() == null ? null : x.Attributes("releaseState").First().Value);

                            // The admission and principal diagnosis setters always run: when the
                            // attribute is missing they receive an empty string.
                            if (x.areAtribut("internmentDiagCode"))
                            {
                                pidListPF.Set_IdDI(x.Attributes("internmentDiagCode").FirstOrDefault() == null ? null : x.Attributes("internmentDiagCode").First().Value);

                            }
                            else
                            {
                                pidListPF.Set_IdDI(string.Empty);
                            }

                            if (x.areAtribut("mainDiagCode"))
                            {
                                pidListPF.Set_IdDP1(x.Attributes("mainDiagCode").FirstOrDefault() == null ? null : x.Attributes("mainDiagCode").First().Value);

                            }
                            else
                            {
                                pidListPF.Set_IdDP1(string.Empty);
                            }

                            if (x.areAtribut("internmentType"))
                                pidListPF.Set_IdTipInternare(x.Attributes("internmentType").FirstOrDefault() == null ? null : x.Attributes("internmentType").First().Value);

                            // Without an insuranceType attribute, both the insured status and the
                            // CNAS insurance type default to the asigurat value.
                            if (x.areAtribut("insuranceType"))
                            {
                                pidListPF.Set_IdTipAsigurareCNAS(x.Attributes("insuranceType").FirstOrDefault() == null ? null : x.Attributes("insuranceType").First().Value);
                            }
                            else
                            {
                                pidListPF.IdStatutAsigurat = (byte)STATUT_ASIGURAT.asigurat;
                                pidListPF.IdTipAsigurareCNAS = (byte)TIP_ASIGURARE_CNAS.asigurat;
                            }


                            if (x.areAtribut("sex"))
                                pidListPF.Set_Sex(x.Attributes("sex").FirstOrDefault() == null ? null : x.Attributes("sex").First().Value);



                            if (x.areAtribut("lastName"))
                                pidListPF.Nume = x.Attributes("lastName").FirstOrDefault() == null ? string.Empty : x.Attributes("lastName").First().Value;

                            if (x.areAtribut("firstName"))
                                pidListPF.Prenume = x.Attributes("firstName").FirstOrDefault() == null ? string.Empty : x.Attributes("firstName").First().Value;

                            if (x.areAtribut("birthDate"))
                                pidListPF.Set_DataNastere(x.Attributes("birthDate").FirstOrDefault() == null ? null : x.Attributes("birthDate").First().Value);

                            if (x.areAtribut("stencilNo"))
                                pidListPF.Set_IdMedicCurant(x.Attributes("stencilNo").FirstOrDefault() == null ? null : x.Attributes("stencilNo").First().Value);

                            if (x.areAtribut("surgeonStencilNo"))
                                pidListPF.Set_IdMedicOperator(x.Attributes("surgeonStencilNo").FirstOrDefault() == null ? null : x.Attributes("surgeonStencilNo").First().Value);

                            if (x.areAtribut("internmentCriteriaCode"))
                                pidListPF.Set_IdCriteriuInternare(x.Attributes("internmentCriteriaCode").FirstOrDefault() == null ? null : x.Attributes("internmentCriteriaCode").First().Value);

                            // Stores the case id on the sheet and also in caseID for error
                            // reporting.
                            if (x.areAtribut("case_id"))
                                caseID = pidListPF.CazID = x.Attributes("case_id").FirstOrDefault() == null ? null : x.Attributes("case_id").First().Value;

                            if (x.areAtribut("sheetNo"))
                                pidListPF.NFO = x.Attributes("sheetNo").FirstOrDefault() == null ? null : x.Attributes("sheetNo").First().Value;

                            // releaseHour is read with First(), so a releaseDate without a
                            // releaseHour throws. The catch below then aborts the whole load. The
                            // same holds for internmentDate and internmentHour.
                            if (x.areAtribut("releaseDate"))
                                pidListPF.Set_DataExternare(x.Attributes("releaseDate").FirstOrDefault() == null ? null : x.Attributes("releaseDate").First().Value, x.Attributes("releaseHour").First().Value);

                            if (x.areAtribut("internmentDate"))
                                pidListPF.Set_DataInternare(x.Attributes("internmentDate").FirstOrDefault() == null ? null : x.Attributes("internmentDate").First().Value, x.Attributes("internmentHour").First().Value);

                            // CNP may remain null here. InsertFisaNoua then creates a new person
                            // instead of matching one.
                            if (x.areAtribut("pid"))
                                pidListPF.CNP = x.Attributes("pid").FirstOrDefault() == null ? null : x.Attributes("pid").First().Value;

                            if (x.areAtribut("cid"))
                                pidListPF.CID = x.Attributes("cid").FirstOrDefault() == null ? null : x.Attributes("cid").First().Value;

                            // Without a citizenship attribute the sheet defaults to
                            // TIP_CETATENIE.roman.
                            if (x.areAtribut("citizenship"))
                                pidListPF.Set_IdTipCetatenie(x.Attributes("citizenship").FirstOrDefault() == null ? null : x.Attributes("citizenship").First().Value);
                            else
                                pidListPF.IdTipCetatenie = (byte)TIP_CETATENIE.roman;


                            // The same hospitalDeptCode feeds both the admission department here
                            // and the release department below. GetCodSectie splits it into code
                            // and number; for example, "1234_2" gives code "1234" and number 2.
                            if (x.areAtribut("hospitalDeptCode"))
                            {
                                codSectie = x.Attributes("hospitalDeptCode").FirstOrDefault() == null ? null : x.Attributes("hospitalDeptCode").First().Value;
                                sCodSectie = GetCodSectie(codSectie, ref nrSectie);

                                pidListPF.Set_IdSectieInternare(idSpital, sCodSectie, nrSectie);
                            }

                            if (x.areAtribut("hospitalDeptCode"))
                            {
                                codSectieREL = x.Attributes("hospitalDeptCode").FirstOrDefault() == null ? null : x.Attributes("hospitalDeptCode").First().Value;
                                sCodSectie = GetCodSectie(codSectieREL, ref nrSectie);

                                pidListPF.Set_IdSectieExternare(idSpital, sCodSectie, nrSectie);
                            }


                            if (x.areAtribut("serialCodeBi"))
                                pidListPF.SerieBilet = x.Attributes("serialCodeBi").FirstOrDefault() == null ? null : x.Attributes("serialCodeBi").First().Value;

                            if (x.areAtribut("serialNoBi"))
                                pidListPF.NumarBilet = x.Attributes("serialNoBi").FirstOrDefault() == null ? null : x.Attributes("serialNoBi").First().Value;

                            // Hours are rounded up to a whole number. For example, "12.3" becomes
                            // Math.Ceiling 13, then "13", then 13. Decimal.Parse follows the
                            // current culture, and a value above Int16.MaxValue makes Int16.Parse
                            // throw, which ends the load through the catch.
                            if (x.areAtribut("mechanicalVentilationH"))
                                if (x.Attributes("mechanicalVentilationH").FirstOrDefault() != null)
                                    pidListPF.OreVentilatie = Int16.Parse(Math.Ceiling(Decimal.Parse(x.Attributes("mechanicalVentilationH").First().Value)).ToString());

                            if (x.areAtribut("cardNo"))
                                pidListPF.NrCardNational = x.Attributes("cardNo").FirstOrDefault() == null ? string.Empty : x.Attributes("cardNo").First().Value;



                            // A death date is set only when both the date and the hour attributes
                            // are present.
                            if (x.areAtribut("deceaseDate") && x.areAtribut("deceaseHour"))
                                pidListPF.Set_DataDeces(x.Attributes("deceaseDate").FirstOrDefault() == null ? null : x.Attributes("deceaseDate").First().Value, x.Attributes("deceaseHour").First().Value);

                            if (x.areAtribut("motherSheetNo"))
                                pidListPF.NFOMama = x.Attributes("motherSheetNo").FirstOrDefault() == null ? null : x.Attributes("motherSheetNo").First().Value;





                            // Every imported sheet gets the same fixed locality id, whatever the
                            // XML holds.
                            pidListPF.IdLocalitate = 999999;
                            pidListPF.IdStareRecord = (byte)Enums.StareRecord.Normala;
                            // The sheet is attributed to the logged-in user from
                            // Program.idUtilizator.
                            pidListPF.IdUtilizator = Program.idUtilizator;

                            pidListPF.IdSursaInternare = 1;//date importate din HIS

                            pidListPF.IdStareValidare = null;

                            #region Proceduri

                            // Descendants searches every depth below this PidList, so Procedure
                            // elements nested at any level are collected.
                            foreach (XElement y in x.Descendants(xDoc.Root.GetDefaultNamespace() + "Procedure"))
                            {
                                // A fresh object for each procedure. It is mapped to
                                // PacientProceduri in InsertFisaNoua.
                                ProceduraPF proceduraPF = new ProceduraPF();

                                if (y.areAtribut("procedureCode"))
                                    proceduraPF.Set_IdProcedura(y.Attributes("procedureCode").FirstOrDefault() == null ? null : y.Attributes("procedureCode").First().Value);

                                if (y.areAtribut("procedureCode"))
                                    proceduraPF.Set_IdProcedura(y.Attributes("procedureCode").FirstOrDefault() == null ? null : y.Attributes("procedureCode").First().Value);

                                // The procedure date and hour variables are cleared for each
                                // procedure, so one without these attributes gets no dates rather
                                // than those of an earlier one.
                                sDataInceputIC = sOraInceputIC = sDataSfarsitIC = sOraSfarsitIC = string.Empty;
                                if (y.areAtribut("procedureDate"))
                                    sDataInceputIC = y.Attributes("procedureDate").FirstOrDefault() == null ? null : y.Attributes("procedureDate").First().Value;

                                // When the hour attribute is absent, the hour stays the empty
                                // string set just above.
                                if (y.areAtribut("procedureStartHour"))
                                    sOraInceputIC = y.Attributes("procedureStartHour").FirstOrDefault() == null ? "0" : y.Attributes("procedureStartHour").First().Value;
                                // The start date and hour are passed together. Either one may be
                                // an empty string when its attribute is missing.
                                proceduraPF.Set_DataInceputIC(sDataInceputIC, sOraInceputIC);

                                if (y.areAtribut("procedureEndDate"))
                                    sDataSfarsitIC = y.Attributes("procedureEndDate").FirstOrDefault() == null ? null : y.Attributes("procedureEndDate").First().Value;

                                if (y.areAtribut("procedureEndHour"))
                                    sOraSfarsitIC = y.Attributes("procedureEndHour").FirstOrDefault() == null ? "0" : y.Attributes("procedureEndHour").First().Value;
                                proceduraPF.Set_DataSfarsitIC(sDataSfarsitIC, sOraSfarsitIC);

                                // Each procedure is recorded with quantity 1 and EsteIC false,
                                // whatever the XML holds.
                                proceduraPF.Cantitate = 1;
                                proceduraPF.EsteIC = false;
                                pidListPF.ListProceduriPF.Add(proceduraPF);
                            }
                            #endregion Proceduri

                            // Only entries that passed the release-date filter reach the list, so
                            // its count is the total shown in the progress box.
                            colPidList.Add(pidListPF);
                        }
                    #endregion Fisa Spitalizare Continua
                }
                // Foreign persons use different attribute names (caseId, medicalSheetNo,
                // personLastName) and have no pid or cid; a file without a ForeignPersons section
                // has none.
                foreach (XElement x in xDoc.Root.Descendants(xDoc.Root.GetDefaultNamespace() + "ForeignPersons").Descendants(xDoc.Root.GetDefaultNamespace() + "ForeignPerson"))
                {

                    #region Fisa Spitalizare Continua

                    // Same release-date filter as for PidList entries. An unparsable or missing
                    // releaseDate skips the foreign person.
                    DateTime dtExternare = DateTime.MinValue;
                    bool bParsed = false;
                    if (x.areAtribut("releaseDate"))
                    {
                        bParsed = DateTime.TryParse(x.Attributes("releaseDate").FirstOrDefault().Value, out dtExternare);
                    }
                    if (bParsed)//nu fac nimic in afara datelor ceruta la import
                        if (dtExternare >= dataStart && dtExternare <= dataStop)//se sare peste record daca nu e in intervalul specificat 2.1.1
                        {
                            // This branch reads no codeCAS, sex, pid, cid or surgeon attribute.
                            // The sheet keeps whatever defaults PidListPF gives those members.
                            PidListPF pidListPF = new PidListPF();
                            pidListPF.IdSpital = idSpital;

                            if (x.areAtribut("weightOnRelease"))
                                pidListPF.Set_GreutateInternare(x.Attributes("weightOnRelease").FirstOrDefault() == null ? null : x.Attributes("weightOnRelease").First().Value);

                            if (x.areAtribut("weightOnBirth"))
                                pidListPF.Set_GreutateNastere(x.Attributes("weightOnBirth").FirstOrDefault() == null ? null : x.Attributes("weightOnBirth").First().Value);

                            if (x.areAtribut("internmentDiagCode"))
                            {
                                pidListPF.Set_IdDI(x.Attributes("internmentDiagCode").FirstOrDefault() == null ? null : x.Attributes("internmentDiagCode").First().Value);

                            }
                            else
                            {
                                pidListPF.Set_IdDI(string.Empty);
                            }

                            if (x.areAtribut("mainDiagCode"))
                            {
                                pidListPF.Set_IdDP1(x.Attributes("mainDiagCode").FirstOrDefault() == null ? null : x.Attributes("mainDiagCode").First().Value);

                            }
                            else
                            {
                                pidListPF.Set_IdDP1(string.Empty);
                            }

                            if (x.areAtribut("internmentType"))
                                pidListPF.Set_IdTipInternare(x.Attributes("internmentType").FirstOrDefault() == null ? null : x.Attributes("internmentType").First().Value);

                            if (x.areAtribut("insuranceType"))
                            {
                                pidListPF.Set_IdTipAsigurareCNAS(x.Attributes("insuranceType").FirstOrDefault() == null ? null : x.Attributes("insuranceType").First().Value);
                            }
                            else
                            {
                                pidListPF.IdStatutAsigurat = (byte)STATUT_ASIGURAT.asigurat;
                                pidListPF.IdTipAsigurareCNAS = (byte)TIP_ASIGURARE_CNAS.asigurat;
                            }

                            // Foreign persons carry their names in personLastName and
                            // personFirstName.
                            if (x.areAtribut("personLastName"))
                                pidListPF.Nume = x.Attributes("personLastName").FirstOrDefault() == null ? string.Empty : x.Attributes("personLastName").First().Value;

                            if (x.areAtribut("personFirstName"))
                                pidListPF.Prenume = x.Attributes("personFirstName").FirstOrDefault() == null ? string.Empty : x.Attributes("personFirstName").First().Value;

                            if (x.areAtribut("birthDate"))
                                pidListPF.Set_DataNastere(x.Attributes("birthDate").FirstOrDefault() == null ? null : x.Attributes("birthDate").First().Value);

                            if (x.areAtribut("stencilNo"))
                                pidListPF.Set_IdMedicCurant(x.Attributes("stencilNo").FirstOrDefault() == null ? null : x.Attributes("stencilNo").First().Value);

                            if (x.areAtribut("internmentCriteriaCode"))
                                pidListPF.Set_IdCriteriuInternare(x.Attributes("internmentCriteriaCode").FirstOrDefault() == null ? null : x.Attributes("internmentCriteriaCode").First().Value);

                            // The case id attribute is caseId here, not case_id. caseID is updated
                            // for error messages in the same way.
                            if (x.areAtribut("caseId"))
                                caseID = pidListPF.CazID = x.Attributes("caseId").FirstOrDefault() == null ? null : x.Attributes("caseId").First().Value;

                            if (x.areAtribut("medicalSheetNo"))
                                pidListPF.NFO = x.Attributes("medicalSheetNo").FirstOrDefault() == null ? null : x.Attributes("medicalSheetNo").First().Value;

                            if (x.areAtribut("releaseDate"))
                                pidListPF.Set_DataExternare(x.Attributes("releaseDate").FirstOrDefault() == null ? null : x.Attributes("releaseDate").First().Value, x.Attributes("releaseHour").First().Value);

                            if (x.areAtribut("internmentDate"))
                                pidListPF.Set_DataInternare(x.Attributes("internmentDate").FirstOrDefault() == null ? null : x.Attributes("internmentDate").First().Value, x.Attributes("internmentHour").First().Value);

                            // When citizenship is missing the default is the raw value 2, not the
                            // TIP_CETATENIE.roman default used for PidList entries.
                            if (x.areAtribut("citizenship"))
                                pidListPF.Set_IdTipCetatenie(x.Attributes("citizenship").FirstOrDefault() == null ? null : x.Attributes("citizenship").First().Value);
                            else
                                pidListPF.IdTipCetatenie = 2;

                            if (x.areAtribut("hospitalDeptCode"))
                            {
                                codSectie = x.Attributes("hospitalDeptCode").FirstOrDefault() == null ? null : x.Attributes("hospitalDeptCode").First().Value;
                                sCodSectie = GetCodSectie(codSectie, ref nrSectie);

                                pidListPF.Set_IdSectieInternare(idSpital, sCodSectie, nrSectie);

                            }

                            if (x.areAtribut("hospitalDeptCode"))
                            {
                                codSectieREL = x.Attributes("hospitalDeptCode").FirstOrDefault() == null ? null : x.Attributes("hospitalDeptCode").First().Value;
                                sCodSectie = GetCodSectie(codSectieREL, ref nrSectie);

                                pidListPF.Set_IdSectieExternare(idSpital, sCodSectie, nrSectie);
                            }

                            if (x.areAtribut("serialCodeBi"))
                                pidListPF.SerieBilet = x.Attributes("serialCodeBi").FirstOrDefault() == null ? null : x.Attributes("serialCodeBi").First().Value;

                            if (x.areAtribut("serialNoBi"))
                                pidListPF.NumarBilet = x.Attributes("serialNoBi").FirstOrDefault() == null ? null : x.Attributes("serialNoBi").First().Value;

                            if (x.areAtribut("mechanicalVentilationH"))
                                if (x.Attributes("mechanicalVentilationH").FirstOrDefault() != null)
                                    pidListPF.OreVentilatie = Int16.Parse(Math.Ceiling(Decimal.Parse(x.Attributes("mechanicalVentilationH").First().Value)).ToString());

                            // cardCode fills the European card number, whereas PidList entries
                            // fill the national card number from cardNo.
                            if (x.areAtribut("cardCode"))
                                pidListPF.NrCardEuropean = x.Attributes("cardCode").FirstOrDefault() == null ? string.Empty : x.Attributes("cardCode").First().Value;

                            if (x.areAtribut("deceaseDate") && x.areAtribut("deceaseHour"))
                                pidListPF.Set_DataDeces(x.Attributes("deceaseDate").FirstOrDefault() == null ? null : x.Attributes("deceaseDate").First().Value, x.Attributes("deceaseHour").First().Value);

                            // The passport number is read only for foreign persons.
                            if (x.areAtribut("passportNo"))
                                pidListPF.NrPasaport = x.Attributes("passportNo").FirstOrDefault() == null ? string.Empty : x.Attributes("passportNo").First().Value;

                            if (x.areAtribut("motherSheetNo"))
                                pidListPF.NFOMama = x.Attributes("motherSheetNo").FirstOrDefault() == null ? null : x.Attributes("motherSheetNo").First().Value;



                            pidListPF.IdLocalitate = 999999;
                            pidListPF.IdStareRecord = (byte)Enums.StareRecord.Normala;
                            pidListPF.IdUtilizator = Program.idUtilizator;

                            pidListPF.IdSursaInternare = 1;//date importate din HIS

                            pidListPF.IdStareValidare = null;

                            #region Proceduri
                            // Procedures of foreign persons are ForeignProcedure elements. They
                            // are parsed the same way as Procedure elements, with per-procedure
                            // resets.
                            foreach (XElement y in x.Descendants(xDoc.Root.GetDefaultNamespace() + "ForeignProcedure"))
                            {
                                ProceduraPF proceduraPF = new ProceduraPF();

                                if (y.areAtribut("procedureCode"))
                                    proceduraPF.Set_IdProcedura(y.Attributes("procedureCode").FirstOrDefault() == null ? null : y.Attributes("procedureCode").First().Value);

                                sDataInceputIC = sOraInceputIC = sDataSfarsitIC = sOraSfarsitIC = string.Empty;
                                if (y.areAtribut("procedureDate"))
                                    sDataInceputIC = y.Attributes("procedureDate").FirstOrDefault() == null ? null : y.Attributes("procedureDate").First().Value;

                                if (y.areAtribut("procedureStartHour"))
                                    sOraInceputIC = y.Attributes("procedureStartHour").FirstOrDefault() == null ? "0" : y.Attributes("procedureStartHour").First().Value;
                                proceduraPF.Set_DataInceputIC(sDataInceputIC, sOraInceputIC);

                                if (y.areAtribut("procedureEndDate"))
                                    sDataSfarsitIC = y.Attributes("procedureEndDate").FirstOrDefault() == null ? null : y.Attributes("procedureEndDate").First().Value;

                                if (y.areAtribut("procedureEndHour"))
                                    sOraSfarsitIC = y.Attributes("procedureEndHour").FirstOrDefault() == null ? "0" : y.Attributes("procedureEndHour").First().Value;
                                proceduraPF.Set_DataSfarsitIC(sDataSfarsitIC, sOraSfarsitIC);
                                proceduraPF.Cantitate = 1;
                                proceduraPF.EsteIC = false;
                                pidListPF.ListProceduriPF.Add(proceduraPF);

                            }
                            #endregion Proceduri

                            // Foreign entries join the same list after all PidList entries, so
                            // they are processed last.
                            colPidList.Add(pidListPF);
                        }
                    #endregion Fisa Spitalizare Continua
                }
                // Reached only when both loops finish without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // caseID is the last case id read, which may belong to an entry before the one
                // that failed.
                Utils.ErrorMessage(string.Format("Eroare la citirea documentului XML: {0} \n CazID: {1}",ex.Message,caseID));
                return false;
            }
        }

        /// <summary>
        /// Rejects the file unless the root's hospitalCode equals the selected hospital's CNAS
        /// code. Both failures show a message and return false, and ImportFromXML then returns
        /// false without further work.
        /// </summary>
        private bool IsFisierXMLValid(string sourceXMLFileName, string codSpitalSelectat)
        {
            string
                sCodSpitalInXML = string.Empty;

            XDocument XDoc = XDocument.Load(sourceXMLFileName);
            // A root with no hospitalCode attribute fails before any comparison is made.
            if (!XDoc.Root.areAtribut("hospitalCode"))
            {
                Utils.IncompleteDataMessage(string.Format(oUtils.GetResxValue("sMsgAtributInexistent"), "hospitalCode"));
                return false;
            }

            sCodSpitalInXML = XDoc.Root.Attributes("hospitalCode").First().Value;

            // The comparison is ordinal and case-sensitive, with no trimming.
            if (sCodSpitalInXML != codSpitalSelectat)
            {
                Utils.IncompleteDataMessage(string.Format(oUtils.GetResxValue("sMsgCodSpitalDiferit"), "hospitalCode"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves one sheet in up to three steps, each with its own short-lived context: the person
        /// (only when none matches), the PacientFisa, then all procedures together. Any failed save
        /// is traced and returns false. Earlier saves stay in the database; ImportFromXML's cleanup
        /// removes PacientFisa rows by CazID.
        /// </summary>
        private bool InsertFisaNoua(PidListPF pidListPF)
        {
            int
                IdPacientFisa;

            // The person is matched on CNP alone; an entry without a CNP (foreign persons) gets a
            // new person, since the mapped query would match any person whose CNP is null.
            Persoane
                persoana = string.IsNullOrEmpty(pidListPF.CNP) ? null : _oDC.Persoanes.FirstOrDefault(p => p.CNP == pidListPF.CNP);

            // No person with this CNP exists, or the CNP was empty, so a new person is mapped from
            // the sheet and saved.
            if (persoana == null)//nu exista persoana, se insereaza persoana
            {
                DRGNationalDBEntities _oDCPersoana = new DRGNationalDBEntities();
                try
                {
                    // The static AutoMapper configuration is reset and rebuilt with just the one
                    // map needed next. Each Map call in this method is preceded by this pair.
                    Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<PidListPF, Persoane>());
                    // Properties with the same names are copied from the sheet data onto the new
                    // person.
                    persoana = Mapper.Map<Persoane>(pidListPF);

                    _oDCPersoana.Persoanes.Add(persoana);
                    try
                    {
                        // The IdPersoana used for the sheet at the next stage is read from this
                        // entity after this save.
                        _oDCPersoana.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        string
                            sInnerException = ex.InnerException == null ? string.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message;
                        Trace.TraceInformation(string.Format("A aparut eroarea la adaugarea unei persoane noi, CNP={0}: Message:{1}; Inner:{2}", persoana.CNP, ex.Message, sInnerException));
                        return false;
                    }
                }
                finally
                {
                    // Each stage disposes its context in finally, so it is released on success, on
                    // a failed save and on an exception.
                    if (_oDCPersoana != null)
                        _oDCPersoana.Dispose();
                }
            }
            DRGNationalDBEntities _oDCFisa = new DRGNationalDBEntities();
            try
            {
                PacientFisa pacientFisa = new PacientFisa();
                Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<PidListPF, PacientFisa>());
                // The mapped object replaces the one created above. The person link is set right
                // after, because it does not come from the sheet data.
                pacientFisa = Mapper.Map<PacientFisa>(pidListPF);
                pacientFisa.IdPersoana = persoana.IdPersoana;
                _oDCFisa.PacientFisas.Add(pacientFisa);
                try
                {
                    _oDCFisa.SaveChanges();
                    // The new sheet's id is kept so the procedures can point to it.
                    IdPacientFisa = pacientFisa.IdPacientFisa;
                }
                catch (Exception ex)
                {
                    string
                        sInnerException = ex.InnerException == null ? string.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message;
                    Trace.TraceInformation(string.Format("A aparut eroarea la adaugarea unei fise SC noi, CazID={0}: Message:{1}; Inner:{2}", pacientFisa.CazID, ex.Message, sInnerException));
                    return false;
                }
            }
            finally
            {
                if (_oDCFisa != null)
                    _oDCFisa.Dispose();
            }

            DRGNationalDBEntities _oDCProceduri = new DRGNationalDBEntities();
            try
            {
                // All procedures are added first and saved with one SaveChanges, so one bad row
                // fails the whole procedure stage. An empty list saves nothing and still succeeds.
                foreach (ProceduraPF proceduraPF in pidListPF.ListProceduriPF)
                {
                    PacientProceduri pacientProceduri = new PacientProceduri();
                    // The map is rebuilt for every procedure, in the same way as the earlier
                    // stages.
                    Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<ProceduraPF, PacientProceduri>());
                    pacientProceduri = Mapper.Map<PacientProceduri>(proceduraPF);

                    // Links the procedure to the sheet saved in the previous stage.
                    pacientProceduri.IdPacientFisa = IdPacientFisa;
                    _oDCProceduri.PacientProceduris.Add(pacientProceduri);
                }
                try
                {
                    _oDCProceduri.SaveChanges();
                }
                catch (Exception ex)
                {
                    string
                        sInnerException = ex.InnerException == null ? string.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message;
                    Trace.TraceInformation(string.Format("A aparut eroarea la adaugarea de proceduri secundare noi, CazID={0}: Message:{1}; Inner:{2}", pidListPF.CazID, ex.Message, sInnerException));
                    return false;
                }
            }
            finally
            {
                if (_oDCProceduri != null)
                    _oDCProceduri.Dispose();
            }
            // True only when the person (if needed), the sheet and the procedures were all saved.
            return true;
        }

        /// <summary>
        /// Runs the whole import. It checks the hospital code, registers departments and doctors,
        /// loads the filtered entries, then inserts, skips or overwrites each one while updating
        /// the progress boxes. Finally it deletes failed cases and counts the results. It returns
        /// false on any early failure or caught exception, with both counts left at zero.
        /// </summary>
        private bool ImportFromXML(string sourceXMLFileName, string codSpital, DateTime dStart, DateTime dStop, int idSpital, out int nSuccesses, out int nErrors)
        {
            // The out counts are set first so every early return reports zero.
            nSuccesses = 0;
            nErrors = 0;

            if (!IsFisierXMLValid(sourceXMLFileName, codSpital))
           return false;


            List<PidListPF>
                colPidListPF = new List<PidListPF>();

            PacientFisa
                pacientFisa = new PacientFisa();

            string
                sCazID = string.Empty;

            // Failed overwrites are kept apart from other errors so they are never passed to
            // CleanXMLImportErrors, whose delete by CazID would also match the kept old sheet.
            List<string>
                lstSuccesses = new List<string>(),
                lstErrors = new List<string>(),
                lstErrorsSuprascriere = new List<string>();

            bool
                blnResult;

            int
                nProcesate = 0;

            // Departments and then doctors are registered from all PidList entries before the
            // sheets are built, regardless of the date range. Each step refreshes its Cache list
            // when it finishes.
            ImportSectiiDinXML(sourceXMLFileName, idSpital);
            ImportMediciDinXML(sourceXMLFileName, idSpital);

           // A read failure has already shown its own message, so the method returns quietly here,
           // before the start marker is traced.
           if(!LoadObjectsFromXML(ref colPidListPF, idSpital, dStart, dStop))
                return false;
            
            Trace.TraceInformation(  "{0}: =========================Start import fisier XML SC exportat din SIUI========================= \r\n  {1}",DateTime.Now.ToString(), txtFisierImp.Text);
            txtTotalDeProcesat.Text = "0";
            txtProcesate.Text = "0";
            // The total is the number of entries that passed the release-date filter.
            txtTotalDeProcesat.Text = colPidListPF.Count.ToString();

            // Refresh repaints the boxes at once, since the loop keeps the UI thread busy and no
            // paint messages are processed during it.
            txtProcesate.Refresh();
            txtTotalDeProcesat.Refresh();

            try
            {
                foreach (PidListPF pidListPF in colPidListPF)
                {
                    blnResult = true;

                    // The counter advances before the case is handled, so it shows the case being
                    // worked on.
                    nProcesate++;
                    txtProcesate.Text = nProcesate.ToString();
                    txtProcesate.Refresh();


                    // Finds an existing sheet either by CazID ignoring case, or by the same
                    // hospital, NFO and admission calendar year. For example, an existing "ab12"
                    // matches an imported "AB12". Only the first match is used.
                    pacientFisa =
                      _oDC.PacientFisas.FirstOrDefault(
                        pf =>
                          pf.CazID.ToUpper() == pidListPF.CazID.ToUpper() ||
                          (pf.IdSpital == pidListPF.IdSpital && pf.NFO == pidListPF.NFO && pf.DataInternare.Year == pidListPF.DataInternare.Year));

                    // No matching sheet exists, so the entry is always inserted, whichever radio
                    // button is checked.
                    if (pacientFisa == null)//insert
                    {
                        blnResult = InsertFisaNoua(pidListPF);

                    }
                    else//update or nothing
                    {
                        // With the keep option, which is checked by default, an existing match is
                        // left untouched. blnResult stays true, so the case is still counted as a
                        // success.
                        if (rdbSuprascriere.Checked)
                        {
                          // The old record is deleted and committed only after the new one is
                          // inserted. If the insert fails, the old record stays: what the insert
                          // left under this CazID is deleted here, and the case is counted as an
                          // error only after the cleanup below, which deletes by CazID.
                          blnResult = InsertFisaNoua(pidListPF);        //insert new
                          if (!blnResult)
                          {
                              // The old sheet's id is excluded, so when it matched by CazID it is
                              // not deleted together with the partial insert. This match is exact,
                              // not case-insensitive.
                              foreach (PacientFisa pfNoua in _oDC.PacientFisas.Where(pf => pf.CazID == pidListPF.CazID && pf.IdPacientFisa != pacientFisa.IdPacientFisa).ToList())
                                  _oDC.PacientFisas.Remove(pfNoua);
                              _oDC.SaveChanges();
                              lstErrorsSuprascriere.Add(pidListPF.CazID);
                              continue;
                          }
                          // pacientFisa was loaded through _oDC, so that context tracks it and can
                          // remove it directly.
                          _oDC.PacientFisas.Remove(pacientFisa);        // remove
                          _oDC.SaveChanges();                         // commit
                        }
                    }
                    // Successes and errors are kept as CazID lists rather than counters, because
                    // the cleanup needs the ids.
                    if (blnResult)
                        lstSuccesses.Add(pidListPF.CazID);
                    else
                        lstErrors.Add(pidListPF.CazID);
                }

                // Every CazID that failed, but for a failed overwrite, is deleted from PacientFisa
                // by CazID and dropped from the success list, so the final counts come from the
                // lists after this cleanup.
                CleanXMLImportErrors("PacientFisa", "CazID", lstSuccesses, lstErrors);
                // Failed overwrites are counted as errors only after the cleanup, so the kept old
                // sheets are not deleted.
                lstErrors.AddRange(lstErrorsSuprascriere);
                nSuccesses = lstSuccesses.Count;
                nErrors = lstErrors.Count;

                return true;
            }
            catch (Exception ex)
            {
                // sCazID is never assigned, so this trace entry shows an empty case id. A rethrow
                // from the cleanup also lands here.
                Trace.TraceInformation("\r\nEroare import: {0} CazID: {1} ", ex.Message, sCazID);
                Trace.Flush();
                Utils.ErrorMessage(string.Format("Eroare import: {0}", ex.Message));
                return false;
            }

            finally
            {
                // Runs on every exit from the try block, so each traced start marker gets a
                // matching stop marker.
                Trace.TraceInformation("{0}: =========================Stop import fisier XML SC exportat din SIUI========================= \r\n  {1}",DateTime.Now.ToString(), txtFisierImp.Text);
                Trace.Flush();
            }
        }

        /// <summary>
        /// Opens its own SqlConnection from the "conDRGNational" connection string. For each error
        /// value it runs one DELETE and removes that value from lstSuccesses. Only the key value is
        /// a parameter; the table and column names become part of the command text as given.
        /// Failures are traced and rethrown.
        /// </summary>
        public void CleanXMLImportErrors(string tableName, string pkColumn, List<string> lstSuccesses, List<string> lstErrors)
        {
            try
            {
                string strConnString = System.Configuration.ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString;

                using (SqlConnection sqlConn = new SqlConnection(strConnString))
                {
                    sqlConn.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = sqlConn;
                    foreach (string s in lstErrors)
                    {
                        // The same command object is reused for every value, and its parameters
                        // are cleared before each value is added.
                        cmd.CommandText = string.Format("delete from {0} where {1}=@pkValue", tableName, pkColumn);
                        cmd.Parameters.Clear();
                        // A null key is sent as the empty string, so the delete then targets rows
                        // whose key is empty.
                        cmd.Parameters.AddWithValue("@pkValue", (object)s ?? string.Empty);
                        cmd.ExecuteNonQuery();

                        // List.Remove drops only the first matching entry, and does nothing when
                        // the value is absent.
                        lstSuccesses.Remove(s);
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
        /// Returns true when the file loads and its root has at least one PidLists descendant in
        /// the root's default namespace. Any load or parse exception yields false.
        /// </summary>
        private bool IsXML_SC(string sXMLPath)
        {
            try
            {
                XDocument
                xDoc = XDocument.Load(sXMLPath);
                int count = xDoc.Root.Descendants(xDoc.Root.GetDefaultNamespace() + "PidLists").Count();
                return (count > 0);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up the filtered hospital list by CodSpital and returns its CNAS code, or the empty
        /// string when no row matches.
        /// </summary>
        private string GetCodSpitalCNAS(string codSpital)
        {
            string
                CodSpitalCNAS = string.Empty;

            ListaSpitaleFiltrat
                ls = _oDC.ListaSpitaleFiltrats.FirstOrDefault(s => s.CodSpital == codSpital);

            if (ls != null)
                CodSpitalCNAS = ls.CodSpitalCNAS;

            return CodSpitalCNAS;
        }

        /// <summary>
        /// Splits a department code from the XML into a base code and a department number returned
        /// through retNrSectie. Every path sets the number. For example, "1234.2" gives "1234" and
        /// 2, while "1234" gives "1234" and 1. Only the part after the first separator is read, and
        /// a non-numeric part makes int.Parse throw.
        /// </summary>
        public string GetCodSectie(string codSectieXML, ref int retNrSectie)
        {
            string
                   sCod = string.Empty;

            // These eight codes are returned whole with number 1, even though they contain a
            // separator.
            if (codSectieXML != "1061_PAL" && codSectieXML != "1393_REC" && codSectieXML != "1222.1" && codSectieXML != "1222.2"
                && codSectieXML != "1272.1" && codSectieXML != "1272.2" && codSectieXML != "1333.1" && codSectieXML != "1333.2")
            {
                if (codSectieXML.Contains("_"))
                {
                    string[] codSectieS = codSectieXML.Split("_".ToCharArray());
                    sCod = codSectieS[0];
                    retNrSectie = int.Parse(codSectieS[1]);
                }

                // The separators are tested in order: underscore, dot, then hyphen. A later match
                // overwrites an earlier one when a code contains more than one kind.
                if (codSectieXML.Contains("."))
                {
                    string[] codSectieS = codSectieXML.Split(".".ToCharArray());
                    sCod = codSectieS[0];
                    retNrSectie = int.Parse(codSectieS[1]);
                }

                if (codSectieXML.Contains("-"))
                {
                    string[] codSectieS = codSectieXML.Split("-".ToCharArray());
                    sCod = codSectieS[0];
                    retNrSectie = int.Parse(codSectieS[1]);
                }

                // No separator was found, or the part before it was empty, so the whole input
                // becomes the code with number 1.
                if (string.IsNullOrEmpty(sCod))
                {
                    sCod = codSectieXML;
                    retNrSectie = 1;
                }
            }
            else
            {
                sCod = codSectieXML;
                retNrSectie = 1;
            }

            return sCod;
        }

        /// <summary>
        /// Creates a new CriptareInformatii for each call and returns its CriptareCodParafa result
        /// for the string.
        /// </summary>
        private string CriptareCodParafa(string sir)
        {
            CriptareDate.CriptareInformatii
                CI = new CriptareDate.CriptareInformatii();
            return CI.CriptareCodParafa(sir);
        }

        /// <summary>
        /// The division is decimal, so the result keeps fractions: 5400 seconds gives 1.5. A
        /// negative input gives a positive result.
        /// </summary>
        private decimal GetHoursFromSeconds(decimal seconds)
        {
            return Math.Abs(seconds / 3600);
        }

        private decimal GetMinutesFromSeconds(decimal seconds)
        {
            decimal hours = Math.Abs(seconds / 3600);
            return Math.Abs((seconds - hours * 3600) / 60);
        }

        /// <summary>
        /// Adds the department with a fixed section type of 3 and saves at once through _oDC. A
        /// later database lookup in ImportSectiiDinXML therefore sees it.
        /// </summary>
        private void InsertSectieDinXML(string codSectie, int nrSectie, int idSpital, string denSectie)
        {
            ListaSectiiFiltrat
                lsf = new ListaSectiiFiltrat();

            lsf.IdSpital = idSpital;
            lsf.CodSectie = codSectie;
            lsf.NumarSectie = nrSectie;
            lsf.DenSectie = denSectie;
            lsf.IdTipSectie = 3;

            _oDC.ListaSectiiFiltrats.Add(lsf);
            _oDC.SaveChanges();
        }

        /// <summary>
        /// Registers each department code found on PidList entries for the hospital when it is not
        /// already listed. The name is taken from the cached master list, and codes missing from
        /// that cache are skipped. ForeignPerson entries are not scanned.
        /// </summary>
        private void ImportSectiiDinXML(string sXMLPath,int idSpital)
        {
            XDocument
               xDoc = XDocument.Load(sXMLPath);

            string sCodSectie;
            int nrSectie = 1;

            ListaSectii
                ls;

            ListaSectiiFiltrat
                lsf;

            foreach (XElement xe in xDoc.Root.Descendants(xDoc.Root.GetDefaultNamespace() + "PidLists").First().Descendants(xDoc.Root.GetDefaultNamespace() + "PidList"))
            {
                if (xe.areAtribut("hospitalDeptCode"))
                {
                    sCodSectie = xe.Attributes("hospitalDeptCode").First().Value;
                    sCodSectie = GetCodSectie(sCodSectie, ref nrSectie);
                    if (!string.IsNullOrEmpty(sCodSectie))
                    {
                        // The database is queried for every entry. Because each insert is saved
                        // immediately, a second entry with the same code and number finds the
                        // first one and is not added again.
                        lsf = _oDC.ListaSectiiFiltrats.FirstOrDefault(s => s.IdSpital == idSpital && s.CodSectie == sCodSectie && s.NumarSectie == nrSectie);

                        if (lsf == null)
                        {
                            ls = Cache.Instance._listaSectii.FirstOrDefault(s => s.CodSectie == sCodSectie);

                            if (ls != null)
                                InsertSectieDinXML(sCodSectie, nrSectie, idSpital, ls.DenSectie);
                        }
                    }
                }
            }

            // Reloads the cached filtered departments so later steps see the new rows.
            Cache.Instance.RefreshListaSectiiFiltrat();
        }

        /// <summary>
        /// Adds a doctor for this hospital and parafa code only when none exists. The name is built
        /// from the code: "A12" becomes "Medic_A12". The row is saved immediately, so repeated
        /// codes in the file add one doctor.
        /// </summary>
        private void InsertMedicDinXML(string codParafa,int idSpital)
        {
            ListaMedici
                lm = _oDC.ListaMedicis.FirstOrDefault(m => m.IdSpital == idSpital && m.CodParafa == codParafa);

            if (lm == null)
            {
                lm = new ListaMedici();
                lm.CodParafa = codParafa;
                lm.DenMedic = string.Format("Medic_{0}", codParafa);
                lm.IdSpital = idSpital;

                _oDC.ListaMedicis.Add(lm);
                _oDC.SaveChanges();
            }
        }

        /// <summary>
        /// Only stencilNo on PidList entries is scanned. Surgeon codes and foreign persons are not,
        /// and empty codes are skipped.
        /// </summary>
        private void ImportMediciDinXML(string sXMLPath, int idSpital)
        {
            XDocument
                xDoc = XDocument.Load(sXMLPath);

            string sCodParafa = string.Empty;
            foreach (XElement xe in xDoc.Root.Descendants(xDoc.Root.GetDefaultNamespace() + "PidLists").First().Descendants(xDoc.Root.GetDefaultNamespace() + "PidList"))
            {
                if (xe.areAtribut("stencilNo"))
                {
                    sCodParafa = xe.Attributes("stencilNo").First().Value;
                    if (!string.IsNullOrEmpty(sCodParafa))
                    {
                        InsertMedicDinXML(sCodParafa, idSpital);
                        
                    }
                }
            }

            // Reloads the cached doctor list after all inserts.
            Cache.Instance.RefreshListaMedici();
        }

        private void InitializareControale()
        {
            // The display and value columns, DenSpital and IdSpital, are set in the designer, so
            // binding the cached list is enough.
            cboSpital.DataSource = Cache.Instance._listaSpitale;
        }

        private void frmImportXmlSiui_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against the -1 index raised when the bound list is empty or the selection is
            // cleared.
            if (cboSpital.SelectedIndex == -1) return;

            int
                idSpital = int.Parse(cboSpital.SelectedValue.ToString());
        }

        /// <summary>
        /// The dialog offers only .xml files. Cancel leaves the previously chosen path unchanged.
        /// </summary>
        private void btnSelectFisier_Click(object sender, EventArgs e)
        {
            DialogResult
                dlgResult = importFileDlg.ShowDialog();

            if (dlgResult == DialogResult.Cancel)
              return;

            txtFisierImp.Text = importFileDlg.FileName;

        }
    }
}
