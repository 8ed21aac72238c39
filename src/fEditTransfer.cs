/*
 * Opens one transfer row for editing and writes it back through a single Entity Framework context.
 * The constructor creates the context and either loads the row or creates a blank one. The Load
 * handler then fills the chart and ward lists and copies the row into the controls. Save checks
 * the inputs with TransferValid, copies the control values back into the same entity and calls
 * SaveChanges. The context is disposed only when the form closes, so the loaded entity stays
 * tracked across all these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRGNational.DBModel;

namespace DRGNational
{
    /// <summary>
    /// Edits one ward transfer (PacientSectii) for fListaTransferSectii. nIdPacientSectie == -1
    /// opens an empty transfer; any other value loads that row. A successful save closes the
    /// dialog with OK.
    /// </summary>
    public partial class fEditTransfer : Form
    {
        /// <summary>
        /// Lives from the constructor until FormClosing; entities read through it stay tracked, so
        /// SaveChanges writes edits to a loaded row without an explicit attach.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        private int _IDPacientSectie;
        /// <summary>
        /// Null when FirstOrDefault finds no row with the given id; TransferValid reports that case
        /// instead of saving.
        /// </summary>
        private PacientSectii _oPS;
        Utils oUtils = new Utils();

        public fEditTransfer(int nIdPacientSectie)
        {
            InitializeComponent();
            _IDPacientSectie = nIdPacientSectie;
            _oDC = new DRGNationalDBEntities();

            // A new entity is not attached here; it is added to the context only on save.
            if (_IDPacientSectie == -1)
                _oPS = new PacientSectii();
            else
                _oPS = _oDC.PacientSectiis.FirstOrDefault(oPS => oPS.IdPacientSectie == _IDPacientSectie);
        }

        private void fEditTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                // The chart list is read once; the text shows NFO and name so a chart can be found.
                cboFisa.DataSource = _oDC.PacientFisas.OrderBy(oPF => oPF.NFO).ToList()
                                        .Select(oPF => new { oPF.IdPacientFisa, DenFisa = oPF.NFO + " - " + oPF.Nume + " " + oPF.Prenume })
                                        .ToList();
                // Wards come from the shared Cache list, not from this context; the designer binds
                // them by IdSectie and DenNrSectie.
                cboSectie.DataSource = Cache.Instance._listaSectiiFiltrateTransfer;

                // A row that no longer exists also gets an empty form; saving it is then refused
                // by TransferValid.
                if (_oPS == null || _IDPacientSectie == -1)
                {
                    cboFisa.SelectedIndex = -1;
                    cboSectie.SelectedIndex = -1;
                    dtpDataInternare.Value = DateTime.Now;
                    dtpDataExternare.Value = DateTime.Now;
                    mtxtNrOrdine.Text = string.Empty;
                }
                else
                {
                    // A transfer stays on its chart; only the ward, dates and order change.
                    cboFisa.SelectedValue = _oPS.IdPacientFisa;
                    cboFisa.Enabled = false;
                    cboSectie.SelectedValue = _oPS.IdSectie;
                    dtpDataInternare.Value = _oPS.DataInternare;
                    dtpDataExternare.Value = _oPS.DataExternare;
                    mtxtNrOrdine.Text = _oPS.NrOrdine.HasValue ? _oPS.NrOrdine.Value.ToString() : string.Empty;
                }
            }
            catch (Exception ex)
            {
                // The error is shown only when the resource text is not empty.
                if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
            }
        }

        /// <summary>
        /// Collects every missing or wrong field into one message, as the chart editor does.
        /// </summary>
        private bool TransferValid()
        {
            string sMesaj = string.Empty;

            if (_oPS == null) sMesaj += "Transferul nu mai exista in baza de date.";
            if (cboFisa.SelectedIndex == -1) sMesaj += (!string.IsNullOrEmpty(sMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Fisa");
            if (cboSectie.SelectedIndex == -1) sMesaj += (!string.IsNullOrEmpty(sMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Sectie");
            // Both dates go through RoundToMinutes before comparing, and equal values are
            // rejected: entry 12:30 with exit 12:30 fails, so entry must be strictly earlier.
            if (dtpDataInternare.Value.RoundToMinutes() >= dtpDataExternare.Value.RoundToMinutes()) sMesaj += (!string.IsNullOrEmpty(sMesaj) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data internare sectie", "Data externare sectie");

            if (string.IsNullOrEmpty(sMesaj)) return true;

            Utils.IncompleteDataMessage(sMesaj);
            return false;
        }

        private void btnSalveaza_Click(object sender, EventArgs e)
        {
            // Passing validation means _oPS is not null and both lists have a selection, which the
            // SelectedValue parses below rely on.
            if (!TransferValid()) return;

            try
            {
                _oPS.IdPacientFisa = int.Parse(cboFisa.SelectedValue.ToString());
                _oPS.IdSectie = int.Parse(cboSectie.SelectedValue.ToString());
                _oPS.DataInternare = dtpDataInternare.Value;
                _oPS.DataExternare = dtpDataExternare.Value;
                short nNrOrdine;
                // The "999" mask allows up to three digits; "12" stores 12, while empty text
                // stores null.
                _oPS.NrOrdine = short.TryParse(mtxtNrOrdine.Text.Trim(), out nNrOrdine) ? nNrOrdine : (short?)null;

                if (_IDPacientSectie == -1)
                    _oDC.PacientSectiis.Add(_oPS);
                _oDC.SaveChanges();

                // SaveChanges fills in the generated key of a new row, so the field then holds the
                // real id.
                _IDPacientSectie = _oPS.IdPacientSectie;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sMsgEroareSalvareEdit"), ex.Message, ex.Source));
            }
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            // Closes without SaveChanges; edits made to the tracked entity are dropped with the
            // context.
            DialogResult = DialogResult.Cancel;
        }

        private void fEditTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs whichever way the dialog closes, so the context is released after both save and
            // cancel.
            _oDC.Dispose();
        }
    }
}
