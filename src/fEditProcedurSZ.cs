/*
 * Adds or edits one PacientProceduriSZ row through a single DRGNationalDBEntities context that
 * lives from the constructor until the form closes. The constructor loads the row or creates a
 * blank one. Load fills the combos from that entity. Salveaza validates the choices, copies them
 * back onto the same entity and saves. After a first save the form switches to edit mode with the
 * new key, so a later save updates the row instead of inserting it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRGNational.DBModel;

namespace DRGNational
{
    /// <summary>
    /// Adds or edits one procedure of a day-stay visit (PacientProceduriSZ).
    /// Opened from fListaProceduriSZ, which reloads its grid when this form returns OK.
    /// </summary>
    public partial class fEditProcedurSZ : Form
    {
        private byte _formStatus = FormStatus.AddingNew; // 0 - new, 1 - edit
        /// <summary>
        /// Holds -1 while adding. After a save it holds the generated key, which the duplicate
        /// check then leaves out.
        /// </summary>
        private int _IDPacientProcedura;
        private PacientProceduriSZ _oP;
        /// <summary>
        /// Shared by the lookups, the validation and the save. It is disposed only in FormClosing,
        /// so it must stay open until then.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        private Utils oUtils = new Utils();

        /// <summary>
        /// Pass -1 to add a new procedure; any other value opens that row for editing.
        /// </summary>
        public fEditProcedurSZ(int idPacientProcedura)
        {
            _IDPacientProcedura = idPacientProcedura;
            _formStatus = idPacientProcedura == -1 ? FormStatus.AddingNew : FormStatus.Edit;

            InitializeComponent();

            _oDC = new DRGNationalDBEntities();

            if (_formStatus == FormStatus.Edit)
                _oP = _oDC.PacientProceduriSZs.FirstOrDefault(p => p.IdPacientProcedura == _IDPacientProcedura);

            // A row deleted meanwhile is treated as a new one, so the form still opens.
            if (_oP == null)
            {
                _formStatus = FormStatus.AddingNew;
                _oP = new PacientProceduriSZ();
                // A new row starts with quantity 1, which Load then shows in mtxtCantitate.
                _oP.Cantitate = 1;
            }
        }

        private void fEditProcedurSZ_Load(object sender, EventArgs e)
        {
            InitializareControale();
            lblTitlu.Text = _formStatus == FormStatus.AddingNew ? "Procedura noua" : "Editare procedura";
        }

        private void InitializareControale()
        {
            try
            {
                // The data sources must be bound before SelectedValue is set, because
                // SelectedValue finds its item only in a bound list.
                cboVizita.DataSource = fEditAnalizaSZ.GetListaVizite(_oDC);
                cboProcedura.DataSource = Cache.Instance._listaProceduriSec;

                if (_formStatus == FormStatus.Edit)
                {
                    cboVizita.SelectedValue = _oP.IdPacientVizita;
                    cboProcedura.SelectedValue = _oP.IdProcedura;
                }
                else
                {
                    // Binding a non-empty list selects its first item, so this clears the
                    // selection and IsValidForm forces the user to choose.
                    cboVizita.SelectedIndex = -1;
                    cboProcedura.SelectedIndex = -1;
                }
                mtxtCantitate.Text = _oP.Cantitate.ToString();
            }
            catch (Exception ex)
            {
                // When the resource text is empty, no message is shown.
                if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
            }
        }

        private bool IsValidForm()
        {
            string sMsgEroare = string.Empty;

            // Messages are joined with line breaks. With both combos empty, the user sees two
            // lines, one for Vizita and one for Procedura.
            if (cboVizita.SelectedIndex == -1)
                sMsgEroare += (string.IsNullOrEmpty(sMsgEroare) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Vizita");

            if (cboProcedura.SelectedIndex == -1)
                sMsgEroare += (string.IsNullOrEmpty(sMsgEroare) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Procedura");

            // One entry per procedure per visit, as in fEditVizita; the row being edited is left out.
            if (string.IsNullOrEmpty(sMsgEroare))
            {
                // Runs only when both combos have a selection, so SelectedValue is set here.
                int nIdVizita = int.Parse(cboVizita.SelectedValue.ToString());
                int nIdProcedura = int.Parse(cboProcedura.SelectedValue.ToString());
                if (_oDC.PacientProceduriSZs.Any(p => p.IdPacientVizita == nIdVizita && p.IdProcedura == nIdProcedura && p.IdPacientProcedura != _IDPacientProcedura))
                    sMsgEroare += oUtils.GetResxValue("sMsgExistaProcVizita");
            }

            if (string.IsNullOrEmpty(sMsgEroare))
                return true;

            Utils.IncompleteDataMessage(sMsgEroare);
            return false;
        }

        /// <summary>
        /// An empty quantity defaults to 1; the VizID is copied from the chosen visit.
        /// </summary>
        private void btnSalveaza_Click(object sender, EventArgs e)
        {
            if (!IsValidForm())
                return;

            try
            {
                int nIdVizita = int.Parse(cboVizita.SelectedValue.ToString());
                _oP.IdPacientVizita = nIdVizita;
                _oP.IdProcedura = int.Parse(cboProcedura.SelectedValue.ToString());
                // The mask "000" allows at most three digits, so the trimmed value is at most 999
                // and fits in Int16. For example, "12" becomes 12.
                _oP.Cantitate = string.IsNullOrWhiteSpace(mtxtCantitate.Text) ? (short)1 : Int16.Parse(mtxtCantitate.Text.Trim());
                // First throws if the visit no longer exists; the catch below reports it as a save
                // error.
                _oP.VizID = _oDC.PacientViziteSZs.First(v => v.IdPacientVizita == nIdVizita).VizID;

                // In edit mode the entity is already tracked by _oDC, so SaveChanges updates it
                // without an Add.
                if (_formStatus == FormStatus.AddingNew)
                    _oDC.PacientProceduriSZs.Add(_oP);

                _oDC.SaveChanges();
                // Switching to edit mode stops a second click from inserting the same row again.
                _formStatus = FormStatus.Edit;
                _IDPacientProcedura = _oP.IdPacientProcedura;

                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));
                // Setting DialogResult closes the modal form, and OK tells the caller to reload
                // its grid.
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
            DialogResult = DialogResult.Cancel;
        }

        private void fEditProcedurSZ_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether through OK, Cancel or the window button.
            _oDC.Dispose();
        }
    }
}
