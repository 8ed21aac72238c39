using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DRGNational.DBModel;

namespace DRGNational
{
    /// <summary>
    /// Writes the continuous-stay (SC) charts of a hospital discharged in a date range as the SIUI
    /// XML that the grouping is run on, in the layout frmImportXmlSiui reads: the root carries
    /// hospitalCode; PidLists holds a PidList (with its Procedure elements) per chart of a Romanian
    /// or unknown citizen, ForeignPersons a ForeignPerson (with ForeignProcedure elements) per chart
    /// of a foreign citizen. The grouping results come back through the validation-results import.
    /// </summary>
    public partial class frmExportGrupare : Form
    {
        private DRGNationalDBEntities _oDC;
        Utils oUtils = new Utils();

        /// <summary>
        /// The CAS codes by IdCAS (1 to 43), the reverse of PidListPF.GetIdCAS; 0 or an unknown id
        /// writes no code.
        /// </summary>
        private static readonly string[] CoduriCAS = { null, "CAS-AB", "CAS-AR", "CAS-AG", "CAS-BC", "CAS-BH", "CAS-BN", "CAS-BT",
            "CAS-BV", "CAS-BR", "CAS-BZ", "CAS-CS", "CAS-CL", "CAS-CJ", "CAS-CT", "CAS-CV", "CAS-DB", "CAS-DJ", "CAS-GL", "CAS-GR",
            "CAS-GJ", "CAS-HR", "CAS-HD", "CAS-IL", "CAS-IS", "CAS-IF", "CAS-MM", "CAS-MH", "CAS-MS", "CAS-NT", "CAS-OT", "CAS-PH",
            "CAS-SM", "CAS-SJ", "CAS-SB", "CAS-SV", "CAS-TR", "CAS-TM", "CAS-TL", "CAS-VS", "CAS-VL", "CAS-VN", "CAS-B", "AOPSNAJ" };

        /// <summary>
        /// The diagnosis codes go as the third "_" part of the attribute, the part the import reads.
        /// </summary>
        private const string PrefixDiagnostic = "ICD10_AM_";

        public frmExportGrupare()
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

            string sFisierXml = fbDialog.SelectedPath + "\\ExportGrupare_" + sCodSpitalCNAS + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".xml";

            if (ExecutaExportGrupare(nIdSpital, sCodSpitalCNAS, sFisierXml))
                Utils.SuccessMessage("Exportul a fost realizat cu succes." + "\n"
                    + "Fisierul XML exportat: " + sFisierXml);
        }

