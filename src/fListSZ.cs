/*
 * Shows day-hospitalisation patient records from PacientFisaSZs in a grid, filtered by the
 * controls in the filter group and ordered by a clickable column. UmpleGridInternariZ is the one
 * reload point: form load, the filter button, Enter in a filter text box, a header click, and the
 * add, edit and delete actions all call it, so the grid follows the current filter values and sort
 * state. One entity context, created in the constructor, serves both the query and deletions and
 * is disposed when the form closes. Add, edit and double-click open fEditSZ modally with a record
 * id (-1 for a new record) and a person id, then reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;
using System.Data.Entity.Validation;

namespace DRGNational
{
    public partial class fListSZ : Form
    {

        /// <summary>
        /// Shared entity context for the list query, the person lookup in Add and deletions; it is
        /// disposed in fListSZ_FormClosing.
        /// </summary>
        DRGNational.DBModel.DRGNationalDBEntities _oDC;
        /// <summary>
        /// Person id the form works with: -1 from the default constructor, the caller's id from the
        /// CNP constructor, and overwritten by the person picked in the popup when adding.
        /// </summary>
        public int _IdPersoana;
        /// <summary>
        /// Grid column index whose header was last clicked; the colgrdLIZ values are used directly
        /// as grid column and cell indexes, so they have to follow the column order built in
        /// InitializeComponent. Starts on the closing-date column, which together with sortColOrder
        /// = 1 means newest closures first.
        /// </summary>
        private int sortColIndex = (int)colgrdLIZ.colDataInchidereFisa;
        private int sortColOrder = 1; /* 0 if sorting is ascending, 1 if sorting is descending */

        public fListSZ()
        {
            InitializeComponent();
            _IdPersoana = -1;

            if (_oDC == null)
                _oDC = new DRGNational.DBModel.DRGNationalDBEntities();
            
            InitializareControale();
        }
        
        /// <summary>
        /// Opens the list fixed on one person: the CNP box is prefilled and locked, and the
        /// clear-filter button is disabled, because that button would blank the CNP and list
        /// everyone.
        /// </summary>
        public fListSZ(int nIdPersoana, string sCNP)
        {
            InitializeComponent();
            _IdPersoana = nIdPersoana;
            mtxtCNP.Text = sCNP;
            mtxtCNP.Enabled = false;
            btnFaraFiltru.Enabled = false;

            if (_oDC == null)
                _oDC = new DRGNational.DBModel.DRGNationalDBEntities();
            
            InitializareControale();
        }

        #region FUNCTIONS

        private void InitializareControale()
        { 
            // The hospital list is assigned before the section list; both selections are then
            // reset so the first load starts with no hospital or section filter, and the
            // three-state checkbox starts on Indeterminate, which means "finished or not".
            cboSpital.DataSource = Cache.Instance._listaSpitale;
            cboSectie.DataSource = Cache.Instance._listaSectiiFiltrate;

            cboSpital.SelectedIndex = -1;
            cboSectie.SelectedIndex = -1;
            chkFinalizat.CheckState = CheckState.Indeterminate;
        }
        
        /// <summary>
        /// Builds the filtered query, runs it with the current sort and binds the result. Filter
        /// values are read from the controls at call time, so any change to a filter control takes
        /// effect only on the next call.
        /// </summary>
        public void UmpleGridInternariZ()
        {
            grdInternariZ.AutoGenerateColumns = false;

            // If no hospital is picked, the first section row flagged Implicit supplies a default
            // hospital. Setting SelectedValue changes the combo's selection, which also runs
            // cboSpital_SelectedIndexChanged and reloads the section list, so the hospital filter
            // below is applied from the first load on.
            var defaultSpital = _oDC.ListaSectiiFiltrats.FirstOrDefault(sf => sf.Implicit == true);
            int nIdSpital = -1;
            if (cboSpital.SelectedIndex == -1)
            {
                if (defaultSpital != null)
                {
                    cboSpital.SelectedValue = defaultSpital.IdSpital;
                    nIdSpital = defaultSpital.IdSpital;
                }
            }
            else
            {
                // Parsed from SelectedValue, which is the IdSpital member.
                nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            }

            int nIdSectie = -1;
            if (cboSectie.SelectedIndex != -1)
                nIdSectie = int.Parse(cboSectie.SelectedValue.ToString());

            // The id set is only consulted by the query when the NFO-multiple box is checked; with
            // the box unchecked, the -1 result is never used by the filter.
            var doubleNFO_IdPFs = !chkDoubleNFO.Checked ? _oDC.GetDoubleIds_SZ(-1) : _oDC.GetDoubleIds_SZ(nIdSpital);

            // An unchecked picker leaves that end of the range open. The stop date is pushed to
            // the last second of its day, so picking 15/03 as stop keeps a record closed at 15/03
            // 18:30, while comparing with midnight would drop it.
            DateTime dStart = !dtpDataStart.Checked ? DateTime.MinValue : dtpDataStart.Value.Date;
            DateTime dStop = !dtpDataStop.Checked ? DateTime.MaxValue : dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            try
            {
                // Each filter is skipped when its control is empty or neutral. CNP, Nume and
                // Prenume match by prefix, while NFO matches anywhere in the trimmed value.
                // Records with no closing date always pass the date range, so open records stay
                // visible whatever dates are chosen.
                var oListInternariZ = from oIZ in _oDC.PacientFisaSZs

                                     where   (String.IsNullOrEmpty(mtxtCNP.Text) || oIZ.CNP.StartsWith(mtxtCNP.Text.Trim()))
                                          && (String.IsNullOrEmpty(txtNFO.Text) || oIZ.NFO.Trim().Contains(txtNFO.Text))
                                          && (String.IsNullOrEmpty(txtNume.Text) || oIZ.Nume.StartsWith(txtNume.Text.Trim()))
                                          && (String.IsNullOrEmpty(txtPrenume.Text) || oIZ.Prenume.StartsWith(txtPrenume.Text.Trim()))
                                          && (cboSpital.SelectedIndex == -1 || oIZ.IdSpital == nIdSpital)
                                          && (cboSectie.SelectedIndex == -1 || oIZ.IdSectie == nIdSectie)
                                          && (chkFinalizat.CheckState == CheckState.Indeterminate || oIZ.Finalizat == chkFinalizat.Checked)
                                          && (!chkDoubleNFO.Checked || doubleNFO_IdPFs.Contains(oIZ.IdPacientFisa))
                                          && (oIZ.DataInchidereFisa == null || (oIZ.DataInchidereFisa >= dStart && oIZ.DataInchidereFisa <= dStop))

                                     select new { oIZ.IdPersoana,
                                                  oIZ.IdPacientFisa,
                                                  DenSpital = oIZ.ListaSpitaleFiltrat.DenSpital,
                                                  oIZ.Nume,
                                                  oIZ.Prenume,
                                                  oIZ.CNP,
                                                  oIZ.NFO,
                                                  DenNrSectie = oIZ.ListaSectiiFiltrat.DenNrSectie,
                                                  oIZ.DataDeschidereFisa,
                                                  oIZ.DataInchidereFisa,
                                                  oIZ.CID,
                                                  DenStareValidare = oIZ.ListaStareValidare.DenStareValidare,
                                                  oIZ.SelectieExport
                                     };


                // Each case orders the query and runs it with ToList, so sorting happens in the
                // database. A column index with no case, such as an index outside the listed
                // columns, binds the rows unordered.
                switch (sortColIndex)
                {
                    case (int)colgrdLIZ.colDenSpital:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.DenSpital).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.DenSpital).ToList();
                        break;
                    case (int)colgrdLIZ.colNume:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.Nume).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.Nume).ToList();
                        break;
                    case (int)colgrdLIZ.colPrenume:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.Prenume).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.Prenume).ToList();
                        break;
                    case (int)colgrdLIZ.colCNP:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.CNP).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.CNP).ToList();
                        break;
                    case (int)colgrdLIZ.colNFO:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.NFO).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.NFO).ToList();
                        break;
                    case (int)colgrdLIZ.colDenSectie:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.DenNrSectie).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.DenNrSectie).ToList();
                        break;
                    case (int)colgrdLIZ.colDataDeschidereFisa:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.DataDeschidereFisa).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.DataDeschidereFisa).ToList();
                        break;
                    case (int)colgrdLIZ.colDataInchidereFisa:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.DataInchidereFisa).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.DataInchidereFisa).ToList();
                        break;
                    case (int)colgrdLIZ.colCID:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.CID).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.CID).ToList();
                        break;
                    case (int)colgrdLIZ.colConfirmare:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.DenStareValidare).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.DenStareValidare).ToList();
                        break;
                    case (int)colgrdLIZ.colSelectieExport:
                        if (sortColOrder == 0) grdInternariZ.DataSource = oListInternariZ.OrderBy(oIZ => oIZ.SelectieExport).ToList();
                        else grdInternariZ.DataSource = oListInternariZ.OrderByDescending(oIZ => oIZ.SelectieExport).ToList();
                        break;
                    default:
                        grdInternariZ.DataSource = oListInternariZ.ToList();
                        break;
                }

                // The arrow is set on the active column; the header-click handler clears the arrow
                // on the previous column before changing sortColIndex.
                grdInternariZ.Columns[sortColIndex].HeaderCell.SortGlyphDirection = sortColOrder == 0 ? SortOrder.Ascending : SortOrder.Descending; 
                // AllowUserToAddRows is off, so Rows.Count equals the number of returned records
                // with no extra new-row line.
                lblNRecords.Text = grdInternariZ.Rows.Count.ToString() + " inregistrari";
            }
            catch (Exception ex)
            {
                // Query errors appear only when the sEroareIncarcare resource text is non-empty;
                // that text receives the exception message and source as format arguments 0 and 1.
                if (oUtils.GetResxValue("sEroareIncarcare") != String.Empty) Utils.ErrorMessage(String.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
            }
        }

        #endregion

        #region EVENTS
        private void fListSZ_Load(object sender, EventArgs e)
        {
            UmpleGridInternariZ();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds a record for the person whose CNP is typed, or for one picked from a popup when the
        /// box is empty or no person matches.
        /// </summary>
        private void btnAdauga_Click(object sender, EventArgs e)
        {
            DRGNational.DBModel.Persoane oPersoana = null;
            // The lookup needs an exact match on the trimmed CNP; SingleOrDefault throws if more
            // than one person has that CNP.
            if (!String.IsNullOrWhiteSpace(mtxtCNP.Text))
                oPersoana = _oDC.Persoanes.SingleOrDefault(oP => oP.CNP == mtxtCNP.Text.Trim());


            if (oPersoana == null)
            {
                fListPersoanePopup fPersoanePopUp = new fListPersoanePopup();
                // Cancelling the popup adds nothing and leaves the grid as it is.
                if (DialogResult.OK == fPersoanePopUp.ShowDialog(this))
                {
                    _IdPersoana = fPersoanePopUp._IDPersoana;
                    fPersoanePopUp.Dispose();
                    fPersoanePopUp.Close();

                    // The -1 record id asks the editor for a new record for the chosen person; the
                    // grid is reloaded once the dialog closes so the new row shows.
                    fEditSZ fEditInternareZ = new fEditSZ(-1, _IdPersoana);
                    fEditInternareZ.StartPosition = FormStartPosition.CenterScreen;
                    fEditInternareZ.ShowDialog(this);
                    fEditInternareZ.Dispose();
                    UmpleGridInternariZ();
                }
                else
                    fPersoanePopUp.Dispose();
            }
            else
            {
                fEditSZ fEditInternareZ = new fEditSZ(-1, oPersoana.IdPersoana);
                fEditInternareZ.StartPosition = FormStartPosition.CenterScreen;
                fEditInternareZ.ShowDialog(this);
                fEditInternareZ.Dispose();
                UmpleGridInternariZ();
            }
        }

        /// <summary>
        /// Edits the selected row. The hidden IdPacientFisa and IdPersoana columns are bound like
        /// the visible ones, so their cells still hold the ids passed to the editor.
        /// </summary>
        private void btnModifica_Click(object sender, EventArgs e)
        {
            if (grdInternariZ.CurrentRow == null)
                return;

            int nIdPF = int.Parse(grdInternariZ.CurrentRow.Cells[(int)colgrdLIZ.colIdPacientFisa].Value.ToString());
            int nIdPersoana = int.Parse(grdInternariZ.CurrentRow.Cells[(int)colgrdLIZ.colIdPersoana].Value.ToString());
            fEditSZ fEditSZ = new fEditSZ(nIdPF, nIdPersoana);
            fEditSZ.StartPosition = FormStartPosition.CenterScreen;
            fEditSZ.ShowDialog(this);
            fEditSZ.Dispose();
            UmpleGridInternariZ();
        }

        private void btnFiltru_Click(object sender, EventArgs e)
        {
            UmpleGridInternariZ();
        }
        
        /// <summary>
        /// Clears every filter control and reloads, so the hospital default from
        /// UmpleGridInternariZ applies again because the hospital selection is back to -1.
        /// </summary>
        private void btnFaraFiltru_Click(object sender, EventArgs e)
        {
            mtxtCNP.Text = String.Empty;
            txtNume.Text = String.Empty;
            txtPrenume.Text = String.Empty;
            txtNFO.Text = String.Empty;
            UmpleGridInternariZ();
            mtxtCNP.Focus();
            cboSpital.SelectedIndex = -1;
            cboSectie.SelectedIndex = -1;
            chkFinalizat.CheckState = CheckState.Indeterminate;
            chkDoubleNFO.Checked = false;
            dtpDataStart.Checked = false;
            dtpDataStop.Checked = false;
            UmpleGridInternariZ();
        }

        /// <summary>
        /// Double-clicking a row opens the same editor as the Modifica button, on the current row,
        /// and reloads afterwards.
        /// </summary>
        private void grdInternariZ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdInternariZ.CurrentRow == null)
                return;

            int nIdPF = int.Parse(grdInternariZ.CurrentRow.Cells[(int)colgrdLIZ.colIdPacientFisa].Value.ToString());
            int nIdPersoana = int.Parse(grdInternariZ.CurrentRow.Cells[(int)colgrdLIZ.colIdPersoana].Value.ToString());
            fEditSZ fEditSZ = new fEditSZ(nIdPF, nIdPersoana);
            fEditSZ.StartPosition = FormStartPosition.CenterScreen;
            fEditSZ.ShowDialog(this);
            fEditSZ.Dispose();
            UmpleGridInternariZ();
        }

        private void fListSZ_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form disposes the context when it closes, so _oDC must not be used after this
            // point; Close disposes the form itself once this event has run.
            this._oDC.Dispose();
        }
        #endregion     
        
        /// <summary>
        /// Attached to KeyUp of the NFO, CNP, Nume and Prenume boxes, so pressing Enter in any of
        /// them filters without using the button.
        /// </summary>
        private void FilterOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) UmpleGridInternariZ();
        }

        private void lblNRecords_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the selected record after confirmation, looked up again by id in the shared
        /// context. If it is already gone, nothing is removed and the grid is simply refreshed.
        /// </summary>
        private void btnSterge_Click(object sender, EventArgs e)
        {
            if (grdInternariZ.CurrentRow == null)
                return;

            if (Utils.DeleteConfirm() == DialogResult.No)
            {
                return;
            }

            try
            {
                int nIdPF = int.Parse(grdInternariZ.CurrentRow.Cells[(int)colgrdLIZ.colIdPacientFisa].Value.ToString());
                PacientFisaSZ oIZ = _oDC.PacientFisaSZs.FirstOrDefault(pf => pf.IdPacientFisa == nIdPF);

                if (oIZ != null)
                {
                    this._oDC.PacientFisaSZs.Remove(oIZ);
                    // Removal is written to the database here; a failure goes to the catch block
                    // and the grid is not reloaded.
                    this._oDC.SaveChanges();
                }

                UmpleGridInternariZ();
            }
            catch (Exception ex)
            {
                // Errors are shown only when the sMsgEroareSalvareEdit resource text is non-empty,
                // with the message and source as format arguments.
                if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != String.Empty) Utils.ErrorMessage(String.Format(oUtils.GetResxValue("sMsgEroareSalvareEdit"), ex.Message, ex.Source));
            }
        }

        /// <summary>
        /// Limits sections to the chosen hospital, keeping only ATI and day-hospitalisation
        /// sections, sorted by name. Clearing the hospital returns early, so the section list keeps
        /// its last contents.
        /// </summary>
        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSpital.SelectedIndex == -1) return;
            int idSpital = int.Parse(cboSpital.SelectedValue.ToString());
            cboSectie.DataSource = Cache.Instance._listaSectiiFiltrate.Where(l => l.IdSpital == idSpital &&
                                                                                  (l.IdTipSectie == (byte)Nomenclatoare.TipSectieSpital.ATI ||
                                                                                   l.IdTipSectie == (byte)Nomenclatoare.TipSectieSpital.Spitalizare_de_zi))
                                                                      .OrderBy(l => l.DenNrSectie).ToList();
            // Clears the section choice so a section from the previous hospital is not kept as a
            // filter.
            cboSectie.SelectedIndex = -1; 
        }

        /// <summary>
        /// Clicking the active column toggles between ascending and descending; clicking another
        /// column starts it ascending. For example, a first click on Nume sorts A to Z, and a
        /// second click on Nume sorts Z to A.
        /// </summary>
        private void grdInternariZ_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (sortColIndex == e.ColumnIndex)
            {
                if (sortColOrder == 0) sortColOrder = 1;        /* ascendent -> descrescator */
                else
                    if (sortColOrder == 1) sortColOrder = 0;     /* descrescator -> ascendent */
            }
            else
            {
                sortColOrder = 0;
            }

            // The old column's arrow has to be removed before the index changes, because
            // UmpleGridInternariZ only sets the arrow on the new column.
            grdInternariZ.Columns[sortColIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
            sortColIndex = e.ColumnIndex;
            UmpleGridInternariZ();
        }
    }
}
