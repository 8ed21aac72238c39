/*
 * Edits one record of type PacientFisaSZ in a WinForms dialog. The record is either new, copied
 * from a stored person, or existing and loaded by id. The constructor picks the mode and builds
 * the record object. Load fills the combos from the shared Cache lists, binds the controls
 * directly to that one object and queues TabWarmUp. TabWarmUp forces the hidden tab pages to be
 * created and then ends the loading phase. Every binding points at the instance held in _oPFSZ, so
 * that field must be settled before BuildDataBindings runs and must not be replaced afterwards.
 */
using DRGNational.DBModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using AutoMapper;
using System.Linq.Expressions;

namespace DRGNational
{
    public partial class fEditSZ : Form
    {
        /// <summary>
        /// Set only in the constructor. It decides which query the constructor runs, and whether
        /// Load and InitializareControale apply the default date, hospital and section.
        /// </summary>
        private byte _formStatus = FormStatus.AddingNew; // 0 - new, 1 - edit
        /// <summary>
        /// Gets the constructor's first argument in both modes, so a new record leaves -1 here.
        /// </summary>
        private int _IDPF;
        /// <summary>
        /// Read only in new mode, to find the Persoane row whose values seed the new record.
        /// </summary>
        private int _IDPersoana;

        /// <summary>
        /// The single object the controls are bound to. With OnPropertyChanged bindings, each
        /// control change is written here at once.
        /// </summary>
        PacientFisaSZ _oPFSZ;
        /// <summary>
        /// True from the start of Load until the end of TabWarmUp. That span covers list loading,
        /// binding, the default values and the creation of the tab pages.
        /// </summary>
        private bool _bLoading = false;
        /// <summary>
        /// Cleared at the start of TabWarmUp, just before the direct call to the code 1 change
        /// handler.
        /// </summary>
        private bool _bLoadingCod1 = false;

        /// <summary>
        /// One context per form. The edited record in edit mode and the person, default hospital
        /// and locality lookups all come from it.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        private Utils oUtils = new Utils();

        private List<Control> listTrimmedControls;    // for trimming empty spaces

        private bool bRdbManualSet = false;

        private IContainer components = null;
        private Button btnIesire;
        private Button btnAdauga;
        private Label lblTitlu;
        private TabPage tabPageExtDS;
        private Button btnAdaugaDiag;
        private Label label23;
        private ComboBox cboDiagSec;
        private Label label22;
        private DataGridView grdDiagSec;
        private TabPage tabPageInt;
        private TextBox txtIdPersoana;
        private TextBox txtIdSpital;
        private Label label1;
        private Label lblDataDeschidereFisa;
        private DateTimePicker dtpDataDeschidereFisa;
        private Label lblNFO;
        private MaskedTextBox mtxtNFO;
        private Label label13;
        private ComboBox cboMedic;
        private Label label12;
        private ComboBox cboSectie;
        private Label lblDataInchidereFisa;
        private DateTimePicker dtpDataInchidereFisa;
        private TabPage tabPageDatePersonale;
        private TabControl tabEditIntZ;
        private TabPage tabPageVizite;
        private DateTimePicker dtpDataInceputVizita;
        private TextBox txtDescriereVizita;
        private Button btnAddVizita;
        private Label label4;
        private Label label5;
        private DataGridView grdVizite;
        private Label label7;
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
        private TextBox txtNrCardEuropean;
        private Label label47;
        private TextBox txtNrCardNational;
        private Label label48;
        private TextBox txtNrPasaport;
        private Label label46;
        private RadioButton rdbF;
        private TextBox txtNumarCI;
        private RadioButton rdbM;
        private Label label21;
        private TextBox txtSerieCI;
        private Label label43;
        private DateTimePicker dtpDataNastere;
        private TextBox txtPrenume;
        private Label label44;
        private Label label38;
        private Label label39;
        private TextBox txtNume;
        private MaskedTextBox mtxtCNP;
        private Label label40;
        private Label label41;
        private ComboBox cboSpital;
        private TextBox txtSpecialitateMedicCurant;
        private Label label63;
        private Label label8;
        private TextBox txtNrBilet;
        private Label label6;
        private TextBox txtSerieBilet;
        private Label label11;
        private ComboBox cboCriteriuInternare;
        private Label label14;
        private ComboBox cboTipInternare;
        private GroupBox grbDiagnostice;
        private Label label16;
        private ComboBox cboDiagPrincCod2;
        private Label label15;
        private ComboBox cboDiagPrincCod1;
        private Label label52;
        private ComboBox cboStareRecord;
        private Label label17;
        private ComboBox cboTipFinantare;
        private TabPage tabPageValidare;
        private Label label27;
        private MaskedTextBox txtReguliIncalcate;
        private Label label53;
        private MaskedTextBox txtCazID;
        private Label label57;
        private Label label51;
        private MaskedTextBox txtValidareCNAS;
        private MaskedTextBox txtConfirmare;
        private CheckBox chkExport;
        private CheckBox chkFinalizat;
        private Label label24;
        private ComboBox cboTipCazRezolvat;
        private Label label19;
        private ComboBox cboTipServiciuUPU;
        private Label label25;
        private ComboBox cboCazRezolvatAfectiuni;
        private Label label26;
        private ComboBox cboCazRezolvatIC;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private DateTimePicker dtpDataSfarsitVizita;
        private Label label10;
        private DataGridViewButtonColumn colBtnSterge;
        private DataGridViewTextBoxColumn colIdPacientDiagnosticSecundar;
        private DataGridViewTextBoxColumn colIdDiagnosticSecundar;
        private DataGridViewTextBoxColumn colCodDiagnostic;
        private DataGridViewTextBoxColumn colDenDiagnostic;
        private CheckBox rdbUPU;
        private CheckBox rdbOrd1782;
        private ToolTip toolTip1;
        private Button btnDown;
        private Button btnUp;

