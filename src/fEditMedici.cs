using System;
using System.Linq;
using System.Windows.Forms;

namespace DRGNational
{
    public partial class fEditMedici : Form
    {
        private byte _formStatus;
        private int _IDMedic;
        private DRGNational.DBModel.ListaMedici _oMedic;
        private Utils oUtils = new Utils();
        DRGNational.DBModel.DRGNationalDBEntities _oDC;

        /// <summary>
        /// An id of -1 opens the form for a new doctor (status 0); any other value edits that
        /// existing row (status 1).
        /// </summary>
        public fEditMedici(int IdMedic)
        {
            if (IdMedic == -1)
            {
                _formStatus = FormStatus.AddingNew;
                _IDMedic = -1;
            }
            else
            {
                _formStatus = FormStatus.Edit;
                _IDMedic = IdMedic;
            }

            InitializeComponent();
            _oDC = new DRGNational.DBModel.DRGNationalDBEntities();
            if (_formStatus == FormStatus.AddingNew)
                _oMedic = new DRGNational.DBModel.ListaMedici();
            else
                _oMedic = _oDC.ListaMedicis.Where(oM => oM.IdMedic == _IDMedic).ToList()[0];
        }

        private void fEditMedici_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void InitializareControale()
        {
            try
            {
                cboSpital.DataSource = Cache.Instance._listaSpitale;
                cboSpecialitate.DataSource = Cache.Instance._listaSpecialitati;
                BuildDataBindings();
                if (_IDMedic == -1)
                    lblTitlu.Text = "Inregistrare medic nou";
                else
                    lblTitlu.Text = "Editare medic " + _oMedic.DenMedic;
            }
            catch (Exception error)
            { if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), error.Message, error.Source)); }
        }

        private void BuildDataBindings()
        {
            txtDenMedic.DataBindings.Add("Text", _oMedic, "DenMedic", true, DataSourceUpdateMode.OnPropertyChanged);
            txtCodParafa.DataBindings.Add("Text", _oMedic, "CodParafa", true, DataSourceUpdateMode.OnPropertyChanged);
            cboSpital.DataBindings.Add("SelectedValue", _oMedic, "IdSpital", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboSpecialitate.DataBindings.Add("SelectedValue", _oMedic, "IdSpecialitate", true, DataSourceUpdateMode.OnPropertyChanged, -1);
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool IsValideForm()
        {
            string sError = string.Empty;

            if (string.IsNullOrWhiteSpace(txtDenMedic.Text))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Nume medic");
            if (string.IsNullOrWhiteSpace(txtCodParafa.Text))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Cod parafa");
            // The chart editors offer a hospital's own doctors only, so a doctor needs a hospital.
            if (cboSpital.SelectedIndex == -1)
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");

            // Imports find a doctor by the stamp code within the hospital, so two doctors of one
            // hospital may not share one. The IdMedic test keeps an edited row from matching itself.
            if (!string.IsNullOrWhiteSpace(txtCodParafa.Text) && cboSpital.SelectedIndex != -1)
                if (_oDC.ListaMedicis.FirstOrDefault(m => m.CodParafa == _oMedic.CodParafa && m.IdSpital == _oMedic.IdSpital && m.IdMedic != _oMedic.IdMedic) != null)
                    sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sMedicExistent");

            if (string.IsNullOrEmpty(sError))
                return true;
            else
            {
                Utils.IncompleteDataMessage(sError);
                return false;
            }
        }

        private void btnSalveaza_Click(object sender, EventArgs e)
        {
            // verificam daca avem date complete
            if (!IsValideForm())
                return;
            try
            {
                // adaugam sau editam un medic
                if (_formStatus == FormStatus.AddingNew)
                    _oDC.ListaMedicis.Add(_oMedic);
                _oDC.SaveChanges();

                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));
                //reimprospatam cache-ul
                Cache.Instance.RefreshListaMedici();
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception error)
            { if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sMsgEroareSalvareEdit"), error.Message, error.Source)); }
        }

        private void fEditMedici_FormClosing(object sender, FormClosingEventArgs e)
        {
            // curatam memoria
            _oDC.Dispose();
        }

        private void cboSpecialitate_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete clears the speciality, which may be left empty. The binding does not write an
            // empty selection back under Mono, so the id is cleared here as well.
            if (e.KeyCode == Keys.Delete)
            {
                oUtils.ResetCombo(sender as ComboBox, e.KeyCode);
                _oMedic.IdSpecialitate = null;
            }
        }
    }
}
