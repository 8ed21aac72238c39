/*
 * Event handlers for the fEditSC form react to user input on its combo boxes, masked text boxes,
 * date pickers, grids and buttons, and keep the form's controls and the shared record _oPF in
 * step. Many combo boxes pass the Delete key to oUtils.ResetCombo. Selection changes rebind
 * dependent lists from Cache.Instance or enable and clear related controls. Date pickers write
 * null into _oPF when left unchecked. The delete, reorder and quantity handlers work on the entity
 * context _oDC and its locally tracked entities. Several handlers return early while _bLoading is
 * set, so that filling the form does not start this logic.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Drawing;

namespace DRGNational
{
    public partial class fEditSC : Form
    {
        private void cboStatutAsigurat_KeyUp(object sender, KeyEventArgs e)
        {
            // The handler acts only on the Delete key and leaves every other key to the combo's
            // default behaviour. The sender is cast to ComboBox, so the handler may only be wired
            // to combo boxes.
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboTipAsigurareCNAS_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboCAS_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboCategorieAsigurat_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboNivelInstruire_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboOcupatie_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboTipCetatenie_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboCetatenie_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboJudet_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboLocalitate_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboSectieInternare_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboTipInternare_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboCriteriuInternare_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboSectieExternare_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboTipExternare_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboStareExternare_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboAccident_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboIntChirPrinc_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboMedicOperator_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboSursaInternare_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// A shared KeyUp handler with the same Delete rule, so one method can serve any combo box
        /// that needs no logic of its own.
        /// </summary>
        private void NoSelectedItem(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void tabPageInt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the read-only specialty box for the attending doctor, and empties it when nothing
        /// is selected.
        /// </summary>
        private void cboMedicCurant_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboMedicCurant.SelectedIndex == -1)
            {
                txtSpecialitateMedicCurant.Text = string.Empty;
                return;
            }

            // The doctor is looked up in the cached list by _oPF.IdMedicCurant, the id stored on
            // the record, and not by the combo's SelectedValue.
            DBModel.ListaMedici medic = Cache.Instance._listaMedici.FirstOrDefault(m => m.IdMedic == _oPF.IdMedicCurant);
            // The specialty name is written only when a doctor was found and has an
            // IdSpecialitate. Otherwise the box is emptied so that an earlier name does not stay
            // on screen.
            if (medic != null && medic.IdSpecialitate.HasValue)
                txtSpecialitateMedicCurant.Text = Cache.Instance._listaSpecialitati.Find((DRGNational.DBModel.ListaSpecialitati d) => d.IdSpecialitate == medic.IdSpecialitate).DenSpecialitate;
            else
                txtSpecialitateMedicCurant.Text = string.Empty;
        }

        /// <summary>
        /// When focus leaves the CNP box, the text is checked with oUtils.VerificaCNP and coloured
        /// green or red. For a valid value of length MARIME_CNP the birth date is taken from its
        /// digits and stored in _oPF.DataNastere, and the sex radio button is set from the first
        /// digit.
        /// </summary>
        private void mtxtCNP_Leave(object sender, EventArgs e)
        {
            string an = string.Empty;
            string luna = string.Empty;
            string zi = string.Empty;

            if (!string.IsNullOrEmpty(mtxtCNP.Text))
            {
                // The date parts are filled only for text of exactly MARIME_CNP characters. For
                // any other length they stay empty, the date parse below fails, and only the sex
                // radio button is still set.
                if (mtxtCNP.Text.Length == Constants.MARIME_CNP)
                {
                    if (oUtils.VerificaCNP(mtxtCNP.Text) == true)
                        mtxtCNP.ForeColor = Color.Green;
                    else
                    {
                        mtxtCNP.ForeColor = Color.Red;
                        // A CNP that fails the check stops here, so neither the birth date nor the
                        // sex is changed.
                        return;
                    }
                    an = mtxtCNP.Text.Substring(1, 2);
                    luna = mtxtCNP.Text.Substring(3, 2);
                    zi = mtxtCNP.Text.Substring(5, 2);
                    // The first digit picks the century. For example, a text starting with 1 and
                    // followed by 85, 03 and 12 becomes 12/03/1985. Other leading digits leave the
                    // year with two digits.
                    if (mtxtCNP.Text.Substring(0, 1) == "1" || mtxtCNP.Text.Substring(0, 1) == "2") an = "19" + an;
                    else if (mtxtCNP.Text.Substring(0, 1) == "5" || mtxtCNP.Text.Substring(0, 1) == "6") an = "20" + an;
                }

                DateTime dtNastere;
                // The date is parsed with the en-GB culture so that the string is read as
                // day/month/year. On failure TryParse sets dtNastere to DateTime.MinValue.
                DateTime.TryParse(zi + "/" + luna + "/" + an,
                                    new System.Globalization.CultureInfo("en-GB"),
                                    System.Globalization.DateTimeStyles.None,
                                    out dtNastere);

                // MinValue marks a failed parse, so the stored birth date is overwritten only by a
                // real date.
                if (dtNastere != DateTime.MinValue)
                    _oPF.DataNastere = dtNastere;

                // Odd digits 1, 3, 5 and 7 select rdbM, and even digits 2, 4, 6 and 8 select rdbF.
                // Any other first character leaves both radio buttons as they were.
                switch (mtxtCNP.Text.Substring(0, 1))
                {
                    case "1":
                    case "3":
                    case "5":
                    case "7":
                        rdbM.Checked = true; break;
                    case "2":
                    case "4":
                    case "6":
                    case "8":
                        rdbF.Checked = true; break;
                }
            }
        }

        private void mtxtNFO_Enter(object sender, EventArgs e)
        {
            // The whole text is selected on entry, so typing replaces the old value instead of
            // being inserted into it.
            mtxtNFO.SelectAll();
        }

        private void dtpDataExternare_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpDataInternare_ValueChanged(object sender, EventArgs e)
        {
            // The day count shown in txtZileSp is recalculated whenever the admission date moves.
            txtZileSp.Text = GetZileSp().ToString();
        }

        /// <summary>
        /// Returns the whole days between the admission and discharge dates, with times cut off by
        /// .Date. For example, admission on the 10th and discharge on the 13th gives 3. When the
        /// discharge picker is unchecked the result is 0.
        /// </summary>
        private double GetZileSp()
        {
            if (!dtpDataExternare.Checked)
                return 0;

            TimeSpan ts = dtpDataExternare.Value.Date.Subtract(dtpDataInternare.Value.Date);
            return ts.TotalDays;
        }

        private void btnStergeFisa_Click(object sender, EventArgs e)
        {
            // The user must confirm with Yes. Answering No returns before the try block, so the
            // form stays open.
            if (DialogResult.No == MessageBox.Show("Sunteti sigur ca doriti sa stergeti fisa curenta ?",
                                                    "Confirmare stergere",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question))
                return;

            try
            {
                // Removing _oPF from PacientFisas and calling SaveChanges deletes the record in
                // the database. Any exception is shown to the user as a message.
                _oDC.PacientFisas.Remove(_oPF);
                _oDC.SaveChanges();
                Utils.SuccessMessage("Fisa a fost stearsa cu succes !");
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(ex.Message);
            }
            finally
            {
                // The finally block calls the exit handler after a delete attempt, whether it
                // succeeded or failed, so the form does not stay on a removed or half-deleted
                // record.
                btnIesire_Click(sender, e);
            }
        }

        private void cboSectieInternare_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the list of secondary principal diagnoses (cboDiagPrincCod2) from the diagnosis
        /// chosen in cboDiagPrincCod1. Nothing is done while the form is loading or when nothing is
        /// selected.
        /// </summary>
        private void cboDiagPrincCod1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_bLoading)
                return;

            if (cboDiagPrincCod1.SelectedIndex == -1)
                return;

            int nSelectedIdDP1 = int.Parse(cboDiagPrincCod1.SelectedValue.ToString());

            DBModel.ListaDiagnostice selectedDiag = Cache.Instance._listaDiagnostice.FirstOrDefault(d => d.IdDiagnostic == nSelectedIdDP1);

            // For a Dagger diagnosis the choices are the diagnoses whose code appears as
            // CodDiagnostic2 in the cached pairs that have the chosen code as CodDiagnostic1.
            if (selectedDiag.Dagger)
            {
                var oCod1Cod2 = from oDC1C2 in Cache.Instance._listaDiagCod1Cod2
                                where oDC1C2.CodDiagnostic1 == selectedDiag.CodDiagnostic
                                select oDC1C2;

                var oDiagnosticeCod2 = from oD in Cache.Instance._listaDiagnostice
                          join oc1c2 in oCod1Cod2
                          on oD.CodDiagnostic equals oc1c2.CodDiagnostic2
                          select new { IdDiagnostic = oD.IdDiagnostic, CodDenDiagnostic = oD.CodDenDiagnostic };

                // Rebinding DataSource moves the combo's selection, so the record's previous IdDP2
                // is saved first, then written back and reselected. When it is null, the combo is
                // left with no selection.
                int? iSelected = _oPF.IdDP2;

                cboDiagPrincCod2.DataSource = oDiagnosticeCod2.ToList();

                _oPF.IdDP2 = iSelected;
                if (iSelected.HasValue)
                    cboDiagPrincCod2.SelectedValue = iSelected;
                else
                    cboDiagPrincCod2.SelectedIndex = -1;
            }
            else
            {
                // A Traumatism diagnosis offers every cached diagnosis flagged CauzaExterna,
                // keeping the earlier IdDP2 in the same way.
                if (selectedDiag.Traumatism)
                {
                    int? iSelected = _oPF.IdDP2;
                    cboDiagPrincCod2.DataSource = Cache.Instance._listaDiagnostice.Where(d => d.CauzaExterna).ToList();
                    
                    _oPF.IdDP2 = iSelected;
                    if (iSelected.HasValue)
                        cboDiagPrincCod2.SelectedValue = iSelected;
                    else
                        cboDiagPrincCod2.SelectedIndex = -1;
                }
                else
                {
                    // Any other diagnosis binds only the entries with IdDiagnostic -1 and clears
                    // IdDP2, so no second code is kept on the record.
                    cboDiagPrincCod2.DataSource = Cache.Instance._listaDiagnostice.Where(d => d.IdDiagnostic == -1).ToList();
                    _oPF.IdDP2 = null;
                    cboDiagPrincCod2.SelectedIndex = -1;
                }
            }

        }

        /// <summary>
        /// Shows and then hides each tab page whose Created flag is false. This forces its controls
        /// to be created, so that controls on pages never opened exist before they are used.
        /// </summary>
        private void LoadAllTabControls()
        {
            foreach (TabPage tp in tabEditIntC.TabPages)
            {
                if (tp.Created == false)
                {
                    tp.Show();
                    tp.Hide();
                }
            }
        }

        private void chkEsteIC_CheckedChanged(object sender, EventArgs e)
        {
            // Checking chkEsteIC checks both of its date pickers, and unchecking it unchecks both.
            dtpDataInceputIC.Checked = dtpDataSfarsitIC.Checked = chkEsteIC.Checked;
        }

        /// <summary>
        /// Reloads the ward and doctor lists for the chosen hospital.
        /// </summary>
        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection returns at once. Otherwise SelectedValue is parsed as the
            // hospital id.
            if (cboSpital.SelectedIndex == -1)
                return;
            int idSpital = int.Parse(cboSpital.SelectedValue.ToString());

            // Each ward list is a separate cached list filtered by IdSpital and sorted by
            // DenNrSectie. The admission, discharge and transfer combos each read their own list.
            cboSectieInternare.DataSource = Cache.Instance._listaSectiiFiltrateInt
                .Where(l => l.IdSpital == idSpital)
                .OrderBy(l => l.DenNrSectie)
                .ToList();

            cboSectieExternare.DataSource = Cache.Instance._listaSectiiFiltrateExt
                .Where(l => l.IdSpital == idSpital)
                .OrderBy(l => l.DenNrSectie)
                .ToList();

            cboSectieTransfer.DataSource = Cache.Instance._listaSectiiFiltrateTransfer
                .Where(l => l.IdSpital == idSpital)
                .OrderBy(l => l.DenNrSectie)
                .ToList();

            cboMedicCurant.DataSource = Cache.Instance._listaMedici.Where(m => m.IdSpital == idSpital).OrderBy(m => m.DenMedic).ToList();
            cboMedicOperator.DataSource = Cache.Instance._listaMediciOperatori.Where(m => m.IdSpital == idSpital).OrderBy(m => m.DenMedic).ToList();

            // The cast assumes the doctor DataSource set just above is a List of ListaMedici. An
            // empty list clears the specialty box, because no doctor selection will refill it.
            if (((List<DBModel.ListaMedici>)cboMedicCurant.DataSource).Count == 0)
                txtSpecialitateMedicCurant.Text = string.Empty;

            // For a new record, every rebound combo is left with no selection, so the first ward
            // or doctor is not chosen on its own.
            if (_formStatus == FormStatus.AddingNew)
            {
                cboSectieInternare.SelectedIndex = -1;
                cboSectieExternare.SelectedIndex = -1;
                cboSectieTransfer.SelectedIndex = -1;
                cboMedicCurant.SelectedIndex = -1;
                cboMedicOperator.SelectedIndex = -1;
            }
        }

        private void dtpDataDeces_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpInceputICP_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpSfarsitICP_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpDataExternare_Leave(object sender, EventArgs e)
        {
            // Leaving the discharge picker unchecked clears DataExternare on the record, and the
            // day count falls back to 0 through GetZileSp.
            if (dtpDataExternare.Checked == false)
                _oPF.DataExternare = null;
            txtZileSp.Text = GetZileSp().ToString();
        }

        private void dtpDataDeces_Leave(object sender, EventArgs e)
        {
            // The same rule applies to the death date: an unchecked picker stores null on the
            // record.
            if (dtpDataDeces.Checked == false)
                _oPF.DataDeces = null;
        }

        private void dtpInceputICP_Leave(object sender, EventArgs e)
        {
            // An unchecked picker stores null in DataICP.
            if (dtpInceputICP.Checked == false)
                _oPF.DataICP = null;
        }

        private void dtpSfarsitICP_Leave(object sender, EventArgs e)
        {
            // An unchecked picker stores null in DataSfarsitICP.
            if (dtpSfarsitICP.Checked == false)
                _oPF.DataSfarsitICP = null;
        }
        
        /// <summary>
        /// SelectedValue is compared with TIP_CETATENIE values as strings of their integer values.
        /// Both roman and nestabilit clear cboCetatenie, but only roman also disables it, so after
        /// nestabilit the user can still pick a value.
        /// </summary>
        private void cboTipCetatenie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTipCetatenie.SelectedIndex == -1)
                return;

            if (cboTipCetatenie.SelectedValue.ToString() == ((int)TIP_CETATENIE.roman).ToString() || cboTipCetatenie.SelectedValue.ToString() == ((int)TIP_CETATENIE.nestabilit).ToString())
                cboCetatenie.SelectedIndex = -1;

            cboCetatenie.Enabled = cboTipCetatenie.SelectedValue.ToString() != ((int)TIP_CETATENIE.roman).ToString();
        }

        private void cboStatutAsigurat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cboTipAsigurareCNAS is enabled only for the asigurat and neasigurat statuses. Any
            // other status, or a null SelectedValue, clears and disables both cboTipAsigurareCNAS
            // and cboCAS. cboCAS is never enabled here; that happens in the next handler.
            if (cboStatutAsigurat.SelectedValue != null && (cboStatutAsigurat.SelectedValue.ToString() == ((int)STATUT_ASIGURAT.asigurat).ToString() || cboStatutAsigurat.SelectedValue.ToString() == ((int)STATUT_ASIGURAT.neasigurat).ToString()))
            {
                cboTipAsigurareCNAS.Enabled = true;
            }
            else
            {
                cboTipAsigurareCNAS.SelectedIndex = -1;
                cboCAS.SelectedIndex = -1;
                cboTipAsigurareCNAS.Enabled = false;
                cboCAS.Enabled = false;
            }
        }

        private void cboTipAsigurareCNAS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cboCAS is usable only when the insurance type equals TIP_ASIGURARE_CNAS.asigurat.
            // Any other value, including null, clears and disables it.
            if (cboTipAsigurareCNAS.SelectedValue != null && cboTipAsigurareCNAS.SelectedValue.ToString() == ((int)TIP_ASIGURARE_CNAS.asigurat).ToString())
                cboCAS.Enabled = true;
            else
            {
                cboCAS.SelectedIndex = -1;
                cboCAS.Enabled = false;
            }
        }

        /// <summary>
        /// Chooses the tooltips by the control's Name. toolTip1 shows the combo's current text, and
        /// toolTip2 shows the hint about the Delete key. A name not listed in the switch gets
        /// neither tooltip.
        /// </summary>
        private void SetComboToolTip(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).Name)
            {
                case "cboCriteriuInternare":
                    toolTip1.SetToolTip(sender as ComboBox, (sender as ComboBox).Text);
                    toolTip2.SetToolTip(sender as ComboBox, "Apasa \"Delete\" pentru stergere selectie.");
                    break;
                case "cboSectieInternare":
                case "cboSectieExternare":
                case "cboSectieTransfer":
                    toolTip1.SetToolTip(sender as ComboBox, (sender as ComboBox).Text);
                    break;
                case "cboNivelInstruire":
                case "cboOcupatie":
                case "cboCetatenie":
                case "cboTipAsigurareCNAS":
                case "cboCAS":
                case "cboStareExternare":
                case "cboTipExternare":
                case "cboAccident":
                case "cboDiagPrincCod1":
                case "cboDiagPrincCod2":
                case "cboIntChirPrinc":
                case "cboMedicOperator":
                case "cboTipDecesICP":
                    toolTip2.SetToolTip(sender as ComboBox, "Apasa \"Delete\" pentru stergere selectie.");
                    break;
            }
        }
        private void mtxtGreutateNastere_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation is never cancelled, so focus can always leave the birth-weight box.
            e.Cancel = false;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Moves the selected ward up one place by swapping its NrOrdine with the entity whose
            // NrOrdine is one less. For example, rows 3 and 2 exchange numbers.
            if (grdSectie.CurrentRow == null) return;

            int nrOrdineCurentCol = GetColumnIndexByName(this.grdSectie, colgrdSectie.colNrOrdine.ToString());
            short nrOrdineCurent = short.Parse(grdSectie.CurrentRow.Cells[nrOrdineCurentCol].Value.ToString());
            short nrOrdineSus = nrOrdineCurent;
            nrOrdineSus--;

            // The search covers only the entities in the context's Local set, so it finds wards
            // that are added or loaded but not yet saved.
            DBModel.PacientSectii sectieCurenta = _oDC.PacientSectiis.Local.FirstOrDefault(d => d.NrOrdine == nrOrdineCurent);
            DBModel.PacientSectii sectieSus = _oDC.PacientSectiis.Local.FirstOrDefault(d => d.NrOrdine == nrOrdineSus);
            // The first row has no entity with a lower number, so nothing changes.
            if (sectieSus == null) return;
            sectieCurenta.NrOrdine = nrOrdineSus;
            sectieSus.NrOrdine = nrOrdineCurent;

            // The grid is filled again so the rows appear in their new order.
            UmpleGridSectii(false);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // This mirrors btnUp_Click, swapping NrOrdine with the entity numbered one higher.
            if (grdSectie.CurrentRow == null) return;

            int nrOrdineCurentCol = GetColumnIndexByName(this.grdSectie, colgrdSectie.colNrOrdine.ToString());
            short nrOrdineCurent = short.Parse(grdSectie.CurrentRow.Cells[nrOrdineCurentCol].Value.ToString());
            short nrOrdineJos = nrOrdineCurent;
            nrOrdineJos++;

            DBModel.PacientSectii sectieCurenta = _oDC.PacientSectiis.Local.FirstOrDefault(d => d.NrOrdine == nrOrdineCurent);
            DBModel.PacientSectii sectieJos = _oDC.PacientSectiis.Local.FirstOrDefault(d => d.NrOrdine == nrOrdineJos);
            // The last row has no entity with a higher number, so nothing changes.
            if (sectieJos == null) return;
            sectieCurenta.NrOrdine = nrOrdineJos;
            sectieJos.NrOrdine = nrOrdineCurent;

            UmpleGridSectii(false);
        }

        private void cboCetatenie_MouseHover(object sender, EventArgs e)
        {

        }

        private void cboTipDecesICP_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void grdProc_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the quantity column are handled, and none while the form is loading.
            // The column check assumes the colgrdProc enum value equals the column's position.
            if (_bLoading || e.ColumnIndex != (int)colgrdProc.colCantitate) return;

            int idProceduraCol = GetColumnIndexByName(this.grdProc, colgrdProc.colIdProcedura.ToString());
            int nIdProcedura = int.Parse(grdProc.CurrentRow.Cells[idProceduraCol].Value.ToString());
            int cantitateCol = GetColumnIndexByName(this.grdProc, colgrdProc.colCantitate.ToString());
            short nCantitate = short.Parse(grdProc.CurrentRow.Cells[cantitateCol].Value.ToString());

            // The quantity is written to the first locally tracked procedure with the same
            // IdProcedura. When none is found, the edit is not stored on any entity.
            DBModel.PacientProceduri pp =
                    _oDC.PacientProceduris.Local.FirstOrDefault(d => d.IdProcedura == nIdProcedura);

            if (pp == null) return;
            pp.Cantitate = nCantitate;
        }

        /// <summary>
        /// Frees the designer's components container and then lets the Form base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