        public fEditSZ(int nIdPacientFisa, int nIdPersoana)
        {
            // Only -1 means a new record. Any other value, including 0, is treated as the id of an
            // existing record.
            if (nIdPacientFisa == -1)
                _formStatus = FormStatus.AddingNew;
            else
            {
                _formStatus = FormStatus.Edit;
                _IDPF = nIdPacientFisa;
            }

            _IDPF = nIdPacientFisa;
            _IDPersoana = nIdPersoana;

            InitializeComponent();

            // Created after InitializeComponent and before any query, since both branches below
            // read from it.
            _oDC = new DRGNationalDBEntities();

            if (_formStatus == FormStatus.AddingNew)
            {
                // This blank record is replaced in InitializarePersoana when the person is found,
                // so defaults set here before that call are lost; IdStareRecord and the opening
                // date are set after it for that reason. The opening date must be a date the
                // picker bound to it can show.
                _oPFSZ = new PacientFisaSZ();

                // SingleOrDefault returns null when no person has this id, and then the blank
                // record is kept. It throws if more than one row matches.
                Persoane oP = _oDC.Persoanes.SingleOrDefault(oPers => oPers.IdPersoana == _IDPersoana);

                if (oP != null)
                    InitializarePersoana(oP);

                _oPFSZ.IdStareRecord = (byte)Enums.StareRecord.Normala;
                _oPFSZ.DataDeschidereFisa = DateTime.Now;
            }

            if (_formStatus == FormStatus.Edit)
            {
                // Every matching row is loaded and the first is taken. If none matches, indexing
                // the empty list throws and the constructor fails before the form opens.
                _oPFSZ = (from oIZ in _oDC.PacientFisaSZs
                        where oIZ.IdPacientFisa == _IDPF
                        select oIZ).ToList()[0];
            }
        }

