/*
 * Checks the patient record on the edit form before it is accepted. It reads both the on-screen
 * controls and the bound record _oPF, the cached lookup lists in Cache.Instance, and _oDC for
 * duplicate checks. Every failed rule adds one line to a single message instead of stopping early,
 * so the user sees all problems at once. The combined text is shown through
 * Utils.IncompleteDataMessage, and the result tells the caller whether any rule failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AutoMapper;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

using DRGNational.DBModel;
using System.Xml.Serialization;








namespace DRGNational
{
    public partial class fEditSC : Form
    {


        /// <summary>
        /// Returns true only when no check produced text. Some checks read controls and others read
        /// _oPF, so _oPF must already hold the form's current values when this is called, or those
        /// checks will judge stale data.
        /// </summary>
        private bool IsValidForm()
        {
            // Collects every error. Each append puts Environment.NewLine in front only when the
            // text is already non-empty, so failures A and B give "A" + newline + "B" with no
            // leading blank line.
            string sErrorMsg = String.Empty;

            if (cboSectieInternare.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Sectie internare");
            if (cboSpital.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");
            
            // A value of "0" counts as empty, the same as no text.
            if (string.IsNullOrEmpty(mtxtNFO.Text) || mtxtNFO.Text == "0")
            {
                sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "NFO");
            }
            else
            {
                if (_oPF.NFO.Trim().Length > 10) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampPreaMare"), "Numar foaie observatie", 10);
            }
            // A blank mother record number is allowed. Only a non-blank value longer than 10
            // characters after trimming is rejected.
            if (!string.IsNullOrWhiteSpace(_oPF.NFOMama)) if (_oPF.NFOMama.Trim().Length > 10)
            {
                sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampPreaMare"), "Numar foaie observatie mama", 10);
            }

            if (string.IsNullOrEmpty(dtpDataInternare.Text)) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data internare");
            // The weight rules depend on the patient's age at admission, so they run only when
            // both dates are present.
            if (_oPF.DataNastere != null && _oPF.DataInternare != null)
            {
                if (_oPF.DataNastere.Value.RoundToMinutes() > _oPF.DataInternare.RoundToMinutes()) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data nastere", "Data internare");
                // For example, an admission 20 days after birth passes both the 366-day and the
                // 28-day limits, so both the admission weight and the birth weight are required.
                // At 100 days only the admission weight is required.
                if ((_oPF.DataInternare.Subtract(_oPF.DataNastere.Value).TotalDays) <= 366)
                {
                    // Null and 0 give the "Necompletata" message. Because 0 is caught first, the
                    // "<= 0" test below only catches negative values. A value above 20000, such as
                    // 25000, gives the "Nepotrivita" message.
                    if (_oPF.GreutateInternare == null || (_oPF.GreutateInternare == 0))
                    {
                        sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sGreutateInternareNecompletata");
                    }
                    else if (_oPF.GreutateInternare <= 0 || _oPF.GreutateInternare > 20000)
                        sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sGreutateInternareNepotrivita");
                }
                if ((_oPF.DataInternare.Subtract(_oPF.DataNastere.Value).TotalDays) <= 28)
                {
                    // This follows the same pattern as the admission weight, but with a 10000
                    // upper bound.
                    if ((_oPF.GreutateNastere == null) || (_oPF.GreutateNastere == 0))
                    {
                        sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sGreutateNastereNecompletata");
                    }
                    else if (_oPF.GreutateNastere <= 0 || _oPF.GreutateNastere > 10000)
                        sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sGreutateNastereNepotrivita");
                }
            }
            // An admission time later than now is rejected. Both sides go through RoundToMinutes,
            // so the comparison is not made at sub-minute precision.
            if (_oPF.DataInternare.RoundToMinutes() > DateTime.Now.RoundToMinutes()) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data internare", "Data curenta");

            if (cboTipInternare.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip internare");
            if (cboCriteriuInternare.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Criteriu internare");
            if (cboSursaInternare.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Sursa internare");
            if (!rdbF.Checked && !rdbM.Checked) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Gen");
            if (string.IsNullOrEmpty(dtpDataNastere.Text)) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data nastere");
            if (cboMedicCurant.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Medic curant");
            if (cboTipCetatenie.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip cetatenie");
            if (cboStatutAsigurat.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Statut asigurat");
            // The CNAS insurance type is only required for these two insurance statuses. The
            // status is read from _oPF.IdStatutAsigurat, not from the combo box.
            if (_oPF.IdStatutAsigurat == (int)STATUT_ASIGURAT.asigurat || _oPF.IdStatutAsigurat == (int)STATUT_ASIGURAT.neasigurat) if (cboTipAsigurareCNAS.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip asigurare CNAS");
            // The CAS selection is only required when the CNAS insurance type held in _oPF is
            // "asigurat".
            if (_oPF.IdTipAsigurareCNAS == (int)TIP_ASIGURARE_CNAS.asigurat) if (cboCAS.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "CAS");
            // Citizenship types 1 and 9 do not need a country selected. With no citizenship type
            // chosen, only the missing type is reported above.
            if (cboTipCetatenie.SelectedIndex != -1 && cboTipCetatenie.SelectedValue.ToString() != ((int)TIP_CETATENIE.roman).ToString() && cboTipCetatenie.SelectedValue.ToString() != ((int)TIP_CETATENIE.nestabilit).ToString()) if (cboCetatenie.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Cetatenie");
            if (cboDiagI.SelectedIndex == -1) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Diagnostic de internare");

            if (_oPF.DataInternare != null)
            {
                if (_oPF.DataExternare != null)
                {
                    // Discharge must come strictly after admission, so equal rounded times are
                    // also rejected.
                    if (_oPF.DataExternare.Value.RoundToMinutes() <= _oPF.DataInternare.RoundToMinutes()) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data internare", "Data externare");
                }
            }
            
            
            // A CNP that is filled in must have exactly Constants.MARIME_CNP characters, except
            // when the citizenship type value is "2". Convert.ToString turns a null SelectedValue
            // into an empty string, so with no type selected the length check still runs.
            if (!string.IsNullOrWhiteSpace(mtxtCNP.Text) && mtxtCNP.Text.Length != Constants.MARIME_CNP && Convert.ToString(cboTipCetatenie.SelectedValue) != "2") sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + (oUtils.GetResxValue("sCNPScurt"));


            // Series and number are only checked for length here. Whether they are required
            // depends on the admission type and is checked further down.
            if (_oPF.SerieBilet != null)
                if (_oPF.SerieBilet.Trim().Length > 5) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampPreaMare"), "Serie bilet", 5);
            if (_oPF.NumarBilet != null)
                if (_oPF.NumarBilet.Trim().Length > 10) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampPreaMare"), "Numar bilet", 10);
            
            // The record number must be unique within the selected hospital and admission year.
            // For example, the same number in the same hospital but a different admission year is
            // accepted.
            if (cboSpital.SelectedIndex != -1)
            {
                int idSpitalSelectat = int.Parse(cboSpital.SelectedValue.ToString());
                  
                if (_formStatus == FormStatus.AddingNew)
                {
                    // Stored NFO values are trimmed before being compared with the textbox text,
                    // which is not trimmed.
                    if (null != _oDC.PacientFisas.FirstOrDefault(oIC => oIC.NFO.Trim() == mtxtNFO.Text && oIC.IdSpital == idSpitalSelectat && oIC.DataInternare.Year == dtpDataInternare.Value.Year)) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sNFOExistent"), mtxtNFO.Text, dtpDataInternare.Value.Year);
                }
                else //edit
                {
                    // When editing, the record's own row (_IDPF) is excluded, so saving an
                    // unchanged record does not flag itself as a duplicate.
                    if (_oDC.PacientFisas.Where(oIC => oIC.NFO.Trim() == mtxtNFO.Text && oIC.IdSpital == idSpitalSelectat && oIC.DataInternare.Year == dtpDataInternare.Value.Year && oIC.IdPacientFisa != this._IDPF).Select(oIC => oIC.NFO).ToList().Count > 0) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sNFOExistent"), mtxtNFO.Text, dtpDataInternare.Value.Year);
                }
            }

            // For the cazRezolvat and cazAccidentat admission types, both the ticket series and
            // the ticket number must be non-blank. One of them alone is not enough.
            if (((_oPF.IdTipInternare == (int)TIP_INTERNARE.cazRezolvat) || (_oPF.IdTipInternare == (int)TIP_INTERNARE.cazAccidentat)) && (string.IsNullOrWhiteSpace(_oPF.SerieBilet) || string.IsNullOrWhiteSpace(_oPF.NumarBilet)))
                sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + (oUtils.GetResxValue("sSerieNrBiletIncomplete"));


            // The primary diagnosis in IdDP1 is looked up in the cached diagnosis list. If the
            // code is missing from the cache, the lookup returns null and no error is added.
            if (_oPF.IdDP1 != null)
            {
                ListaDiagnostice oD = Cache.Instance._listaDiagnostice.FirstOrDefault(d => d.IdDiagnostic == _oPF.IdDP1);
                if (oD != null && oD.CauzaExterna == true)
                {
                    sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + ("Diagnostic de tip cauza externa poate fi setat doar ca Diagnostic principal Cod 2.");
                }
            }

            // A section with an expiry date cannot be used for an admission on or after that date.
            // For example, an admission at 08:00 on the expiry day fails, because the full
            // date-time is compared with DataExpirare.
            if (_oPF.IdSectieInternare != null)
            {
                ListaSectiiFiltrat sLSI = Cache.Instance._listaSectiiFiltrate.SingleOrDefault(s => s.IdSectie == _oPF.IdSectieInternare);
                if (sLSI.ListaSectii.DataExpirare != null && _oPF.DataInternare != null && _oPF.DataInternare >= sLSI.ListaSectii.DataExpirare)
                {
                    sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + (string.Format("Sectia de internare '{0}' are valabilitate doar pana la data {1}. Verificati in Setari->Sectii.", sLSI.DenNrSectie, sLSI.ListaSectii.DataExpirare.Value.Date.ToString("dd/MM/yyyy")));
                }
            }
            // This is the same expiry rule as for the admission section, applied to the discharge
            // section and the discharge date.
            if (_oPF.IdSectieExternare != null)
            {
                ListaSectiiFiltrat sLSE = Cache.Instance._listaSectiiFiltrate.SingleOrDefault(s => s.IdSectie == _oPF.IdSectieExternare);
                if (_oPF.IdSectieExternare != null && sLSE.ListaSectii.DataExpirare != null && _oPF.DataExternare != null && _oPF.DataExternare >= sLSE.ListaSectii.DataExpirare)
                {

                    sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + (string.Format("Sectia de externare {0} are valabilitate doar pana la data {1}. Verificati in Setari->Sectii.", sLSE.DenNrSectie, sLSE.ListaSectii.DataExpirare.Value.Date.ToString("dd/MM/yyyy")));
                }
            }

            // Transfer rows are limited to the ones belonging to this record. Each row fails if
            // either its admission or its discharge date reaches the section's expiry. A null date
            // on a row compares as false, so that side never triggers the error.
            IEnumerable<PacientSectii> pss = _oPF.PacientSectiis.Where(ps => ps.IdPacientFisa == _oPF.IdPacientFisa);
            foreach (PacientSectii ps in pss)
            {
                // Each transfer row's section is looked up in the same filtered cache that the
                // admission and discharge checks use.
                ListaSectiiFiltrat sLST = Cache.Instance._listaSectiiFiltrate.SingleOrDefault(s => s.IdSectie == ps.IdSectie);
                if (sLST.ListaSectii.DataExpirare != null && (ps.DataInternare >= sLST.ListaSectii.DataExpirare || ps.DataExternare >= sLST.ListaSectii.DataExpirare))
                {
                    sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + (string.Format("Sectia de transfer {0} are valabilitate doar pana la data {1}. Verificati in Setari->Sectii.", sLST.DenNrSectie, sLST.ListaSectii.DataExpirare.Value.Date.ToString("dd/MM/yyyy")));
                }
            }


            // The admission section is looked up in _listaSectiiFiltrateInt and the hospital in
            // _listaSpitale. If either is missing, the pairing rule is skipped.
            if (_oPF.IdSectieInternare != null && _oPF.IdSpital != null)
            {
                ListaSectiiFiltrat sectieSelectataInternare = Cache.Instance._listaSectiiFiltrateInt.FirstOrDefault(s => s.IdSectie == _oPF.IdSectieInternare);
                ListaSpitaleFiltrat spitalSelectat = Cache.Instance._listaSpitale.FirstOrDefault(sp => sp.IdSpital == _oPF.IdSpital);

                if (sectieSelectataInternare != null && spitalSelectat != null)
                {
                    // Section code "1393.4" is accepted only together with the hospital whose
                    // CodSpitalCNAS is "B_70". Any other hospital adds the error.
                    if (sectieSelectataInternare.CodSectie == "1393.4" && spitalSelectat.CodSpitalCNAS != "B_70")
                    {
                        sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + (string.Format("Sectia de internare 1393.4 este valabila doar pentru spitalul B_70."));
                    }
                }
            }

            if (_oPF.IdSectieExternare != null && _oPF.IdSpital != null)
            {
                
                // This pairing rule mirrors the admission one but reads _listaSectiiFiltrateExt
                // for the discharge section.
                ListaSectiiFiltrat sectieSelectataExternare = Cache.Instance._listaSectiiFiltrateExt.FirstOrDefault(s => s.IdSectie == _oPF.IdSectieExternare);
                ListaSpitaleFiltrat spitalSelectat = Cache.Instance._listaSpitale.FirstOrDefault(sp => sp.IdSpital == _oPF.IdSpital);

                if (sectieSelectataExternare != null && spitalSelectat != null)
                {
                    if (sectieSelectataExternare.CodSectie == "1393.4" && spitalSelectat.CodSpitalCNAS != "B_70")
                    {
                        sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + (string.Format("Sectia de externare 1393.4 este valabila doar pentru spitalul B_70."));
                    }
                }
            }

            // This rule only runs when an accident value is selected, because SelectedValue is
            // read right after.
            if (cboAccident.SelectedIndex != -1)
            {
                // Accident values "6" and "7" require a discharge date on or after the cutoff
                // parsed here. If the discharge date is null, the lifted comparison is false, so
                // no error is added.
                if (cboAccident.SelectedValue.ToString() == "6" || cboAccident.SelectedValue.ToString() == "7")
                    if (_oPF.DataExternare < DateTime.Parse("2020-03-01")) sErrorMsg += (!string.IsNullOrEmpty(sErrorMsg) ? Environment.NewLine : string.Empty) + (string.Format("Item-urile corespunzatoare infectiei si testarii COVID-19 pot fi selectate doar pentru fise externate dupa data de 01-Martie-2020"));

            }


            // Any text collected means at least one rule failed. The whole message is shown at
            // once and false is returned. An empty message returns true.
            if (!(string.IsNullOrEmpty(sErrorMsg)))
            {
                Utils.IncompleteDataMessage(sErrorMsg);
                return false;
            }
            else return true;
        }
       


    }

}
