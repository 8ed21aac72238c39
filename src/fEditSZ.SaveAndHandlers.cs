/*
 * Edits and saves one patient record, _oPFSZ, through the Entity Framework context _oDC, together
 * with its secondary diagnoses and visits. Diagnoses and visits added or deleted in the grids only
 * change _oDC's Local collections; nothing reaches the database until SaveEntity calls
 * SaveChanges, which writes the record and those pending changes in one call. The grids are
 * rebuilt from Local each time and reload from the database only when bFirstTime is true,
 * filtering on _IDPF, which GetFormTitle treats as a new record when it is -1. The remaining
 * handlers keep dependent fields in step: locality with county, specialty with doctor, birth date
 * and sex with the CNP, and the solved-case combos with the funding type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;
using System.Resources;
using Ionic.Zip;
using System.Data.Entity;
using CazIDMaker;
using Cnas.Siui.CidGen;


namespace DRGNational
{
    public partial class fEditSZ : Form
    {
        #region "Private methods"
        
        /// <summary>
        /// Called by SaveEntity before IsValidForm, so tab pages the user never opened have their
        /// controls created before the form is checked. Pages already created are left alone, and
        /// each page is hidden again right after it is shown.
        /// </summary>
        private void LoadAllTabControls()
        {
            // pun in visible toate paginile ca sa pot trata evenimenle din fiecare control in parte.
            foreach (TabPage page in tabEditIntZ.TabPages)
            {
                if (!page.Created)
                {
                    page.Show();
                    page.Hide();
                }
            }
        }
        
        /// <summary>
        /// Runs the save in a fixed order: trim the listed text controls, create all tab pages,
        /// validate, fill the generated and derived fields, add the record if it is new, then
        /// SaveChanges. Returns false when validation fails or any step throws, and true after a
        /// successful save. With bCloseForm it also sets DialogResult to OK, which ends a form
        /// shown as a dialog.
        /// </summary>
        private bool SaveEntity(bool bCloseForm)
        {

            // Trimming comes before validation, so validation and the save both see the trimmed
            // text; a field holding only spaces reaches them as empty.
            listTrimmedControls.ForEach(c => c.Text = c.Text.Trim());

            LoadAllTabControls();

            if (!IsValidForm())
                return false;
            try
            {
                //generez ID-ul unic global	
                if (string.IsNullOrEmpty(_oPFSZ.CazID))
                {
                    // A case ID is generated once, on the first save; later saves keep the
                    // existing CazID because of the check above. The check takes an empty text as
                    // no ID, since the display box bound to CazID writes back an empty text.
                    var oGenID = new CazIDGenerator();
                    var strParams = "{}";
                    _oPFSZ.CazID = oGenID.CreateCazID(ref strParams);
                }

                // The patient hash follows the CNP: it is computed from the CNP on every save, so a
                // corrected CNP gets its own hash, and cleared when the CNP is blank.
                if (!string.IsNullOrWhiteSpace(_oPFSZ.CNP))
                {
                    _oPFSZ.CID = Cnas.Siui.CidGen.CidGen.GetCidHash( _oPFSZ.CNP);
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(_oPFSZ.CNP))
                        _oPFSZ.CID = null;
                }
                // When no locality is chosen, SelectedValue is null and ToString throws; the catch
                // below then reports the error and the save returns false.
                _oPFSZ.IdLocalitate = int.Parse(cboLocalitate.SelectedValue.ToString());
                // The value is kept here and written back after Add, so the record carries the
                // combo's locality when SaveChanges runs.
                int nIdLocalitate = _oPFSZ.IdLocalitate;

                _oPFSZ.IdUtilizator = Program.idUtilizator;
                // Only a new record is added. After the first save _formStatus becomes Edit, so
                // saving again from the same form updates the record instead of adding it a second
                // time.
                if (_formStatus == FormStatus.AddingNew)
                    _oDC.PacientFisaSZs.Add(_oPFSZ);

                _oPFSZ.IdLocalitate = nIdLocalitate;

                // This one call writes the record together with every diagnosis and visit added to
                // or removed from _oDC since the last save.
                _oDC.SaveChanges();
                // The key read back after the save replaces _IDPF, which later grid loads filter
                // on.
                _IDPF = _oPFSZ.IdPacientFisa;
                _formStatus = FormStatus.Edit;
                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));
                // Loads this record's visits from the database and rebuilds the grid, so visits
                // just saved show their new IDs and can then be opened with Detalii.
                UmpleGridVizite(true);
                if (bCloseForm)
                    DialogResult = DialogResult.OK; 
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown only when this resource text is not empty, although the
                // message itself is built from the exception rather than from that resource.
                if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty)
                {
                    // Takes the message from at most two levels of inner exceptions. With inner A
                    // whose own inner is B, B's message is shown; with only A, A's message; with
                    // neither, an empty text.
                    var strInnerMsg = (ex.InnerException == null) ? string.Empty
                        : (ex.InnerException.InnerException == null) ? ex.InnerException.Message : ex.InnerException.InnerException.Message;
                    Utils.ErrorMessage(string.Format("A aparut eroarea la salvarea unei fise noi.\r\nMessage: {0}; \r\nInner: {1}", ex.Message, strInnerMsg));
                }
                return false;
            }
        }
        #endregion

        #region "Butoane & combos"
        /// <summary>
        /// ResetUncheckedDTP runs before the save. The form stays open because bCloseForm is false,
        /// and the result is not checked, since SaveEntity shows its own success or error message.
        /// </summary>
        private void btnAdauga_Click(object sender, EventArgs e)
        {
            ResetUncheckedDTP();
            SaveEntity(false);
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            // Closes without saving; changes still pending in _oDC are dropped when FormClosing
            // disposes the context.
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region "Form Handlers"
        private void cboJudet_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nIdJudet = int.Parse(cboJudet.SelectedValue.ToString());
            UmpleComboLocalitati(nIdJudet);
            // The stored locality is looked up in the database on every county change, to learn
            // which county it belongs to.
            ListaLocalitati oL = _oDC.ListaLocalitatis.SingleOrDefault(l => l.IdLocalitate == _oPFSZ.IdLocalitate);
            // The locality selection is kept only when it belongs to the newly chosen county; a
            // locality not found, such as a new record's 0, is not kept.
            if (oL == null || nIdJudet != oL.IdJudet)
                cboLocalitate.SelectedIndex = -1;
        }
        #endregion
        
        #region "Private methods"

        private string GetFormTitle()
        {
            string strTitle = string.Empty;
            // Example: NFO 123 with name boxes holding A and B gives "Editare spitalizare de zi
            // NFO: 123, Nume=A B".
            if (_IDPF == -1)
                strTitle = "Spitalizare de zi noua";
            else
                strTitle = string.Format("Editare spitalizare de zi NFO: {0}, Nume={1}", _oPFSZ.NFO, txtNume.Text + " " + txtPrenume.Text);


            return strTitle;
        }

        private void fEditSZ_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form owns the data context and disposes it on close; nothing may use _oDC after
            // this. A form shown with ShowDialog is left to its caller: Mono's modal loop never
            // ends once the form's window is destroyed while it runs.
            _oDC.Dispose();
            if (!Modal) Dispose();
        }

        private void UmpleComboLocalitati(int nIdJudet)
        {
            IQueryable<ListaLocalitati> localitatiIQ = from oL in _oDC.ListaLocalitatis where oL.IdJudet == nIdJudet select oL;
            // The query is turned into a list because a DataSource cannot be bound directly to an
            // Entity Framework query. The list is fetched anew on each call.
            cboLocalitate.DataSource = localitatiIQ.ToList();
        }

        private void btnAdaugaDiag_Click(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to add.
            if (cboDiagSec.SelectedIndex == -1)
                return;
            int nSelectedDiag = int.Parse(cboDiagSec.SelectedValue.ToString());
            PacientDiagnosticeSecundareSZ oDS;
            // The duplicate check runs over Local only. Local holds loaded rows and unsaved
            // additions but not removed ones, so a diagnosis deleted and added again in the same
            // session is accepted.
            if (_oDC.PacientDiagnosticeSecundareSZs.Local.FirstOrDefault((oD) => (oD.IdDiagnosticSecundar == nSelectedDiag)) != null)
            {
                MessageBox.Show(oUtils.GetResxValue("sMsgExistaDS"));
                return;
            }
            oDS = new PacientDiagnosticeSecundareSZ();
            oDS.IdDiagnosticSecundar = int.Parse(cboDiagSec.SelectedValue.ToString());
            // For a record not yet saved, IdPacientFisa is still 0 at this point.
            oDS.IdPacientFisa = _oPFSZ.IdPacientFisa;
            _oDC.PacientDiagnosticeSecundareSZs.Add(oDS);

            // Rebuilds the grid from Local without reloading, so the unsaved addition appears at
            // once.
            UmpleGridDS(false);

        }

        private void grdDiagSec_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The first column holds the delete button; a header click (row -1) deletes nothing.
            if (e.ColumnIndex == (int)colgrdDS.colBtnSterge && e.RowIndex >= 0)
            {

                if (Utils.DeleteConfirm() == DialogResult.No)
                    return;

                int colIndex = GetColumnIndexByName(grdDiagSec, colgrdDS.colIdDIagnosticSecundar.ToString());
                // CurrentRow is the clicked row here; the diagnosis ID is read from the column
                // found by name.
                int nIdDiagSecundar = int.Parse(grdDiagSec.CurrentRow.Cells[colIndex].Value.ToString());
                // Matching on the diagnosis ID alone finds a single entity, since btnAdaugaDiag
                // keeps each diagnosis at most once in Local.
                PacientDiagnosticeSecundareSZ oDS = _oDC.PacientDiagnosticeSecundareSZs.Local.FirstOrDefault((oD) => oD.IdDiagnosticSecundar == nIdDiagSecundar);
                // For a row never saved, Remove drops it from the context. For a loaded row,
                // Remove marks it for deletion at the next SaveChanges.
                if (oDS != null)
                    _oDC.PacientDiagnosticeSecundareSZs.Remove(oDS);
                UmpleGridDS(false);
            }

        }

        /// <summary>
        /// With bFirstTime, the record's rows are first loaded from the database into Local. Other
        /// calls only rebuild the list from Local, so unsaved additions and removals show as they
        /// are.
        /// </summary>
        private void UmpleGridDS(bool bFirstTime)
        {
            if (bFirstTime)
            {
                _oDC.PacientDiagnosticeSecundareSZs.Where((oDS) => (oDS.IdPacientFisa == _IDPF)).Load();
            }

            // The code and name come from the ListaDiagnostice navigation when it is set, and
            // otherwise from the cached diagnosis list. The cache covers a row just added, which
            // has only IdDiagnosticSecundar filled in.
            List<CustomDS> lstDS = _oDC.PacientDiagnosticeSecundareSZs.Local.Select(oDS => new CustomDS
                                       {
                                           IdPacientDiagnosticSecundar = oDS.IdPacientDiagnosticSecundar,
                                           IdDiagnosticSecundar = oDS.IdDiagnosticSecundar,
                                           

                                           CodDiagnostic = 
                                            (oDS.ListaDiagnostice != null
                                           ) ? oDS.ListaDiagnostice.CodDiagnostic 
                                          : Cache.Instance._listaDiagnostice.Find(ld => ld.IdDiagnostic == oDS.IdDiagnosticSecundar).CodDiagnostic,
                                          
                                          DenDiagnostic =
                                             (oDS.ListaDiagnostice != null
                                           ) ? oDS.ListaDiagnostice.DenDiagnostic
                                          : Cache.Instance._listaDiagnostice.Find(ld => ld.IdDiagnostic == oDS.IdDiagnosticSecundar).DenDiagnostic
                                       }).ToList<CustomDS>();

            grdDiagSec.DataSource = lstDS;
        }
        #endregion

        #region "*** Viziteleee"
        private void btnAddVizita_Click(object sender, EventArgs e)
        {
            // Only one visit is allowed per start day. Dates are compared without their time, so a
            // visit starting at 09:00 and one at 15:00 on the same day count as duplicates. Only
            // Local is checked, so unsaved visits count too.
            if (_oDC.PacientViziteSZs.Local.FirstOrDefault(v => v.IdPacientFisa == _oPFSZ.IdPacientFisa
                                && v.DataInceputVizita.Date == dtpDataInceputVizita.Value.Date) != null)
            {
                MessageBox.Show(oUtils.GetResxValue("sMsgExistaVizita"));
                return;
            }

            var pacVizita = new PacientViziteSZ();
            // The GUID gives an unsaved visit, whose IdPacientVizita is still 0, an identity the
            // delete handler can match on.
            pacVizita.VizID = Guid.NewGuid().ToString();
            pacVizita.IdPacientFisa = _oPFSZ.IdPacientFisa;
            pacVizita.Descriere = txtDescriereVizita.Text;
            pacVizita.DataInceputVizita = dtpDataInceputVizita.Value;
            // An unchecked end-date picker leaves DataSfarsitVizita empty.
            if (dtpDataSfarsitVizita.Checked)
                pacVizita.DataSfarsitVizita = dtpDataSfarsitVizita.Value;

            // Max over an empty Local gives null; the next line turns it into 0, as it does a
            // maximum of 0.
            var maxNrOrdine = _oDC.PacientViziteSZs.Local.Max(s => s.NrOrdine);
            maxNrOrdine = Convert.ToInt32(maxNrOrdine)==0 ? (short)0 : maxNrOrdine;
            // Example: with visits numbered 0, 1 and 2 the new one gets 3. With no visits it gets
            // 1, as it does after a single visit numbered 0.
            pacVizita.NrOrdine = !maxNrOrdine.HasValue ? (short)0 : (short)(maxNrOrdine.Value + 1);


            // The visit is only tracked as added here; it is written by the next SaveEntity.
            _oDC.PacientViziteSZs.Add(pacVizita);
            UmpleGridVizite(false);

        }

        private void grdVizite_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row -1) neither deletes nor opens a visit.
            if (e.RowIndex < 0)
                return;
            // The ID is read from the hidden IdPacientVizita column, found by name among the
            // columns SetColumnsGridVizite set up.
            int colIndex = GetColumnIndexByName(grdVizite, colgrdVizite.colVIdPacientVizita.ToString());
            int nIdPacientVizita = int.Parse(grdVizite.CurrentRow.Cells[colIndex].Value.ToString());

            if (e.ColumnIndex == (int)colgrdVizite.colVBtnSterge)
            {
                if (Utils.DeleteConfirm() == DialogResult.No)
                    return;
                
                // Unsaved visits all have ID 0, so the visit is matched on its VizID as well.
                string sVizID = grdVizite.CurrentRow.Cells[GetColumnIndexByName(grdVizite, colgrdVizite.colVVizID.ToString())].Value as string;
                var oV = _oDC.PacientViziteSZs.Local.FirstOrDefault((v) => v.IdPacientVizita == nIdPacientVizita && v.VizID == sVizID);
                if (oV != null)
                    _oDC.PacientViziteSZs.Remove(oV);
                UmpleGridVizite(false);
            }
            else if (e.ColumnIndex == (int)colgrdVizite.colVBtnDetalii)
            {
                // Only saved visits open; an ID of 0 means the record must be saved first.
                if (nIdPacientVizita != 0)
                {
                    var frmVizita = new fEditVizita(nIdPacientVizita, _oPFSZ);
                    frmVizita.ShowDialog();
                    // The details form saves through its own context, so the visits saved here are
                    // reloaded to show its changes; unsaved visits and unsaved edits are kept.
                    foreach (var q in _oDC.PacientViziteSZs.Local.Where(v => _oDC.Entry(v).State == System.Data.Entity.EntityState.Unchanged))
                    {
                       _oDC.Entry(q).Reload();
                    }
                    // Load only adds rows that are not tracked yet and leaves tracked entities as
                    // they were. That is why the loop above reloads them before the grid is
                    // rebuilt.
                    UmpleGridVizite(true);
                }
                else
                {
                    Utils.IncompleteDataMessage(oUtils.GetResxValue("sVizitaNesalvata"));
                }
            }
        }

        private void SetColumnsGridVizite()
        {
            // Columns are placed at their colgrdVizite indexes, since the click handlers test
            // those indexes.
            grdVizite.Columns.Insert((int)colgrdVizite.colVBtnSterge, new DataGridViewButtonColumn { UseColumnTextForButtonValue = true, Text = "Sterge", Name = colgrdVizite.colVBtnSterge.ToString(),
                DataPropertyName = "", HeaderText="", Width=50 });
            grdVizite.Columns.Insert((int)colgrdVizite.colVBtnDetalii, new DataGridViewButtonColumn { UseColumnTextForButtonValue = true, Text = "Detalii", Name = colgrdVizite.colVBtnDetalii.ToString(),
                DataPropertyName = "", HeaderText = "", Width = 50 });
            // These hidden columns carry the values the click handlers read back: the IDs, VizID
            // and NrOrdine.
            grdVizite.Columns.Insert((int)colgrdVizite.colVIdPacientVizita, new DataGridViewTextBoxColumn { HeaderText ="IdPacientVizita",Name=colgrdVizite.colVIdPacientVizita.ToString(), DataPropertyName="IdPacientVizita", Visible=false});
            grdVizite.Columns.Insert((int)colgrdVizite.colVVizID, new DataGridViewTextBoxColumn { HeaderText ="VizID",Name=colgrdVizite.colVVizID.ToString(), DataPropertyName="VizID", Visible=false});
            grdVizite.Columns.Insert((int)colgrdVizite.colVIdPacientFisa, new DataGridViewTextBoxColumn { HeaderText ="IdPacientFisa",Name=colgrdVizite.colVIdPacientFisa.ToString(), DataPropertyName="IdPacientFisa", Visible=false});
            grdVizite.Columns.Insert((int)colgrdVizite.colVDescriere, new DataGridViewTextBoxColumn { HeaderText ="Descriere",Name=colgrdVizite.colVDescriere.ToString(), DataPropertyName="Descriere", Width=300});
            grdVizite.Columns.Insert((int)colgrdVizite.colVDataInceputVizita, new DataGridViewTextBoxColumn { HeaderText ="Data Inceput Vizita",Name=colgrdVizite.colVDataInceputVizita.ToString(), DataPropertyName="DataInceputVizita", Width = 120});
            grdVizite.Columns.Insert((int)colgrdVizite.colVDataSfarsitVizita, new DataGridViewTextBoxColumn { HeaderText ="Data sfarsit Vizita",Name=colgrdVizite.colVDataSfarsitVizita.ToString(), DataPropertyName="DataSfarsitVizita", Width = 120});
            grdVizite.Columns.Insert((int)colgrdVizite.colNrOrdine, new DataGridViewTextBoxColumn { HeaderText ="NrOrdine",Name=colgrdVizite.colNrOrdine.ToString(), DataPropertyName="NrOrdine", Visible=false});
        }

        /// <summary>
        /// Loads this record's visits when bFirstTime is true, creates the columns once, fills any
        /// missing NrOrdine and binds a list sorted by NrOrdine. With AutoGenerateColumns off, only
        /// the columns from SetColumnsGridVizite appear, each bound through its DataPropertyName.
        /// </summary>
        private void UmpleGridVizite(bool bFirstTime)
        {
            if (bFirstTime)
            {
                _oDC.PacientViziteSZs.Where((oDS) => (oDS.IdPacientFisa == _IDPF)).Load();
            }

            if (grdVizite.Columns.Count == 0)
                SetColumnsGridVizite();
            grdVizite.AutoGenerateColumns = false;

            IOrderedEnumerable<PacientViziteSZ> oVizite = _oDC.PacientViziteSZs.Local.OrderBy(v => v.IdPacientVizita);
            foreach (PacientViziteSZ oV in oVizite)
            {
                // A visit with no order number gets its position in Local. Example: Local holds a
                // visit numbered 2 at position 0 and an unnumbered one at position 1, so the
                // latter gets 1. The walk is ordered by ID, but the number given is always the
                // Local position.
                if (!oV.NrOrdine.HasValue)
                    oV.NrOrdine = (short)_oDC.PacientViziteSZs.Local.IndexOf(oV);
            }

            List<CustomVizitaSZ> lst = _oDC.PacientViziteSZs.Local.Select(oV => new CustomVizitaSZ
                                                                   {
                                                                       IdPacientVizita = oV.IdPacientVizita,
                                                                       VizID = oV.VizID,
                                                                       IdPacientFisa = oV.IdPacientFisa,
                                                                       Descriere = oV.Descriere,
                                                                       DataInceputVizita = oV.DataInceputVizita.ToString("dd/MM/yyyy HH:mm"),
                                                                       DataSfarsitVizita = !oV.DataSfarsitVizita.HasValue ? string.Empty : oV.DataSfarsitVizita.Value.ToString("dd/MM/yyyy HH:mm"),
                                                                       NrOrdine = oV.NrOrdine
                                                                   }
                                        ).OrderBy(v=>v.NrOrdine).ToList();

            grdVizite.DataSource = lst;
            grdVizite.Refresh();
        }

        /// <summary>
        /// Compares names ignoring case and surrounding spaces, and returns -1 when no column
        /// matches. Callers index cells with the result directly.
        /// </summary>
        private int GetColumnIndexByName(DataGridView grid, string name)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i].Name.ToLower().Trim() == name.ToLower().Trim())
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion

        private void btnRptFOCG_SZ_Click(object sender, EventArgs e)
        {

           
        }


        #region "Events gol..."
        private void tabPageExtDS_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region "Event-uri Combo Reset la pressing Delete"
        /// <summary>
        /// The Delete key hands the combo to oUtils.ResetCombo; other keys are ignored. Most of the
        /// handlers below repeat this for their own combos.
        /// </summary>
        private void cboStatutAsigurat_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboTipAsigurareCNAS_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboCAS_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboCategorieAsigurat_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboNivelInstruire_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboOcupatie_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboTipCetatenie_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboCetatenie_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboJudet_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboLocalitate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboSectie_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void cboMedic_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboDiagPrincCod1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboDiagInt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboDiagPrincCod2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }
        #endregion

        private void cboMedic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The specialty is taken from _oPFSZ.IdMedic, so it relies on the binding having
            // written the selection back first.
            if (cboMedic.SelectedIndex == -1)
            {
                txtSpecialitateMedicCurant.Text = string.Empty;
                return;
            }

            // The doctor is queried from the database on each selection change.
            ListaMedici oMedicCurant = _oDC.ListaMedicis.FirstOrDefault(m => m.IdMedic == _oPFSZ.IdMedic);
            // The specialty is shown only when the doctor is found, has a specialty and that
            // specialty's name is not empty; every other case clears the box.
            if (oMedicCurant != null && oMedicCurant.IdSpecialitate != null && !string.IsNullOrEmpty(oMedicCurant.ListaSpecialitati.DenSpecialitate))
            {
                txtSpecialitateMedicCurant.Text = oMedicCurant.ListaSpecialitati.DenSpecialitate;
            }
            else
            {
                txtSpecialitateMedicCurant.Text = string.Empty;
            }


        }



        /// <summary>
        /// Reads the CNP when focus leaves the box. Digit one gives the sex and century, and digits
        /// two to seven give the year, month and day of birth. A 13-character CNP that fails
        /// oUtils.VerificaCNP is painted red and nothing else changes; a valid one is painted
        /// green.
        /// </summary>
        private void mtxtCNP_Leave(object sender, EventArgs e)
        {
            string strAnul = string.Empty;
            string strLuna = string.Empty;
            string strZiua = string.Empty;
            if (!string.IsNullOrEmpty(mtxtCNP.Text))
            {
                if (mtxtCNP.Text.Length == 13)
                {
                    if (oUtils.VerificaCNP(mtxtCNP.Text))
                    {
                        mtxtCNP.ForeColor = Color.Green;
                    }
                    else
                    {
                        mtxtCNP.ForeColor = Color.Red;
                        return;
                    }

                    // Example: for a CNP starting with 6 whose next two digits are 05, strAnul
                    // becomes 2005. First digits other than 1, 2, 5 and 6 keep a two-digit year,
                    // which the parse below expands by the calendar's two-digit-year rule.
                    strAnul = mtxtCNP.Text.Substring(1, 2);
                    strLuna = mtxtCNP.Text.Substring(3, 2);
                    strZiua = mtxtCNP.Text.Substring(5, 2);

                    if (mtxtCNP.Text.Substring(0, 1) == "1" || mtxtCNP.Text.Substring(0, 1) == "2")
                        strAnul = "19" + strAnul;
                    else if (mtxtCNP.Text.Substring(0, 1) == "5" || mtxtCNP.Text.Substring(0, 1) == "6")
                        strAnul = "20" + strAnul;

                }


                DateTime dNastere;
                // The text is read as day/month/year in the en-GB culture. When the CNP is not 13
                // characters long, the parts stay empty and the parse fails. dNastere then stays
                // DateTime.MinValue and the birth date is left unchanged.
                DateTime.TryParse(strZiua + "/" + strLuna + "/" + strAnul, new CultureInfo("en-GB"), DateTimeStyles.None, out dNastere);
                if (dNastere != DateTime.MinValue)
                    _oPFSZ.DataNastere = dNastere;


                // The sex is set from the first digit even when the length is not 13. The odd
                // digits 1 to 7 check rdbM, the even digits 2 to 8 check rdbF, and 0 or 9 change
                // nothing.
                switch (mtxtCNP.Text.Substring(0, 1))
                {
                    case "1":
                    case "3":
                    case "5":
                    case "7":
                        rdbM.Checked = true;
                        break;

                    case "2":
                    case "4":
                    case "6":
                    case "8":
                        rdbF.Checked = true;
                        break;
                    default:
                        break;
                }


            }
        }

        private void mtxtNFO_Enter(object sender, EventArgs e)
        {
            // Selects the whole text on entry, so typing replaces the number rather than adding to
            // it.
            mtxtNFO.SelectAll();
        }

        /// <summary>
        /// Returns the number of calendar days between the opening and closing dates, ignoring the
        /// time of day, or 0 when the closing date is unchecked. Example: opened on day 1 at 23:00
        /// and closed on day 3 at 01:00 gives 2; opened and closed on the same day gives 0.
        /// </summary>
        private double GetZileSp()
        {
            if (!dtpDataInchidereFisa.Checked)
                return 0;

            DateTime dParseIntrare;
            DateTime dParseIesire;
            // Both values are written out as text and parsed back in the current culture. The days
            // are computed only when both parses give a date other than DateTime.MinValue.
            DateTime.TryParse(dtpDataDeschidereFisa.Value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out dParseIntrare);
            DateTime.TryParse(dtpDataInchidereFisa.Value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out dParseIesire);
            if (dParseIntrare!=DateTime.MinValue && dParseIesire!=DateTime.MinValue )
            {
                TimeSpan tsSej = dtpDataInchidereFisa.Value.Date.Subtract(dtpDataDeschidereFisa.Value.Date);
                return tsSej.TotalDays;
            }
                
            return 0;
        }

        private void btnSterge_Click(object sender, EventArgs e)
        {

        }

        private void cbo_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void cboTipFinantare_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no funding type selected nothing changes, and funding values other than
            // Serviciu and CazRezolvat also leave the fields as they are.
            if (cboTipFinantare.SelectedIndex != -1)
            {
                // Service funding turns off the solved-case fields; the UPU service stays
                // enabled, and is cleared, only when UPU is checked.
                if (cboTipFinantare.SelectedValue.ToString() == ((short)Enums.TipFinantare.Serviciu).ToString())
                {
                    // Clearing cboTipCazRezolvat also raises its SelectedIndexChanged when the
                    // index actually changes, and that handler clears and disables the two
                    // sub-combos again.
                    cboTipCazRezolvat.SelectedIndex = -1;
                    cboCazRezolvatAfectiuni.SelectedIndex = -1;
                    cboCazRezolvatIC.SelectedIndex = -1;

                    cboTipCazRezolvat.Enabled = false;
                    cboCazRezolvatAfectiuni.Enabled = false;
                    cboCazRezolvatIC.Enabled = false;

                    if (!rdbUPU.Checked)
                    {
                        cboTipServiciuUPU.SelectedIndex = -1;
                        cboTipServiciuUPU.Enabled = false;
                    }
                    else
                    {
                        cboTipServiciuUPU.SelectedIndex = -1;
                        cboTipServiciuUPU.Enabled = true;
                    }
                }
                else if (cboTipFinantare.SelectedValue.ToString() == ((short)Enums.TipFinantare.CazRezolvat).ToString())
                {
                    // Solved-case funding enables only the type combo; its two sub-combos stay
                    // disabled until a type is chosen in cboTipCazRezolvat.
                    cboTipCazRezolvat.SelectedIndex = -1;
                    cboCazRezolvatAfectiuni.SelectedIndex = -1;
                    cboCazRezolvatIC.SelectedIndex = -1;

                    cboTipCazRezolvat.Enabled = true;
                    cboCazRezolvatAfectiuni.Enabled = false;
                    cboCazRezolvatIC.Enabled = false;

                    cboTipServiciuUPU.SelectedIndex = -1;
                    cboTipServiciuUPU.Enabled = false;
                }
            }

        }

        private void cboTipCazRezolvat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no type chosen, both sub-combos are cleared and disabled.
            if (cboTipCazRezolvat.SelectedIndex == -1)
            {
                cboCazRezolvatIC.SelectedIndex = -1;
                cboCazRezolvatIC.Enabled = false;
                cboCazRezolvatAfectiuni.SelectedIndex = -1;
                cboCazRezolvatAfectiuni.Enabled = false;
            }
            else
            {
                // The medical solved-case type enables the conditions combo and clears the IC combo;
                // the surgical type does the opposite. Other values leave both as they are.
                if (int.Parse(cboTipCazRezolvat.SelectedValue.ToString()) == (int)TIP_CAZ_REZOLVAT.medical)
                {
                    cboCazRezolvatIC.SelectedIndex = -1;
                    cboCazRezolvatIC.Enabled = false;
                    cboCazRezolvatAfectiuni.Enabled = true;
                }
            

                if (int.Parse(cboTipCazRezolvat.SelectedValue.ToString()) == (int)TIP_CAZ_REZOLVAT.chirurgical)
                {
                    cboCazRezolvatAfectiuni.SelectedIndex = -1;
                    cboCazRezolvatAfectiuni.Enabled = false;
                    cboCazRezolvatIC.Enabled = true;
                } 
            }
            
        }
    } // class
} // namespace