        /// <summary>
        /// Load runs in this order: lists and bindings, then the title, then the section defaults,
        /// then the CNP colour. Page creation is deferred to TabWarmUp.
        /// </summary>
        private void fEditSZ_Load(object sender, EventArgs e)
        {
            _bLoading = true;
            _bLoadingCod1 = true;

            InitializareControale();

            lblTitlu.Text = GetFormTitle();

            // For a new record the hospital and section come from the last default section of type
            // ATI or day hospitalization in the cached list; if several match, the later one wins,
            // and if none match the fields keep their earlier values.
            if (_formStatus == FormStatus.AddingNew)
            {
                foreach (ListaSectiiFiltrat oS in Cache.Instance._listaSectiiFiltrate)
                {
                    // This step runs after InitializareControale chose the default hospital. A
                    // matching section therefore replaces that hospital id on the record as well
                    // as setting the section.
                    if (oS.Implicit==true && (oS.IdTipSectie==(byte)Nomenclatoare.TipSectieSpital.ATI || oS.IdTipSectie==(byte)Nomenclatoare.TipSectieSpital.Spitalizare_de_zi))
                    {
                        _oPFSZ.IdSpital = oS.IdSpital;
                        _oPFSZ.IdSectie = oS.IdSectie;
                    }
                }
            }

            // The CNP is checked once here, on the text the binding has already placed in the
            // masked box. The colour is green when VerificaCNP accepts it and red otherwise.
            if(oUtils.VerificaCNP(mtxtCNP.Text))
            {
                mtxtCNP.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                mtxtCNP.ForeColor = System.Drawing.Color.Red;
            }

            // BeginInvoke queues TabWarmUp on the UI thread, so it runs only after Load has
            // returned.
            tabEditIntZ.BeginInvoke(new Utils.InvokeDelegate(TabWarmUp));           
        }

        private void TabWarmUp()
        {
            _bLoadingCod1 = false;
            // The code 2 list is built here for the code 1 the binding already selected, since
            // creating the page may not change that selection again.
            cboDiagPrincCod1_SelectedIndexChanged(cboDiagPrincCod1, EventArgs.Empty);

            // Each page not yet created is shown and hidden once, so its controls get handles and
            // their bindings start reading and writing the record. DoEvents before and after lets
            // the queued messages for that page run. The page named tabPageDatePersonale is
            // skipped by name.
            foreach (TabPage oT in tabEditIntZ.TabPages)
            {
                if (!oT.Created)
                {
                    if (oT.Name != "tabPageDatePersonale")
                    {
                        Application.DoEvents();
                        oT.Show();
                        oT.Hide();
                        Application.DoEvents();
                    }
                }
            }

            // Cleared only after the page loop, so the loading phase spans the creation of every
            // page.
            _bLoading = false;

            // Applied now that the UPU checkbox's binding holds the record's value. A non-UPU
            // record thus opens with the service type cleared and disabled.
            SetUPUControls(rdbUPU.Checked);
        }

        private void InitializarePersoana(Persoane oPers)
        {
            // The static AutoMapper configuration is reset and rebuilt on every call, so
            // afterwards it holds only this one map from Persoane to PacientFisaSZ.
            Mapper.Reset(); Mapper.Initialize(cfg => cfg.CreateMap<Persoane, PacientFisaSZ>());
            // Map creates a new PacientFisaSZ with values copied by matching property names. The
            // blank object built in the constructor is dropped.
            _oPFSZ = Mapper.Map<PacientFisaSZ>(oPers);
        }

        /// <summary>
        /// Puts null in _oPFSZ for the closing date when its picker is unchecked. A picker's Value
        /// is never null, so otherwise the bound property would keep a date the user cleared.
        /// </summary>
        private void ResetUncheckedDTP()
        {
            if (!dtpDataInchidereFisa.Checked) _oPFSZ.DataInchidereFisa = null;
        }

        /// <summary>
        /// The UPU service type belongs only to UPU records: it is enabled for them, and cleared
        /// and disabled for the others, as IsValidForm rejects a service type on a non-UPU record.
        /// </summary>
        private void SetUPUControls(bool bUPU)
        {
            if (bUPU)
                cboTipServiciuUPU.Enabled = true;
            else
            {
                cboTipServiciuUPU.SelectedIndex = -1;
                cboTipServiciuUPU.Enabled = false;
            }
        }

