/*
 * Checks a patient record before it may be marked as finalized, and unticks the finalize box when
 * any check fails. Ticking chkFinalizat runs IsFinalizable, which reads the record in _oPF, the
 * form's combo boxes, the insurance list in _oDC and the ward rows in grdSectie. No check stops
 * the others. Each failing rule adds one localized message, and the messages are joined by
 * newlines and shown together in one call to Utils.IncompleteDataMessage. Every date comparison is
 * made on values passed through RoundToMinutes on both sides.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using DRGNational.DBModel;
 
namespace DRGNational
{
    public partial class fEditSC : Form
        {
        /// <summary>
        /// Returns true without showing anything when every rule passes. Otherwise it shows all
        /// collected messages at once and returns false, so the user sees every problem in a single
        /// pass.
        /// </summary>
        private bool IsFinalizable()
        {
            // Collects the error text. An empty value means no rule has failed so far, and the
            // final test relies on that.
            String sErrorMessage = string.Empty;

            // A newline is added only when text is already present, so there is never a leading
            // blank line. For example, two failures give "A" + newline + "B".
            if (_oPF.DataExternare == null) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data externarii");
            if (cboSectieExternare.SelectedIndex == -1) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Sectie de externare");
            if (cboTipExternare.SelectedIndex == -1) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip externare");
            if (cboStareExternare.SelectedIndex == -1) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Stare externare");
            if (cboLocalitate.SelectedIndex == -1) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Localitate");
            if (cboDiagPrincCod1.SelectedIndex == -1) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Diagnostic principal Cod 1");

            // Runs only when the death-date picker is ticked. If a death date exists, the record
            // needs both IdTipExternare 4 and IdStareExternare 5. For example, type 4 with state 3
            // adds the message.
            if (dtpDataDeces.Checked)
            {
                if ((_oPF.DataDeces != null) && (_oPF.IdTipExternare != 4 || _oPF.IdStareExternare != 5))
                {
                    sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sDateDecesIncomplete");
                }
            }

            if (_oPF.OreVentilatie != null)
            {
               // Measures the trimmed text form of the value. For example, 999999 has six
               // characters and passes, while 1234567 has seven and fails.
               if ((_oPF.OreVentilatie.ToString().Trim().Length) > 6) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampPreaMare"), "Ore ventilatie", 6);
            }

            //verificari date 
            if (_oPF.DataExternare != null)
            {
                // Discharge must come strictly after admission, so equal rounded values also fail.
                if (_oPF.DataInternare.RoundToMinutes() >= _oPF.DataExternare.Value.RoundToMinutes()) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data internare", "Data externare"));
            }
            
            if (_oPF.DataExternare != null)
            {
                // Compares against the local clock, so a discharge moment later than now is
                // rejected.
                if (_oPF.DataExternare.Value.RoundToMinutes() > DateTime.Now.RoundToMinutes()) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data externare", "Data curenta"));
            }

            if (_oPF.DataNastere != null && _oPF.DataExternare != null)
            {
                if (_oPF.DataNastere.Value.RoundToMinutes() > _oPF.DataExternare.Value.RoundToMinutes()) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data nastere", "Data externare"));
            }

            if (_oPF.DataICP != null && _oPF.DataInternare != null && _oPF.DataExternare != null)
            {
                // The ICP start must lie in a half-open range. It may equal the admission moment
                // but must come before discharge; equal to discharge fails.
                if ((_oPF.DataICP.Value.RoundToMinutes() < _oPF.DataInternare.RoundToMinutes()) || (_oPF.DataICP.Value.RoundToMinutes() >= _oPF.DataExternare.Value.RoundToMinutes())) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data ICP", "Data internare", "Data externare"));
            }

            if (_oPF.DataSfarsitICP != null && _oPF.DataInternare != null && _oPF.DataExternare != null)
            {
                // Unlike the ICP start, the ICP end may equal the discharge moment, because both
                // ends of this range are inclusive.
                if ((_oPF.DataSfarsitICP.Value.RoundToMinutes() < _oPF.DataInternare.RoundToMinutes()) || (_oPF.DataSfarsitICP.Value.RoundToMinutes() > _oPF.DataExternare.Value.RoundToMinutes())) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data sfarsit ICP", "Data internare", "Data externare"));
            }

            if (_oPF.DataDeces != null && _oPF.DataInternare != null && _oPF.DataExternare != null)
            {
                // The death date uses the same inclusive range as the ICP end.
                if ((_oPF.DataDeces.Value.RoundToMinutes() < _oPF.DataInternare.RoundToMinutes()) || (_oPF.DataDeces.Value.RoundToMinutes() > _oPF.DataExternare.Value.RoundToMinutes())) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data deces", "Data internare", "Data externare"));
            }

            // Once a principal surgical intervention is chosen, an operating doctor must also be
            // chosen.
            if (cboIntChirPrinc.SelectedIndex != -1)
            {
                if (cboMedicOperator.SelectedIndex == -1)
                {
                    sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sDateICPIncomplete");
                }
            }

            //verifica tipul de asigurare sa fie valid
            if (cboTipAsigurareCNAS.SelectedIndex != -1)
            {
                // The combo only decides whether this check runs. The lookup uses
                // _oPF.IdTipAsigurareCNAS, not the combo's selected value.
                var DataValabilitateTipAsigurare = _oDC.ListaTipAsigurareCNAS.Where(a => a.IdTipAsigurareCNAS == _oPF.IdTipAsigurareCNAS).First().DataValabilitate;
                if (DataValabilitateTipAsigurare != null)
                {
                    if (_oPF.DataInternare != null)
                    {
                        // The insurance type counts as expired when its validity date falls before
                        // admission. That date is formatted into the message.
                        if (DataValabilitateTipAsigurare.Value.RoundToMinutes() < _oPF.DataInternare.RoundToMinutes()) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sTipAsigurareCNASExpirata"), DataValabilitateTipAsigurare);
                        
                    }
                }
            }

            //verificari judete, localitati si tipuri cetatenii pentru NA
            if (cboJudet.SelectedIndex != -1)
            {
                // County value "99" is rejected when a citizenship type other than "2" is
                // selected. With no citizenship selected, it passes.
                if (cboJudet.SelectedValue.ToString() == "99")
                {
                    if (((cboTipCetatenie.SelectedIndex != -1) && (cboTipCetatenie.SelectedValue.ToString() != "2"))) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Judet"));
                }
            }

            if (cboLocalitate.SelectedIndex != -1)
            {
                // Applies the same citizenship rule as the county check, here to
                // LOCALITATE.NECUNOSCUTA.
                if (_oPF.IdLocalitate == (int)LOCALITATE.NECUNOSCUTA)
                {
                    if ((cboTipCetatenie.SelectedIndex != -1) && (cboTipCetatenie.SelectedValue.ToString() != "2")) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Localitate"));
                }
            }

            // These values are rejected whatever the citizenship, as are IdDP1 and IdDI equal to
            // 99999 and TIP_INTERNARE.NU_SE_STIE below.
            if (_oPF.IdTipCetatenie == (int)TIP_CETATENIE.nestabilit) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Tip cetatenie"));
            if (_oPF.IdStatutAsigurat == (int)STATUT_ASIGURAT.NU_SE_STIE) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Statut asigurat"));
            if (_oPF.IdDP1 == 99999) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Diagnostic principal cod 1"));
            //diagnostic internare
            if (_oPF.IdDI == 99999) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Diagnostic de internare"));
            //tip internare
            if (_oPF.IdTipInternare == (int)TIP_INTERNARE.NU_SE_STIE) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + (string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Tip de internare"));

            /*verificari referitoare la transferuri*/
            if (cboSectieInternare.SelectedIndex != -1 && cboSectieExternare.SelectedIndex != -1)
            {
                // When admission and discharge wards differ, the loaded PacientSectiis set must
                // hold at least one entry. It is counted through Local, so only entries already in
                // memory count.
                if (_oPF.IdSectieInternare != _oPF.IdSectieExternare && _oDC.PacientSectiis.Local.Count == 0) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sSectiiTransferuriInexistente");
            }
            // Compares the first ward row with the record: same ward as admission, same admission
            // moment, and an end no later than discharge. The cells are parsed with en-GB rules,
            // so text such as 03/04 means day 3 of month 4.
            if (cboSectieInternare.SelectedIndex != -1 && cboSectieExternare.SelectedIndex != -1 && grdSectie.Rows.Count != 0)
            {
                var iIdx = GetColumnIndexByName(grdSectie, colgrdSectie.colIdSectie.ToString());
                var iIdSectieInt = int.Parse(grdSectie.Rows[0].Cells[iIdx].Value.ToString());
                var iData = GetColumnIndexByName(grdSectie, colgrdSectie.colDataInternare.ToString());
                // Each cell is read as text and parsed, so a cell's value must render as a date
                // string in that culture.
                var dDataInt = DateTime.Parse(grdSectie.Rows[0].Cells[iData].Value.ToString(), new CultureInfo("en-GB"));
                var iDataExt = GetColumnIndexByName(grdSectie, colgrdSectie.colDataExternare.ToString());
                var dDataExt = DateTime.Parse(grdSectie.Rows[0].Cells[iDataExt].Value.ToString(), new CultureInfo("en-GB"));

                if (iIdSectieInt != _oPF.IdSectieInternare) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sPrimaSectieNepotrivita");
                if (dDataInt.RoundToMinutes() != _oPF.DataInternare.RoundToMinutes()) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sPrimaDataInternareNepotrivita");
                if (_oPF.DataExternare != null)
                {
                    if (dDataExt.RoundToMinutes() > _oPF.DataExternare.Value.RoundToMinutes()) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sPrimaDataExternareNepotrivita");
                }
            }
            // Checks the last row against the discharge ward and the record's date range. With a
            // single row, this block and the one above both check that same row.
            if (cboSectieInternare.SelectedIndex != -1 && cboSectieExternare.SelectedIndex != -1 && grdSectie.Rows.Count != 0)
            {
                //cautam ultima sectie
                var iIdx = GetColumnIndexByName(grdSectie, colgrdSectie.colIdSectie.ToString());
                var iIdSectieEp = int.Parse(grdSectie.Rows[grdSectie.Rows.Count - 1].Cells[iIdx].Value.ToString());
                var iData = GetColumnIndexByName(grdSectie, colgrdSectie.colDataInternare.ToString());
                var dDataInt = DateTime.Parse(grdSectie.Rows[grdSectie.Rows.Count - 1].Cells[iData].Value.ToString(), new CultureInfo("en-GB"));
                var iDataExt = GetColumnIndexByName(grdSectie, colgrdSectie.colDataExternare.ToString());
                var dDataExt = DateTime.Parse(grdSectie.Rows[grdSectie.Rows.Count - 1].Cells[iDataExt].Value.ToString(), new CultureInfo("en-GB"));

                if (iIdSectieEp != _oPF.IdSectieExternare) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sUltimaSectieNepotrivita");
                // The last row may start later than the record's admission, but not earlier.
                if (dDataInt.RoundToMinutes() < _oPF.DataInternare.RoundToMinutes()) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sUltimaDataInternareNepotrivita");
                if (_oPF.DataExternare != null)
                {
                    if (dDataExt.RoundToMinutes() > _oPF.DataExternare.Value.RoundToMinutes()) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sUltimaDataExternareNepotrivita");
                }
            }

            // Column positions are found once here and reused for every row in the loop.
            var iDtp = GetColumnIndexByName(grdSectie, colgrdSectie.colDataInternare.ToString());
            var iDte = GetColumnIndexByName(grdSectie, colgrdSectie.colDataExternare.ToString());

            // Checks continuity: each row's end must equal the next row's start. Every gap adds
            // its own message, so three rows with two gaps give two messages. For example, if one
            // row ends at 10:00 and the next starts at 10:05, that gap adds a message.
            for (int i = 0; i < grdSectie.Rows.Count; i++)
            {
                if (i + 1 < grdSectie.RowCount)
                {
                    DateTime dInternare = DateTime.Parse(grdSectie.Rows[i].Cells[iDtp].Value.ToString(), new CultureInfo("en-GB"));
                    DateTime dExternare = DateTime.Parse(grdSectie.Rows[i].Cells[iDte].Value.ToString(), new CultureInfo("en-GB"));
                    DateTime dInternarePlusUn = DateTime.Parse(grdSectie.Rows[i + 1].Cells[iDtp].Value.ToString(), new CultureInfo("en-GB"));
                    DateTime dExternarePlusUn = DateTime.Parse(grdSectie.Rows[i + 1].Cells[iDte].Value.ToString(), new CultureInfo("en-GB"));
                    //verificare continuitate transferuri
                    if (dExternare.RoundToMinutes() != dInternarePlusUn.RoundToMinutes()) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sTransferuriDiscontinue");
                }
            }

            //verificari stare – tip
            if ((_oPF.IdTipExternare == 4 && _oPF.IdStareExternare != 5) || ((_oPF.IdStareExternare == 5 && _oPF.IdTipExternare != 4))) sErrorMessage += (sErrorMessage == string.Empty ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sTipDecesNeconcordant");

            // By this point every rule, including the pairing of death type 4 with death state 5,
            // has had its chance to add text.
            if(string.IsNullOrEmpty(sErrorMessage)) 
                return true;
            else
            {
                // Shows the whole joined list. The caller only sees the false result.
                Utils.IncompleteDataMessage(sErrorMessage);
                return false;
            }
        }

        private void chkFinalizat_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With AutoCheck, a CheckBox updates Checked before raising Click, so Checked being true
        /// here means the box was just ticked. Unticking is never validated.
        /// </summary>
        private void chkFinalizat_Click(object sender, EventArgs e)
        {
            if (chkFinalizat.Checked)
            {
                // Setting Checked back to false raises CheckedChanged again, and its handler does
                // nothing.
                if (!IsFinalizable()) chkFinalizat.Checked = false;
            }
        }
    }
 }
