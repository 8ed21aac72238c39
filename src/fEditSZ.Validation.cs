/*
 * Checks the patient sheet being edited in this form before it is saved, and reports every rule it
 * breaks at once. IsValidForm reads the form controls, the record _oPFSZ, the data context _oDC
 * and the lists in Cache.Instance. Each failed rule adds one line to a single message, and no rule
 * stops the checks early. Some rules read a control and others read the matching field of _oPFSZ,
 * so the record must already hold the current control values when this runs. At the end, a
 * non-empty message is shown through Utils.IncompleteDataMessage and the method returns false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using DRGNational.DBModel;
using System.Xml.Serialization;
using AutoMapper;
using System.Globalization;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DRGNational
{
    public partial class fEditSZ : Form
    {
        /// <summary>
        /// Returns true only when no rule added text. Rules fall into two groups: required fields
        /// first, then checks that depend on the sheet type, the finalized state, the cached
        /// reference lists and the database.
        /// </summary>
        private bool IsValidForm()
        {
            // Every rule appends with the same pattern, which adds Environment.NewLine only when
            // the message already has text. So with two failures, such as missing Spital and
            // missing Sectia, the result is the two texts on two lines with no leading blank line.
            var sTxtMessage = string.Empty;                       

            #region 1. Validari obligatorii
            // SelectedIndex -1 means nothing is selected in the combo box. Every "not filled"
            // check in this method relies on that.
            if (cboSpital.SelectedIndex==-1)            
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");

            if (cboSectie.SelectedIndex == -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Sectia");

            // A text of "0" counts as empty. The length limit of 10 is checked on _oPFSZ.NFO after
            // Trim, not on the text box, so an 11-character number fails and surrounding spaces do
            // not count.
            if (string.IsNullOrEmpty(mtxtNFO.Text) || mtxtNFO.Text == "0")
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "NFO");
            else
                if (_oPFSZ.NFO.ToString().Trim().Length > 10)
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampPreaMare"), "Numar foaie observatie", 10);

            if (string.IsNullOrEmpty(dtpDataDeschidereFisa.Text))
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data deschiderer fisa");

            // Gender is valid when either of the two radio buttons is checked.
            if (!(rdbF.Checked || rdbM.Checked))
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Gen");

            if (string.IsNullOrEmpty(dtpDataNastere.Text))
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data nastere");

            if (cboMedic.SelectedIndex == -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Medic");

            if (cboDiagPrincCod1.SelectedIndex == -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Diagnostic principal cod 1");

            // The sheet type must be chosen through one of the two radio buttons. Several later
            // rules branch on which one is checked.
            if (!(rdbUPU.Checked || rdbOrd1782.Checked))
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sTipFisaNecompletat");

            // The funding type is required only for Ord1782 sheets. For UPU sheets it may stay
            // empty, but if it is set it must be Serviciu (see below).
            if (cboTipFinantare.SelectedIndex == -1 && rdbOrd1782.Checked)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip finantare");

            if (cboLocalitate.SelectedIndex == -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Localitate");

            // The value of IdTipCazRezolvat decides which of the two resolved-case combos must be
            // filled: the chirurgical one here, the medical one in the next rule.
            if (_oPFSZ.IdTipCazRezolvat == (short)TIP_CAZ_REZOLVAT.chirurgical && cboCazRezolvatIC.SelectedIndex == -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Caz rezolvat chirurgical");

            if (_oPFSZ.IdTipCazRezolvat == (short)TIP_CAZ_REZOLVAT.medical && cboCazRezolvatAfectiuni.SelectedIndex == -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Caz rezolvat medical");

            // Both dates are rounded to minutes before comparing. A birth date equal to the
            // opening date passes, and only a later birth date fails.
            if (_oPFSZ.DataNastere.RoundToMinutes() > _oPFSZ.DataDeschidereFisa.RoundToMinutes())
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data nastere", "Data deschidere fisa");
            
            // A UPU sheet needs a UPU service type. The rule at 77 forbids the same field on any
            // other sheet type.
            if (rdbUPU.Checked && cboTipServiciuUPU.SelectedIndex == -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip serviciu UPU");

            // SelectedValue is converted with ToString and compared to the enum's numeric text, so
            // the combo values must be the plain numbers of Enums.TipFinantare.
            if (cboTipFinantare.SelectedIndex != -1)
                if (rdbUPU.Checked && cboTipFinantare.SelectedValue.ToString() != ((short)Enums.TipFinantare.Serviciu).ToString()) // Fisele UPU au tip finantarea Serviciu
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sTipFinantareUPUGresita");

            if (!rdbUPU.Checked && cboTipServiciuUPU.SelectedIndex != -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sTipServiciuUPUGresit");

            // On UPU sheets, a chosen admission criterion must be NECESITA_INTERNARE. The values
            // are compared as numeric text, so the combo values must be plain numbers.
            if (cboCriteriuInternare.SelectedIndex != -1)
                if (rdbUPU.Checked && cboCriteriuInternare.SelectedValue != null)
                    if (cboCriteriuInternare.SelectedValue.ToString() != ((short)CRITERIU_INTERNARE.NECESITA_INTERNARE).ToString())
                    {
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sCriteriuInternareUPUGresit");
                    }

            if (cboSectie.SelectedIndex != -1)
            {
                // The selected value is parsed as an int. First throws if the id is not in
                // _oDC.ListaSectiiFiltrats, so the combo must be filled from the same list.
                var selectedIdSectie = int.Parse(cboSectie.SelectedValue.ToString());
                var codSectieSelectata = _oDC.ListaSectiiFiltrats.First(s => s.IdSectie == selectedIdSectie).CodSectie;

                // A UPU sheet must use one of these four section codes. They are compared as exact
                // strings, so a code with extra spaces is rejected.
                if(rdbUPU.Checked
                    && codSectieSelectata != "3013"
                    && codSectieSelectata != "3023"
                    && codSectieSelectata != "3033"
                    && codSectieSelectata != "3043")                    
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sSectieUPUGresita");
            }

            // Only a non-empty series is checked. It is trimmed before the limit of 5 is applied,
            // so " AB12 " trims to 4 characters and passes.
            if (!string.IsNullOrEmpty(txtSerieBilet.Text)) 
            if (txtSerieBilet.Text.Trim().Length > 5)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampPreaMare"), "Serie bilet", "5");            

            #endregion
                       
            #region 2. Validare conditionata
            // This check runs for every sheet, whether or not it is finalized or Ord1782.
            if (FisaAreServicii_B32Multiple())
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sFisaZiCuServiciiMultipleB32");      

            // The checks in this block apply only to a finalized Ord1782 sheet. A draft, or a UPU
            // sheet, skips all of them.
            if (_oPFSZ.Finalizat && rdbOrd1782.Checked)
            {
                // Funding type Serviciu needs at least one service on the sheet. The next rule
                // requires the opposite for CazRezolvat.
                if (_oPFSZ.IdTipFinantare == (short)Enums.TipFinantare.Serviciu)                 
                    if(!FisaAreServicii())
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sFisaZiTipServiciuFaraServicii");

                if (_oPFSZ.IdTipFinantare == (short)Enums.TipFinantare.CazRezolvat)
                    if (FisaAreServicii())
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sFisaZiTipCazRezolvatCuServicii");

                if (FisaAreServiciiCombinateB31_B32())
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sFisaZiCuServiciiB31_B32");

                // When the sheet has no closing date, the message is added if FisaAreServiciiB31
                // returns false.
                if (_oPFSZ.DataInchidereFisa == null)
                    if (!FisaAreServiciiB31())
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sFisaDeschisaCuServiciiB32");

                if (FisaAreViziteDeschise())
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sFisaFinalizataCuViziteDeschise");

                // Admission types cazRezolvat and cazAccidentat need both the ticket series and
                // number. A record whose Ord1782 flag is true is exempt from this rule.
                if (((_oPFSZ.IdTipInternare == (short)TIP_INTERNARE.cazRezolvat) || (_oPFSZ.IdTipInternare == (short)TIP_INTERNARE.cazAccidentat)) &&
                    (string.IsNullOrEmpty(_oPFSZ.SerieBilet) || string.IsNullOrEmpty(_oPFSZ.NumarBilet)) && !_oPFSZ.Ord1782)
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sSerieNrBiletIncomplete");

                if (_oPFSZ.IdTipFinantare == (short)Enums.TipFinantare.CazRezolvat &&
                    _oPFSZ.IdTipCazRezolvat == null)
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sTipCazRezolvatIncomplet");

                // The value 12 is passed only into the message text. The hour limit itself is
                // applied inside FisaAreViziteMaiMariDe12Ore.
                if (FisaAreViziteMaiMariDe12Ore())
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sFisaAreViziteMaiMariDe12Ore"), 12);
            }
                        
            // The expiry check runs only when a closing date exists, yet it compares the validity
            // date with the opening date, by day only. Expiry the day before opening fails, and
            // the same day passes. First throws if _oPFSZ.IdCazRezolvatAfectiune is not in the
            // list.
            if (cboCazRezolvatAfectiuni.SelectedIndex != -1)
            {
                var dataExpirare = _oDC.ListaCazRezolvatAfectiunis.First(a => a.IDCazRezolvatAfectiune == _oPFSZ.IdCazRezolvatAfectiune).DataValabilitate;

                if (dataExpirare != null && _oPFSZ.DataInchidereFisa != null)                
                    if (dataExpirare.Value.RoundToDate() < _oPFSZ.DataDeschidereFisa.RoundToDate())
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCazRezolvatAfectiuneExpirata"), "Caz rezolvat medical");
            }

            // This mirrors the medical check above, for the chirurgical list and
            // _oPFSZ.IdCazRezolvatChirurgical, with the same day-only comparison against the
            // opening date.
            if (cboCazRezolvatIC.SelectedIndex != -1)
            {
                var dataExpirare = _oDC.ListaCazRezolvatInterventiiChirurgicales.First(a => a.IDCazRezolvatInterventiiChirurgicale == _oPFSZ.IdCazRezolvatChirurgical).DataValabilitate;

                if (dataExpirare != null && _oPFSZ.DataInchidereFisa != null)
                    if (dataExpirare.Value.RoundToDate() < _oPFSZ.DataDeschidereFisa.RoundToDate())
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCazRezolvatAfectiuneExpirata"), "Caz rezolvat chirurgical");
            }

            // Local holds only the visits the context is tracking, and in Entity Framework it
            // leaves out entities marked Deleted. So a sheet whose visits were all removed in this
            // session fails without any database query.
            if (_oDC.PacientViziteSZs.Local.Count == 0)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sFisaSZFaraVizite");

            if (cboTipAsigurareCNAS.SelectedIndex != -1)
            {
                // Both sides are cast to int? so that a nullable id can be compared with the
                // list's key. First throws when nothing matches. The expiry date itself is
                // formatted into the message.
                var dataExpirare = _oDC.ListaTipAsigurareCNAS.First(a => (int?)a.IdTipAsigurareCNAS == (int?)_oPFSZ.IdTipAsigurareCNAS).DataValabilitate;

                if (dataExpirare != null && _oPFSZ.DataInchidereFisa != null)
                    if (dataExpirare.Value.RoundToDate() < _oPFSZ.DataDeschidereFisa.RoundToDate())
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sTipAsigurareCNASExpirata"), dataExpirare);
            }
           
            if (cboStatutAsigurat.SelectedIndex == -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Statut asigurat");

            // Insured and uninsured statuses both need a CNAS insurance type.
            if (_oPFSZ.IdStatutAsigurat == (int)STATUT_ASIGURAT.asigurat || _oPFSZ.IdStatutAsigurat == (int)STATUT_ASIGURAT.neasigurat)            
                if (cboTipAsigurareCNAS.SelectedIndex == -1)
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip asigurare CNAS");

            // The CAS is required only when the CNAS insurance type is asigurat.
            if (_oPFSZ.IdTipAsigurareCNAS == (int)TIP_ASIGURARE_CNAS.asigurat)            
                if (cboCAS.SelectedIndex == -1)
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "CAS");

            // The combination of scutitTarom status with NU_NECESITA_INTERNARE is rejected, and
            // the message carries the fixed criterion text.
            if (_oPFSZ.IdStatutAsigurat == (int)STATUT_ASIGURAT.scutitTarom && _oPFSZ.IdCriteriuInternare == (int)CRITERIU_INTERNARE.NU_NECESITA_INTERNARE)                
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCriteriuInternareGresit"), "Diagnosticul nu poate fi stabilit si tratamenul nu poate fi efectuat si/sau monitorizat in ambulatoriu");

            // On non-UPU sheets, NECESITA_INTERNARE is accepted only with one of the four listed
            // afectiune categories. A null IdCazRezolvatAfectiune compares as not equal to each of
            // them, so it also triggers the message.
            if (_oPFSZ.IdCriteriuInternare == (int)CRITERIU_INTERNARE.NECESITA_INTERNARE && !_oPFSZ.UPU 
                && _oPFSZ.IdCazRezolvatAfectiune != (int)CAZ_REZOLVAT_AFECTIUNE.CHIRURGICALE_ONCOLOGICE
                && _oPFSZ.IdCazRezolvatAfectiune != (int)CAZ_REZOLVAT_AFECTIUNE.CHIRURGICALE_NON_ONCOLOGICE
                && _oPFSZ.IdCazRezolvatAfectiune != (int)CAZ_REZOLVAT_AFECTIUNE.PARAMEDICALE
                && _oPFSZ.IdCazRezolvatAfectiune != (int)CAZ_REZOLVAT_AFECTIUNE.PSIHIATRIE)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sCriteriuInternareGresit1");

            // NECESITA_INTERNARE_DE_URGENTA is accepted only with scutitTarom status.
            if (_oPFSZ.IdCriteriuInternare == (int)CRITERIU_INTERNARE.NECESITA_INTERNARE_DE_URGENTA 
                && _oPFSZ.IdStatutAsigurat != (int)STATUT_ASIGURAT.scutitTarom)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sCriteriuInternareGresit2");

            // County value "99" on a non-UPU sheet is reported only when a citizenship type is
            // chosen and its value is not "2". Otherwise the conditional appends an empty string
            // and leaves the message unchanged.
            if (cboJudet.SelectedIndex != -1)            
                if (!_oPFSZ.UPU && cboJudet.SelectedValue.ToString() == "99")
                {
                    sTxtMessage += cboTipCetatenie.SelectedIndex != -1 && cboTipCetatenie.SelectedValue.ToString() != "2" ?
                        (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Judet") :
                        string.Empty;
                }            

            // This follows the same pattern as the county rule: LOCALITATE.NECUNOSCUTA is reported
            // only when the chosen citizenship type is not "2".
            if (cboLocalitate.SelectedIndex != -1)            
                if (!_oPFSZ.UPU && _oPFSZ.IdLocalitate == (int)LOCALITATE.NECUNOSCUTA)
                {
                    sTxtMessage += cboTipCetatenie.SelectedIndex != -1 && cboTipCetatenie.SelectedValue.ToString() != "2" ?                       
                        (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Localitate") :
                        string.Empty;
                }

            // Non-UPU sheets may not keep the citizenship type nestabilit. UPU sheets may.
            if (!_oPFSZ.UPU && _oPFSZ.IdTipCetatenie == (int)TIP_CETATENIE.nestabilit)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Tip cetatenie");

            // With no citizenship type chosen, the missing type is reported; otherwise a type other
            // than Romanian or unknown needs a country.
            if (cboTipCetatenie.SelectedIndex == -1)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip cetatenie");
            else if (cboTipCetatenie.SelectedValue.ToString() != ((int)TIP_CETATENIE.roman).ToString() && cboTipCetatenie.SelectedValue.ToString() != ((int)TIP_CETATENIE.nestabilit).ToString())            
                if (cboCetatenie.SelectedIndex == -1)
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Cetatenie");

            // On non-UPU sheets, a NU_SE_STIE status is reported with the sCampCompletatNA
            // message. The rules for diagnosis and admission type below follow the same pattern.
            if (!_oPFSZ.UPU && _oPFSZ.IdStatutAsigurat == (int)STATUT_ASIGURAT.NU_SE_STIE)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Statut asigurat");

            // The diagnosis id 99999 is rejected on non-UPU sheets with the sCampCompletatNA
            // message.
            if (!_oPFSZ.UPU && _oPFSZ.IdDP1 == 99999)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Diagnostic principal cod 1");

            if (!_oPFSZ.UPU && _oPFSZ.IdTipInternare == (int)TIP_INTERNARE.NU_SE_STIE)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampCompletatNA"), "Tip de internare");

            // The opening date is rounded to minutes, but DateTime.Now is not. A date rounded up
            // past the current moment can therefore fail by less than a minute.
            if (_oPFSZ.DataDeschidereFisa.RoundToMinutes() > DateTime.Now)
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data deschidere fisa", "Data curenta");

            // A missing closing date skips this check. Otherwise the rounded closing date may not
            // be later than the current time.
            if (_oPFSZ.DataInchidereFisa != null)            
                if (_oPFSZ.DataInchidereFisa.Value.RoundToMinutes() > DateTime.Now)
                {
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data inchidere fisa", "Data curenta");
                }

            if (grdVizite.Rows.Count > 0)
            {
                // The start cell of the first grid row is parsed as en-GB (day/month/year) text. It
                // must hold the first visit's start date, and the grid must be sorted so that visit
                // comes first. Only the date parts are compared, for example 05/03 10:00 against
                // 05/03 08:00 passes.
                var dataInceput = DateTime.Parse(grdVizite.Rows[0].Cells[(int)colgrdVizite.colVDataInceputVizita].Value.ToString(), new CultureInfo("en-GB"));

                if (dataInceput.Date != _oPFSZ.DataDeschidereFisa.Date)
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("s2DateNecesarEgale"), "Data deschidere fisa", "Data de inceput a primei vizite");
            }

            // The CNP length is checked only for non-blank text and when the citizenship value is
            // not "2". Convert.ToString turns a null SelectedValue into an empty string, so the
            // check also runs when no citizenship type is chosen.
            if (!string.IsNullOrWhiteSpace(mtxtCNP.Text) && mtxtCNP.Text.Length != Constants.MARIME_CNP && Convert.ToString(cboTipCetatenie.SelectedValue) != "2")
                sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + oUtils.GetResxValue("sCNPScurt");

            // The sheet number must be unique per hospital and per opening year, checked once
            // among non-UPU records and once among UPU records, each with its own message. The
            // year comes from the date picker's Value, not from _oPFSZ.
            if (cboSpital.SelectedValue != null)
            {                
                var idSpitalSelectat = int.Parse(cboSpital.SelectedValue.ToString());
                // A new record may match no stored record. When editing, the sheet's own row,
                // identified by _IDPF, is excluded so that it does not count as its own duplicate.
                if (_formStatus == FormStatus.AddingNew)
                {
                    // Stored NFO values are trimmed before comparison, but the typed mtxtNFO.Text
                    // is not, so typed spaces prevent a match.
                    var listaNFO = _oDC.PacientFisaSZs.Where(oPFSZ => oPFSZ.NFO.Trim() == this.mtxtNFO.Text && oPFSZ.DataDeschidereFisa.Year == this.dtpDataDeschidereFisa.Value.Year && oPFSZ.UPU == false && oPFSZ.IdSpital == idSpitalSelectat)
                        .Select(oPFSZ => oPFSZ.NFO).ToList();
                    if (listaNFO.Count > 0)
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sNFOExistentOrd1782"), mtxtNFO.Text, dtpDataDeschidereFisa.Value.Year);
                }
                else
                {
                    var listaNFO = _oDC.PacientFisaSZs.Where(oPFSZ => oPFSZ.NFO.Trim() == this.mtxtNFO.Text && oPFSZ.DataDeschidereFisa.Year == this.dtpDataDeschidereFisa.Value.Year && oPFSZ.UPU == false && oPFSZ.IdSpital == idSpitalSelectat && oPFSZ.IdPacientFisa != this._IDPF)
                        .Select(oIZ => oIZ.NFO).ToList();
                    if (listaNFO.Count > 0)
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sNFOExistentOrd1782"), mtxtNFO.Text, dtpDataDeschidereFisa.Value.Year);
                }

                // This is the same pair of queries as above, restricted to UPU == true and
                // reported with sNFOExistentUPU.
                if (_formStatus == FormStatus.AddingNew)
                {
                    var listaNFO = _oDC.PacientFisaSZs.Where(oPFSZ => oPFSZ.NFO.Trim() == this.mtxtNFO.Text && oPFSZ.DataDeschidereFisa.Year == this.dtpDataDeschidereFisa.Value.Year && oPFSZ.UPU == true && oPFSZ.IdSpital == idSpitalSelectat)
                        .Select(oPFSZ => oPFSZ.NFO).ToList();
                    if (listaNFO.Count > 0)
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sNFOExistentUPU"), mtxtNFO.Text, dtpDataDeschidereFisa.Value.Year);
                }
                else
                {
                    var listaNFO = _oDC.PacientFisaSZs.Where(oPFSZ => oPFSZ.NFO.Trim() == this.mtxtNFO.Text && oPFSZ.DataDeschidereFisa.Year == this.dtpDataDeschidereFisa.Value.Year && oPFSZ.UPU == true && oPFSZ.IdSpital == idSpitalSelectat && oPFSZ.IdPacientFisa != this._IDPF)
                        .Select(oIZ => oIZ.NFO).ToList();
                    if (listaNFO.Count > 0)
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sNFOExistentUPU"), mtxtNFO.Text, dtpDataDeschidereFisa.Value.Year);
                }
            }

            if (cboDiagPrincCod1.SelectedValue != null)
            {                
                // The selected value is parsed inside the predicate, once for each cached
                // diagnosis it is tested against. A value that is not numeric throws.
                var diag = Cache.Instance._listaDiagnostice.FirstOrDefault(o => o.IdDiagnostic == int.Parse(cboDiagPrincCod1.SelectedValue.ToString()));

                // A diagnosis flagged CauzaExterna may not be the principal code 1. The text is a
                // literal rather than a resource string.
                if (diag != null && diag.CauzaExterna)
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + "Diagnostic de tip cauza externa poate fi setat doar ca Diagnostic principal Cod 2.";
            }

            if (cboTipFinantare.SelectedValue != null)
            {
                // Funding type CazRezolvat on a UPU sheet adds this literal message. The
                // comparison uses the enum's numeric text, as in the check at 75.
                if(cboTipFinantare.SelectedValue.ToString() == ((int)Enums.TipFinantare.CazRezolvat).ToString() && rdbUPU.Checked)
                    sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + "Fisele tip UPU trebuie sa aiba setat Tip Finantare=Serviciu.";
            }

            if (_oPFSZ.IdSectie != null)
            {
                // SingleOrDefault throws if the cached list holds the same section id more than
                // once. The properties of Sectie are then read without a null test.
                var Sectie = Cache.Instance._listaSectiiFiltrate.SingleOrDefault(o => o.IdSectie == _oPFSZ.IdSectie);

                if (Sectie.ListaSectii.DataExpirare != null && _oPFSZ.DataDeschidereFisa != null)
                {
                    // The full DateTime values are compared, so an opening on the expiry day
                    // itself, at any time, fails. The expiry date is shown as dd/MM/yyyy.
                    if (_oPFSZ.DataDeschidereFisa >= Sectie.ListaSectii.DataExpirare)
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) + 
                            string.Format("Sectia '{0}' are valabilitate doar pana la data {1}. Verificati in Setari->Sectii.",
                            Sectie.DenNrSectie,
                            Sectie.ListaSectii.DataExpirare.Value.Date.ToString("dd/MM/yyyy"));
                }
            }

            if (_oPFSZ.IdSectie != null)
            {
                // This repeats the section expiry check for the closing date, and skips it while
                // the sheet is still open.
                var Sectie = Cache.Instance._listaSectiiFiltrate.SingleOrDefault(o => o.IdSectie == _oPFSZ.IdSectie);

                if (Sectie.ListaSectii.DataExpirare != null && _oPFSZ.DataInchidereFisa != null)
                {
                    if (_oPFSZ.DataInchidereFisa >= Sectie.ListaSectii.DataExpirare)
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) +
                            string.Format("Sectia {0} are valabilitate doar pana la data {1}. Verificati in Setari->Sectii.",
                            Sectie.DenNrSectie,
                            Sectie.ListaSectii.DataExpirare.Value.Date.ToString("dd/MM/yyyy"));
                }
            }

            if(_oPFSZ.IdSectie != null && _oPFSZ.IdSpital != null)
            {
                // Section code 1393.4 is allowed only for the hospital whose CNAS code is B_70.
                // The rule is skipped when either item is missing from the cache.
                var SectieSelectata = Cache.Instance._listaSectiiFiltrate.FirstOrDefault(o => o.IdSectie == _oPFSZ.IdSectie &&
                o.IdSpital == _oPFSZ.IdSpital);

                var SpitalSelectat = Cache.Instance._listaSpitale.FirstOrDefault(o => o.IdSpital == _oPFSZ.IdSpital);

                if (SectieSelectata != null && SpitalSelectat != null)
                {
                    if(SectieSelectata.CodSectie == "1393.4" &&
                        SpitalSelectat.CodSpitalCNAS != "B_70")
                    {
                        sTxtMessage += (string.IsNullOrEmpty(sTxtMessage) ? string.Empty : Environment.NewLine) +
                            string.Format("Sectia  1393.4 este valabila doar pentru spitalul B_70.");
                    }
                }
            }
            #endregion          

            // An empty message means every rule passed.
            if (string.IsNullOrEmpty(sTxtMessage))
                return true;
            else
            {
                // All collected lines are shown together in one call before the method returns
                // false.
                Utils.IncompleteDataMessage(sTxtMessage);
                return false;
            }            
        }        
    }
}
