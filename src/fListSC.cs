/*
 * Shows PacientFisa rows from an Entity Framework context in a filterable, sortable grid and opens
 * fEditSC dialogs to add or change them, or deletes them directly. Every filter action, header
 * click and return from an edit dialog ends in UmpleGridInternariC, which rebuilds one query from
 * the current control values and rebinds the grid. The form owns a single context, _oDC, created
 * in the constructor and disposed in FormClosing. sortColIndex and sortColOrder carry the chosen
 * sort from one refresh to the next. The edit and delete handlers read record and person ids from
 * the current row's hidden columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Entity.Core.Objects;


using System.Xml.Serialization;

using DRGNational;

namespace DRGNational
{
    public partial class fListSC : Form
    {
        /// <summary>
        /// Shared by every query, stored procedure call and save on this form; it lives from the
        /// constructor until FormClosing.
        /// </summary>
        private DBModel.DRGNationalDBEntities _oDC;
        /// <summary>
        /// Public and overwritten by the person chosen in the popup when adding, so after an add it
        /// holds that person rather than the one passed to the constructor.
        /// </summary>
        public int _IdPersoana;
        private Utils oUtils = new Utils();
        /// <summary>
        /// Holds a grid column index, not a data field; the switch in UmpleGridInternariC turns it
        /// back into an order-by key and also puts the header glyph on that column.
        /// </summary>
        int sortColIndex = (int)colgrdLIC.colDataExternare; // se sorteaza implicit in grid dupa data exteranare
        int sortColOrder = 1; // 0 - ascendent, 1 - descendent

        public fListSC()
        {
            InitializeComponent();
            _IdPersoana = -1;
            if (_oDC == null)
                _oDC = new DBModel.DRGNationalDBEntities();
            InitializareControale();
        }

        /// <summary>
        /// Opens the list locked to one person's CNP: the CNP box is disabled and the reset button
        /// is turned off, so the filter cannot be cleared from this form.
        /// </summary>
        public fListSC(int nIdPersoana, string sCNP)
        {
            InitializeComponent();
            _IdPersoana = nIdPersoana;
            mtxtCNP.Text = sCNP;
            mtxtCNP.Enabled = false;
            btnFaraFiltru.Enabled = false;
            if (_oDC == null)
                _oDC = new DBModel.DRGNationalDBEntities();
            InitializareControale();
        }

        /// <summary>
        /// Both combos start with no selection, which UmpleGridInternariC reads as no hospital or
        /// section filter; the sections come from the full cached list until a hospital is chosen.
        /// </summary>
        private void InitializareControale()
        {
            cboSpital.DataSource = Cache.Instance._listaSpitale;
            cboSectieExternare.DataSource = Cache.Instance._listaSectiiFiltrate;
            // Binding a DataSource can leave the first item selected, so the index is set back to
            // -1 after the lists are assigned.
            cboSpital.SelectedIndex = -1;
            cboSectieExternare.SelectedIndex = -1;
            // Indeterminate means the Finalizat filter is off; checked or unchecked then restricts
            // to finalized or unfinalized records.
            chkFinalizat.CheckState = CheckState.Indeterminate;
        }

        /// <summary>
        /// Builds and runs the whole filtered query each time it is called, then binds the sorted
        /// list to the grid and updates the record count label.
        /// </summary>
        public void UmpleGridInternariC()
        {
            _oDC.Database.CommandTimeout = 180; // sa nu se piarda connexiunea cand grid-ul e prea lung
            grdInternariC.AutoGenerateColumns = false;

            int nIdSpital;
            // The first section flagged Implicit supplies a default hospital when the user has not
            // picked one.
            DBModel.ListaSectiiFiltrat sectieImplicita = _oDC.ListaSectiiFiltrats
                                                      .Where(sf => sf.Implicit == true)
                                                      .FirstOrDefault();
            if (cboSpital.SelectedIndex == -1) // -1 inseamna toate spitale
            {
                if (sectieImplicita != null)
                {
                    // Setting SelectedValue raises cboSpital_SelectedIndexChanged, which replaces
                    // the section list and clears its selection, so no section filter applies on
                    // this refresh; it also makes SelectedIndex non -1, so the hospital filter in
                    // the query then applies.
                    cboSpital.SelectedValue = sectieImplicita.IdSpital;
                    nIdSpital = sectieImplicita.IdSpital;
                }
                else
                {
                    nIdSpital = -1;
                }
            }
            else
            {
                // SelectedValue is the IdSpital member set as ValueMember in the designer.
                nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            }

            int nIdSectieExternare = -1;
            if (cboSectieExternare.SelectedIndex != -1) nIdSectieExternare = int.Parse(cboSectieExternare.SelectedValue.ToString());

            // Each stored procedure is called whether or not its box is checked, with -1 when
            // unchecked; the returned ids are only consulted by the query when the box is checked.
            ObjectResult<int?> doubleNFO_IdPFs = !chkDoubleNFO.Checked ? _oDC.GetDoubleIds(-1) : _oDC.GetDoubleIds(nIdSpital);
            ObjectResult<int?> doubleDS_IdPFs = !chkDoubleDS.Checked ? _oDC.GetDoubleDS(-1) : _oDC.GetDoubleDS(nIdSpital);
            ObjectResult<int?> doublePSNonIC_IdPFs = !chkDoublePSNonIC.Checked ? _oDC.GetDoublePSNonIC(-1) : _oDC.GetDoublePSNonIC(nIdSpital);

            // An unchecked picker leaves that end of the range open by using the DateTime extreme.
            DateTime dStart = dtpDataStart.Checked ? dtpDataStart.Value.Date : DateTime.MinValue;
            // The stop date is stretched to the end of its day, so a stop date of day D keeps
            // records discharged at any time on D, up to D 23:59:59.
            DateTime dStop = dtpDataStop.Checked ? dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59) : DateTime.MaxValue;

            try
            {
                // All conditions are joined with AND; each is skipped when its control is empty or
                // unset. CNP, Nume and Prenume match as prefixes of the trimmed input, while NFO
                // matches anywhere in the trimmed stored value using the untrimmed input. Records
                // with no DataExternare always pass the date range.
                var query = _oDC.PacientFisas.Where(oIC => (string.IsNullOrEmpty(mtxtCNP.Text) || oIC.CNP == mtxtCNP.Text.Trim() || oIC.CNP.StartsWith(mtxtCNP.Text.Trim()))
                                                           && (string.IsNullOrEmpty(txtNFO.Text) || oIC.NFO.Trim().Contains(txtNFO.Text))
                                                           && (string.IsNullOrEmpty(txtNume.Text) || oIC.Nume == txtNume.Text.Trim() || oIC.Nume.StartsWith(txtNume.Text.Trim()))
                                                           && (string.IsNullOrEmpty(txtPrenume.Text) || oIC.Prenume == txtPrenume.Text.Trim() || oIC.Prenume.StartsWith(txtPrenume.Text.Trim()))
                                                           && (cboSpital.SelectedIndex == -1 || oIC.IdSpital == nIdSpital)
                                                           && (cboSectieExternare.SelectedIndex == -1 || oIC.IdSectieExternare == nIdSectieExternare)
                                                           && (chkFinalizat.CheckState == CheckState.Indeterminate || oIC.Finalizat == chkFinalizat.Checked)
                                                           && (!chkDoubleNFO.Checked || doubleNFO_IdPFs.Contains(oIC.IdPacientFisa))
                                                           && (!chkDoubleDS.Checked || doubleDS_IdPFs.Contains(oIC.IdPacientFisa))
                                                           && (!chkDoublePSNonIC.Checked || doublePSNonIC_IdPFs.Contains(oIC.IdPacientFisa))
                                                           && (oIC.DataExternare == null || (oIC.DataExternare >= dStart && oIC.DataExternare <= dStop)))
                                               .Select(oIC => new // trebuie exclusiv select new {}
                                               {
                                                   oIC.IdPersoana,
                                                   oIC.IdPacientFisa,
                                                   oIC.ListaSpitaleFiltrat.DenSpital,
                                                   oIC.Nume,
                                                   oIC.Prenume,
                                                   oIC.CNP,
                                                   oIC.NFO,
                                                   oIC.ListaSectiiFiltrat1.DenNrSectie,
                                                   oIC.DataInternare,
                                                   oIC.DataExternare,
                                                   oIC.CID,
                                                   oIC.ListaStareValidare.DenStareValidare,
                                                   oIC.SelectieExport
                                               });

                // The colgrdLIC cases are grid column indexes and must follow the column order in the
                // Designer. Indexes 0 and 1 are the hidden ID columns and fall to the unsorted
                // default.
                switch (sortColIndex)
                {
                    // Each case orders by the projected field shown in the clicked column, with 0
                    // ascending and any other value descending, and materialises the list before
                    // binding.
                    case (int)colgrdLIC.colDenSpital:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.DenSpital).ToList() :
                                                  query.OrderByDescending(oIC => oIC.DenSpital).ToList();
                        break;
                    case (int)colgrdLIC.colNume:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.Nume).ToList() :
                                                  query.OrderByDescending(oIC => oIC.Nume).ToList();
                        break;
                    case (int)colgrdLIC.colPrenume:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.Prenume).ToList() :
                                                  query.OrderByDescending(oIC => oIC.Prenume).ToList();
                        break;
                    case (int)colgrdLIC.colCNP:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.CNP).ToList() :
                                                  query.OrderByDescending(oIC => oIC.CNP).ToList();
                        break;
                    case (int)colgrdLIC.colNFO:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.NFO).ToList() :
                                                  query.OrderByDescending(oIC => oIC.NFO).ToList();
                        break;
                    case (int)colgrdLIC.colDenSectie:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.DenNrSectie).ToList() :
                                                  query.OrderByDescending(oIC => oIC.DenNrSectie).ToList();
                        break;
                    case (int)colgrdLIC.colDataInternare:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.DataInternare).ToList() :
                                                  query.OrderByDescending(oIC => oIC.DataInternare).ToList();
                        break;
                    case (int)colgrdLIC.colDataExternare:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.DataExternare).ToList() :
                                                  query.OrderByDescending(oIC => oIC.DataExternare).ToList();
                        break;
                    case (int)colgrdLIC.colCID:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.CID).ToList() :
                                                  query.OrderByDescending(oIC => oIC.CID).ToList();
                        break;
                    case (int)colgrdLIC.colConfirmare:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.DenStareValidare).ToList() :
                                                  query.OrderByDescending(oIC => oIC.DenStareValidare).ToList();
                        break;
                    case (int)colgrdLIC.colSelectieExport:
                        grdInternariC.DataSource = sortColOrder == 0 ?
                                                  query.OrderBy(oIC => oIC.SelectieExport).ToList() :
                                                  query.OrderByDescending(oIC => oIC.SelectieExport).ToList();
                        break;
                    default:
                        // The default branch binds the rows in the order the query returns them.
                        grdInternariC.DataSource = query.ToList();
                        break;
                }

                // The glyph goes on sortColIndex even when the default branch ran without
                // ordering.
                grdInternariC.Columns[sortColIndex].HeaderCell.SortGlyphDirection = sortColOrder == 0 ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;

                // AllowUserToAddRows is false in the designer, so the row count equals the number
                // of loaded records with no extra blank row.
                lblNRecords.Text = grdInternariC.Rows.Count.ToString() + " inregistrari";
            }
            catch (Exception sException)
            {
                // The error is shown only when the resource string exists; it is formatted with
                // the exception message and source as its two arguments.
                if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), sException.Message, sException.Source));
            }
        }

        private void fListSC_Load(object sender, EventArgs e)
        {
            UmpleGridInternariC();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds a record for the person whose CNP is typed in; if none is typed or no person
        /// matches, the user picks a person from a popup first. The grid is refreshed only after an
        /// edit dialog has been shown.
        /// </summary>
        private void btnAdauga_Click(object sender, EventArgs e)
        {
            DBModel.Persoane oPersoana = null;
            if (!string.IsNullOrWhiteSpace(mtxtCNP.Text))
            {
                // Matches the trimmed CNP exactly; SingleOrDefault throws if more than one person
                // has that CNP.
                oPersoana = _oDC.Persoanes.SingleOrDefault(oP => oP.CNP == mtxtCNP.Text.Trim());
            }

            if (oPersoana == null)
            {
                fListPersoanePopup formLP = new fListPersoanePopup();

                // Cancelling the popup only disposes it, with no edit dialog and no refresh.
                if (DialogResult.OK == formLP.ShowDialog(this))
                {
                    _IdPersoana = formLP._IDPersoana;
                    formLP.Dispose();
                    formLP.Close();

                    // -1 stands where the edit handlers pass an existing IdPacientFisa, paired
                    // here with the chosen person.
                    fEditSC frmEditSC = new fEditSC(-1, _IdPersoana);
                    frmEditSC.StartPosition = FormStartPosition.CenterScreen;
                    frmEditSC.ShowDialog(this);
                    frmEditSC.Dispose();
                    UmpleGridInternariC();
                }
                else
                    formLP.Dispose();
            }
            else
            {
                // am selectat un CNP din cele exisiente, sa continua cu el selectat
                fEditSC frmEditSC = new fEditSC(-1, oPersoana.IdPersoana);
                frmEditSC.StartPosition = FormStartPosition.CenterScreen;
                frmEditSC.ShowDialog(this);
                frmEditSC.Dispose();
                UmpleGridInternariC();
            }
        }

        /// <summary>
        /// Opens the current row for editing and reloads the grid afterwards so changes made in the
        /// dialog appear.
        /// </summary>
        private void btnModifica_Click(object sender, EventArgs e)
        {
            if (grdInternariC.CurrentRow == null) return;

            // The colgrdLIC cell indexes follow the Designer column order and the projection
            // above.
            int nIC = int.Parse(grdInternariC.CurrentRow.Cells[(int)colgrdLIC.colIdPacientFisa].Value.ToString());
            // Both ids come from the hidden columns, which are bound to the projection's
            // IdPersoana and IdPacientFisa fields.
            int nPersoana = int.Parse(grdInternariC.CurrentRow.Cells[(int)colgrdLIC.colIdPersoana].Value.ToString());

            fEditSC frmEditSC = new fEditSC(nIC, nPersoana); // incarca PacientFisa
            frmEditSC.StartPosition = FormStartPosition.CenterScreen;
            frmEditSC.ShowDialog(this);
            frmEditSC.Dispose();
            UmpleGridInternariC();
        }

        private void btnFiltru_Click(object sender, EventArgs e)
        {
            UmpleGridInternariC();
        }

        /// <summary>
        /// Clears the text filters, combos, checkboxes, date pickers and sort column, then
        /// refreshes the grid so that every record shows again.
        /// </summary>
        private void btnFaraFiltru_Click(object sender, EventArgs e)
        {
            mtxtCNP.Text = string.Empty;
            txtNume.Text = string.Empty;
            txtPrenume.Text = string.Empty;            
            txtNFO.Text = string.Empty;
            // This refresh runs while the combos, checkboxes and dates still hold their old
            // values; the refresh at the end of the method is the one that reflects the cleared
            // filters.
            UmpleGridInternariC();
            mtxtCNP.Focus();

            cboSpital.SelectedIndex = -1;
            cboSectieExternare.SelectedIndex = -1;
            chkFinalizat.CheckState = CheckState.Indeterminate;
            chkDoubleNFO.Checked = false;
            chkDoubleDS.Checked = false;
            chkDoublePSNonIC.Checked = false;
            // The old header glyph is cleared before sortColIndex moves back to DataExternare;
            // sortColOrder is left as it was.
            grdInternariC.Columns[sortColIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
            sortColIndex = (int)colgrdLIC.colDataExternare;
            dtpDataStart.Checked = false;
            dtpDataStop.Checked = false;

            UmpleGridInternariC();
        }

        /// <summary>
        /// Same as the Modifica button, triggered by double-clicking any cell, which also makes
        /// that row the current row.
        /// </summary>
        private void grdInternariC_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdInternariC.CurrentRow == null) return;

            int nIC = int.Parse(grdInternariC.CurrentRow.Cells[(int)colgrdLIC.colIdPacientFisa].Value.ToString());
            int nPersoana = int.Parse(grdInternariC.CurrentRow.Cells[(int)colgrdLIC.colIdPersoana].Value.ToString());

            fEditSC frmEditSC = new fEditSC(nIC, nPersoana); // incarca PacientFisa
            frmEditSC.StartPosition = FormStartPosition.CenterScreen;
            frmEditSC.ShowDialog(this);
            frmEditSC.Dispose();
            UmpleGridInternariC();
        }

        private void fListSC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The context is disposed with the form, so it must not be used after closing; Close
            // disposes the form itself once this event has run.
            _oDC.Dispose();
        }

        /// <summary>
        /// Validarile - apeleaza procedura funcii UmpleGrid la apasarea enter pe filtre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FiterOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                UmpleGridInternariC();
        }

        /// <summary>
        /// Deletes the current row's record after confirmation. If no record with that id is found,
        /// nothing is removed, but the grid is still reloaded.
        /// </summary>
        private void btnSterge_Click(object sender, EventArgs e)
        {
            if (grdInternariC.CurrentRow == null) return;

            if (Utils.DeleteConfirm() == DialogResult.No)
            {
                return;
            }

            try
            {
                int nIdPF = int.Parse(grdInternariC.CurrentRow.Cells[(int)colgrdLIC.colIdPacientFisa].Value.ToString());
                DBModel.PacientFisa oPacientFisa = _oDC.PacientFisas.FirstOrDefault(pf => pf.IdPacientFisa == nIdPF);
                if (oPacientFisa != null)
                {
                    _oDC.PacientFisas.Remove(oPacientFisa);
                    // SaveChanges commits the removal; a failure here skips the refresh and shows
                    // the save error message.
                    _oDC.SaveChanges();
                }

                UmpleGridInternariC();
            }
            catch (Exception sEroare)
            {
                if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sMsgEroareSalvareEdit"), sEroare.Message, sEroare.Source));
            }
        }

        /// <summary>
        /// Ignores a cleared selection, which keeps the previous section list; otherwise it narrows
        /// the sections to the chosen hospital.
        /// </summary>
        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSpital.SelectedIndex == -1) return;

            int idSpital = int.Parse(cboSpital.SelectedValue.ToString());
            // Keeps sections of the chosen hospital whose IdTipSectie is 1 or the
            // day-hospitalization type, sorted by name.
            cboSectieExternare.DataSource = Cache.Instance._listaSectiiFiltrateInt
                .Where(l => l.IdSpital == idSpital && (l.IdTipSectie == 1 || l.IdTipSectie == (byte)Nomenclatoare.TipSectieSpital.Spitalizare_de_zi))
                .OrderBy(l => l.DenNrSectie).ToList();
            // Clears the section choice so a section from the previous hospital cannot stay
            // selected.
            cboSectieExternare.SelectedIndex = -1;
        }

        private void cboSpital_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cboSpital, "Apasati \"Delete\" pentru stergere selectie.");
        }

        private void cboSectieExternare_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cboSectieExternare, "Apasati \"Delete\" pentru stergere selectie.");
        }

        /// <summary>
        /// &amp;Tasta delete - reseteaza combo-ul 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSpital_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key handling is in Utils.ResetCombo; both combos share it with their own
            // KeyUp handlers.
            oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        /// <summary>
        /// &amp;Tasta delete - reseteaza combo-ul 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSectieExternare_KeyUp(object sender, KeyEventArgs e)
        {
            oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        /// <summary>
        /// Clicking the sorted column again flips the order; clicking another column starts it
        /// ascending. For example, clicking Nume twice gives ascending and then descending.
        /// </summary>
        private void grdInternariC_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (sortColIndex == e.ColumnIndex)
            {
                if (sortColOrder == 0)
                {
                    sortColOrder = 1;
                }
                else
                {
                    if (sortColOrder == 1) sortColOrder = 0;
                }
            }
            else
            {
                sortColOrder = 0;
            }

            // The glyph must be cleared on the old column before sortColIndex changes, because the
            // refresh only sets the glyph on the new one.
            grdInternariC.Columns[sortColIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
            sortColIndex = e.ColumnIndex;

            UmpleGridInternariC();
        }
    }
}
