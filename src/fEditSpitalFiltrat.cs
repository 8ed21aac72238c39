using System;
using System.Linq;
using System.Windows.Forms;

namespace DRGNational
{
    public partial class fEditSpitalFiltrat : Form
    {
        private byte _formStatus;
        private int _IDSpital;
        private DRGNational.DBModel.ListaSpitaleFiltrat _oSpital;
        private Utils oUtils = new Utils();
        DRGNational.DBModel.DRGNationalDBEntities _oDC;

        /// <summary>
        /// An id of -1 opens the form for a new hospital (status 0); any other value edits that
        /// existing row (status 1).
        /// </summary>
        public fEditSpitalFiltrat(int IdSpital)
        {
            if (IdSpital == -1)
            {
                _formStatus = FormStatus.AddingNew;
                _IDSpital = -1;
            }
            else
            {
                _formStatus = FormStatus.Edit;
                _IDSpital = IdSpital;
            }

            InitializeComponent();
            _oDC = new DRGNational.DBModel.DRGNationalDBEntities();
            if (_formStatus == FormStatus.AddingNew)
                _oSpital = new DRGNational.DBModel.ListaSpitaleFiltrat();
            else
                _oSpital = _oDC.ListaSpitaleFiltrats.Where(oS => oS.IdSpital == _IDSpital).ToList()[0];
        }

        private void fEditSpitalFiltrat_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void InitializareControale()
        {
            try
            {
                cboJudet.DataSource = Cache.Instance._listaJudete;
                BuildDataBindings();
                // The bed count is a nullable short, filled and read by hand instead of bound.
                txtNumarPaturi.Text = _oSpital.NumarPaturi.HasValue ? _oSpital.NumarPaturi.Value.ToString() : string.Empty;
                if (_IDSpital == -1)
                    lblTitlu.Text = "Inregistrare spital nou";
                else
                    lblTitlu.Text = "Editare spital " + _oSpital.DenSpital;
            }
            catch (Exception error)
            { if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), error.Message, error.Source)); }
        }

        private void BuildDataBindings()
        {
            txtCodSpital.DataBindings.Add("Text", _oSpital, "CodSpital", true, DataSourceUpdateMode.OnPropertyChanged);
            txtDenSpital.DataBindings.Add("Text", _oSpital, "DenSpital", true, DataSourceUpdateMode.OnPropertyChanged);
            txtCodSpitalCNAS.DataBindings.Add("Text", _oSpital, "CodSpitalCNAS", true, DataSourceUpdateMode.OnPropertyChanged);
            txtCUI.DataBindings.Add("Text", _oSpital, "CUI", true, DataSourceUpdateMode.OnPropertyChanged);
            cboJudet.DataBindings.Add("SelectedValue", _oSpital, "IdJudet", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            chkIsPublic.DataBindings.Add("Checked", _oSpital, "IsPublic", true, DataSourceUpdateMode.OnPropertyChanged, false);
            chkImplicit.DataBindings.Add("Checked", _oSpital, "Implicit", true, DataSourceUpdateMode.OnPropertyChanged, false);
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool IsValideForm()
        {
            string sError = string.Empty;
            short nPaturi;

            if (string.IsNullOrWhiteSpace(txtCodSpital.Text))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Cod spital");
            if (string.IsNullOrWhiteSpace(txtDenSpital.Text))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Denumire spital");
            if (string.IsNullOrWhiteSpace(txtCodSpitalCNAS.Text))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Cod spital CNAS");
            // The bed count may be left empty; when given it must be a whole number that fits a short.
            if (!string.IsNullOrWhiteSpace(txtNumarPaturi.Text) && (!short.TryParse(txtNumarPaturi.Text.Trim(), out nPaturi) || nPaturi < 0))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + "Numarul de paturi nu este un numar valid.";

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
                // adaugam sau editam un spital
                _oSpital.NumarPaturi = string.IsNullOrWhiteSpace(txtNumarPaturi.Text) ? (short?)null : short.Parse(txtNumarPaturi.Text.Trim());
                if (_formStatus == FormStatus.AddingNew)
                    _oDC.ListaSpitaleFiltrats.Add(_oSpital);

                // The first save gives a new row its IdSpital, which the loop below compares against.
                _oDC.SaveChanges();

                if (_oSpital.Implicit)
                {
                    // The chart editors take the one default hospital with SingleOrDefault, so any
                    // other hospital marked as default is cleared.
                    foreach (DBModel.ListaSpitaleFiltrat oSpital in _oDC.ListaSpitaleFiltrats)
                    {
                        if (oSpital.Implicit && oSpital.IdSpital != _oSpital.IdSpital)
                            oSpital.Implicit = false;
                    }

                    _oDC.SaveChanges();
                }

                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));
                //reimprospatam cache-ul
                Cache.Instance.RefreshListaSpitale();
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception error)
            { if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sMsgEroareSalvareEdit"), error.Message, error.Source)); }
        }

        private void fEditSpitalFiltrat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // curatam memoria
            _oDC.Dispose();
        }

        private void cboJudet_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete clears the county, which may be left empty. The binding does not write an empty
            // selection back under Mono, so the id is cleared here as well.
            if (e.KeyCode == Keys.Delete)
            {
                oUtils.ResetCombo(sender as ComboBox, e.KeyCode);
                _oSpital.IdJudet = null;
            }
        }
    }
}
