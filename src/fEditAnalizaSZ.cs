using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRGNational.DBModel;

namespace DRGNational
{
    /// <summary>
    /// Adds or edits one laboratory analysis of a day-stay visit (PacientAnalizeLaboratorSZ).
    /// Opened from fListaAnalizeSZ, which reloads its grid when this form returns OK.
    /// </summary>
    public partial class fEditAnalizaSZ : Form
    {
        private byte _formStatus = FormStatus.AddingNew; // 0 - new, 1 - edit
        private int _IDPacientAnaliza;
        private PacientAnalizeLaboratorSZ _oA;
        private DRGNationalDBEntities _oDC;
        private Utils oUtils = new Utils();

        /// <summary>
        /// Pass -1 to add a new analysis; any other value opens that row for editing.
        /// </summary>
        public fEditAnalizaSZ(int idPacientAnaliza)
        {
            _IDPacientAnaliza = idPacientAnaliza;
            _formStatus = idPacientAnaliza == -1 ? FormStatus.AddingNew : FormStatus.Edit;

            InitializeComponent();

            _oDC = new DRGNationalDBEntities();

            if (_formStatus == FormStatus.Edit)
                _oA = _oDC.PacientAnalizeLaboratorSZs.FirstOrDefault(a => a.IdPacientAnaliza == _IDPacientAnaliza);

            // A row deleted meanwhile is treated as a new one, so the form still opens.
            if (_oA == null)
            {
                _formStatus = FormStatus.AddingNew;
                _oA = new PacientAnalizeLaboratorSZ();
                _oA.Cantitate = 1;
            }
        }

        private void fEditAnalizaSZ_Load(object sender, EventArgs e)
        {
            InitializareControale();
            lblTitlu.Text = _formStatus == FormStatus.AddingNew ? "Analiza noua" : "Editare analiza";
        }

        private void InitializareControale()
        {
            try
            {
                cboVizita.DataSource = GetListaVizite(_oDC);
                cboAnaliza.DataSource = Cache.Instance._listaAnalize;

                if (_formStatus == FormStatus.Edit)
                {
                    cboVizita.SelectedValue = _oA.IdPacientVizita;
                    cboAnaliza.SelectedValue = _oA.IdAnaliza;
                }
                else
                {
                    cboVizita.SelectedIndex = -1;
                    cboAnaliza.SelectedIndex = -1;
                }
                mtxtCantitate.Text = _oA.Cantitate.ToString();
            }
            catch (Exception ex)
            {
                if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
            }
        }

        /// <summary>
        /// The visits to choose from, newest first, each shown with its chart's NFO, the patient
        /// and the start of the visit.
        /// </summary>
        internal static List<VizitaSZItem> GetListaVizite(DRGNationalDBEntities oDC)
        {
            return (from v in oDC.PacientViziteSZs
                    orderby v.DataInceputVizita descending
                    select new { v.IdPacientVizita, v.DataInceputVizita, v.PacientFisaSZ.NFO, v.PacientFisaSZ.Nume, v.PacientFisaSZ.Prenume })
                   .ToList()
                   .Select(v => new VizitaSZItem
                   {
                       IdPacientVizita = v.IdPacientVizita,
                       DenVizita = string.Format("NFO {0} - {1} {2} - {3}", v.NFO, v.Nume, v.Prenume, v.DataInceputVizita.ToString("dd/MM/yyyy HH:mm"))
                   })
                   .ToList();
        }

        private bool IsValidForm()
        {
            string sMsgEroare = string.Empty;

            if (cboVizita.SelectedIndex == -1)
                sMsgEroare += (string.IsNullOrEmpty(sMsgEroare) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Vizita");

            if (cboAnaliza.SelectedIndex == -1)
                sMsgEroare += (string.IsNullOrEmpty(sMsgEroare) ? string.Empty : Environment.NewLine) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Analiza");

            // One entry per analysis per visit, as in fEditVizita; the row being edited is left out.
            if (string.IsNullOrEmpty(sMsgEroare))
            {
                int nIdVizita = int.Parse(cboVizita.SelectedValue.ToString());
                int nIdAnaliza = int.Parse(cboAnaliza.SelectedValue.ToString());
                if (_oDC.PacientAnalizeLaboratorSZs.Any(a => a.IdPacientVizita == nIdVizita && a.IdAnaliza == nIdAnaliza && a.IdPacientAnaliza != _IDPacientAnaliza))
                    sMsgEroare += oUtils.GetResxValue("sMsgExistaAnalizaVizita");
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
                _oA.IdPacientVizita = nIdVizita;
                _oA.IdAnaliza = int.Parse(cboAnaliza.SelectedValue.ToString());
                _oA.Cantitate = string.IsNullOrWhiteSpace(mtxtCantitate.Text) ? (short)1 : Int16.Parse(mtxtCantitate.Text.Trim());
                _oA.VizID = _oDC.PacientViziteSZs.First(v => v.IdPacientVizita == nIdVizita).VizID;

                if (_formStatus == FormStatus.AddingNew)
                    _oDC.PacientAnalizeLaboratorSZs.Add(_oA);

                _oDC.SaveChanges();
                _formStatus = FormStatus.Edit;
                _IDPacientAnaliza = _oA.IdPacientAnaliza;

                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));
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

        private void fEditAnalizaSZ_FormClosing(object sender, FormClosingEventArgs e)
        {
            _oDC.Dispose();
        }
    }

    /// <summary>
    /// A visit as the visit combo of fEditAnalizaSZ and fEditProcedurSZ shows it.
    /// </summary>
    internal class VizitaSZItem
    {
        public int IdPacientVizita { get; set; }
        public string DenVizita { get; set; }
    }
}
