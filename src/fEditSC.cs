/*
 * Opens a single patient admission record (PacientFisa) in a Windows Forms dialog. It is either a
 * new record prefilled from a person or an existing record loaded by its id. The constructor picks
 * the mode from the record id (-1 means new), opens a DRGNationalDBEntities context and creates or
 * loads _oPF. On Load, InitializareControale fills the combo boxes from the shared Cache lists,
 * calls BuildDataBindings and the three grid fill methods, and sets defaults for new records. The
 * Load handler then picks a default section, colours the CNP box and posts TabWarmUp, which
 * creates any tab page not yet built and clears the loading flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DRGNational.DBModel;
using AutoMapper;

namespace DRGNational
{
	public partial class fEditSC : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds FormStatus.AddingNew or FormStatus.Edit, as set in the constructor; later steps
		/// branch on it to decide whether defaults are applied.
		/// </summary>
		private Byte _formStatus;
		/// <summary>
		/// Id of the record being edited; a new record keeps the -1 it was opened with.
		/// </summary>
		private int _IDPF;
        private int _IDPersoana;
		/// <summary>
		/// The record every default and lookup in this form writes to; for a new record it is first
		/// built from the person via AutoMapper.
		/// </summary>
		private PacientFisa _oPF;
		/// <summary>
		/// Set to true at the start of fEditSC_Load and back to false in TabWarmUp, so it is true
		/// only while the form is being filled.
		/// </summary>
		private Boolean _bLoading = false;
		/// <summary>
		/// Context owned by the form, used for the person, record and default hospital queries.
		/// </summary>
		private DRGNationalDBEntities _oDC;

        /// <summary>
        /// Helper instance used here for CNP checks and for reading resource strings.
        /// </summary>
        Utils oUtils = new Utils();

        private List<Control> listTrimmedControls;

        private System.ComponentModel.IContainer components = null;
        private TabControl tabEditIntC;
        private TabPage tabPageInt;
        private TabPage tabPageExt;
        private Label label2;
        private MaskedTextBox mtxtNFO;
        private Label label3;
        private DateTimePicker dtpDataInternare;
        private Label label4;
        private ComboBox cboTipInternare;
        private Label label5;
        private ComboBox cboCriteriuInternare;
        private Label label6;
        private ComboBox cboSectieInternare;
        private Label label8;
        private TextBox txtNrBilet;
        private Label label7;
        private TextBox txtSerieBilet;
        private Label label9;
        private DateTimePicker dtpDataExternare;
        private Label label10;
        private ComboBox cboTipExternare;
        private Label label11;
        private ComboBox cboStareExternare;
        private Label label12;
        private ComboBox cboSectieExternare;
        private GroupBox grbDiagnostice;
        private Label label14;
        private ComboBox cboDiagI;
        private Label label16;
        private ComboBox cboDiagPrincCod2;
        private Label label15;
        private ComboBox cboDiagPrincCod1;
        private GroupBox groupBox1;
        private Label label17;
        private ComboBox cboIntChirPrinc;
        private Label label19;
        private ComboBox cboMedicOperator;
        private Label label18;
        private DateTimePicker dtpInceputICP;
        private Label label20;
        private ComboBox cboAccident;
        private Button btnIesire;
        private Button btnAdauga;
        private TabPage tabPageExtDS;
        private DataGridView grdDiagSec;
        private Button btnAdaugaDiag;
        private Label label23;
        private ComboBox cboDiagSec;
        private Label label22;
        private TabPage tabPageExtProc;
        private Button btnAdaugaProc;
        private Label label24;
        private ComboBox cboProc;
        private Label label25;
        private DataGridView grdProc;
        private MaskedTextBox mtxtNrProc;
        private Label label26;
        private TabPage tabPageDatePersonale;
        private GroupBox groupBox4;
        private Label label28;
        private ComboBox cboCAS;
        private Label label29;
        private ComboBox cboTipAsigurareCNAS;
        private Label label30;
        private ComboBox cboStatutAsigurat;
        private GroupBox groupBox3;
        private ComboBox cboTipCetatenie;
        private Label label31;
        private Label label32;
        private ComboBox cboCetatenie;
        private Label label33;
        private ComboBox cboOcupatie;
        private Label label34;
        private ComboBox cboNivelInstruire;
        private GroupBox groupBox2;
        private TextBox txtNrStrada;
        private Label label35;
        private Label label36;
        private TextBox txtStrada;
        private Label label37;
        private ComboBox cboJudet;
        private Label lblLocalitate;
        private ComboBox cboLocalitate;
        private GroupBox groupBox5;
        private DateTimePicker dtpDataNastere;
        private TextBox txtPrenume;
        private Label label38;
        private Label label39;
        private TextBox txtNume;
        private MaskedTextBox mtxtCNP;
        private Label label40;
        private Label label41;
        private Label lblTitlu;
        private Label label1;
        private TextBox txtIdSpital;
        private TextBox txtIdPersoana;
        private Label label13;
        private ComboBox cboMedicCurant;
        private TextBox txtZileSp;
        private Label label54;
        private TextBox txtNumarCI;
        private Label label21;
        private TextBox txtSerieCI;
        private Label label43;
        private RadioButton rdbF;
        private RadioButton rdbM;
        private Label label44;
        private TextBox txtNrPasaport;
        private Label label46;
        private TextBox txtNrCardEuropean;
        private Label label47;
        private TextBox txtNrCardNational;
        private Label label48;
        private TabPage tabPageGV;
        private Label label27;
        private MaskedTextBox txtReguliIncalcate;
        private CheckBox chkExport;
        private CheckBox chkFinalizat;
        private CheckBox chkAvizComisie;
        private CheckBox chkReinternatTransfer;
        private Label label42;
        private Label label45;
        private MaskedTextBox txtCMD;
        private Label label50;
        private MaskedTextBox txtVR;
        private Label label49;
        private MaskedTextBox txtTipDRG;
        private Label label52;
        private ComboBox cboStareRecord;
        private Label label51;
        private MaskedTextBox txtConfirmare;
        private Label label53;
        private MaskedTextBox txtCazID;
        private TabPage tabPageTransferuri;
        private Label label55;
        private ComboBox cboSursaInternare;
        private Label label56;
        private MaskedTextBox txtDenDRG;
        private MaskedTextBox txtCodDRG;
        private Label label57;
        private MaskedTextBox txtValidareCNAS;
        private Label label60;
        private Label label59;
        private DateTimePicker dtpSectieExt;
        private DateTimePicker dtpSectieInt;
        private Button btnAdaugaSectie;
        private Label label58;
        private ComboBox cboSectieTransfer;
        private DataGridView grdSectie;
        private MaskedTextBox mtxtGreutateInternare;
        private Label label62;
        private MaskedTextBox mtxtGreutateNastere;
        private Label label61;
        private TextBox txtSpecialitateMedicCurant;
        private Label label63;
        private Label label64;
        private DateTimePicker dtpSfarsitICP;
        private Label label65;
        private ComboBox cboTipDecesICP;
        private MaskedTextBox mtxtNrOreVM;
        private Label label66;
        private Label label68;
        private MaskedTextBox mtxtCNPMama;
        private Label label67;
        private MaskedTextBox mtxtNFOMama;
        private Label label69;
        private DateTimePicker dtpDataDeces;
        private ComboBox cboSpital;
        private CheckBox chkEsteIC;
        private Label label71;
        private Label label70;
        private DateTimePicker dtpDataSfarsitIC;
        private DateTimePicker dtpDataInceputIC;
        private DataGridViewButtonColumn colBtnSterge;
        private DataGridViewTextBoxColumn colIdPacientDiagSecundar;
        private DataGridViewTextBoxColumn colIdDiagnosticSecundar;
        private DataGridViewTextBoxColumn colCodDiagnostic;
        private DataGridViewTextBoxColumn colDenDiagnostic;
        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private Button btnDown;
        private Button btnUp;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private DataGridViewTextBoxColumn colIdPacientProcedura;
        private DataGridViewTextBoxColumn colIdProcedura;
        private DataGridViewTextBoxColumn colCodProcedura;
        private DataGridViewTextBoxColumn colDenProcedura;
        private DataGridViewTextBoxColumn colCantitate;
        private DataGridViewCheckBoxColumn colEsteIC;
        private DataGridViewTextBoxColumn colDataInceputIC;
        private DataGridViewTextBoxColumn colDataSfarsitIC;
        private DataGridViewButtonColumn colBtnStergeSectie;
        private DataGridViewTextBoxColumn colIdPacientSectie;
        private DataGridViewTextBoxColumn colIdSectie;
        private DataGridViewTextBoxColumn colCodSectie;
        private DataGridViewTextBoxColumn colDenNrSectie;
        private DataGridViewTextBoxColumn colDataInternare;
        private DataGridViewTextBoxColumn colDataExternare;
        private DataGridViewTextBoxColumn colNrOrdine;

		/// <summary>
		/// nIdPF of -1 opens the form for a new record; any other value is treated as the id of an
		/// existing record. nIdPersoana is only used for a new record.
		/// </summary>
		public fEditSC (int nIdPF, int nIdPersoana)
		{
            _formStatus = FormStatus.AddingNew;
            if (nIdPF == -1)
            {
                _formStatus = FormStatus.AddingNew;
            }
            else
            {
                _formStatus = FormStatus.Edit;
                _IDPF = nIdPF;
            }
            // Assigned outside the branch, so a new record also stores -1 here.
            _IDPF = nIdPF;
            _IDPersoana = nIdPersoana;
            _bLoading = false;
			InitializeComponent();

            // Created after InitializeComponent and before any query, because both branches below
            // read from it.
            _oDC = new DRGNationalDBEntities();

            if (_formStatus == FormStatus.AddingNew)
            {
                _oPF = new PacientFisa();
                // SingleOrDefault throws if more than one person has this id; if none is found,
                // _oPF stays the empty record created above.
                Persoane oPersoana = _oDC.Persoanes.SingleOrDefault(oP => oP.IdPersoana == _IDPersoana);
                if (oPersoana != null) InitializarePersoana(oPersoana);
                    // Runs for every new record, whether or not a person was found, because it
                    // sits after the if statement and not inside it.
                    _oPF.IdStareRecord = (byte)Enums.StareRecord.Normala;
            }

            if (_formStatus == FormStatus.Edit)
            {
                // If no record has this id, _oPF is not assigned.
                PacientFisa oFisa = _oDC.PacientFisas.FirstOrDefault(oPF => oPF.IdPacientFisa == _IDPF);
                if (oFisa != null) _oPF = oFisa;
            }
		}

        void TabWarmUp()
        {
            // Resets the loading flag that fEditSC_Load sets, because this method is the
            // last step of loading.
            _bLoading = false;
            // A tab page that has never been shown has not created its controls yet. Showing and
            // hiding it builds them without the user opening the tab. DoEvents lets the pending
            // messages run around each switch.
            foreach(TabPage tp in this.tabEditIntC.TabPages)
            {
                if (!tp.Created)
                {
                    // The personal data page is skipped by name.
                    if (tp.Name != "tabPageDatePersonale")
                    {
                        Application.DoEvents();
                        tp.Show();
                        tp.Hide();
                        Application.DoEvents();
                    }
                }
            }

            txtZileSp.Text = GetZileSp().ToString();

        }

		/// <summary>
		/// Runs once per form opening. Controls are filled before the title and defaults so that
		/// later steps can read bound values such as mtxtCNP.Text.
		/// </summary>
		private void fEditSC_Load(object sender, EventArgs e)
		{
            _bLoading = true;
			this.Cursor = Cursors.WaitCursor;
            InitializareControale();
            lblTitlu.Text = GetFormTitle();
            this.Cursor = Cursors.Default;
            if (_formStatus == FormStatus.AddingNew)
            {
                // Every section that matches overwrites the previous one, so the last matching
                // entry in the cached list wins. For example, with two implicit qualifying
                // sections A then B, the record ends with B's hospital and section. This also
                // replaces the IdSpital that InitializareControale set from the default hospital.
                foreach (ListaSectiiFiltrat oSectie in Cache.Instance._listaSectiiFiltrate)
                {
                    // The non-short-circuit & evaluates all three conditions. A section qualifies
                    // only if it is marked implicit, its type is not 1 and it is not a
                    // day-hospitalization section.
                    if (oSectie.Implicit == true & oSectie.IdTipSectie != 1 & oSectie.IdTipSectie != (byte)Nomenclatoare.TipSectieSpital.Spitalizare_de_zi)
                    {
                        _oPF.IdSpital = oSectie.IdSpital;
                        _oPF.IdSectieInternare = oSectie.IdSectie;
                    }
                }
            }
            // Colours the CNP box green when VerificaCNP accepts the bound value and red
            // otherwise, including when it is empty.
            if (oUtils.VerificaCNP(mtxtCNP.Text))
            {
                mtxtCNP.ForeColor = Color.Green;
            }
            else
            {
                mtxtCNP.ForeColor = Color.Red;
            }
            // BeginInvoke queues TabWarmUp on the UI thread, so it runs only after Load has
            // returned and the form's messages are processed.
            this.tabEditIntC.BeginInvoke(new Utils.InvokeDelegate(TabWarmUp));

		}
        
        private void InitializarePersoana(Persoane oPers)
        {
            // The static AutoMapper configuration is reset before it is set up again, so a second
            // opening of the form can initialize it once more. The map copies the matching
            // properties of Persoane onto a new PacientFisa.
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<Persoane, PacientFisa>());
            // Replaces the empty PacientFisa created in the constructor with the mapped object.
            _oPF = Mapper.Map<PacientFisa>(oPers);
        }

        /// <summary>
        /// An unchecked date picker still holds a date, so each matching record field is set to
        /// null to mean "no date". The death, surgery start, surgery end and discharge dates are
        /// handled this way.
        /// </summary>
        private void ResetUncheckedDTP()
        {
            if (!dtpDataDeces.Checked) _oPF.DataDeces = null;
            if (!dtpInceputICP.Checked) _oPF.DataICP = null;
            if (!dtpSfarsitICP.Checked) _oPF.DataSfarsitICP = null;
            if (!dtpDataExternare.Checked) _oPF.DataExternare = null;
        }

        private void InitializareControale()
        {
           try
           {
               // Every list comes from the shared Cache singleton, so combo boxes on different
               // forms are filled from the same lists.
               cboDiagI.DataSource = Cache.Instance._listaDiagnosticeInt;
               cboDiagPrincCod1.DataSource = Cache.Instance._listaDiagnostice;
                cboDiagSec.DataSource = Cache.Instance._listaDiagnosticeSec;
                cboLocalitate.DataSource = Cache.Instance._listaLocalitati;
                cboIntChirPrinc.DataSource = Cache.Instance._listaProceduri;

                cboProc.DataSource = Cache.Instance._listaProceduriSec;

                cboTipInternare.DataSource = Cache.Instance._listaTipInternare;
                cboTipExternare.DataSource = Cache.Instance._listaTipExternare;
                cboCriteriuInternare.DataSource = Cache.Instance._listaCriteriiInternare;
                cboSectieInternare.DataSource = Cache.Instance._listaSectiiFiltrateInt;
                cboStareExternare.DataSource = Cache.Instance._listaStareExternare;
                cboAccident.DataSource = Cache.Instance._listaAccidente;
                // The procedure quantity box starts at 1.
                mtxtNrProc.Text = "1";

                cboJudet.DataSource = Cache.Instance._listaJudete;
                cboStatutAsigurat.DataSource = Cache.Instance._listaStatutAsigurare;
                cboTipAsigurareCNAS.DataSource = Cache.Instance._listaTipAsigurareCNAS;
                cboCAS.DataSource = Cache.Instance._listaCAS;
                cboNivelInstruire.DataSource = Cache.Instance._listaNivelInstruire;
                cboOcupatie.DataSource = Cache.Instance._listaOcupatii;
                cboTipCetatenie.DataSource = Cache.Instance._listaTipCetatenie;
                cboCetatenie.DataSource = Cache.Instance._listaCetatenii;
                cboSursaInternare.DataSource = Cache.Instance._listaSursaInternare;
                cboStareRecord.DataSource = Cache.Instance._listaStareRecord;
                cboSectieTransfer.DataSource = Cache.Instance._listaSectiiFiltrateTransfer;

                cboTipDecesICP.DataSource = Cache.Instance._listaTipDeces;
                cboSpital.DataSource = Cache.Instance._listaSpitale;

                // For a new record, the hospital marked implicit becomes the selected and stored
                // hospital. SingleOrDefault throws if more than one is marked, and that exception
                // ends up in the catch below.
                if (_formStatus == FormStatus.AddingNew)
                {
                    ListaSpitaleFiltrat oSpitalDef = _oDC.ListaSpitaleFiltrats.SingleOrDefault(oSp => oSp.Implicit == true);
                    if (oSpitalDef != null)
                    {
                        cboSpital.SelectedValue = oSpitalDef.IdSpital;
                        _oPF.IdSpital = oSpitalDef.IdSpital;
                    }
                }

                // Runs after all DataSource assignments, so the bindings find their lists already
                // in place.
                BuildDataBindings();
                UmpleGridDS(true);
                UmpleGridProc(true);
                UmpleGridSectii(true);

                // Looks up the record's locality to find its county, because the county and
                // locality are selected in that order.
                ListaLocalitati oLocalitate = Cache.Instance._listaLocalitati.SingleOrDefault(oL => oL.IdLocalitate == _oPF.IdLocalitate);
                if (oLocalitate != null)
                {
                    // The id is copied before the county is selected. The locality restored
                    // afterwards is then the one read from the record, whatever selecting the
                    // county does to _oPF.
                    int IdL = _oPF.IdLocalitate;
                    cboJudet.SelectedValue = oLocalitate.IdJudet;
                    cboLocalitate.SelectedValue = IdL;
                }

                // Makes the female option the opposite of the male one, so exactly one of the two
                // is checked.
                rdbF.Checked = !rdbM.Checked;

                
                if (_formStatus == FormStatus.AddingNew)
                {
                    // For a new record, the admission date defaults to now and is written straight
                    // into the record.
                    dtpDataInternare.Value = DateTime.Now;
                    _oPF.DataInternare = dtpDataInternare.Value;
                }

                // Gathers the typed identity, address, document, ticket and mother-data inputs
                // into one list so they can be handled as a set. If an earlier step throws, the
                // list is never created.
                listTrimmedControls = new List<Control>();
                listTrimmedControls.Add(txtNume);
                listTrimmedControls.Add(txtPrenume);
                listTrimmedControls.Add(txtSerieCI);
                listTrimmedControls.Add(txtNumarCI);
                listTrimmedControls.Add(txtStrada);
                listTrimmedControls.Add(txtNrStrada);
                listTrimmedControls.Add(txtNrCardEuropean);
                listTrimmedControls.Add(txtNrCardNational);
                listTrimmedControls.Add(txtNrPasaport);
                listTrimmedControls.Add(mtxtCNP);
                listTrimmedControls.Add(mtxtNFO);
                listTrimmedControls.Add(txtSerieBilet);
                listTrimmedControls.Add(txtNrBilet);
                listTrimmedControls.Add(mtxtNFOMama);
                listTrimmedControls.Add(mtxtCNPMama);
            }
            catch (Exception ex)
            {
                // Any failure while filling or binding stops the remaining steps. The error is
                // shown only when the resource string exists, formatted with the exception message
                // and source.
                if (oUtils.GetResxValue("sEroareIncarcare") != String.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
            }
        }
    }
}