        /// <summary>
        /// Shows the error and returns false when anything fails.
        /// </summary>
        private bool ExecutaExportGrupare(int nIdSpital, string sCodSpitalCNAS, string sFisierXml)
        {
            try
            {
                DateTime dStart = dtpDataStart.Value.Date;
                // The stop date is widened to 23:59:59 so discharges later that day are included.
                DateTime dStop = dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

                List<PacientFisa> lstFise = _oDC.PacientFisas
                    .Where(pf => pf.IdSpital == nIdSpital && pf.DataExternare >= dStart && pf.DataExternare <= dStop)
                    .OrderBy(pf => pf.IdPacientFisa).ToList();
                List<PacientProceduri> lstProceduri = _oDC.PacientProceduris
                    .Where(p => p.PacientFisa.IdSpital == nIdSpital && p.PacientFisa.DataExternare >= dStart && p.PacientFisa.DataExternare <= dStop)
                    .OrderBy(p => p.IdPacientProcedura).ToList();
                // Wards and doctors are read anew, so ones added since the cache was loaded are found.
                Dictionary<int, ListaSectiiFiltrat> dictSectii = _oDC.ListaSectiiFiltrats.Where(s => s.IdSpital == nIdSpital).ToDictionary(s => s.IdSectie);
                Dictionary<int, ListaMedici> dictMedici = _oDC.ListaMedicis.ToDictionary(m => m.IdMedic);

                XElement xPidLists = new XElement("PidLists");
                XElement xForeignPersons = new XElement("ForeignPersons");

                foreach (PacientFisa pf in lstFise)
                {
                    // Foreign citizens go as ForeignPerson, whose attributes the import reads under
                    // other names and without pid and cid.
                    bool bStrain = pf.IdTipCetatenie == 2;
                    XElement x = new XElement(bStrain ? "ForeignPerson" : "PidList");

                    Atribut(x, bStrain ? "caseId" : "case_id", pf.CazID);
                    Atribut(x, bStrain ? "medicalSheetNo" : "sheetNo", pf.NFO);
                    if (!bStrain)
                    {
                        Atribut(x, "pid", pf.CNP);
                        Atribut(x, "cid", pf.CID);
                        Atribut(x, "cardNo", pf.NrCardNational);
                        // Without citizenship the import takes a Romanian citizen.
                        if (pf.IdTipCetatenie == (byte)TIP_CETATENIE.roman) Atribut(x, "citizenship", "ROM");
                    }
                    else
                    {
                        Atribut(x, "cardCode", pf.NrCardEuropean);
                        Atribut(x, "passportNo", pf.NrPasaport);
                    }
                    Atribut(x, bStrain ? "personLastName" : "lastName", pf.Nume);
                    Atribut(x, bStrain ? "personFirstName" : "firstName", pf.Prenume);
                    if (pf.DataNastere.HasValue) Atribut(x, "birthDate", Data(pf.DataNastere.Value));
                    if (pf.Sex.HasValue) Atribut(x, "sex", pf.Sex.Value ? "1" : "2");
                    if (pf.IdCAS.HasValue && pf.IdCAS.Value < CoduriCAS.Length) Atribut(x, "codeCAS", CoduriCAS[pf.IdCAS.Value]);
                    if (pf.IdTipAsigurareCNAS.HasValue) Atribut(x, "insuranceType", pf.IdTipAsigurareCNAS.Value.ToString());

                    Atribut(x, "internmentDate", Data(pf.DataInternare));
                    Atribut(x, "internmentHour", Ora(pf.DataInternare));
                    Atribut(x, "releaseDate", Data(pf.DataExternare.Value));
                    Atribut(x, "releaseHour", Ora(pf.DataExternare.Value));
                    Atribut(x, "internmentType", pf.IdTipInternare.ToString());
                    if (pf.IdCriteriuInternare.HasValue) Atribut(x, "internmentCriteriaCode", pf.IdCriteriuInternare.Value.ToString());
                    if (pf.IdTipExternare.HasValue) Atribut(x, "releaseType", pf.IdTipExternare.Value.ToString());
                    if (pf.IdStareExternare.HasValue) Atribut(x, "releaseState", pf.IdStareExternare.Value.ToString());
                    Atribut(x, "internmentDiagCode", CodDiagnostic(pf.IdDI));
                    Atribut(x, "mainDiagCode", CodDiagnostic(pf.IdDP1));

                    // The import gives the one ward code to both the admission and the discharge
                    // ward: the discharge ward goes, "cod_numar" when its number is not 1.
                    ListaSectiiFiltrat oSectie;
                    if (dictSectii.TryGetValue(pf.IdSectieExternare ?? pf.IdSectieInternare, out oSectie))
                        Atribut(x, "hospitalDeptCode", oSectie.NumarSectie == 1 ? oSectie.CodSectie : oSectie.CodSectie + "_" + oSectie.NumarSectie);

                    ListaMedici oMedic;
                    if (dictMedici.TryGetValue(pf.IdMedicCurant, out oMedic)) Atribut(x, "stencilNo", oMedic.CodParafa);
                    if (pf.IdMedicOperator.HasValue && dictMedici.TryGetValue(pf.IdMedicOperator.Value, out oMedic)) Atribut(x, "surgeonStencilNo", oMedic.CodParafa);

                    if (pf.GreutateInternare.HasValue) Atribut(x, "weightOnRelease", pf.GreutateInternare.Value.ToString(CultureInfo.InvariantCulture));
                    if (pf.GreutateNastere.HasValue) Atribut(x, "weightOnBirth", pf.GreutateNastere.Value.ToString(CultureInfo.InvariantCulture));
                    if (pf.OreVentilatie.HasValue) Atribut(x, "mechanicalVentilationH", pf.OreVentilatie.Value.ToString(CultureInfo.InvariantCulture));
                    Atribut(x, "serialCodeBi", pf.SerieBilet);
                    Atribut(x, "serialNoBi", pf.NumarBilet);
                    Atribut(x, "motherSheetNo", pf.NFOMama);
                    if (pf.DataDeces.HasValue)
                    {
                        Atribut(x, "deceaseDate", Data(pf.DataDeces.Value));
                        Atribut(x, "deceaseHour", Ora(pf.DataDeces.Value));
                    }

                    // The import counts each Procedure element once, so a procedure done several
                    // times is written once per time.
                    foreach (PacientProceduri pp in lstProceduri.Where(p => p.IdPacientFisa == pf.IdPacientFisa))
                        for (int i = 0; i < Math.Max((int)pp.Cantitate, 1); i++)
                        {
                            XElement xp = new XElement(bStrain ? "ForeignProcedure" : "Procedure");
                            ListaProceduri oProcedura = Cache.Instance._listaProceduri.FirstOrDefault(p => p.IdProcedura == pp.IdProcedura);
                            Atribut(xp, "procedureCode", oProcedura == null ? null : oProcedura.CodProcedura);
                            if (pp.DataInceputIC.HasValue)
                            {
                                Atribut(xp, "procedureDate", Data(pp.DataInceputIC.Value));
                                Atribut(xp, "procedureStartHour", Ora(pp.DataInceputIC.Value));
                            }
                            if (pp.DataSfarsitIC.HasValue)
                            {
                                Atribut(xp, "procedureEndDate", Data(pp.DataSfarsitIC.Value));
                                Atribut(xp, "procedureEndHour", Ora(pp.DataSfarsitIC.Value));
                            }
                            x.Add(xp);
                        }

                    (bStrain ? xForeignPersons : xPidLists).Add(x);
                }

                XDocument xDoc = new XDocument(new XDeclaration("1.0", "utf-8", null),
                    new XElement("DrgExport", new XAttribute("hospitalCode", sCodSpitalCNAS ?? string.Empty), xPidLists, xForeignPersons));
                xDoc.Save(sFisierXml);

                lblNRecords.Text = lstFise.Count.ToString() + " fise exportate";
                return true;
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(oUtils.GetResxValue("sEroareExportGrupare") + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Empty values are left out: the import reads only the attributes that are there.
        /// </summary>
        private static void Atribut(XElement x, string nume, string valoare)
        {
            if (!string.IsNullOrEmpty(valoare))
                x.Add(new XAttribute(nume, valoare));
        }

        private static string Data(DateTime d)
        {
            return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The time as seconds after midnight in whole minutes: the import reads a value above 23
        /// as seconds and one of 0 to 23 as hours, and 0 is midnight either way.
        /// </summary>
        private static string Ora(DateTime d)
        {
            return (((int)d.TimeOfDay.TotalMinutes) * 60).ToString(CultureInfo.InvariantCulture);
        }

        private static string CodDiagnostic(int? idDiagnostic)
        {
            ListaDiagnostice oDiagnostic = idDiagnostic.HasValue ? Cache.Instance._listaDiagnostice.FirstOrDefault(d => d.IdDiagnostic == idDiagnostic.Value) : null;
            return oDiagnostic == null ? null : PrefixDiagnostic + oDiagnostic.CodDiagnostic;
        }

        void InitializareControale()
        {
            cboSpital.DataSource = Cache.Instance._listaSpitale;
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