        /// <summary>
        /// The order matters: lists, bindings, grids, new-record defaults, locality, sex, trim
        /// list. An exception in any step skips every later step in the try.
        /// </summary>
        private void InitializareControale()
        {
            try
            {
                // Each combo gets its list before BuildDataBindings runs, so SelectedValue
                // bindings have items to match. cboDiagPrincCod2 gets no list here.
                cboDiagPrincCod1.DataSource = Cache.Instance._listaDiagnostice;
                cboDiagSec.DataSource = Cache.Instance._listaDiagnosticeSec;
                cboLocalitate.DataSource = Cache.Instance._listaLocalitati;
                cboSectie.DataSource = Cache.Instance._listaSectiiFiltrateInt;
                cboMedic.DataSource = Cache.Instance._listaMedici;
                // The hospital list comes after the ward and doctor lists: its change event narrows
                // them to the selected hospital before their bindings are built.
                cboSpital.DataSource = Cache.Instance._listaSpitale;
                cboJudet.DataSource = Cache.Instance._listaJudete;
                cboStatutAsigurat.DataSource = Cache.Instance._listaStatutAsigurare;
                cboTipAsigurareCNAS.DataSource = Cache.Instance._listaTipAsigurareCNAS;
                cboCAS.DataSource = Cache.Instance._listaCAS;
                cboNivelInstruire.DataSource = Cache.Instance._listaNivelInstruire;
                cboOcupatie.DataSource = Cache.Instance._listaOcupatii;
		        cboTipCetatenie.DataSource = Cache.Instance._listaTipCetatenie;
                cboCetatenie.DataSource = Cache.Instance._listaCetatenii;
                cboStareRecord.DataSource = Cache.Instance._listaStareRecord;
                cboTipFinantare.DataSource = Cache.Instance._listaTipFinantare;

                cboTipServiciuUPU.DataSource = Cache.Instance._listaTipServiciiUPU;
                cboTipCazRezolvat.DataSource = Cache.Instance._listaTipCazRezolvat;
                cboCazRezolvatAfectiuni.DataSource = Cache.Instance._listaCazRezolvatAfectiuni;
                cboCazRezolvatIC.DataSource = Cache.Instance._listaCazRezolvatIC;

                cboCriteriuInternare.DataSource = Cache.Instance._listaCriteriiInternareSZ;
                cboTipInternare.DataSource = Cache.Instance._listaTipInternareSZ;

                // Bindings come after all lists are assigned and use whatever _oPFSZ holds at this
                // moment.
                BuildDataBindings();

                UmpleGridDS(true);
                UmpleGridVizite(true);

                if (_formStatus == FormStatus.AddingNew)
                {
                    // The picker and the record are both set. For a new record this replaces the
                    // constructor's opening time with a slightly later one.
                    dtpDataDeschidereFisa.Value = DateTime.Now;
                    _oPFSZ.DataDeschidereFisa = dtpDataDeschidereFisa.Value;

                    // SingleOrDefault keeps the current hospital when no hospital is marked
                    // default. If more than one is marked, it throws, and the catch below ends
                    // setup before the locality, sex and trim-list steps.
                    ListaSpitaleFiltrat oSFilt = _oDC.ListaSpitaleFiltrats.SingleOrDefault(oSp => oSp.Implicit == true);

                    if (oSFilt != null)
                    {
                        // The record is set too: the combo's page may not exist yet, and then its
                        // binding writes nothing back and later shows the record's value.
                        cboSpital.SelectedValue = oSFilt.IdSpital;
                        _oPFSZ.IdSpital = oSFilt.IdSpital;
                    }
                }

                // The locality is looked up by the record's own id. If no row matches, the county
                // and locality combos keep whatever the bindings gave them.
                ListaLocalitati oL = _oDC.ListaLocalitatis.SingleOrDefault(oSp => oSp.IdLocalitate == _oPFSZ.IdLocalitate);

                if (oL != null)
                {
                    // The id is copied before the county is set. The value put back into the
                    // locality combo is then the record's own, even if selecting the county moves
                    // the locality combo and its binding writes another id into the record.
                    int nIdLocalitate = _oPFSZ.IdLocalitate;
                    cboJudet.SelectedValue = oL.IdJudet;
                    cboLocalitate.SelectedValue = nIdLocalitate;
                }

                // Only rdbM is bound, to Sex. rdbF is set to its opposite, so Sex true shows M and
                // Sex false shows F.
                rdbF.Checked = !rdbM.Checked;

                // Controls in this list have their text trimmed of spaces.
                listTrimmedControls = new List<Control>();
                listTrimmedControls.Add(txtNume);listTrimmedControls.Add(txtPrenume);listTrimmedControls.Add(txtSerieCI);
                listTrimmedControls.Add(txtNumarCI);listTrimmedControls.Add(txtStrada); listTrimmedControls.Add(txtNrStrada);
                listTrimmedControls.Add(txtNrCardEuropean);listTrimmedControls.Add(txtNrCardNational);listTrimmedControls.Add(txtNrPasaport);
                listTrimmedControls.Add(mtxtCNP);listTrimmedControls.Add(mtxtNFO);listTrimmedControls.Add(txtSerieBilet);
                listTrimmedControls.Add(txtNrBilet);

            }
            catch (Exception oEx)
            {
                // The error is shown only when GetResxValue returns a non-empty format string.
                // Otherwise it is swallowed, and the form opens with setup stopped where the
                // exception occurred.
                if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), oEx.Message, oEx.Source));
            }
        }

        /// <summary>
        /// All bindings enable formatting and use OnPropertyChanged, so the record changes as soon
        /// as a control does, not on validation. Combos pass -1 as the null value, so a null id on
        /// the record gives the combo -1. That selects nothing unless an item has the value -1.
        /// </summary>
        private void BuildDataBindings()
        {
            // The hospital combo and txtIdSpital are both bound to IdSpital, so the text box shows
            // the id the combo edits.
            cboSpital.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdSpital", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            txtIdPersoana.DataBindings.Add(new Binding("Text", _oPFSZ, "IdPersoana", true, DataSourceUpdateMode.OnPropertyChanged));
            txtIdSpital.DataBindings.Add(new Binding("Text", _oPFSZ, "IdSpital", true, DataSourceUpdateMode.OnPropertyChanged));
            mtxtNFO.DataBindings.Add(new Binding("Text", _oPFSZ, "NFO", true, DataSourceUpdateMode.OnPropertyChanged));
            dtpDataDeschidereFisa.DataBindings.Add(new Binding("Value", _oPFSZ, "DataDeschidereFisa", true, DataSourceUpdateMode.OnPropertyChanged));
            // A picker cannot show an empty date, so a record with no closing date shows the
            // current one, unchecked; ResetUncheckedDTP puts the null back before saving.
            dtpDataInchidereFisa.DataBindings.Add(new Binding("Value", _oPFSZ, "DataInchidereFisa", true, DataSourceUpdateMode.OnPropertyChanged, DateTime.Now));
            dtpDataInchidereFisa.Checked = _oPFSZ.DataInchidereFisa.HasValue;
            cboSectie.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdSectie", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboMedic.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdMedic", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            // Code 1 and code 2 are bound to separate properties. Code 2 gets its items from the
            // code 1 change handler, which TabWarmUp calls directly.
            cboDiagPrincCod1.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdDP1", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboDiagPrincCod2.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdDP2", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            chkFinalizat.DataBindings.Add(new Binding("Checked", _oPFSZ, "Finalizat", true, DataSourceUpdateMode.OnPropertyChanged));
            cboStatutAsigurat.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdStatutAsigurat", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboTipAsigurareCNAS.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdTipAsigurareCNAS", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboCAS.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdCAS", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboNivelInstruire.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdNivelInstruire", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboOcupatie.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdOcupatie", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboTipCetatenie.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdTipCetatenie", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboCetatenie.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdCetatenie", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboLocalitate.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdLocalitate", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            dtpDataNastere.DataBindings.Add(new Binding("Value", _oPFSZ, "DataNastere", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNume.DataBindings.Add(new Binding("Text", _oPFSZ, "Nume", true, DataSourceUpdateMode.OnPropertyChanged));
            txtPrenume.DataBindings.Add(new Binding("Text", _oPFSZ, "Prenume", true, DataSourceUpdateMode.OnPropertyChanged));
            txtStrada.DataBindings.Add(new Binding("Text", _oPFSZ, "Strada", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNrStrada.DataBindings.Add(new Binding("Text", _oPFSZ, "NrStrada", true, DataSourceUpdateMode.OnPropertyChanged));
            // Sex is bound to the M box's Checked state. InitializareControale then sets F from
            // it.
            rdbM.DataBindings.Add(new Binding("Checked", _oPFSZ, "Sex", true, DataSourceUpdateMode.OnPropertyChanged));
            mtxtCNP.DataBindings.Add(new Binding("Text", _oPFSZ, "CNP", true, DataSourceUpdateMode.OnPropertyChanged));
            txtSerieCI.DataBindings.Add(new Binding("Text", _oPFSZ, "SerieCI", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNumarCI.DataBindings.Add(new Binding("Text", _oPFSZ, "NumarCI", true, DataSourceUpdateMode.OnPropertyChanged));
            txtCazID.DataBindings.Add(new Binding("Text", _oPFSZ, "CazID", true, DataSourceUpdateMode.OnPropertyChanged));
            cboTipFinantare.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdTipFinantare", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            chkExport.DataBindings.Add(new Binding("Checked", _oPFSZ, "SelectieExport", true, DataSourceUpdateMode.OnPropertyChanged));
            rdbOrd1782.DataBindings.Add(new Binding("Checked", _oPFSZ, "Ord1782", true, DataSourceUpdateMode.OnPropertyChanged));
            // TabWarmUp reads this checkbox to enable or clear the UPU service type.
            rdbUPU.DataBindings.Add(new Binding("Checked", _oPFSZ, "UPU", true, DataSourceUpdateMode.OnPropertyChanged));
            txtReguliIncalcate.DataBindings.Add(new Binding("Text", _oPFSZ, "RegulaIncalcata", true, DataSourceUpdateMode.OnPropertyChanged));
            cboStareRecord.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdStareRecord", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboTipServiciuUPU.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdTipServiciuUPU", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboTipCazRezolvat.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdTipCazRezolvat", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboCazRezolvatAfectiuni.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdCazRezolvatAfectiune", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboCazRezolvatIC.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdCazRezolvatChirurgical", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            txtSerieBilet.DataBindings.Add(new Binding("Text", _oPFSZ, "SerieBilet", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNrBilet.DataBindings.Add(new Binding("Text", _oPFSZ, "NumarBilet", true, DataSourceUpdateMode.OnPropertyChanged));
            cboCriteriuInternare.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdCriteriuInternare", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            cboTipInternare.DataBindings.Add(new Binding("SelectedValue", _oPFSZ, "IdTipInternare", true, DataSourceUpdateMode.OnPropertyChanged, -1));
            txtNrPasaport.DataBindings.Add(new Binding("Text", _oPFSZ, "NrPasaport", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNrCardNational.DataBindings.Add(new Binding("Text", _oPFSZ, "NrCardNational", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNrCardEuropean.DataBindings.Add(new Binding("Text", _oPFSZ, "NrCardEuropean", true, DataSourceUpdateMode.OnPropertyChanged));
            
            // The two validation boxes are bound to related objects, not to the record itself.
            // When either object is null, its box stays unbound and keeps its designer text.
            if(_oPFSZ.ListaStareValidare!= null)
            {
                txtConfirmare.DataBindings.Add(new Binding("Text", _oPFSZ.ListaStareValidare, "DenStareValidare", true, DataSourceUpdateMode.OnPropertyChanged));
            }

            if(_oPFSZ.ListaStareValidareCNA!= null)
            {
                txtValidareCNAS.DataBindings.Add(new Binding("Text", _oPFSZ.ListaStareValidareCNA, "DenStareValidareCNAS", true, DataSourceUpdateMode.OnPropertyChanged));
            }
        }
    }
}
