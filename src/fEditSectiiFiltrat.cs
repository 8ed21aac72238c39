/*
 * Adds or edits one filtered-section row through Entity Framework: the constructor picks add or
 * edit mode from the id and loads or creates the entity, Load fills the combos from the shared
 * Cache lists and two-way binds them to that entity, and Save validates, writes, clears the
 * default flag on other rows and refreshes the cache. The one context held in _oDC loads, checks
 * duplicates and saves, and is disposed when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;

namespace DRGNational
{
    public partial class fEditSectiiFiltrat : Form
    {
        private byte _formStatus;
        private int _IDSectie;
        private DRGNational.DBModel.ListaSectiiFiltrat _oSectie;
        private Utils oUtils = new Utils();
        DRGNational.DBModel.DRGNationalDBEntities _oDC;

        /// <summary>
        /// An IdSectie of -1 means a new section; any other value is the key of an existing row to
        /// edit.
        /// </summary>
        public fEditSectiiFiltrat(int IdSectie)
        {
            if (IdSectie == -1)
            {
                _formStatus = FormStatus.AddingNew;
                _IDSectie = -1;
            }
            else
            {
                _formStatus = FormStatus.Edit;
                _IDSectie = IdSectie;
            }

            InitializeComponent();
            _oDC = new DRGNational.DBModel.DRGNationalDBEntities();
            if (_formStatus == FormStatus.AddingNew)
                _oSectie = new DRGNational.DBModel.ListaSectiiFiltrat();
            if (_formStatus == FormStatus.Edit)
            {
                // If no row has this key, indexing the empty list throws, so the form is not
                // created.
                _oSectie = _oDC.ListaSectiiFiltrats.Where(oS => oS.IdSectie == _IDSectie).ToList()[0];
            }
        }

        private void fEditSectiiFiltrat_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void InitializareControale()
        {
            try
            {
                cboSpital.DataSource = Cache.Instance._listaSpitale;
                cboSectie.DataSource = Cache.Instance._listaSectii;
                cboTipFinantareSectie.DataSource = Cache.Instance._listaTipFinantareSectie;
                cboTipSectie.DataSource = Cache.Instance._listaTipSectie;
                // Bindings are added after the DataSource assignments, so each combo already holds
                // its list when SelectedValue is pushed from the entity.
                BuildDataBindings();
                if (_IDSectie == -1)
                    lblTitlu.Text = "Inregistrare sectie noua";
                else
                    lblTitlu.Text = "Editare sectie " + _oSectie.DenSectie;
            }
            catch (Exception error)
            { if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), error.Message, error.Source)); }
        }

        private void BuildDataBindings()
        {
            // OnPropertyChanged writes each control change straight into _oSectie, so IsValideForm
            // and the save read the user's current choices from the entity.
            cboSpital.DataBindings.Add("SelectedValue", _oSectie, "IdSpital", true, DataSourceUpdateMode.OnPropertyChanged);
            cboSectie.DataBindings.Add("SelectedValue", _oSectie, "CodSectie", true, DataSourceUpdateMode.OnPropertyChanged);
            cboTipSectie.DataBindings.Add("SelectedValue", _oSectie, "IdTipSectie", true, DataSourceUpdateMode.OnPropertyChanged);
            cboTipFinantareSectie.DataBindings.Add("SelectedValue", _oSectie, "IdTipFinantareSectie", true, DataSourceUpdateMode.OnPropertyChanged);
            // The last argument makes a null Implicit value show as an unchecked box.
            chkImplicit.DataBindings.Add("Checked", _oSectie, "Implicit", true, DataSourceUpdateMode.OnPropertyChanged, false);
            txtNumarSectie.DataBindings.Add("Text", _oSectie, "NumarSectie", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
            
        }

        /// <summary>
        /// Collects every missing field into one message, one per line, instead of stopping at the
        /// first; the funding type is not required here.
        /// </summary>
        private bool IsValideForm()
        {
            string sError = string.Empty;
            
            if (cboSpital.SelectedIndex == -1)
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital");
            if (cboSectie.SelectedIndex == -1)
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Sectie");
            if (cboTipSectie.SelectedIndex == -1)
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Tip sectie");
            // A section number of "0" counts as empty.
            if (string.IsNullOrWhiteSpace(txtNumarSectie.Text) || (txtNumarSectie.Text == "0"))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Numar sectie");


            // The duplicate query runs only when hospital, section and number are all filled; it
            // matches on those three values and skips the row being edited, so re-saving an
            // unchanged record passes.
            if(cboSpital.SelectedIndex!=-1 && cboSectie.SelectedIndex!=-1 && !string.IsNullOrWhiteSpace(txtNumarSectie.Text) && (txtNumarSectie.Text != "0"))
                if( _oDC.ListaSectiiFiltrats.FirstOrDefault(s => s.IdSpital == _oSectie.IdSpital && s.CodSectie == _oSectie.CodSectie && s.NumarSectie == _oSectie.NumarSectie && s.IdSectie != _oSectie.IdSectie) != null )
                    sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + "O sectie cu acest numar exista deja salvata in baza de date.";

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
                
                // adaugam sau editam o sectie
                _oSectie.DenSectie = cboSectie.Text;
                if (_formStatus == FormStatus.AddingNew)
                    _oDC.ListaSectiiFiltrats.Add(_oSectie);
                
                // The row is written before the default-flag pass, and a second SaveChanges stores
                // any flags that pass clears.
                _oDC.SaveChanges();

                if (_oSectie.Implicit)
                {
                    foreach (DBModel.ListaSectiiFiltrat oSectie in _oDC.ListaSectiiFiltrats)
                    {
                        // Reads as Implicit and not this row: a row 5 marked default while saving
                        // row 9 is cleared, while row 9 itself and rows already false are left
                        // unchanged.
                        if (!oSectie.Implicit ? false : oSectie.IdSectie != _oSectie.IdSectie)
                            oSectie.Implicit = false;
                    }

                    _oDC.SaveChanges();
                }

                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));
                //reimprospatatm cache-ul
                Cache.Instance.RefreshListaSectiiFiltrat();
                this.DialogResult = DialogResult.OK;
                Close();
             }
            
            
            catch (Exception error)
            { if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sMsgEroareSalvareEdit"), error.Message, error.Source)); }
        }

        private void fEditSectiiFiltrat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // curatam memoria
            _oDC.Dispose();
            Dispose();
        }

        private void btnAdaugaSpital_Click(object sender, EventArgs e)
        {
            // Opens the hospital editor in add mode; ShowDialog blocks until it closes, so the
            // refresh below sees any hospital saved there, whether or not the dialog was
            // confirmed.
            fEditSpitalFiltrat oEditSpitFiltrat = new fEditSpitalFiltrat(-1);
            oEditSpitFiltrat.Owner = this;
            oEditSpitFiltrat.ShowDialog();
            Cache.Instance.RefreshListaSpitale();
            // Reassigning DataSource makes the combo show the refreshed hospital list.
            cboSpital.DataSource = Cache.Instance._listaSpitale;

        }
        private void SetComboToolTip(object sender, EventArgs e)
        {
            // Only the funding-type and section combos have a case; the funding one shows a Delete
            // hint, the section one shows its selected name.
            switch ((sender as ComboBox).Name)
            {
                case "cboTipFinantareSectie":
                    toolTip1.SetToolTip((sender as ComboBox), "Apasa \"Delete\" pentru stergere selectie.");
                    break;
                case "cboSectie":
                    toolTip1.SetToolTip((sender as ComboBox), (sender as ComboBox).Text);
                    break;
            }
        }
        private void cboTipFinantareSectie_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete lets the user clear the funding-type selection, which validation allows to
            // stay empty.
            if(e.KeyCode==Keys.Delete)
                oUtils.ResetCombo(sender as ComboBox, e.KeyCode);
        }
    }
}
