namespace DRGNational
{
    partial class fEditSC
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.tabEditIntC = new System.Windows.Forms.TabControl();
            this.tabPageInt = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.txtIdSpital = new System.Windows.Forms.TextBox();
            this.txtIdPersoana = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mtxtNFO = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataInternare = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSerieBilet = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNrBilet = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTipInternare = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboCriteriuInternare = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.cboSursaInternare = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboSectieInternare = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboDiagI = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboMedicCurant = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtSpecialitateMedicCurant = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.mtxtGreutateInternare = new System.Windows.Forms.MaskedTextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.mtxtGreutateNastere = new System.Windows.Forms.MaskedTextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.mtxtCNPMama = new System.Windows.Forms.MaskedTextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.mtxtNFOMama = new System.Windows.Forms.MaskedTextBox();
            this.tabPageExt = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpDataExternare = new System.Windows.Forms.DateTimePicker();
            this.label54 = new System.Windows.Forms.Label();
            this.txtZileSp = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboSectieExternare = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboTipExternare = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboStareExternare = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cboAccident = new System.Windows.Forms.ComboBox();
            this.grbDiagnostice = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboDiagPrincCod1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboDiagPrincCod2 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboIntChirPrinc = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboMedicOperator = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpInceputICP = new System.Windows.Forms.DateTimePicker();
            this.label64 = new System.Windows.Forms.Label();
            this.dtpSfarsitICP = new System.Windows.Forms.DateTimePicker();
            this.label69 = new System.Windows.Forms.Label();
            this.dtpDataDeces = new System.Windows.Forms.DateTimePicker();
            this.label65 = new System.Windows.Forms.Label();
            this.cboTipDecesICP = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.mtxtNrOreVM = new System.Windows.Forms.MaskedTextBox();
            this.tabPageExtDS = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.cboDiagSec = new System.Windows.Forms.ComboBox();
            this.btnAdaugaDiag = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.grdDiagSec = new System.Windows.Forms.DataGridView();
            this.colBtnSterge = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIdPacientDiagSecundar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdDiagnosticSecundar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodDiagnostic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenDiagnostic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageExtProc = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.cboProc = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mtxtNrProc = new System.Windows.Forms.MaskedTextBox();
            this.chkEsteIC = new System.Windows.Forms.CheckBox();
            this.label70 = new System.Windows.Forms.Label();
            this.dtpDataInceputIC = new System.Windows.Forms.DateTimePicker();
            this.label71 = new System.Windows.Forms.Label();
            this.dtpDataSfarsitIC = new System.Windows.Forms.DateTimePicker();
            this.btnAdaugaProc = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.grdProc = new System.Windows.Forms.DataGridView();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIdPacientProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCantitate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEsteIC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDataInceputIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataSfarsitIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageDatePersonale = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.mtxtCNP = new System.Windows.Forms.MaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtNume = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtPrenume = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.dtpDataNastere = new System.Windows.Forms.DateTimePicker();
            this.label44 = new System.Windows.Forms.Label();
            this.rdbM = new System.Windows.Forms.RadioButton();
            this.rdbF = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.txtSerieCI = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtNumarCI = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtNrPasaport = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtNrCardNational = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtNrCardEuropean = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cboJudet = new System.Windows.Forms.ComboBox();
            this.lblLocalitate = new System.Windows.Forms.Label();
            this.cboLocalitate = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtStrada = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtNrStrada = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cboTipCetatenie = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cboCetatenie = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cboOcupatie = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cboNivelInstruire = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cboStatutAsigurat = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cboTipAsigurareCNAS = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cboCAS = new System.Windows.Forms.ComboBox();
            this.tabPageGV = new System.Windows.Forms.TabPage();
            this.label42 = new System.Windows.Forms.Label();
            this.txtCodDRG = new System.Windows.Forms.MaskedTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtDenDRG = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtTipDRG = new System.Windows.Forms.MaskedTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtCMD = new System.Windows.Forms.MaskedTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtVR = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtReguliIncalcate = new System.Windows.Forms.MaskedTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtConfirmare = new System.Windows.Forms.MaskedTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtValidareCNAS = new System.Windows.Forms.MaskedTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cboStareRecord = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtCazID = new System.Windows.Forms.MaskedTextBox();
            this.chkFinalizat = new System.Windows.Forms.CheckBox();
            this.chkExport = new System.Windows.Forms.CheckBox();
            this.chkAvizComisie = new System.Windows.Forms.CheckBox();
            this.chkReinternatTransfer = new System.Windows.Forms.CheckBox();
            this.tabPageTransferuri = new System.Windows.Forms.TabPage();
            this.label58 = new System.Windows.Forms.Label();
            this.cboSectieTransfer = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.dtpSectieInt = new System.Windows.Forms.DateTimePicker();
            this.label60 = new System.Windows.Forms.Label();
            this.dtpSectieExt = new System.Windows.Forms.DateTimePicker();
            this.btnAdaugaSectie = new System.Windows.Forms.Button();
            this.grdSectie = new System.Windows.Forms.DataGridView();
            this.colBtnStergeSectie = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIdPacientSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenNrSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataInternare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataExternare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNrOrdine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnAdauga = new System.Windows.Forms.Button();
            this.btnStergeFisa = new System.Windows.Forms.Button();
            this.btnRptFOCG_SC = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.tabEditIntC.SuspendLayout();
            this.tabPageInt.SuspendLayout();
            this.tabPageExt.SuspendLayout();
            this.grbDiagnostice.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageExtDS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiagSec)).BeginInit();
            this.tabPageExtProc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProc)).BeginInit();
            this.tabPageDatePersonale.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageGV.SuspendLayout();
            this.tabPageTransferuri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSectie)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(12, 9);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(250, 20);
            this.lblTitlu.TabIndex = 0;
            this.lblTitlu.Text = "Internare continua";
            // 
            // tabEditIntC
            // 
            this.tabEditIntC.Controls.Add(this.tabPageInt);
            this.tabEditIntC.Controls.Add(this.tabPageExt);
            this.tabEditIntC.Controls.Add(this.tabPageExtDS);
            this.tabEditIntC.Controls.Add(this.tabPageExtProc);
            this.tabEditIntC.Controls.Add(this.tabPageDatePersonale);
            this.tabEditIntC.Controls.Add(this.tabPageGV);
            this.tabEditIntC.Controls.Add(this.tabPageTransferuri);
            this.tabEditIntC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabEditIntC.Location = new System.Drawing.Point(12, 38);
            this.tabEditIntC.Name = "tabEditIntC";
            this.tabEditIntC.SelectedIndex = 0;
            this.tabEditIntC.Size = new System.Drawing.Size(876, 540);
            this.tabEditIntC.TabIndex = 1;
            // 
            // tabPageInt
            // 
            this.tabPageInt.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageInt.Controls.Add(this.label1);
            this.tabPageInt.Controls.Add(this.cboSpital);
            this.tabPageInt.Controls.Add(this.txtIdSpital);
            this.tabPageInt.Controls.Add(this.txtIdPersoana);
            this.tabPageInt.Controls.Add(this.label2);
            this.tabPageInt.Controls.Add(this.mtxtNFO);
            this.tabPageInt.Controls.Add(this.label3);
            this.tabPageInt.Controls.Add(this.dtpDataInternare);
            this.tabPageInt.Controls.Add(this.label7);
            this.tabPageInt.Controls.Add(this.txtSerieBilet);
            this.tabPageInt.Controls.Add(this.label8);
            this.tabPageInt.Controls.Add(this.txtNrBilet);
            this.tabPageInt.Controls.Add(this.label4);
            this.tabPageInt.Controls.Add(this.cboTipInternare);
            this.tabPageInt.Controls.Add(this.label5);
            this.tabPageInt.Controls.Add(this.cboCriteriuInternare);
            this.tabPageInt.Controls.Add(this.label55);
            this.tabPageInt.Controls.Add(this.cboSursaInternare);
            this.tabPageInt.Controls.Add(this.label6);
            this.tabPageInt.Controls.Add(this.cboSectieInternare);
            this.tabPageInt.Controls.Add(this.label14);
            this.tabPageInt.Controls.Add(this.cboDiagI);
            this.tabPageInt.Controls.Add(this.label13);
            this.tabPageInt.Controls.Add(this.cboMedicCurant);
            this.tabPageInt.Controls.Add(this.label63);
            this.tabPageInt.Controls.Add(this.txtSpecialitateMedicCurant);
            this.tabPageInt.Controls.Add(this.label62);
            this.tabPageInt.Controls.Add(this.mtxtGreutateInternare);
            this.tabPageInt.Controls.Add(this.label61);
            this.tabPageInt.Controls.Add(this.mtxtGreutateNastere);
            this.tabPageInt.Controls.Add(this.label68);
            this.tabPageInt.Controls.Add(this.mtxtCNPMama);
            this.tabPageInt.Controls.Add(this.label67);
            this.tabPageInt.Controls.Add(this.mtxtNFOMama);
            this.tabPageInt.Location = new System.Drawing.Point(4, 22);
            this.tabPageInt.Name = "tabPageInt";
            this.tabPageInt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInt.Size = new System.Drawing.Size(868, 514);
            this.tabPageInt.TabIndex = 0;
            this.tabPageInt.Text = "Internare";
            this.tabPageInt.Click += new System.EventHandler(this.tabPageInt_Click);
            this.tabPageInt.Enter += new System.EventHandler(this.tabPageInt_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Spital";
            // 
            // cboSpital
            // 
            this.cboSpital.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSpital.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpital.DisplayMember = "DenSpital";
            this.cboSpital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpital.FormattingEnabled = true;
            this.cboSpital.Location = new System.Drawing.Point(20, 33);
            this.cboSpital.Name = "cboSpital";
            this.cboSpital.Size = new System.Drawing.Size(540, 21);
            this.cboSpital.TabIndex = 1;
            this.cboSpital.ValueMember = "IdSpital";
            this.cboSpital.SelectedIndexChanged += new System.EventHandler(this.cboSpital_SelectedIndexChanged);
            // 
            // txtIdSpital
            // 
            this.txtIdSpital.Location = new System.Drawing.Point(700, 33);
            this.txtIdSpital.Name = "txtIdSpital";
            this.txtIdSpital.Size = new System.Drawing.Size(60, 20);
            this.txtIdSpital.TabIndex = 2;
            this.txtIdSpital.Visible = false;
            // 
            // txtIdPersoana
            // 
            this.txtIdPersoana.Location = new System.Drawing.Point(770, 33);
            this.txtIdPersoana.Name = "txtIdPersoana";
            this.txtIdPersoana.Size = new System.Drawing.Size(60, 20);
            this.txtIdPersoana.TabIndex = 3;
            this.txtIdPersoana.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(20, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "NFO";
            // 
            // mtxtNFO
            // 
            this.mtxtNFO.Location = new System.Drawing.Point(20, 83);
            this.mtxtNFO.Name = "mtxtNFO";
            this.mtxtNFO.Size = new System.Drawing.Size(150, 20);
            this.mtxtNFO.TabIndex = 5;
            this.mtxtNFO.Enter += new System.EventHandler(this.mtxtNFO_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(300, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Data internare";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // dtpDataInternare
            // 
            this.dtpDataInternare.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataInternare.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInternare.Location = new System.Drawing.Point(300, 83);
            this.dtpDataInternare.Name = "dtpDataInternare";
            this.dtpDataInternare.Size = new System.Drawing.Size(160, 20);
            this.dtpDataInternare.TabIndex = 7;
            this.dtpDataInternare.ValueChanged += new System.EventHandler(this.dtpDataInternare_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(580, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "Serie bilet";
            // 
            // txtSerieBilet
            // 
            this.txtSerieBilet.Location = new System.Drawing.Point(580, 83);
            this.txtSerieBilet.MaxLength = 5;
            this.txtSerieBilet.Name = "txtSerieBilet";
            this.txtSerieBilet.Size = new System.Drawing.Size(100, 20);
            this.txtSerieBilet.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(700, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 15);
            this.label8.TabIndex = 10;
            this.label8.Text = "Numar bilet";
            // 
            // txtNrBilet
            // 
            this.txtNrBilet.Location = new System.Drawing.Point(700, 83);
            this.txtNrBilet.MaxLength = 10;
            this.txtNrBilet.Name = "txtNrBilet";
            this.txtNrBilet.Size = new System.Drawing.Size(140, 20);
            this.txtNrBilet.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(20, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "Tip internare";
            // 
            // cboTipInternare
            // 
            this.cboTipInternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipInternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipInternare.DisplayMember = "DenTipInternare";
            this.cboTipInternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipInternare.FormattingEnabled = true;
            this.cboTipInternare.Location = new System.Drawing.Point(20, 133);
            this.cboTipInternare.Name = "cboTipInternare";
            this.cboTipInternare.Size = new System.Drawing.Size(260, 21);
            this.cboTipInternare.TabIndex = 13;
            this.cboTipInternare.ValueMember = "IdTipInternare";
            this.cboTipInternare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTipInternare_KeyUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(300, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "Criteriu internare";
            // 
            // cboCriteriuInternare
            // 
            this.cboCriteriuInternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCriteriuInternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCriteriuInternare.DisplayMember = "DenCriteriuInternare";
            this.cboCriteriuInternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCriteriuInternare.FormattingEnabled = true;
            this.cboCriteriuInternare.Location = new System.Drawing.Point(300, 133);
            this.cboCriteriuInternare.Name = "cboCriteriuInternare";
            this.cboCriteriuInternare.Size = new System.Drawing.Size(260, 21);
            this.cboCriteriuInternare.TabIndex = 15;
            this.cboCriteriuInternare.ValueMember = "IdCriteriuInternare";
            this.cboCriteriuInternare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboCriteriuInternare_KeyUp);
            this.cboCriteriuInternare.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label55.Location = new System.Drawing.Point(580, 115);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(113, 15);
            this.label55.TabIndex = 16;
            this.label55.Text = "Sursa internare";
            // 
            // cboSursaInternare
            // 
            this.cboSursaInternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSursaInternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSursaInternare.DisplayMember = "DenSursaInternare";
            this.cboSursaInternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSursaInternare.FormattingEnabled = true;
            this.cboSursaInternare.Location = new System.Drawing.Point(580, 133);
            this.cboSursaInternare.Name = "cboSursaInternare";
            this.cboSursaInternare.Size = new System.Drawing.Size(260, 21);
            this.cboSursaInternare.TabIndex = 17;
            this.cboSursaInternare.ValueMember = "IdSursaInternare";
            this.cboSursaInternare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboSursaInternare_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(20, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 15);
            this.label6.TabIndex = 18;
            this.label6.Text = "Sectie internare";
            // 
            // cboSectieInternare
            // 
            this.cboSectieInternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSectieInternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSectieInternare.DisplayMember = "DenNrSectie";
            this.cboSectieInternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectieInternare.FormattingEnabled = true;
            this.cboSectieInternare.Location = new System.Drawing.Point(20, 183);
            this.cboSectieInternare.Name = "cboSectieInternare";
            this.cboSectieInternare.Size = new System.Drawing.Size(540, 21);
            this.cboSectieInternare.TabIndex = 19;
            this.cboSectieInternare.ValueMember = "IdSectie";
            this.cboSectieInternare.SelectedIndexChanged += new System.EventHandler(this.cboSectieInternare_SelectedIndexChanged);
            this.cboSectieInternare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboSectieInternare_KeyUp);
            this.cboSectieInternare.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label14.Location = new System.Drawing.Point(20, 215);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 15);
            this.label14.TabIndex = 20;
            this.label14.Text = "Diagnostic internare";
            // 
            // cboDiagI
            // 
            this.cboDiagI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDiagI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDiagI.DisplayMember = "CodDenDiagnostic";
            this.cboDiagI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiagI.FormattingEnabled = true;
            this.cboDiagI.Location = new System.Drawing.Point(20, 233);
            this.cboDiagI.Name = "cboDiagI";
            this.cboDiagI.Size = new System.Drawing.Size(540, 21);
            this.cboDiagI.TabIndex = 21;
            this.cboDiagI.ValueMember = "IdDiagnostic";
            this.cboDiagI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboDiagI_KeyUp);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label13.Location = new System.Drawing.Point(20, 265);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 15);
            this.label13.TabIndex = 22;
            this.label13.Text = "Medic curant";
            // 
            // cboMedicCurant
            // 
            this.cboMedicCurant.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboMedicCurant.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMedicCurant.DisplayMember = "DenMedic";
            this.cboMedicCurant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMedicCurant.FormattingEnabled = true;
            this.cboMedicCurant.Location = new System.Drawing.Point(20, 283);
            this.cboMedicCurant.Name = "cboMedicCurant";
            this.cboMedicCurant.Size = new System.Drawing.Size(260, 21);
            this.cboMedicCurant.TabIndex = 23;
            this.cboMedicCurant.ValueMember = "IdMedic";
            this.cboMedicCurant.SelectedIndexChanged += new System.EventHandler(this.cboMedicCurant_SelectedIndexChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label63.Location = new System.Drawing.Point(300, 265);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(186, 15);
            this.label63.TabIndex = 24;
            this.label63.Text = "Specialitate medic curant";
            // 
            // txtSpecialitateMedicCurant
            // 
            this.txtSpecialitateMedicCurant.Location = new System.Drawing.Point(300, 283);
            this.txtSpecialitateMedicCurant.Name = "txtSpecialitateMedicCurant";
            this.txtSpecialitateMedicCurant.ReadOnly = true;
            this.txtSpecialitateMedicCurant.Size = new System.Drawing.Size(260, 20);
            this.txtSpecialitateMedicCurant.TabIndex = 25;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label62.Location = new System.Drawing.Point(20, 315);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(164, 15);
            this.label62.TabIndex = 26;
            this.label62.Text = "Greutate internare (g)";
            // 
            // mtxtGreutateInternare
            // 
            this.mtxtGreutateInternare.Location = new System.Drawing.Point(20, 333);
            this.mtxtGreutateInternare.Name = "mtxtGreutateInternare";
            this.mtxtGreutateInternare.Size = new System.Drawing.Size(100, 20);
            this.mtxtGreutateInternare.TabIndex = 27;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label61.Location = new System.Drawing.Point(300, 315);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(150, 15);
            this.label61.TabIndex = 28;
            this.label61.Text = "Greutate nastere (g)";
            // 
            // mtxtGreutateNastere
            // 
            this.mtxtGreutateNastere.Location = new System.Drawing.Point(300, 333);
            this.mtxtGreutateNastere.Name = "mtxtGreutateNastere";
            this.mtxtGreutateNastere.Size = new System.Drawing.Size(100, 20);
            this.mtxtGreutateNastere.TabIndex = 29;
            this.mtxtGreutateNastere.Validating += new System.ComponentModel.CancelEventHandler(this.mtxtGreutateNastere_Validating);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label68.Location = new System.Drawing.Point(20, 365);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(62, 15);
            this.label68.TabIndex = 30;
            this.label68.Text = "CNP mama";
            // 
            // mtxtCNPMama
            // 
            this.mtxtCNPMama.HidePromptOnLeave = true;
            this.mtxtCNPMama.Location = new System.Drawing.Point(20, 383);
            this.mtxtCNPMama.Mask = "0000000000000";
            this.mtxtCNPMama.Name = "mtxtCNPMama";
            this.mtxtCNPMama.Size = new System.Drawing.Size(150, 20);
            this.mtxtCNPMama.TabIndex = 31;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label67.Location = new System.Drawing.Point(300, 365);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(62, 15);
            this.label67.TabIndex = 32;
            this.label67.Text = "NFO mama";
            // 
            // mtxtNFOMama
            // 
            this.mtxtNFOMama.Location = new System.Drawing.Point(300, 383);
            this.mtxtNFOMama.Name = "mtxtNFOMama";
            this.mtxtNFOMama.Size = new System.Drawing.Size(150, 20);
            this.mtxtNFOMama.TabIndex = 33;
            // 
            // tabPageExt
            // 
            this.tabPageExt.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageExt.Controls.Add(this.label9);
            this.tabPageExt.Controls.Add(this.dtpDataExternare);
            this.tabPageExt.Controls.Add(this.label54);
            this.tabPageExt.Controls.Add(this.txtZileSp);
            this.tabPageExt.Controls.Add(this.label12);
            this.tabPageExt.Controls.Add(this.cboSectieExternare);
            this.tabPageExt.Controls.Add(this.label10);
            this.tabPageExt.Controls.Add(this.cboTipExternare);
            this.tabPageExt.Controls.Add(this.label11);
            this.tabPageExt.Controls.Add(this.cboStareExternare);
            this.tabPageExt.Controls.Add(this.label20);
            this.tabPageExt.Controls.Add(this.cboAccident);
            this.tabPageExt.Controls.Add(this.grbDiagnostice);
            this.tabPageExt.Controls.Add(this.groupBox1);
            this.tabPageExt.Controls.Add(this.label69);
            this.tabPageExt.Controls.Add(this.dtpDataDeces);
            this.tabPageExt.Controls.Add(this.label65);
            this.tabPageExt.Controls.Add(this.cboTipDecesICP);
            this.tabPageExt.Controls.Add(this.label66);
            this.tabPageExt.Controls.Add(this.mtxtNrOreVM);
            this.tabPageExt.Location = new System.Drawing.Point(4, 22);
            this.tabPageExt.Name = "tabPageExt";
            this.tabPageExt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExt.Size = new System.Drawing.Size(868, 514);
            this.tabPageExt.TabIndex = 1;
            this.tabPageExt.Text = "Externare";
            this.tabPageExt.Enter += new System.EventHandler(this.tabPageExt_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(20, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "Data externare";
            // 
            // dtpDataExternare
            // 
            this.dtpDataExternare.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataExternare.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataExternare.Location = new System.Drawing.Point(20, 33);
            this.dtpDataExternare.Name = "dtpDataExternare";
            this.dtpDataExternare.ShowCheckBox = true;
            this.dtpDataExternare.Size = new System.Drawing.Size(160, 20);
            this.dtpDataExternare.TabIndex = 1;
            this.dtpDataExternare.ValueChanged += new System.EventHandler(this.dtpDataExternare_ValueChanged);
            this.dtpDataExternare.Leave += new System.EventHandler(this.dtpDataExternare_Leave);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label54.Location = new System.Drawing.Point(300, 15);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(120, 15);
            this.label54.TabIndex = 2;
            this.label54.Text = "Zile spitalizare";
            // 
            // txtZileSp
            // 
            this.txtZileSp.Location = new System.Drawing.Point(300, 33);
            this.txtZileSp.Name = "txtZileSp";
            this.txtZileSp.ReadOnly = true;
            this.txtZileSp.Size = new System.Drawing.Size(80, 20);
            this.txtZileSp.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(20, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 15);
            this.label12.TabIndex = 4;
            this.label12.Text = "Sectie externare";
            // 
            // cboSectieExternare
            // 
            this.cboSectieExternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSectieExternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSectieExternare.DisplayMember = "DenNrSectie";
            this.cboSectieExternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectieExternare.FormattingEnabled = true;
            this.cboSectieExternare.Location = new System.Drawing.Point(20, 83);
            this.cboSectieExternare.Name = "cboSectieExternare";
            this.cboSectieExternare.Size = new System.Drawing.Size(540, 21);
            this.cboSectieExternare.TabIndex = 5;
            this.cboSectieExternare.ValueMember = "IdSectie";
            this.cboSectieExternare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboSectieExternare_KeyUp);
            this.cboSectieExternare.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(20, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 15);
            this.label10.TabIndex = 6;
            this.label10.Text = "Tip externare";
            // 
            // cboTipExternare
            // 
            this.cboTipExternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipExternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipExternare.DisplayMember = "DenTipExternare";
            this.cboTipExternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipExternare.FormattingEnabled = true;
            this.cboTipExternare.Location = new System.Drawing.Point(20, 133);
            this.cboTipExternare.Name = "cboTipExternare";
            this.cboTipExternare.Size = new System.Drawing.Size(260, 21);
            this.cboTipExternare.TabIndex = 7;
            this.cboTipExternare.ValueMember = "IdTipExternare";
            this.cboTipExternare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTipExternare_KeyUp);
            this.cboTipExternare.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(300, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 15);
            this.label11.TabIndex = 8;
            this.label11.Text = "Stare externare";
            // 
            // cboStareExternare
            // 
            this.cboStareExternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboStareExternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStareExternare.DisplayMember = "DenStareExternare";
            this.cboStareExternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStareExternare.FormattingEnabled = true;
            this.cboStareExternare.Location = new System.Drawing.Point(300, 133);
            this.cboStareExternare.Name = "cboStareExternare";
            this.cboStareExternare.Size = new System.Drawing.Size(260, 21);
            this.cboStareExternare.TabIndex = 9;
            this.cboStareExternare.ValueMember = "IdStareExternare";
            this.cboStareExternare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboStareExternare_KeyUp);
            this.cboStareExternare.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label20.Location = new System.Drawing.Point(580, 115);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(142, 15);
            this.label20.TabIndex = 10;
            this.label20.Text = "Accident / infectie";
            // 
            // cboAccident
            // 
            this.cboAccident.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboAccident.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccident.DisplayMember = "DenAccident";
            this.cboAccident.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccident.FormattingEnabled = true;
            this.cboAccident.Location = new System.Drawing.Point(580, 133);
            this.cboAccident.Name = "cboAccident";
            this.cboAccident.Size = new System.Drawing.Size(260, 21);
            this.cboAccident.TabIndex = 11;
            this.cboAccident.ValueMember = "IdAccident";
            this.cboAccident.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccident_KeyUp);
            this.cboAccident.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // grbDiagnostice
            // 
            this.grbDiagnostice.Controls.Add(this.label15);
            this.grbDiagnostice.Controls.Add(this.cboDiagPrincCod1);
            this.grbDiagnostice.Controls.Add(this.label16);
            this.grbDiagnostice.Controls.Add(this.cboDiagPrincCod2);
            this.grbDiagnostice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbDiagnostice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grbDiagnostice.Location = new System.Drawing.Point(15, 160);
            this.grbDiagnostice.Name = "grbDiagnostice";
            this.grbDiagnostice.Size = new System.Drawing.Size(830, 115);
            this.grbDiagnostice.TabIndex = 12;
            this.grbDiagnostice.TabStop = false;
            this.grbDiagnostice.Text = "Diagnostice la externare";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label15.Location = new System.Drawing.Point(15, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(193, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "Diagnostic principal cod 1";
            // 
            // cboDiagPrincCod1
            // 
            this.cboDiagPrincCod1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDiagPrincCod1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDiagPrincCod1.DisplayMember = "CodDenDiagnostic";
            this.cboDiagPrincCod1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiagPrincCod1.FormattingEnabled = true;
            this.cboDiagPrincCod1.Location = new System.Drawing.Point(15, 38);
            this.cboDiagPrincCod1.Name = "cboDiagPrincCod1";
            this.cboDiagPrincCod1.Size = new System.Drawing.Size(390, 21);
            this.cboDiagPrincCod1.TabIndex = 1;
            this.cboDiagPrincCod1.ValueMember = "IdDiagnostic";
            this.cboDiagPrincCod1.SelectedIndexChanged += new System.EventHandler(this.cboDiagPrincCod1_SelectedIndexChanged);
            this.cboDiagPrincCod1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboDiagPrincCod1_KeyUp);
            this.cboDiagPrincCod1.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label16.Location = new System.Drawing.Point(420, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(193, 15);
            this.label16.TabIndex = 2;
            this.label16.Text = "Diagnostic principal cod 2";
            // 
            // cboDiagPrincCod2
            // 
            this.cboDiagPrincCod2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDiagPrincCod2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDiagPrincCod2.DisplayMember = "CodDenDiagnostic";
            this.cboDiagPrincCod2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiagPrincCod2.FormattingEnabled = true;
            this.cboDiagPrincCod2.Location = new System.Drawing.Point(420, 38);
            this.cboDiagPrincCod2.Name = "cboDiagPrincCod2";
            this.cboDiagPrincCod2.Size = new System.Drawing.Size(390, 21);
            this.cboDiagPrincCod2.TabIndex = 3;
            this.cboDiagPrincCod2.ValueMember = "IdDiagnostic";
            this.cboDiagPrincCod2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboDiagPrincCod2_KeyUp);
            this.cboDiagPrincCod2.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.cboIntChirPrinc);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cboMedicOperator);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.dtpInceputICP);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.dtpSfarsitICP);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox1.Location = new System.Drawing.Point(15, 285);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(830, 115);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Interventie chirurgicala principala";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label17.Location = new System.Drawing.Point(15, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(259, 15);
            this.label17.TabIndex = 0;
            this.label17.Text = "Interventie chirurgicala principala";
            // 
            // cboIntChirPrinc
            // 
            this.cboIntChirPrinc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboIntChirPrinc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIntChirPrinc.DisplayMember = "CodDenProcedura";
            this.cboIntChirPrinc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIntChirPrinc.FormattingEnabled = true;
            this.cboIntChirPrinc.Location = new System.Drawing.Point(15, 38);
            this.cboIntChirPrinc.Name = "cboIntChirPrinc";
            this.cboIntChirPrinc.Size = new System.Drawing.Size(390, 21);
            this.cboIntChirPrinc.TabIndex = 1;
            this.cboIntChirPrinc.ValueMember = "IdProcedura";
            this.cboIntChirPrinc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboIntChirPrinc_KeyUp);
            this.cboIntChirPrinc.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label19.Location = new System.Drawing.Point(420, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 15);
            this.label19.TabIndex = 2;
            this.label19.Text = "Medic operator";
            // 
            // cboMedicOperator
            // 
            this.cboMedicOperator.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboMedicOperator.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMedicOperator.DisplayMember = "DenMedic";
            this.cboMedicOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMedicOperator.FormattingEnabled = true;
            this.cboMedicOperator.Location = new System.Drawing.Point(420, 38);
            this.cboMedicOperator.Name = "cboMedicOperator";
            this.cboMedicOperator.Size = new System.Drawing.Size(390, 21);
            this.cboMedicOperator.TabIndex = 3;
            this.cboMedicOperator.ValueMember = "IdMedic";
            this.cboMedicOperator.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboMedicOperator_KeyUp);
            this.cboMedicOperator.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label18.Location = new System.Drawing.Point(15, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 15);
            this.label18.TabIndex = 4;
            this.label18.Text = "Data inceput ICP";
            // 
            // dtpInceputICP
            // 
            this.dtpInceputICP.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInceputICP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInceputICP.Location = new System.Drawing.Point(15, 88);
            this.dtpInceputICP.Name = "dtpInceputICP";
            this.dtpInceputICP.ShowCheckBox = true;
            this.dtpInceputICP.Size = new System.Drawing.Size(160, 20);
            this.dtpInceputICP.TabIndex = 5;
            this.dtpInceputICP.ValueChanged += new System.EventHandler(this.dtpInceputICP_ValueChanged);
            this.dtpInceputICP.Leave += new System.EventHandler(this.dtpInceputICP_Leave);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label64.Location = new System.Drawing.Point(420, 70);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(120, 15);
            this.label64.TabIndex = 6;
            this.label64.Text = "Data sfarsit ICP";
            // 
            // dtpSfarsitICP
            // 
            this.dtpSfarsitICP.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpSfarsitICP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSfarsitICP.Location = new System.Drawing.Point(420, 88);
            this.dtpSfarsitICP.Name = "dtpSfarsitICP";
            this.dtpSfarsitICP.ShowCheckBox = true;
            this.dtpSfarsitICP.Size = new System.Drawing.Size(160, 20);
            this.dtpSfarsitICP.TabIndex = 7;
            this.dtpSfarsitICP.ValueChanged += new System.EventHandler(this.dtpSfarsitICP_ValueChanged);
            this.dtpSfarsitICP.Leave += new System.EventHandler(this.dtpSfarsitICP_Leave);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label69.Location = new System.Drawing.Point(20, 410);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(77, 15);
            this.label69.TabIndex = 14;
            this.label69.Text = "Data deces";
            // 
            // dtpDataDeces
            // 
            this.dtpDataDeces.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataDeces.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDeces.Location = new System.Drawing.Point(20, 428);
            this.dtpDataDeces.Name = "dtpDataDeces";
            this.dtpDataDeces.ShowCheckBox = true;
            this.dtpDataDeces.Size = new System.Drawing.Size(160, 20);
            this.dtpDataDeces.TabIndex = 15;
            this.dtpDataDeces.ValueChanged += new System.EventHandler(this.dtpDataDeces_ValueChanged);
            this.dtpDataDeces.Leave += new System.EventHandler(this.dtpDataDeces_Leave);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label65.Location = new System.Drawing.Point(300, 410);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(69, 15);
            this.label65.TabIndex = 16;
            this.label65.Text = "Tip deces";
            // 
            // cboTipDecesICP
            // 
            this.cboTipDecesICP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipDecesICP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipDecesICP.DisplayMember = "DenTipDeces";
            this.cboTipDecesICP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipDecesICP.FormattingEnabled = true;
            this.cboTipDecesICP.Location = new System.Drawing.Point(300, 428);
            this.cboTipDecesICP.Name = "cboTipDecesICP";
            this.cboTipDecesICP.Size = new System.Drawing.Size(260, 21);
            this.cboTipDecesICP.TabIndex = 17;
            this.cboTipDecesICP.ValueMember = "IdTipDeces";
            this.cboTipDecesICP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTipDecesICP_KeyUp);
            this.cboTipDecesICP.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label66.Location = new System.Drawing.Point(580, 410);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(171, 15);
            this.label66.TabIndex = 18;
            this.label66.Text = "Ore ventilatie mecanica";
            // 
            // mtxtNrOreVM
            // 
            this.mtxtNrOreVM.Location = new System.Drawing.Point(580, 428);
            this.mtxtNrOreVM.Name = "mtxtNrOreVM";
            this.mtxtNrOreVM.Size = new System.Drawing.Size(100, 20);
            this.mtxtNrOreVM.TabIndex = 19;
            // 
            // tabPageExtDS
            // 
            this.tabPageExtDS.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageExtDS.Controls.Add(this.label23);
            this.tabPageExtDS.Controls.Add(this.cboDiagSec);
            this.tabPageExtDS.Controls.Add(this.btnAdaugaDiag);
            this.tabPageExtDS.Controls.Add(this.label22);
            this.tabPageExtDS.Controls.Add(this.grdDiagSec);
            this.tabPageExtDS.Location = new System.Drawing.Point(4, 22);
            this.tabPageExtDS.Name = "tabPageExtDS";
            this.tabPageExtDS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExtDS.Size = new System.Drawing.Size(868, 514);
            this.tabPageExtDS.TabIndex = 2;
            this.tabPageExtDS.Text = "Diagnostice secundare";
            this.tabPageExtDS.Enter += new System.EventHandler(this.tabPageExtDS_Enter);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label23.Location = new System.Drawing.Point(20, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(142, 15);
            this.label23.TabIndex = 0;
            this.label23.Text = "Diagnostic secundar";
            // 
            // cboDiagSec
            // 
            this.cboDiagSec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDiagSec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDiagSec.DisplayMember = "CodDenDiagnostic";
            this.cboDiagSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiagSec.FormattingEnabled = true;
            this.cboDiagSec.Location = new System.Drawing.Point(20, 33);
            this.cboDiagSec.Name = "cboDiagSec";
            this.cboDiagSec.Size = new System.Drawing.Size(640, 21);
            this.cboDiagSec.TabIndex = 1;
            this.cboDiagSec.ValueMember = "IdDiagnostic";
            this.cboDiagSec.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NoSelectedItem);
            // 
            // btnAdaugaDiag
            // 
            this.btnAdaugaDiag.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaDiag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaDiag.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaDiag.Location = new System.Drawing.Point(680, 31);
            this.btnAdaugaDiag.Name = "btnAdaugaDiag";
            this.btnAdaugaDiag.Size = new System.Drawing.Size(110, 25);
            this.btnAdaugaDiag.TabIndex = 2;
            this.btnAdaugaDiag.Text = "Adauga";
            this.btnAdaugaDiag.UseVisualStyleBackColor = false;
            this.btnAdaugaDiag.Click += new System.EventHandler(this.btnAdaugaDiag_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label22.Location = new System.Drawing.Point(20, 70);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(157, 15);
            this.label22.TabIndex = 3;
            this.label22.Text = "Diagnostice secundare";
            // 
            // grdDiagSec
            // 
            this.grdDiagSec.AllowUserToAddRows = false;
            this.grdDiagSec.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            this.grdDiagSec.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDiagSec.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDiagSec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdDiagSec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDiagSec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBtnSterge,
            this.colIdPacientDiagSecundar,
            this.colIdDiagnosticSecundar,
            this.colCodDiagnostic,
            this.colDenDiagnostic});
            this.grdDiagSec.EnableHeadersVisualStyles = false;
            this.grdDiagSec.Location = new System.Drawing.Point(20, 88);
            this.grdDiagSec.MultiSelect = false;
            this.grdDiagSec.Name = "grdDiagSec";
            this.grdDiagSec.ReadOnly = true;
            this.grdDiagSec.RowHeadersWidth = 25;
            this.grdDiagSec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDiagSec.Size = new System.Drawing.Size(825, 410);
            this.grdDiagSec.TabIndex = 4;
            this.grdDiagSec.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDiagSec_CellClick);
            // 
            // colBtnSterge
            // 
            this.colBtnSterge.HeaderText = "";
            this.colBtnSterge.Name = "colBtnSterge";
            this.colBtnSterge.ReadOnly = true;
            this.colBtnSterge.Text = "Sterge";
            this.colBtnSterge.UseColumnTextForButtonValue = true;
            this.colBtnSterge.Width = 50;
            // 
            // colIdPacientDiagSecundar
            // 
            this.colIdPacientDiagSecundar.DataPropertyName = "IdPacientDiagnosticSecundar";
            this.colIdPacientDiagSecundar.HeaderText = "IdPacientDiagnosticSecundar";
            this.colIdPacientDiagSecundar.Name = "colIdPacientDiagSecundar";
            this.colIdPacientDiagSecundar.ReadOnly = true;
            this.colIdPacientDiagSecundar.Visible = false;
            // 
            // colIdDiagnosticSecundar
            // 
            this.colIdDiagnosticSecundar.DataPropertyName = "IdDiagnosticSecundar";
            this.colIdDiagnosticSecundar.HeaderText = "IdDiagnosticSecundar";
            this.colIdDiagnosticSecundar.Name = "colIdDiagnosticSecundar";
            this.colIdDiagnosticSecundar.ReadOnly = true;
            this.colIdDiagnosticSecundar.Visible = false;
            // 
            // colCodDiagnostic
            // 
            this.colCodDiagnostic.DataPropertyName = "CodDiagnostic";
            this.colCodDiagnostic.HeaderText = "Cod";
            this.colCodDiagnostic.Name = "colCodDiagnostic";
            this.colCodDiagnostic.ReadOnly = true;
            this.colCodDiagnostic.Width = 80;
            // 
            // colDenDiagnostic
            // 
            this.colDenDiagnostic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDenDiagnostic.DataPropertyName = "DenDiagnostic";
            this.colDenDiagnostic.HeaderText = "Diagnostic";
            this.colDenDiagnostic.Name = "colDenDiagnostic";
            this.colDenDiagnostic.ReadOnly = true;
            // 
            // tabPageExtProc
            // 
            this.tabPageExtProc.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageExtProc.Controls.Add(this.label24);
            this.tabPageExtProc.Controls.Add(this.cboProc);
            this.tabPageExtProc.Controls.Add(this.label26);
            this.tabPageExtProc.Controls.Add(this.mtxtNrProc);
            this.tabPageExtProc.Controls.Add(this.chkEsteIC);
            this.tabPageExtProc.Controls.Add(this.label70);
            this.tabPageExtProc.Controls.Add(this.dtpDataInceputIC);
            this.tabPageExtProc.Controls.Add(this.label71);
            this.tabPageExtProc.Controls.Add(this.dtpDataSfarsitIC);
            this.tabPageExtProc.Controls.Add(this.btnAdaugaProc);
            this.tabPageExtProc.Controls.Add(this.label25);
            this.tabPageExtProc.Controls.Add(this.grdProc);
            this.tabPageExtProc.Location = new System.Drawing.Point(4, 22);
            this.tabPageExtProc.Name = "tabPageExtProc";
            this.tabPageExtProc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExtProc.Size = new System.Drawing.Size(868, 514);
            this.tabPageExtProc.TabIndex = 3;
            this.tabPageExtProc.Text = "Proceduri";
            this.tabPageExtProc.Enter += new System.EventHandler(this.tabPageExtProc_Enter);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label24.Location = new System.Drawing.Point(20, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 15);
            this.label24.TabIndex = 0;
            this.label24.Text = "Procedura";
            // 
            // cboProc
            // 
            this.cboProc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboProc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProc.DisplayMember = "CodDenProcedura";
            this.cboProc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProc.FormattingEnabled = true;
            this.cboProc.Location = new System.Drawing.Point(20, 33);
            this.cboProc.Name = "cboProc";
            this.cboProc.Size = new System.Drawing.Size(640, 21);
            this.cboProc.TabIndex = 1;
            this.cboProc.ValueMember = "IdProcedura";
            this.cboProc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NoSelectedItem);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label26.Location = new System.Drawing.Point(680, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(69, 15);
            this.label26.TabIndex = 2;
            this.label26.Text = "Nr. proc.";
            // 
            // mtxtNrProc
            // 
            this.mtxtNrProc.Location = new System.Drawing.Point(680, 33);
            this.mtxtNrProc.Name = "mtxtNrProc";
            this.mtxtNrProc.Size = new System.Drawing.Size(60, 20);
            this.mtxtNrProc.TabIndex = 3;
            // 
            // chkEsteIC
            // 
            this.chkEsteIC.AutoSize = true;
            this.chkEsteIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEsteIC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkEsteIC.Location = new System.Drawing.Point(20, 72);
            this.chkEsteIC.Name = "chkEsteIC";
            this.chkEsteIC.Size = new System.Drawing.Size(80, 19);
            this.chkEsteIC.TabIndex = 4;
            this.chkEsteIC.Text = "Este IC";
            this.chkEsteIC.UseVisualStyleBackColor = true;
            this.chkEsteIC.CheckedChanged += new System.EventHandler(this.chkEsteIC_CheckedChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label70.Location = new System.Drawing.Point(120, 60);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(113, 15);
            this.label70.TabIndex = 5;
            this.label70.Text = "Data inceput IC";
            // 
            // dtpDataInceputIC
            // 
            this.dtpDataInceputIC.Checked = false;
            this.dtpDataInceputIC.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataInceputIC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInceputIC.Location = new System.Drawing.Point(120, 78);
            this.dtpDataInceputIC.Name = "dtpDataInceputIC";
            this.dtpDataInceputIC.ShowCheckBox = true;
            this.dtpDataInceputIC.Size = new System.Drawing.Size(160, 20);
            this.dtpDataInceputIC.TabIndex = 6;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label71.Location = new System.Drawing.Point(300, 60);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(113, 15);
            this.label71.TabIndex = 7;
            this.label71.Text = "Data sfarsit IC";
            // 
            // dtpDataSfarsitIC
            // 
            this.dtpDataSfarsitIC.Checked = false;
            this.dtpDataSfarsitIC.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataSfarsitIC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataSfarsitIC.Location = new System.Drawing.Point(300, 78);
            this.dtpDataSfarsitIC.Name = "dtpDataSfarsitIC";
            this.dtpDataSfarsitIC.ShowCheckBox = true;
            this.dtpDataSfarsitIC.Size = new System.Drawing.Size(160, 20);
            this.dtpDataSfarsitIC.TabIndex = 8;
            // 
            // btnAdaugaProc
            // 
            this.btnAdaugaProc.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaProc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaProc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaProc.Location = new System.Drawing.Point(680, 75);
            this.btnAdaugaProc.Name = "btnAdaugaProc";
            this.btnAdaugaProc.Size = new System.Drawing.Size(110, 25);
            this.btnAdaugaProc.TabIndex = 9;
            this.btnAdaugaProc.Text = "Adauga";
            this.btnAdaugaProc.UseVisualStyleBackColor = false;
            this.btnAdaugaProc.Click += new System.EventHandler(this.btnAdaugaProc_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label25.Location = new System.Drawing.Point(20, 115);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(142, 15);
            this.label25.TabIndex = 10;
            this.label25.Text = "Proceduri efectuate";
            // 
            // grdProc
            // 
            this.grdProc.AllowUserToAddRows = false;
            this.grdProc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightYellow;
            this.grdProc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdProc.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdProc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewButtonColumn1,
            this.colIdPacientProcedura,
            this.colIdProcedura,
            this.colCodProcedura,
            this.colDenProcedura,
            this.colCantitate,
            this.colEsteIC,
            this.colDataInceputIC,
            this.colDataSfarsitIC});
            this.grdProc.EnableHeadersVisualStyles = false;
            this.grdProc.Location = new System.Drawing.Point(20, 133);
            this.grdProc.MultiSelect = false;
            this.grdProc.Name = "grdProc";
            this.grdProc.RowHeadersWidth = 25;
            this.grdProc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProc.Size = new System.Drawing.Size(825, 365);
            this.grdProc.TabIndex = 11;
            this.grdProc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProc_CellClick);
            this.grdProc.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProc_CellEndEdit);
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Text = "Sterge";
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Width = 50;
            // 
            // colIdPacientProcedura
            // 
            this.colIdPacientProcedura.DataPropertyName = "IdPacientProcedura";
            this.colIdPacientProcedura.HeaderText = "IdPacientProcedura";
            this.colIdPacientProcedura.Name = "colIdPacientProcedura";
            this.colIdPacientProcedura.ReadOnly = true;
            this.colIdPacientProcedura.Visible = false;
            // 
            // colIdProcedura
            // 
            this.colIdProcedura.DataPropertyName = "IdProcedura";
            this.colIdProcedura.HeaderText = "IdProcedura";
            this.colIdProcedura.Name = "colIdProcedura";
            this.colIdProcedura.ReadOnly = true;
            this.colIdProcedura.Visible = false;
            // 
            // colCodProcedura
            // 
            this.colCodProcedura.DataPropertyName = "CodProcedura";
            this.colCodProcedura.HeaderText = "Cod";
            this.colCodProcedura.Name = "colCodProcedura";
            this.colCodProcedura.ReadOnly = true;
            this.colCodProcedura.Width = 80;
            // 
            // colDenProcedura
            // 
            this.colDenProcedura.DataPropertyName = "DenProcedura";
            this.colDenProcedura.HeaderText = "Procedura";
            this.colDenProcedura.Name = "colDenProcedura";
            this.colDenProcedura.ReadOnly = true;
            this.colDenProcedura.Width = 300;
            // 
            // colCantitate
            // 
            this.colCantitate.DataPropertyName = "Cantitate";
            this.colCantitate.HeaderText = "Cantitate";
            this.colCantitate.Name = "colCantitate";
            this.colCantitate.Width = 60;
            // 
            // colEsteIC
            // 
            this.colEsteIC.DataPropertyName = "EsteIC";
            this.colEsteIC.HeaderText = "Este IC";
            this.colEsteIC.Name = "colEsteIC";
            this.colEsteIC.ReadOnly = true;
            this.colEsteIC.Width = 50;
            // 
            // colDataInceputIC
            // 
            this.colDataInceputIC.DataPropertyName = "DataInceputIC";
            this.colDataInceputIC.HeaderText = "Data inceput IC";
            this.colDataInceputIC.Name = "colDataInceputIC";
            this.colDataInceputIC.ReadOnly = true;
            this.colDataInceputIC.Width = 110;
            // 
            // colDataSfarsitIC
            // 
            this.colDataSfarsitIC.DataPropertyName = "DataSfarsitIC";
            this.colDataSfarsitIC.HeaderText = "Data sfarsit IC";
            this.colDataSfarsitIC.Name = "colDataSfarsitIC";
            this.colDataSfarsitIC.ReadOnly = true;
            this.colDataSfarsitIC.Width = 110;
            // 
            // tabPageDatePersonale
            // 
            this.tabPageDatePersonale.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageDatePersonale.Controls.Add(this.groupBox5);
            this.tabPageDatePersonale.Controls.Add(this.groupBox2);
            this.tabPageDatePersonale.Controls.Add(this.groupBox3);
            this.tabPageDatePersonale.Controls.Add(this.groupBox4);
            this.tabPageDatePersonale.Location = new System.Drawing.Point(4, 22);
            this.tabPageDatePersonale.Name = "tabPageDatePersonale";
            this.tabPageDatePersonale.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDatePersonale.Size = new System.Drawing.Size(868, 514);
            this.tabPageDatePersonale.TabIndex = 4;
            this.tabPageDatePersonale.Text = "Date personale";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.mtxtCNP);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.txtNume);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.txtPrenume);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.dtpDataNastere);
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this.rdbM);
            this.groupBox5.Controls.Add(this.rdbF);
            this.groupBox5.Controls.Add(this.label43);
            this.groupBox5.Controls.Add(this.txtSerieCI);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.txtNumarCI);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.txtNrPasaport);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.txtNrCardNational);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.txtNrCardEuropean);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox5.Location = new System.Drawing.Point(15, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(835, 170);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Date de identificare";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label40.Location = new System.Drawing.Point(15, 20);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(25, 15);
            this.label40.TabIndex = 0;
            this.label40.Text = "CNP";
            // 
            // mtxtCNP
            // 
            this.mtxtCNP.HidePromptOnLeave = true;
            this.mtxtCNP.Location = new System.Drawing.Point(15, 38);
            this.mtxtCNP.Mask = "0000000000000";
            this.mtxtCNP.Name = "mtxtCNP";
            this.mtxtCNP.Size = new System.Drawing.Size(150, 20);
            this.mtxtCNP.TabIndex = 1;
            this.mtxtCNP.Leave += new System.EventHandler(this.mtxtCNP_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label38.Location = new System.Drawing.Point(290, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(33, 15);
            this.label38.TabIndex = 2;
            this.label38.Text = "Nume";
            // 
            // txtNume
            // 
            this.txtNume.Location = new System.Drawing.Point(290, 38);
            this.txtNume.MaxLength = 50;
            this.txtNume.Name = "txtNume";
            this.txtNume.Size = new System.Drawing.Size(250, 20);
            this.txtNume.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label39.Location = new System.Drawing.Point(565, 20);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(55, 15);
            this.label39.TabIndex = 4;
            this.label39.Text = "Prenume";
            // 
            // txtPrenume
            // 
            this.txtPrenume.Location = new System.Drawing.Point(565, 38);
            this.txtPrenume.MaxLength = 50;
            this.txtPrenume.Name = "txtPrenume";
            this.txtPrenume.Size = new System.Drawing.Size(250, 20);
            this.txtPrenume.TabIndex = 5;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label41.Location = new System.Drawing.Point(15, 70);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(91, 15);
            this.label41.TabIndex = 6;
            this.label41.Text = "Data nastere";
            // 
            // dtpDataNastere
            // 
            this.dtpDataNastere.CustomFormat = "dd/MM/yyyy";
            this.dtpDataNastere.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataNastere.Location = new System.Drawing.Point(15, 88);
            this.dtpDataNastere.Name = "dtpDataNastere";
            this.dtpDataNastere.Size = new System.Drawing.Size(120, 20);
            this.dtpDataNastere.TabIndex = 7;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label44.Location = new System.Drawing.Point(175, 70);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(25, 15);
            this.label44.TabIndex = 8;
            this.label44.Text = "Sex";
            // 
            // rdbM
            // 
            this.rdbM.AutoSize = true;
            this.rdbM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbM.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rdbM.Location = new System.Drawing.Point(175, 89);
            this.rdbM.Name = "rdbM";
            this.rdbM.Size = new System.Drawing.Size(37, 17);
            this.rdbM.TabIndex = 9;
            this.rdbM.Text = "M";
            this.rdbM.UseVisualStyleBackColor = true;
            // 
            // rdbF
            // 
            this.rdbF.AutoSize = true;
            this.rdbF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rdbF.Location = new System.Drawing.Point(220, 89);
            this.rdbF.Name = "rdbF";
            this.rdbF.Size = new System.Drawing.Size(33, 17);
            this.rdbF.TabIndex = 10;
            this.rdbF.Text = "F";
            this.rdbF.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label43.Location = new System.Drawing.Point(290, 70);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(62, 15);
            this.label43.TabIndex = 11;
            this.label43.Text = "Serie CI";
            // 
            // txtSerieCI
            // 
            this.txtSerieCI.Location = new System.Drawing.Point(290, 88);
            this.txtSerieCI.Name = "txtSerieCI";
            this.txtSerieCI.Size = new System.Drawing.Size(80, 20);
            this.txtSerieCI.TabIndex = 12;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label21.Location = new System.Drawing.Point(390, 70);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 15);
            this.label21.TabIndex = 13;
            this.label21.Text = "Numar CI";
            // 
            // txtNumarCI
            // 
            this.txtNumarCI.Location = new System.Drawing.Point(390, 88);
            this.txtNumarCI.Name = "txtNumarCI";
            this.txtNumarCI.Size = new System.Drawing.Size(140, 20);
            this.txtNumarCI.TabIndex = 14;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label46.Location = new System.Drawing.Point(565, 70);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(91, 15);
            this.label46.TabIndex = 15;
            this.label46.Text = "Nr. pasaport";
            // 
            // txtNrPasaport
            // 
            this.txtNrPasaport.Location = new System.Drawing.Point(565, 88);
            this.txtNrPasaport.Name = "txtNrPasaport";
            this.txtNrPasaport.Size = new System.Drawing.Size(250, 20);
            this.txtNrPasaport.TabIndex = 16;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label48.Location = new System.Drawing.Point(15, 120);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(128, 15);
            this.label48.TabIndex = 17;
            this.label48.Text = "Nr. card national";
            // 
            // txtNrCardNational
            // 
            this.txtNrCardNational.Location = new System.Drawing.Point(15, 138);
            this.txtNrCardNational.Name = "txtNrCardNational";
            this.txtNrCardNational.Size = new System.Drawing.Size(250, 20);
            this.txtNrCardNational.TabIndex = 18;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label47.Location = new System.Drawing.Point(290, 120);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(128, 15);
            this.label47.TabIndex = 19;
            this.label47.Text = "Nr. card european";
            // 
            // txtNrCardEuropean
            // 
            this.txtNrCardEuropean.Location = new System.Drawing.Point(290, 138);
            this.txtNrCardEuropean.Name = "txtNrCardEuropean";
            this.txtNrCardEuropean.Size = new System.Drawing.Size(250, 20);
            this.txtNrCardEuropean.TabIndex = 20;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.cboJudet);
            this.groupBox2.Controls.Add(this.lblLocalitate);
            this.groupBox2.Controls.Add(this.cboLocalitate);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.txtStrada);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.txtNrStrada);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox2.Location = new System.Drawing.Point(15, 185);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(835, 115);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Adresa";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label37.Location = new System.Drawing.Point(15, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(40, 15);
            this.label37.TabIndex = 0;
            this.label37.Text = "Judet";
            // 
            // cboJudet
            // 
            this.cboJudet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboJudet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboJudet.DisplayMember = "DenJudet";
            this.cboJudet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJudet.FormattingEnabled = true;
            this.cboJudet.Location = new System.Drawing.Point(15, 38);
            this.cboJudet.Name = "cboJudet";
            this.cboJudet.Size = new System.Drawing.Size(250, 21);
            this.cboJudet.TabIndex = 1;
            this.cboJudet.ValueMember = "IdJudet";
            this.cboJudet.SelectedIndexChanged += new System.EventHandler(this.cboJudet_SelectedIndexChanged);
            this.cboJudet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboJudet_KeyUp);
            // 
            // lblLocalitate
            // 
            this.lblLocalitate.AutoSize = true;
            this.lblLocalitate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocalitate.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLocalitate.Location = new System.Drawing.Point(290, 20);
            this.lblLocalitate.Name = "lblLocalitate";
            this.lblLocalitate.Size = new System.Drawing.Size(77, 15);
            this.lblLocalitate.TabIndex = 2;
            this.lblLocalitate.Text = "Localitate";
            // 
            // cboLocalitate
            // 
            this.cboLocalitate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboLocalitate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalitate.DisplayMember = "DenLocalitateSIRUTA";
            this.cboLocalitate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocalitate.FormattingEnabled = true;
            this.cboLocalitate.Location = new System.Drawing.Point(290, 38);
            this.cboLocalitate.Name = "cboLocalitate";
            this.cboLocalitate.Size = new System.Drawing.Size(525, 21);
            this.cboLocalitate.TabIndex = 3;
            this.cboLocalitate.ValueMember = "IdLocalitate";
            this.cboLocalitate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboLocalitate_KeyUp);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label36.Location = new System.Drawing.Point(15, 70);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(47, 15);
            this.label36.TabIndex = 4;
            this.label36.Text = "Strada";
            // 
            // txtStrada
            // 
            this.txtStrada.Location = new System.Drawing.Point(15, 88);
            this.txtStrada.Name = "txtStrada";
            this.txtStrada.Size = new System.Drawing.Size(525, 20);
            this.txtStrada.TabIndex = 5;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label35.Location = new System.Drawing.Point(565, 70);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 15);
            this.label35.TabIndex = 6;
            this.label35.Text = "Numar";
            // 
            // txtNrStrada
            // 
            this.txtNrStrada.Location = new System.Drawing.Point(565, 88);
            this.txtNrStrada.Name = "txtNrStrada";
            this.txtNrStrada.Size = new System.Drawing.Size(100, 20);
            this.txtNrStrada.TabIndex = 7;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.cboTipCetatenie);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.cboCetatenie);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.cboOcupatie);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.cboNivelInstruire);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox3.Location = new System.Drawing.Point(15, 305);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(410, 200);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cetatenie, ocupatie, instruire";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label31.Location = new System.Drawing.Point(15, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(98, 15);
            this.label31.TabIndex = 0;
            this.label31.Text = "Tip cetatenie";
            // 
            // cboTipCetatenie
            // 
            this.cboTipCetatenie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipCetatenie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipCetatenie.DisplayMember = "DenTipCetatenie";
            this.cboTipCetatenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipCetatenie.FormattingEnabled = true;
            this.cboTipCetatenie.Location = new System.Drawing.Point(15, 38);
            this.cboTipCetatenie.Name = "cboTipCetatenie";
            this.cboTipCetatenie.Size = new System.Drawing.Size(380, 21);
            this.cboTipCetatenie.TabIndex = 1;
            this.cboTipCetatenie.ValueMember = "IdTipCetatenie";
            this.cboTipCetatenie.SelectedIndexChanged += new System.EventHandler(this.cboTipCetatenie_SelectedIndexChanged);
            this.cboTipCetatenie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTipCetatenie_KeyUp);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label32.Location = new System.Drawing.Point(15, 65);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 15);
            this.label32.TabIndex = 2;
            this.label32.Text = "Cetatenie";
            // 
            // cboCetatenie
            // 
            this.cboCetatenie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCetatenie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCetatenie.DisplayMember = "DenCetatenie";
            this.cboCetatenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCetatenie.FormattingEnabled = true;
            this.cboCetatenie.Location = new System.Drawing.Point(15, 83);
            this.cboCetatenie.Name = "cboCetatenie";
            this.cboCetatenie.Size = new System.Drawing.Size(380, 21);
            this.cboCetatenie.TabIndex = 3;
            this.cboCetatenie.ValueMember = "IdCetatenie";
            this.cboCetatenie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboCetatenie_KeyUp);
            this.cboCetatenie.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label33.Location = new System.Drawing.Point(15, 110);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(62, 15);
            this.label33.TabIndex = 4;
            this.label33.Text = "Ocupatie";
            // 
            // cboOcupatie
            // 
            this.cboOcupatie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboOcupatie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOcupatie.DisplayMember = "DenOcupatie";
            this.cboOcupatie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOcupatie.FormattingEnabled = true;
            this.cboOcupatie.Location = new System.Drawing.Point(15, 128);
            this.cboOcupatie.Name = "cboOcupatie";
            this.cboOcupatie.Size = new System.Drawing.Size(380, 21);
            this.cboOcupatie.TabIndex = 5;
            this.cboOcupatie.ValueMember = "IdOcupatie";
            this.cboOcupatie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboOcupatie_KeyUp);
            this.cboOcupatie.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label34.Location = new System.Drawing.Point(15, 155);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(113, 15);
            this.label34.TabIndex = 6;
            this.label34.Text = "Nivel instruire";
            // 
            // cboNivelInstruire
            // 
            this.cboNivelInstruire.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboNivelInstruire.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNivelInstruire.DisplayMember = "DenNivelInstruire";
            this.cboNivelInstruire.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNivelInstruire.FormattingEnabled = true;
            this.cboNivelInstruire.Location = new System.Drawing.Point(15, 173);
            this.cboNivelInstruire.Name = "cboNivelInstruire";
            this.cboNivelInstruire.Size = new System.Drawing.Size(380, 21);
            this.cboNivelInstruire.TabIndex = 7;
            this.cboNivelInstruire.ValueMember = "IdNivelInstruire";
            this.cboNivelInstruire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboNivelInstruire_KeyUp);
            this.cboNivelInstruire.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.cboStatutAsigurat);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.cboTipAsigurareCNAS);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.cboCAS);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox4.Location = new System.Drawing.Point(440, 305);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(410, 200);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Asigurare";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(113, 15);
            this.label30.TabIndex = 0;
            this.label30.Text = "Statut asigurat";
            // 
            // cboStatutAsigurat
            // 
            this.cboStatutAsigurat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboStatutAsigurat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatutAsigurat.DisplayMember = "DenStatutAsigurat";
            this.cboStatutAsigurat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatutAsigurat.FormattingEnabled = true;
            this.cboStatutAsigurat.Location = new System.Drawing.Point(15, 38);
            this.cboStatutAsigurat.Name = "cboStatutAsigurat";
            this.cboStatutAsigurat.Size = new System.Drawing.Size(380, 21);
            this.cboStatutAsigurat.TabIndex = 1;
            this.cboStatutAsigurat.ValueMember = "IdStatutAsigurat";
            this.cboStatutAsigurat.SelectedIndexChanged += new System.EventHandler(this.cboStatutAsigurat_SelectedIndexChanged);
            this.cboStatutAsigurat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboStatutAsigurat_KeyUp);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label29.Location = new System.Drawing.Point(15, 65);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(135, 15);
            this.label29.TabIndex = 2;
            this.label29.Text = "Tip asigurare CNAS";
            // 
            // cboTipAsigurareCNAS
            // 
            this.cboTipAsigurareCNAS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipAsigurareCNAS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipAsigurareCNAS.DisplayMember = "DenTipAsigurareCNAS";
            this.cboTipAsigurareCNAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipAsigurareCNAS.FormattingEnabled = true;
            this.cboTipAsigurareCNAS.Location = new System.Drawing.Point(15, 83);
            this.cboTipAsigurareCNAS.Name = "cboTipAsigurareCNAS";
            this.cboTipAsigurareCNAS.Size = new System.Drawing.Size(380, 21);
            this.cboTipAsigurareCNAS.TabIndex = 3;
            this.cboTipAsigurareCNAS.ValueMember = "IdTipAsigurareCNAS";
            this.cboTipAsigurareCNAS.SelectedIndexChanged += new System.EventHandler(this.cboTipAsigurareCNAS_SelectedIndexChanged);
            this.cboTipAsigurareCNAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTipAsigurareCNAS_KeyUp);
            this.cboTipAsigurareCNAS.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label28.Location = new System.Drawing.Point(15, 110);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(128, 15);
            this.label28.TabIndex = 4;
            this.label28.Text = "Casa de asigurari";
            // 
            // cboCAS
            // 
            this.cboCAS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCAS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCAS.DisplayMember = "DenCAS";
            this.cboCAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCAS.FormattingEnabled = true;
            this.cboCAS.Location = new System.Drawing.Point(15, 128);
            this.cboCAS.Name = "cboCAS";
            this.cboCAS.Size = new System.Drawing.Size(380, 21);
            this.cboCAS.TabIndex = 5;
            this.cboCAS.ValueMember = "IdCAS";
            this.cboCAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboCAS_KeyUp);
            this.cboCAS.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // tabPageGV
            // 
            this.tabPageGV.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageGV.Controls.Add(this.label42);
            this.tabPageGV.Controls.Add(this.txtCodDRG);
            this.tabPageGV.Controls.Add(this.label56);
            this.tabPageGV.Controls.Add(this.txtDenDRG);
            this.tabPageGV.Controls.Add(this.label49);
            this.tabPageGV.Controls.Add(this.txtTipDRG);
            this.tabPageGV.Controls.Add(this.label45);
            this.tabPageGV.Controls.Add(this.txtCMD);
            this.tabPageGV.Controls.Add(this.label50);
            this.tabPageGV.Controls.Add(this.txtVR);
            this.tabPageGV.Controls.Add(this.label27);
            this.tabPageGV.Controls.Add(this.txtReguliIncalcate);
            this.tabPageGV.Controls.Add(this.label51);
            this.tabPageGV.Controls.Add(this.txtConfirmare);
            this.tabPageGV.Controls.Add(this.label57);
            this.tabPageGV.Controls.Add(this.txtValidareCNAS);
            this.tabPageGV.Controls.Add(this.label52);
            this.tabPageGV.Controls.Add(this.cboStareRecord);
            this.tabPageGV.Controls.Add(this.label53);
            this.tabPageGV.Controls.Add(this.txtCazID);
            this.tabPageGV.Controls.Add(this.chkFinalizat);
            this.tabPageGV.Controls.Add(this.chkExport);
            this.tabPageGV.Controls.Add(this.chkAvizComisie);
            this.tabPageGV.Controls.Add(this.chkReinternatTransfer);
            this.tabPageGV.Location = new System.Drawing.Point(4, 22);
            this.tabPageGV.Name = "tabPageGV";
            this.tabPageGV.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGV.Size = new System.Drawing.Size(868, 514);
            this.tabPageGV.TabIndex = 5;
            this.tabPageGV.Text = "Grupare si validare";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label42.Location = new System.Drawing.Point(20, 15);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(55, 15);
            this.label42.TabIndex = 0;
            this.label42.Text = "Cod DRG";
            // 
            // txtCodDRG
            // 
            this.txtCodDRG.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodDRG.Location = new System.Drawing.Point(20, 33);
            this.txtCodDRG.Name = "txtCodDRG";
            this.txtCodDRG.ReadOnly = true;
            this.txtCodDRG.Size = new System.Drawing.Size(120, 20);
            this.txtCodDRG.TabIndex = 1;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label56.Location = new System.Drawing.Point(160, 15);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(91, 15);
            this.label56.TabIndex = 2;
            this.label56.Text = "Denumire DRG";
            // 
            // txtDenDRG
            // 
            this.txtDenDRG.BackColor = System.Drawing.SystemColors.Info;
            this.txtDenDRG.Location = new System.Drawing.Point(160, 33);
            this.txtDenDRG.Name = "txtDenDRG";
            this.txtDenDRG.ReadOnly = true;
            this.txtDenDRG.Size = new System.Drawing.Size(520, 20);
            this.txtDenDRG.TabIndex = 3;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label49.Location = new System.Drawing.Point(700, 15);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(55, 15);
            this.label49.TabIndex = 4;
            this.label49.Text = "Tip DRG";
            // 
            // txtTipDRG
            // 
            this.txtTipDRG.BackColor = System.Drawing.SystemColors.Info;
            this.txtTipDRG.Location = new System.Drawing.Point(700, 33);
            this.txtTipDRG.Name = "txtTipDRG";
            this.txtTipDRG.ReadOnly = true;
            this.txtTipDRG.Size = new System.Drawing.Size(100, 20);
            this.txtTipDRG.TabIndex = 5;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label45.Location = new System.Drawing.Point(20, 65);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(223, 15);
            this.label45.TabIndex = 6;
            this.label45.Text = "Categorie majora de diagnostic";
            // 
            // txtCMD
            // 
            this.txtCMD.BackColor = System.Drawing.SystemColors.Info;
            this.txtCMD.Location = new System.Drawing.Point(20, 83);
            this.txtCMD.Name = "txtCMD";
            this.txtCMD.ReadOnly = true;
            this.txtCMD.Size = new System.Drawing.Size(520, 20);
            this.txtCMD.TabIndex = 7;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label50.Location = new System.Drawing.Point(560, 65);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(120, 15);
            this.label50.TabIndex = 8;
            this.label50.Text = "Valoare relativa";
            // 
            // txtVR
            // 
            this.txtVR.BackColor = System.Drawing.SystemColors.Info;
            this.txtVR.Location = new System.Drawing.Point(560, 83);
            this.txtVR.Name = "txtVR";
            this.txtVR.ReadOnly = true;
            this.txtVR.Size = new System.Drawing.Size(120, 20);
            this.txtVR.TabIndex = 9;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label27.Location = new System.Drawing.Point(20, 115);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 15);
            this.label27.TabIndex = 10;
            this.label27.Text = "Reguli incalcate";
            // 
            // txtReguliIncalcate
            // 
            this.txtReguliIncalcate.BackColor = System.Drawing.SystemColors.Info;
            this.txtReguliIncalcate.Location = new System.Drawing.Point(20, 133);
            this.txtReguliIncalcate.Name = "txtReguliIncalcate";
            this.txtReguliIncalcate.ReadOnly = true;
            this.txtReguliIncalcate.Size = new System.Drawing.Size(800, 20);
            this.txtReguliIncalcate.TabIndex = 11;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label51.Location = new System.Drawing.Point(20, 165);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(77, 15);
            this.label51.TabIndex = 12;
            this.label51.Text = "Confirmare";
            // 
            // txtConfirmare
            // 
            this.txtConfirmare.BackColor = System.Drawing.SystemColors.Info;
            this.txtConfirmare.Location = new System.Drawing.Point(20, 183);
            this.txtConfirmare.Name = "txtConfirmare";
            this.txtConfirmare.ReadOnly = true;
            this.txtConfirmare.Size = new System.Drawing.Size(260, 20);
            this.txtConfirmare.TabIndex = 13;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label57.Location = new System.Drawing.Point(300, 165);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(98, 15);
            this.label57.TabIndex = 14;
            this.label57.Text = "Validare CNAS";
            // 
            // txtValidareCNAS
            // 
            this.txtValidareCNAS.BackColor = System.Drawing.SystemColors.Info;
            this.txtValidareCNAS.Location = new System.Drawing.Point(300, 183);
            this.txtValidareCNAS.Name = "txtValidareCNAS";
            this.txtValidareCNAS.ReadOnly = true;
            this.txtValidareCNAS.Size = new System.Drawing.Size(260, 20);
            this.txtValidareCNAS.TabIndex = 15;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label52.Location = new System.Drawing.Point(580, 165);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(91, 15);
            this.label52.TabIndex = 16;
            this.label52.Text = "Stare record";
            // 
            // cboStareRecord
            // 
            this.cboStareRecord.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboStareRecord.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStareRecord.DisplayMember = "DenStareRecord";
            this.cboStareRecord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStareRecord.FormattingEnabled = true;
            this.cboStareRecord.Location = new System.Drawing.Point(580, 183);
            this.cboStareRecord.Name = "cboStareRecord";
            this.cboStareRecord.Size = new System.Drawing.Size(260, 21);
            this.cboStareRecord.TabIndex = 17;
            this.cboStareRecord.ValueMember = "IdStareRecord";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label53.Location = new System.Drawing.Point(20, 215);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(40, 15);
            this.label53.TabIndex = 18;
            this.label53.Text = "CazID";
            // 
            // txtCazID
            // 
            this.txtCazID.BackColor = System.Drawing.SystemColors.Info;
            this.txtCazID.Location = new System.Drawing.Point(20, 233);
            this.txtCazID.Name = "txtCazID";
            this.txtCazID.ReadOnly = true;
            this.txtCazID.Size = new System.Drawing.Size(400, 20);
            this.txtCazID.TabIndex = 19;
            // 
            // chkFinalizat
            // 
            this.chkFinalizat.AutoSize = true;
            this.chkFinalizat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFinalizat.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkFinalizat.Location = new System.Drawing.Point(20, 275);
            this.chkFinalizat.Name = "chkFinalizat";
            this.chkFinalizat.Size = new System.Drawing.Size(100, 19);
            this.chkFinalizat.TabIndex = 20;
            this.chkFinalizat.Text = "Finalizat";
            this.chkFinalizat.UseVisualStyleBackColor = true;
            this.chkFinalizat.CheckedChanged += new System.EventHandler(this.chkFinalizat_CheckedChanged);
            this.chkFinalizat.Click += new System.EventHandler(this.chkFinalizat_Click);
            // 
            // chkExport
            // 
            this.chkExport.AutoSize = true;
            this.chkExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExport.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkExport.Location = new System.Drawing.Point(140, 275);
            this.chkExport.Name = "chkExport";
            this.chkExport.Size = new System.Drawing.Size(120, 19);
            this.chkExport.TabIndex = 21;
            this.chkExport.Text = "Selectie export";
            this.chkExport.UseVisualStyleBackColor = true;
            // 
            // chkAvizComisie
            // 
            this.chkAvizComisie.AutoSize = true;
            this.chkAvizComisie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAvizComisie.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkAvizComisie.Location = new System.Drawing.Point(280, 275);
            this.chkAvizComisie.Name = "chkAvizComisie";
            this.chkAvizComisie.Size = new System.Drawing.Size(120, 19);
            this.chkAvizComisie.TabIndex = 22;
            this.chkAvizComisie.Text = "Aviz comisie";
            this.chkAvizComisie.UseVisualStyleBackColor = true;
            // 
            // chkReinternatTransfer
            // 
            this.chkReinternatTransfer.AutoSize = true;
            this.chkReinternatTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReinternatTransfer.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkReinternatTransfer.Location = new System.Drawing.Point(420, 275);
            this.chkReinternatTransfer.Name = "chkReinternatTransfer";
            this.chkReinternatTransfer.Size = new System.Drawing.Size(170, 19);
            this.chkReinternatTransfer.TabIndex = 23;
            this.chkReinternatTransfer.Text = "Reinternat / transfer";
            this.chkReinternatTransfer.UseVisualStyleBackColor = true;
            // 
            // tabPageTransferuri
            // 
            this.tabPageTransferuri.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageTransferuri.Controls.Add(this.label58);
            this.tabPageTransferuri.Controls.Add(this.cboSectieTransfer);
            this.tabPageTransferuri.Controls.Add(this.label59);
            this.tabPageTransferuri.Controls.Add(this.dtpSectieInt);
            this.tabPageTransferuri.Controls.Add(this.label60);
            this.tabPageTransferuri.Controls.Add(this.dtpSectieExt);
            this.tabPageTransferuri.Controls.Add(this.btnAdaugaSectie);
            this.tabPageTransferuri.Controls.Add(this.grdSectie);
            this.tabPageTransferuri.Controls.Add(this.btnUp);
            this.tabPageTransferuri.Controls.Add(this.btnDown);
            this.tabPageTransferuri.Location = new System.Drawing.Point(4, 22);
            this.tabPageTransferuri.Name = "tabPageTransferuri";
            this.tabPageTransferuri.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTransferuri.Size = new System.Drawing.Size(868, 514);
            this.tabPageTransferuri.TabIndex = 6;
            this.tabPageTransferuri.Text = "Transferuri";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label58.Location = new System.Drawing.Point(20, 15);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(47, 15);
            this.label58.TabIndex = 0;
            this.label58.Text = "Sectie";
            // 
            // cboSectieTransfer
            // 
            this.cboSectieTransfer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSectieTransfer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSectieTransfer.DisplayMember = "DenNrSectie";
            this.cboSectieTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectieTransfer.FormattingEnabled = true;
            this.cboSectieTransfer.Location = new System.Drawing.Point(20, 33);
            this.cboSectieTransfer.Name = "cboSectieTransfer";
            this.cboSectieTransfer.Size = new System.Drawing.Size(420, 21);
            this.cboSectieTransfer.TabIndex = 1;
            this.cboSectieTransfer.ValueMember = "IdSectie";
            this.cboSectieTransfer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NoSelectedItem);
            this.cboSectieTransfer.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label59.Location = new System.Drawing.Point(455, 15);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(157, 15);
            this.label59.TabIndex = 2;
            this.label59.Text = "Data internare sectie";
            // 
            // dtpSectieInt
            // 
            this.dtpSectieInt.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpSectieInt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSectieInt.Location = new System.Drawing.Point(455, 33);
            this.dtpSectieInt.Name = "dtpSectieInt";
            this.dtpSectieInt.Size = new System.Drawing.Size(140, 20);
            this.dtpSectieInt.TabIndex = 3;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label60.Location = new System.Drawing.Point(610, 15);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(157, 15);
            this.label60.TabIndex = 4;
            this.label60.Text = "Data externare sectie";
            // 
            // dtpSectieExt
            // 
            this.dtpSectieExt.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpSectieExt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSectieExt.Location = new System.Drawing.Point(610, 33);
            this.dtpSectieExt.Name = "dtpSectieExt";
            this.dtpSectieExt.Size = new System.Drawing.Size(140, 20);
            this.dtpSectieExt.TabIndex = 5;
            // 
            // btnAdaugaSectie
            // 
            this.btnAdaugaSectie.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaSectie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaSectie.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaSectie.Location = new System.Drawing.Point(765, 30);
            this.btnAdaugaSectie.Name = "btnAdaugaSectie";
            this.btnAdaugaSectie.Size = new System.Drawing.Size(80, 25);
            this.btnAdaugaSectie.TabIndex = 6;
            this.btnAdaugaSectie.Text = "Adauga";
            this.btnAdaugaSectie.UseVisualStyleBackColor = false;
            this.btnAdaugaSectie.Click += new System.EventHandler(this.btnAdaugaSectie_Click);
            // 
            // grdSectie
            // 
            this.grdSectie.AllowUserToAddRows = false;
            this.grdSectie.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightYellow;
            this.grdSectie.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdSectie.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSectie.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdSectie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSectie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBtnStergeSectie,
            this.colIdPacientSectie,
            this.colIdSectie,
            this.colCodSectie,
            this.colDenNrSectie,
            this.colDataInternare,
            this.colDataExternare,
            this.colNrOrdine});
            this.grdSectie.EnableHeadersVisualStyles = false;
            this.grdSectie.Location = new System.Drawing.Point(20, 70);
            this.grdSectie.MultiSelect = false;
            this.grdSectie.Name = "grdSectie";
            this.grdSectie.ReadOnly = true;
            this.grdSectie.RowHeadersWidth = 25;
            this.grdSectie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSectie.Size = new System.Drawing.Size(780, 428);
            this.grdSectie.TabIndex = 7;
            this.grdSectie.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSectii_CellClick);
            // 
            // colBtnStergeSectie
            // 
            this.colBtnStergeSectie.HeaderText = "";
            this.colBtnStergeSectie.Name = "colBtnStergeSectie";
            this.colBtnStergeSectie.ReadOnly = true;
            this.colBtnStergeSectie.Text = "Sterge";
            this.colBtnStergeSectie.UseColumnTextForButtonValue = true;
            this.colBtnStergeSectie.Width = 50;
            // 
            // colIdPacientSectie
            // 
            this.colIdPacientSectie.DataPropertyName = "IdPacientSectie";
            this.colIdPacientSectie.HeaderText = "IdPacientSectie";
            this.colIdPacientSectie.Name = "colIdPacientSectie";
            this.colIdPacientSectie.ReadOnly = true;
            this.colIdPacientSectie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIdPacientSectie.Visible = false;
            // 
            // colIdSectie
            // 
            this.colIdSectie.DataPropertyName = "IdSectie";
            this.colIdSectie.HeaderText = "IdSectie";
            this.colIdSectie.Name = "colIdSectie";
            this.colIdSectie.ReadOnly = true;
            this.colIdSectie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIdSectie.Visible = false;
            // 
            // colCodSectie
            // 
            this.colCodSectie.DataPropertyName = "CodSectie";
            this.colCodSectie.HeaderText = "Cod sectie";
            this.colCodSectie.Name = "colCodSectie";
            this.colCodSectie.ReadOnly = true;
            this.colCodSectie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCodSectie.Width = 80;
            // 
            // colDenNrSectie
            // 
            this.colDenNrSectie.DataPropertyName = "DenNrSectie";
            this.colDenNrSectie.HeaderText = "Sectie";
            this.colDenNrSectie.Name = "colDenNrSectie";
            this.colDenNrSectie.ReadOnly = true;
            this.colDenNrSectie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDenNrSectie.Width = 280;
            // 
            // colDataInternare
            // 
            this.colDataInternare.DataPropertyName = "DataInternare";
            this.colDataInternare.HeaderText = "Data internare";
            this.colDataInternare.Name = "colDataInternare";
            this.colDataInternare.ReadOnly = true;
            this.colDataInternare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataInternare.Width = 120;
            // 
            // colDataExternare
            // 
            this.colDataExternare.DataPropertyName = "DataExternare";
            this.colDataExternare.HeaderText = "Data externare";
            this.colDataExternare.Name = "colDataExternare";
            this.colDataExternare.ReadOnly = true;
            this.colDataExternare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataExternare.Width = 120;
            // 
            // colNrOrdine
            // 
            this.colNrOrdine.DataPropertyName = "NrOrdine";
            this.colNrOrdine.HeaderText = "Nr. ordine";
            this.colNrOrdine.Name = "colNrOrdine";
            this.colNrOrdine.ReadOnly = true;
            this.colNrOrdine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNrOrdine.Width = 60;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.LightCyan;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.Location = new System.Drawing.Point(808, 70);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(40, 30);
            this.btnUp.TabIndex = 8;
            this.btnUp.Text = "Sus";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.LightCyan;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.Location = new System.Drawing.Point(808, 106);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(40, 30);
            this.btnDown.TabIndex = 9;
            this.btnDown.Text = "Jos";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnAdauga
            // 
            this.btnAdauga.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdauga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdauga.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdauga.Location = new System.Drawing.Point(480, 585);
            this.btnAdauga.Name = "btnAdauga";
            this.btnAdauga.Size = new System.Drawing.Size(95, 28);
            this.btnAdauga.TabIndex = 2;
            this.btnAdauga.Text = "Salveaza";
            this.btnAdauga.UseVisualStyleBackColor = false;
            this.btnAdauga.Click += new System.EventHandler(this.btnAdauga_Click);
            // 
            // btnStergeFisa
            // 
            this.btnStergeFisa.BackColor = System.Drawing.Color.LightCyan;
            this.btnStergeFisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStergeFisa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnStergeFisa.Location = new System.Drawing.Point(585, 585);
            this.btnStergeFisa.Name = "btnStergeFisa";
            this.btnStergeFisa.Size = new System.Drawing.Size(95, 28);
            this.btnStergeFisa.TabIndex = 3;
            this.btnStergeFisa.Text = "Sterge fisa";
            this.btnStergeFisa.UseVisualStyleBackColor = false;
            this.btnStergeFisa.Click += new System.EventHandler(this.btnStergeFisa_Click);
            // 
            // btnRptFOCG_SC
            // 
            this.btnRptFOCG_SC.BackColor = System.Drawing.Color.LightCyan;
            this.btnRptFOCG_SC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRptFOCG_SC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnRptFOCG_SC.Location = new System.Drawing.Point(12, 585);
            this.btnRptFOCG_SC.Name = "btnRptFOCG_SC";
            this.btnRptFOCG_SC.Size = new System.Drawing.Size(95, 28);
            this.btnRptFOCG_SC.TabIndex = 4;
            this.btnRptFOCG_SC.Text = "Raport FOCG";
            this.btnRptFOCG_SC.UseVisualStyleBackColor = false;
            this.btnRptFOCG_SC.Click += new System.EventHandler(this.btnRptFOCG_SC_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(790, 585);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(95, 28);
            this.btnIesire.TabIndex = 5;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fEditSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(900, 625);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.tabEditIntC);
            this.Controls.Add(this.btnAdauga);
            this.Controls.Add(this.btnStergeFisa);
            this.Controls.Add(this.btnRptFOCG_SC);
            this.Controls.Add(this.btnIesire);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fEditSC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Internare spitalizare continua";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEditSC_FormClosing);
            this.Load += new System.EventHandler(this.fEditSC_Load);
            this.tabEditIntC.ResumeLayout(false);
            this.tabPageInt.ResumeLayout(false);
            this.tabPageInt.PerformLayout();
            this.tabPageExt.ResumeLayout(false);
            this.tabPageExt.PerformLayout();
            this.grbDiagnostice.ResumeLayout(false);
            this.grbDiagnostice.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageExtDS.ResumeLayout(false);
            this.tabPageExtDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiagSec)).EndInit();
            this.tabPageExtProc.ResumeLayout(false);
            this.tabPageExtProc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProc)).EndInit();
            this.tabPageDatePersonale.ResumeLayout(false);
            this.tabPageDatePersonale.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageGV.ResumeLayout(false);
            this.tabPageGV.PerformLayout();
            this.tabPageTransferuri.ResumeLayout(false);
            this.tabPageTransferuri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSectie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnStergeFisa;
        private System.Windows.Forms.Button btnRptFOCG_SC;
    }
}
