using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;

namespace DRGNational
{
    public partial class fEditPersoane : Form
    {
        private byte _formStatus;
        private int _IDPersoana;
        private Persoane _oPersoana;
        private Utils oUtils = new Utils();
        DRGNationalDBEntities _oDC;

        /// <summary>
        /// An id of -1 opens the form for a new person (status 0); any other value edits that
        /// existing person (status 1).
        /// </summary>
        public fEditPersoane(int idPersoana)
        {
            if (idPersoana == -1)
            {
                _formStatus = FormStatus.AddingNew;
                _IDPersoana = -1;
            }
            else
            {
                _formStatus = FormStatus.Edit;
                _IDPersoana = idPersoana;
            }

            InitializeComponent();
            _oDC = new DRGNationalDBEntities();
            if (_formStatus == FormStatus.AddingNew)
                // A new person starts born today, since the date picker cannot show the empty date.
                _oPersoana = new Persoane { DataNastere = DateTime.Today };
            else
                _oPersoana = _oDC.Persoanes.Where(oP => oP.IdPersoana == _IDPersoana).ToList()[0];
        }

        private void fEditPersoane_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void InitializareControale()
        {
            try
            {
                cboJudet.DataSource = Cache.Instance._listaJudete;
                cboTipCetatenie.DataSource = Cache.Instance._listaTipCetatenie;
                cboCetatenie.DataSource = Cache.Instance._listaCetatenii;
                cboStatutAsigurat.DataSource = Cache.Instance._listaStatutAsigurare;
                cboTipAsigurareCNAS.DataSource = Cache.Instance._listaTipAsigurareCNAS;
                cboCAS.DataSource = Cache.Instance._listaCAS;
                cboNivelInstruire.DataSource = Cache.Instance._listaNivelInstruire;
                cboOcupatie.DataSource = Cache.Instance._listaOcupatii;
                BuildDataBindings();

                // The locality is not bound: picking a county refills the locality list, so the
                // county is set first and the person's locality selected after it.
                ListaLocalitati oLocalitate = Cache.Instance._listaLocalitati.SingleOrDefault(oL => oL.IdLocalitate == _oPersoana.IdLocalitate);
                if (oLocalitate != null && oLocalitate.IdJudet != null)
                    cboJudet.SelectedValue = oLocalitate.IdJudet;
                else
                    cboJudet.SelectedIndex = -1;
                UmpleComboLocalitati();
                if (oLocalitate != null)
                    cboLocalitate.SelectedValue = oLocalitate.IdLocalitate;

                // Only rdbM is bound, so rdbF is derived from it here.
                rdbF.Checked = !rdbM.Checked;

                if (_IDPersoana == -1)
                    lblTitlu.Text = "Inregistrare persoana noua";
                else
                    lblTitlu.Text = "Editare persoana " + _oPersoana.Nume + " " + _oPersoana.Prenume;
            }
            catch (Exception error)
            { if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), error.Message, error.Source)); }
        }

        private void BuildDataBindings()
        {
            mtxtCNP.DataBindings.Add("Text", _oPersoana, "CNP", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            txtNume.DataBindings.Add("Text", _oPersoana, "Nume", true, DataSourceUpdateMode.OnPropertyChanged);
            txtPrenume.DataBindings.Add("Text", _oPersoana, "Prenume", true, DataSourceUpdateMode.OnPropertyChanged);
            txtStrada.DataBindings.Add("Text", _oPersoana, "Strada", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNrStrada.DataBindings.Add("Text", _oPersoana, "NrStrada", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataNastere.DataBindings.Add("Value", _oPersoana, "DataNastere", true, DataSourceUpdateMode.OnPropertyChanged);
            // Checking rdbM sets Sex true; checking rdbF unchecks rdbM and so writes false.
            rdbM.DataBindings.Add("Checked", _oPersoana, "Sex", true, DataSourceUpdateMode.OnPropertyChanged);
            // The null value -1 is carried by no list item, so an empty id shows no selection.
            cboTipCetatenie.DataBindings.Add("SelectedValue", _oPersoana, "IdTipCetatenie", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboCetatenie.DataBindings.Add("SelectedValue", _oPersoana, "IdCetatenie", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboStatutAsigurat.DataBindings.Add("SelectedValue", _oPersoana, "IdStatutAsigurat", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboTipAsigurareCNAS.DataBindings.Add("SelectedValue", _oPersoana, "IdTipAsigurareCNAS", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboCAS.DataBindings.Add("SelectedValue", _oPersoana, "IdCAS", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboNivelInstruire.DataBindings.Add("SelectedValue", _oPersoana, "IdNivelInstruire", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboOcupatie.DataBindings.Add("SelectedValue", _oPersoana, "IdOcupatie", true, DataSourceUpdateMode.OnPropertyChanged, -1);
        }

        /// <summary>
        /// The localities of the selected county, or all of them when no county is selected; no
        /// locality stays selected.
        /// </summary>
        private void UmpleComboLocalitati()
        {
            if (cboJudet.SelectedIndex == -1)
                cboLocalitate.DataSource = Cache.Instance._listaLocalitati;
            else
            {
                int nIdJudet = int.Parse(cboJudet.SelectedValue.ToString());
                cboLocalitate.DataSource = Cache.Instance._listaLocalitati.Where(oL => oL.IdJudet == nIdJudet).ToList();
            }
            cboLocalitate.SelectedIndex = -1;
        }

        private void cboJudet_SelectedIndexChanged(object sender, EventArgs e)
        {
            UmpleComboLocalitati();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool IsValideForm()
        {
            string sError = string.Empty;
            string sCNP = mtxtCNP.Text.Trim();

            // A CNP may be missing; when given it must pass the control digit check, except for
            // foreign citizens (citizenship type 2), whose numbers follow no Romanian rule.
            if (!string.IsNullOrEmpty(sCNP) && (cboTipCetatenie.SelectedIndex == -1 || cboTipCetatenie.SelectedValue.ToString() != "2") && !oUtils.VerificaCNP(sCNP))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + (sCNP.Length != Constants.MARIME_CNP ? oUtils.GetResxValue("sCNPScurt") : "CNP-ul nu este valid.");
            if (string.IsNullOrWhiteSpace(txtNume.Text))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Nume");
            if (string.IsNullOrWhiteSpace(txtPrenume.Text))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Prenume");
            if (cboLocalitate.SelectedIndex == -1)
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sLocalitateNecompletata");
            if (cboTipCetatenie.SelectedIndex == -1)
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip cetatenie");
            if (cboStatutAsigurat.SelectedIndex == -1)
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Statut asigurat");

            // The person lists open a person's charts by CNP, so two persons may not share one.
            // The IdPersoana test keeps an edited person from matching itself.
            if (!string.IsNullOrEmpty(sCNP))
                if (_oDC.Persoanes.FirstOrDefault(oP => oP.CNP == sCNP && oP.IdPersoana != _oPersoana.IdPersoana) != null)
                    sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sCNPExistent");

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
                // adaugam sau editam o persoana
                _oPersoana.IdLocalitate = int.Parse(cboLocalitate.SelectedValue.ToString());
                _oPersoana.CNP = string.IsNullOrWhiteSpace(mtxtCNP.Text) ? null : mtxtCNP.Text.Trim();
                if (_formStatus == FormStatus.AddingNew)
                    _oDC.Persoanes.Add(_oPersoana);
                _oDC.SaveChanges();

                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));
                // The person list reselects the saved person when it reloads.
                if (Owner is fListPersoane)
                    ((fListPersoane)Owner).LastEditedPersId = _oPersoana.IdPersoana;
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception error)
            { if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sMsgEroareSalvareEdit"), error.Message, error.Source)); }
        }

        private void fEditPersoane_FormClosing(object sender, FormClosingEventArgs e)
        {
            // curatam memoria
            _oDC.Dispose();
        }

        private void ResetCombo_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete clears the selection of the combos that may be left empty; a cleared county
            // lists every locality. The binding does not write an empty selection back under Mono,
            // so the bound id is cleared here as well.
            if (e.KeyCode == Keys.Delete)
            {
                oUtils.ResetCombo(sender as ComboBox, e.KeyCode);
                System.Windows.Forms.Binding oBinding = (sender as ComboBox).DataBindings["SelectedValue"];
                if (oBinding != null)
                    TypeDescriptor.GetProperties(_oPersoana)[oBinding.BindingMemberInfo.BindingField].SetValue(_oPersoana, null);
            }
        }
    }
}
