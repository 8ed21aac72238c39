namespace DRGNational
{
    partial class fEditSZ
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.lblTitlu = new System.Windows.Forms.Label();
            this.tabEditIntZ = new System.Windows.Forms.TabControl();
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
            this.txtIdPersoana = new System.Windows.Forms.TextBox();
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
            this.tabPageInt = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.txtIdSpital = new System.Windows.Forms.TextBox();
            this.lblNFO = new System.Windows.Forms.Label();
            this.mtxtNFO = new System.Windows.Forms.MaskedTextBox();
            this.lblDataDeschidereFisa = new System.Windows.Forms.Label();
            this.dtpDataDeschidereFisa = new System.Windows.Forms.DateTimePicker();
            this.lblDataInchidereFisa = new System.Windows.Forms.Label();
            this.dtpDataInchidereFisa = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cboSectie = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboMedic = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtSpecialitateMedicCurant = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSerieBilet = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNrBilet = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboTipInternare = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboCriteriuInternare = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdbOrd1782 = new System.Windows.Forms.CheckBox();
            this.rdbUPU = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboTipServiciuUPU = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboTipFinantare = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboTipCazRezolvat = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cboCazRezolvatAfectiuni = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cboCazRezolvatIC = new System.Windows.Forms.ComboBox();
            this.tabPageExtDS = new System.Windows.Forms.TabPage();
            this.grbDiagnostice = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboDiagPrincCod1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboDiagPrincCod2 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboDiagSec = new System.Windows.Forms.ComboBox();
            this.btnAdaugaDiag = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.grdDiagSec = new System.Windows.Forms.DataGridView();
            this.colBtnSterge = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIdPacientDiagnosticSecundar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdDiagnosticSecundar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodDiagnostic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenDiagnostic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageVizite = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescriereVizita = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpDataInceputVizita = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpDataSfarsitVizita = new System.Windows.Forms.DateTimePicker();
            this.btnAddVizita = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.grdVizite = new System.Windows.Forms.DataGridView();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.tabPageValidare = new System.Windows.Forms.TabPage();
            this.label53 = new System.Windows.Forms.Label();
            this.txtCazID = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtReguliIncalcate = new System.Windows.Forms.MaskedTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtConfirmare = new System.Windows.Forms.MaskedTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtValidareCNAS = new System.Windows.Forms.MaskedTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cboStareRecord = new System.Windows.Forms.ComboBox();
            this.chkFinalizat = new System.Windows.Forms.CheckBox();
            this.chkExport = new System.Windows.Forms.CheckBox();
            this.btnAdauga = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabEditIntZ.SuspendLayout();
            this.tabPageDatePersonale.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageInt.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPageExtDS.SuspendLayout();
            this.grbDiagnostice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiagSec)).BeginInit();
            this.tabPageVizite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVizite)).BeginInit();
            this.tabPageValidare.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(30, 12);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(0, 20);
            this.lblTitlu.TabIndex = 0;
            // 
            // tabEditIntZ
            // 
            this.tabEditIntZ.Controls.Add(this.tabPageDatePersonale);
            this.tabEditIntZ.Controls.Add(this.tabPageInt);
            this.tabEditIntZ.Controls.Add(this.tabPageExtDS);
            this.tabEditIntZ.Controls.Add(this.tabPageVizite);
            this.tabEditIntZ.Controls.Add(this.tabPageValidare);
            this.tabEditIntZ.Location = new System.Drawing.Point(30, 45);
            this.tabEditIntZ.Name = "tabEditIntZ";
            this.tabEditIntZ.SelectedIndex = 0;
            this.tabEditIntZ.Size = new System.Drawing.Size(840, 555);
            this.tabEditIntZ.TabIndex = 1;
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
            this.tabPageDatePersonale.Size = new System.Drawing.Size(832, 529);
            this.tabPageDatePersonale.TabIndex = 0;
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
            this.groupBox5.Controls.Add(this.txtIdPersoana);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.txtNrCardNational);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.txtNrCardEuropean);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox5.Location = new System.Drawing.Point(15, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(800, 175);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Date de identificare";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label40.Location = new System.Drawing.Point(15, 22);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(40, 15);
            this.label40.TabIndex = 0;
            this.label40.Text = "CNP";
            // 
            // mtxtCNP
            // 
            this.mtxtCNP.Location = new System.Drawing.Point(15, 40);
            this.mtxtCNP.MaxLength = 13;
            this.mtxtCNP.Name = "mtxtCNP";
            this.mtxtCNP.Size = new System.Drawing.Size(130, 20);
            this.mtxtCNP.TabIndex = 1;
            this.mtxtCNP.Leave += new System.EventHandler(this.mtxtCNP_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label38.Location = new System.Drawing.Point(160, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(40, 15);
            this.label38.TabIndex = 2;
            this.label38.Text = "Nume";
            // 
            // txtNume
            // 
            this.txtNume.Location = new System.Drawing.Point(160, 40);
            this.txtNume.Name = "txtNume";
            this.txtNume.Size = new System.Drawing.Size(200, 20);
            this.txtNume.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label39.Location = new System.Drawing.Point(375, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(57, 15);
            this.label39.TabIndex = 4;
            this.label39.Text = "Prenume";
            // 
            // txtPrenume
            // 
            this.txtPrenume.Location = new System.Drawing.Point(375, 40);
            this.txtPrenume.Name = "txtPrenume";
            this.txtPrenume.Size = new System.Drawing.Size(200, 20);
            this.txtPrenume.TabIndex = 5;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label41.Location = new System.Drawing.Point(590, 22);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(95, 15);
            this.label41.TabIndex = 6;
            this.label41.Text = "Data nastere";
            // 
            // dtpDataNastere
            // 
            this.dtpDataNastere.CustomFormat = "dd/MM/yyyy";
            this.dtpDataNastere.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataNastere.Location = new System.Drawing.Point(590, 40);
            this.dtpDataNastere.Name = "dtpDataNastere";
            this.dtpDataNastere.Size = new System.Drawing.Size(110, 20);
            this.dtpDataNastere.TabIndex = 7;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label44.Location = new System.Drawing.Point(15, 72);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(40, 15);
            this.label44.TabIndex = 8;
            this.label44.Text = "Sex";
            // 
            // rdbM
            // 
            this.rdbM.AutoSize = true;
            this.rdbM.Location = new System.Drawing.Point(15, 92);
            this.rdbM.Name = "rdbM";
            this.rdbM.Size = new System.Drawing.Size(37, 19);
            this.rdbM.TabIndex = 9;
            this.rdbM.TabStop = true;
            this.rdbM.Text = "M";
            this.rdbM.UseVisualStyleBackColor = true;
            // 
            // rdbF
            // 
            this.rdbF.AutoSize = true;
            this.rdbF.Location = new System.Drawing.Point(65, 92);
            this.rdbF.Name = "rdbF";
            this.rdbF.Size = new System.Drawing.Size(35, 19);
            this.rdbF.TabIndex = 10;
            this.rdbF.TabStop = true;
            this.rdbF.Text = "F";
            this.rdbF.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label43.Location = new System.Drawing.Point(160, 72);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(64, 15);
            this.label43.TabIndex = 11;
            this.label43.Text = "Serie CI";
            // 
            // txtSerieCI
            // 
            this.txtSerieCI.Location = new System.Drawing.Point(160, 90);
            this.txtSerieCI.Name = "txtSerieCI";
            this.txtSerieCI.Size = new System.Drawing.Size(80, 20);
            this.txtSerieCI.TabIndex = 12;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label21.Location = new System.Drawing.Point(255, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 15);
            this.label21.TabIndex = 13;
            this.label21.Text = "Numar CI";
            // 
            // txtNumarCI
            // 
            this.txtNumarCI.Location = new System.Drawing.Point(255, 90);
            this.txtNumarCI.Name = "txtNumarCI";
            this.txtNumarCI.Size = new System.Drawing.Size(120, 20);
            this.txtNumarCI.TabIndex = 14;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label46.Location = new System.Drawing.Point(390, 72);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(95, 15);
            this.label46.TabIndex = 15;
            this.label46.Text = "Nr. pasaport";
            // 
            // txtNrPasaport
            // 
            this.txtNrPasaport.Location = new System.Drawing.Point(390, 90);
            this.txtNrPasaport.Name = "txtNrPasaport";
            this.txtNrPasaport.Size = new System.Drawing.Size(150, 20);
            this.txtNrPasaport.TabIndex = 16;
            // 
            // txtIdPersoana
            // 
            this.txtIdPersoana.Location = new System.Drawing.Point(590, 90);
            this.txtIdPersoana.Name = "txtIdPersoana";
            this.txtIdPersoana.ReadOnly = true;
            this.txtIdPersoana.Size = new System.Drawing.Size(60, 20);
            this.txtIdPersoana.TabIndex = 17;
            this.txtIdPersoana.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label48.Location = new System.Drawing.Point(15, 122);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(133, 15);
            this.label48.TabIndex = 18;
            this.label48.Text = "Nr. card national";
            // 
            // txtNrCardNational
            // 
            this.txtNrCardNational.Location = new System.Drawing.Point(15, 140);
            this.txtNrCardNational.Name = "txtNrCardNational";
            this.txtNrCardNational.Size = new System.Drawing.Size(200, 20);
            this.txtNrCardNational.TabIndex = 19;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label47.Location = new System.Drawing.Point(230, 122);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(133, 15);
            this.label47.TabIndex = 20;
            this.label47.Text = "Nr. card european";
            // 
            // txtNrCardEuropean
            // 
            this.txtNrCardEuropean.Location = new System.Drawing.Point(230, 140);
            this.txtNrCardEuropean.Name = "txtNrCardEuropean";
            this.txtNrCardEuropean.Size = new System.Drawing.Size(200, 20);
            this.txtNrCardEuropean.TabIndex = 21;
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
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox2.Location = new System.Drawing.Point(15, 195);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(800, 115);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Domiciliu";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label37.Location = new System.Drawing.Point(15, 22);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(42, 15);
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
            this.cboJudet.Location = new System.Drawing.Point(15, 40);
            this.cboJudet.Name = "cboJudet";
            this.cboJudet.Size = new System.Drawing.Size(200, 21);
            this.cboJudet.TabIndex = 1;
            this.cboJudet.ValueMember = "IdJudet";
            this.cboJudet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboJudet_KeyUp);
            this.cboJudet.SelectedIndexChanged += new System.EventHandler(this.cboJudet_SelectedIndexChanged);
            // 
            // lblLocalitate
            // 
            this.lblLocalitate.AutoSize = true;
            this.lblLocalitate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocalitate.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLocalitate.Location = new System.Drawing.Point(230, 22);
            this.lblLocalitate.Name = "lblLocalitate";
            this.lblLocalitate.Size = new System.Drawing.Size(80, 15);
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
            this.cboLocalitate.Location = new System.Drawing.Point(230, 40);
            this.cboLocalitate.Name = "cboLocalitate";
            this.cboLocalitate.Size = new System.Drawing.Size(300, 21);
            this.cboLocalitate.TabIndex = 3;
            this.cboLocalitate.ValueMember = "IdLocalitate";
            this.cboLocalitate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboLocalitate_KeyUp);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label36.Location = new System.Drawing.Point(15, 67);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(49, 15);
            this.label36.TabIndex = 4;
            this.label36.Text = "Strada";
            // 
            // txtStrada
            // 
            this.txtStrada.Location = new System.Drawing.Point(15, 85);
            this.txtStrada.Name = "txtStrada";
            this.txtStrada.Size = new System.Drawing.Size(400, 20);
            this.txtStrada.TabIndex = 5;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label35.Location = new System.Drawing.Point(430, 67);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 15);
            this.label35.TabIndex = 6;
            this.label35.Text = "Nr.";
            // 
            // txtNrStrada
            // 
            this.txtNrStrada.Location = new System.Drawing.Point(430, 85);
            this.txtNrStrada.Name = "txtNrStrada";
            this.txtNrStrada.Size = new System.Drawing.Size(80, 20);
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
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox3.Location = new System.Drawing.Point(15, 315);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(395, 210);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cetatenie, ocupatie, instruire";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label31.Location = new System.Drawing.Point(15, 22);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(102, 15);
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
            this.cboTipCetatenie.Location = new System.Drawing.Point(15, 40);
            this.cboTipCetatenie.Name = "cboTipCetatenie";
            this.cboTipCetatenie.Size = new System.Drawing.Size(360, 21);
            this.cboTipCetatenie.TabIndex = 1;
            this.cboTipCetatenie.ValueMember = "IdTipCetatenie";
            this.cboTipCetatenie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTipCetatenie_KeyUp);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label32.Location = new System.Drawing.Point(15, 67);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(72, 15);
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
            this.cboCetatenie.Location = new System.Drawing.Point(15, 85);
            this.cboCetatenie.Name = "cboCetatenie";
            this.cboCetatenie.Size = new System.Drawing.Size(360, 21);
            this.cboCetatenie.TabIndex = 3;
            this.cboCetatenie.ValueMember = "IdCetatenie";
            this.cboCetatenie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboCetatenie_KeyUp);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label33.Location = new System.Drawing.Point(15, 112);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(64, 15);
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
            this.cboOcupatie.Location = new System.Drawing.Point(15, 130);
            this.cboOcupatie.Name = "cboOcupatie";
            this.cboOcupatie.Size = new System.Drawing.Size(360, 21);
            this.cboOcupatie.TabIndex = 5;
            this.cboOcupatie.ValueMember = "IdOcupatie";
            this.cboOcupatie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboOcupatie_KeyUp);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label34.Location = new System.Drawing.Point(15, 157);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(118, 15);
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
            this.cboNivelInstruire.Location = new System.Drawing.Point(15, 175);
            this.cboNivelInstruire.Name = "cboNivelInstruire";
            this.cboNivelInstruire.Size = new System.Drawing.Size(360, 21);
            this.cboNivelInstruire.TabIndex = 7;
            this.cboNivelInstruire.ValueMember = "IdNivelInstruire";
            this.cboNivelInstruire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboNivelInstruire_KeyUp);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.cboStatutAsigurat);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.cboTipAsigurareCNAS);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.cboCAS);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox4.Location = new System.Drawing.Point(420, 315);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(395, 210);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Asigurare";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label30.Location = new System.Drawing.Point(15, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(118, 15);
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
            this.cboStatutAsigurat.Location = new System.Drawing.Point(15, 40);
            this.cboStatutAsigurat.Name = "cboStatutAsigurat";
            this.cboStatutAsigurat.Size = new System.Drawing.Size(360, 21);
            this.cboStatutAsigurat.TabIndex = 1;
            this.cboStatutAsigurat.ValueMember = "IdStatutAsigurat";
            this.cboStatutAsigurat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboStatutAsigurat_KeyUp);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label29.Location = new System.Drawing.Point(15, 67);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(140, 15);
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
            this.cboTipAsigurareCNAS.Location = new System.Drawing.Point(15, 85);
            this.cboTipAsigurareCNAS.Name = "cboTipAsigurareCNAS";
            this.cboTipAsigurareCNAS.Size = new System.Drawing.Size(360, 21);
            this.cboTipAsigurareCNAS.TabIndex = 3;
            this.cboTipAsigurareCNAS.ValueMember = "IdTipAsigurareCNAS";
            this.cboTipAsigurareCNAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTipAsigurareCNAS_KeyUp);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label28.Location = new System.Drawing.Point(15, 112);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(133, 15);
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
            this.cboCAS.Location = new System.Drawing.Point(15, 130);
            this.cboCAS.Name = "cboCAS";
            this.cboCAS.Size = new System.Drawing.Size(360, 21);
            this.cboCAS.TabIndex = 5;
            this.cboCAS.ValueMember = "IdCAS";
            this.cboCAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboCAS_KeyUp);
            // 
            // tabPageInt
            // 
            this.tabPageInt.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageInt.Controls.Add(this.label1);
            this.tabPageInt.Controls.Add(this.cboSpital);
            this.tabPageInt.Controls.Add(this.txtIdSpital);
            this.tabPageInt.Controls.Add(this.lblNFO);
            this.tabPageInt.Controls.Add(this.mtxtNFO);
            this.tabPageInt.Controls.Add(this.lblDataDeschidereFisa);
            this.tabPageInt.Controls.Add(this.dtpDataDeschidereFisa);
            this.tabPageInt.Controls.Add(this.lblDataInchidereFisa);
            this.tabPageInt.Controls.Add(this.dtpDataInchidereFisa);
            this.tabPageInt.Controls.Add(this.label12);
            this.tabPageInt.Controls.Add(this.cboSectie);
            this.tabPageInt.Controls.Add(this.label13);
            this.tabPageInt.Controls.Add(this.cboMedic);
            this.tabPageInt.Controls.Add(this.label63);
            this.tabPageInt.Controls.Add(this.txtSpecialitateMedicCurant);
            this.tabPageInt.Controls.Add(this.label6);
            this.tabPageInt.Controls.Add(this.txtSerieBilet);
            this.tabPageInt.Controls.Add(this.label8);
            this.tabPageInt.Controls.Add(this.txtNrBilet);
            this.tabPageInt.Controls.Add(this.label14);
            this.tabPageInt.Controls.Add(this.cboTipInternare);
            this.tabPageInt.Controls.Add(this.label11);
            this.tabPageInt.Controls.Add(this.cboCriteriuInternare);
            this.tabPageInt.Controls.Add(this.groupBox6);
            this.tabPageInt.Controls.Add(this.groupBox7);
            this.tabPageInt.Location = new System.Drawing.Point(4, 22);
            this.tabPageInt.Name = "tabPageInt";
            this.tabPageInt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInt.Size = new System.Drawing.Size(832, 529);
            this.tabPageInt.TabIndex = 1;
            this.tabPageInt.Text = "Internare";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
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
            this.cboSpital.Size = new System.Drawing.Size(400, 21);
            this.cboSpital.TabIndex = 1;
            this.cboSpital.ValueMember = "IdSpital";
            this.cboSpital.SelectedIndexChanged += new System.EventHandler(this.cboSpital_SelectedIndexChanged);
            // 
            // txtIdSpital
            // 
            this.txtIdSpital.Location = new System.Drawing.Point(740, 33);
            this.txtIdSpital.Name = "txtIdSpital";
            this.txtIdSpital.ReadOnly = true;
            this.txtIdSpital.Size = new System.Drawing.Size(60, 20);
            this.txtIdSpital.TabIndex = 2;
            this.txtIdSpital.Visible = false;
            // 
            // lblNFO
            // 
            this.lblNFO.AutoSize = true;
            this.lblNFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFO.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNFO.Location = new System.Drawing.Point(440, 15);
            this.lblNFO.Name = "lblNFO";
            this.lblNFO.Size = new System.Drawing.Size(40, 15);
            this.lblNFO.TabIndex = 3;
            this.lblNFO.Text = "NFO";
            // 
            // mtxtNFO
            // 
            this.mtxtNFO.Location = new System.Drawing.Point(440, 33);
            this.mtxtNFO.Name = "mtxtNFO";
            this.mtxtNFO.Size = new System.Drawing.Size(120, 20);
            this.mtxtNFO.TabIndex = 4;
            this.mtxtNFO.Enter += new System.EventHandler(this.mtxtNFO_Enter);
            // 
            // lblDataDeschidereFisa
            // 
            this.lblDataDeschidereFisa.AutoSize = true;
            this.lblDataDeschidereFisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataDeschidereFisa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblDataDeschidereFisa.Location = new System.Drawing.Point(20, 65);
            this.lblDataDeschidereFisa.Name = "lblDataDeschidereFisa";
            this.lblDataDeschidereFisa.Size = new System.Drawing.Size(156, 15);
            this.lblDataDeschidereFisa.TabIndex = 5;
            this.lblDataDeschidereFisa.Text = "Data deschidere fisa";
            // 
            // dtpDataDeschidereFisa
            // 
            this.dtpDataDeschidereFisa.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataDeschidereFisa.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDeschidereFisa.Location = new System.Drawing.Point(20, 83);
            this.dtpDataDeschidereFisa.Name = "dtpDataDeschidereFisa";
            this.dtpDataDeschidereFisa.Size = new System.Drawing.Size(150, 20);
            this.dtpDataDeschidereFisa.TabIndex = 6;
            // 
            // lblDataInchidereFisa
            // 
            this.lblDataInchidereFisa.AutoSize = true;
            this.lblDataInchidereFisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataInchidereFisa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblDataInchidereFisa.Location = new System.Drawing.Point(200, 65);
            this.lblDataInchidereFisa.Name = "lblDataInchidereFisa";
            this.lblDataInchidereFisa.Size = new System.Drawing.Size(148, 15);
            this.lblDataInchidereFisa.TabIndex = 7;
            this.lblDataInchidereFisa.Text = "Data inchidere fisa";
            // 
            // dtpDataInchidereFisa
            // 
            this.dtpDataInchidereFisa.Checked = false;
            this.dtpDataInchidereFisa.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataInchidereFisa.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInchidereFisa.Location = new System.Drawing.Point(200, 83);
            this.dtpDataInchidereFisa.Name = "dtpDataInchidereFisa";
            this.dtpDataInchidereFisa.ShowCheckBox = true;
            this.dtpDataInchidereFisa.Size = new System.Drawing.Size(160, 20);
            this.dtpDataInchidereFisa.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(20, 115);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 15);
            this.label12.TabIndex = 9;
            this.label12.Text = "Sectie";
            // 
            // cboSectie
            // 
            this.cboSectie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSectie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSectie.DisplayMember = "DenNrSectie";
            this.cboSectie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectie.FormattingEnabled = true;
            this.cboSectie.Location = new System.Drawing.Point(20, 133);
            this.cboSectie.Name = "cboSectie";
            this.cboSectie.Size = new System.Drawing.Size(400, 21);
            this.cboSectie.TabIndex = 10;
            this.cboSectie.ValueMember = "IdSectie";
            this.cboSectie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboSectie_KeyUp);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label13.Location = new System.Drawing.Point(20, 165);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 15);
            this.label13.TabIndex = 11;
            this.label13.Text = "Medic";
            // 
            // cboMedic
            // 
            this.cboMedic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboMedic.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMedic.DisplayMember = "DenMedic";
            this.cboMedic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMedic.FormattingEnabled = true;
            this.cboMedic.Location = new System.Drawing.Point(20, 183);
            this.cboMedic.Name = "cboMedic";
            this.cboMedic.Size = new System.Drawing.Size(250, 21);
            this.cboMedic.TabIndex = 12;
            this.cboMedic.ValueMember = "IdMedic";
            this.cboMedic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboMedic_KeyUp);
            this.cboMedic.SelectedIndexChanged += new System.EventHandler(this.cboMedic_SelectedIndexChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label63.Location = new System.Drawing.Point(290, 165);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(140, 15);
            this.label63.TabIndex = 13;
            this.label63.Text = "Specialitate medic";
            // 
            // txtSpecialitateMedicCurant
            // 
            this.txtSpecialitateMedicCurant.Location = new System.Drawing.Point(290, 183);
            this.txtSpecialitateMedicCurant.Name = "txtSpecialitateMedicCurant";
            this.txtSpecialitateMedicCurant.ReadOnly = true;
            this.txtSpecialitateMedicCurant.Size = new System.Drawing.Size(250, 20);
            this.txtSpecialitateMedicCurant.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(20, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 15);
            this.label6.TabIndex = 15;
            this.label6.Text = "Serie bilet";
            // 
            // txtSerieBilet
            // 
            this.txtSerieBilet.Location = new System.Drawing.Point(20, 233);
            this.txtSerieBilet.Name = "txtSerieBilet";
            this.txtSerieBilet.Size = new System.Drawing.Size(100, 20);
            this.txtSerieBilet.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(140, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 15);
            this.label8.TabIndex = 17;
            this.label8.Text = "Nr. bilet";
            // 
            // txtNrBilet
            // 
            this.txtNrBilet.Location = new System.Drawing.Point(140, 233);
            this.txtNrBilet.Name = "txtNrBilet";
            this.txtNrBilet.Size = new System.Drawing.Size(130, 20);
            this.txtNrBilet.TabIndex = 18;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label14.Location = new System.Drawing.Point(290, 215);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 15);
            this.label14.TabIndex = 19;
            this.label14.Text = "Tip internare";
            // 
            // cboTipInternare
            // 
            this.cboTipInternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipInternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipInternare.DisplayMember = "DenTipInternare";
            this.cboTipInternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipInternare.FormattingEnabled = true;
            this.cboTipInternare.Location = new System.Drawing.Point(290, 233);
            this.cboTipInternare.Name = "cboTipInternare";
            this.cboTipInternare.Size = new System.Drawing.Size(250, 21);
            this.cboTipInternare.TabIndex = 20;
            this.cboTipInternare.ValueMember = "IdTipInternare";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(20, 265);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 15);
            this.label11.TabIndex = 21;
            this.label11.Text = "Criteriu internare";
            // 
            // cboCriteriuInternare
            // 
            this.cboCriteriuInternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCriteriuInternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCriteriuInternare.DisplayMember = "DenCriteriuInternare";
            this.cboCriteriuInternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCriteriuInternare.FormattingEnabled = true;
            this.cboCriteriuInternare.Location = new System.Drawing.Point(20, 283);
            this.cboCriteriuInternare.Name = "cboCriteriuInternare";
            this.cboCriteriuInternare.Size = new System.Drawing.Size(520, 21);
            this.cboCriteriuInternare.TabIndex = 22;
            this.cboCriteriuInternare.ValueMember = "IdCriteriuInternare";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdbOrd1782);
            this.groupBox6.Controls.Add(this.rdbUPU);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.cboTipServiciuUPU);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox6.Location = new System.Drawing.Point(20, 320);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(380, 120);
            this.groupBox6.TabIndex = 23;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Tip fisa";
            // 
            // rdbOrd1782
            // 
            this.rdbOrd1782.AutoSize = true;
            this.rdbOrd1782.Location = new System.Drawing.Point(15, 25);
            this.rdbOrd1782.Name = "rdbOrd1782";
            this.rdbOrd1782.Size = new System.Drawing.Size(82, 19);
            this.rdbOrd1782.TabIndex = 0;
            this.rdbOrd1782.Text = "Ord. 1782";
            this.rdbOrd1782.UseVisualStyleBackColor = true;
            // 
            // rdbUPU
            // 
            this.rdbUPU.AutoSize = true;
            this.rdbUPU.Location = new System.Drawing.Point(130, 25);
            this.rdbUPU.Name = "rdbUPU";
            this.rdbUPU.Size = new System.Drawing.Size(50, 19);
            this.rdbUPU.TabIndex = 1;
            this.rdbUPU.Text = "UPU";
            this.rdbUPU.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label19.Location = new System.Drawing.Point(15, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(125, 15);
            this.label19.TabIndex = 2;
            this.label19.Text = "Tip serviciu UPU";
            // 
            // cboTipServiciuUPU
            // 
            this.cboTipServiciuUPU.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipServiciuUPU.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipServiciuUPU.DisplayMember = "DenTipServiciu";
            this.cboTipServiciuUPU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipServiciuUPU.FormattingEnabled = true;
            this.cboTipServiciuUPU.Location = new System.Drawing.Point(15, 73);
            this.cboTipServiciuUPU.Name = "cboTipServiciuUPU";
            this.cboTipServiciuUPU.Size = new System.Drawing.Size(350, 21);
            this.cboTipServiciuUPU.TabIndex = 3;
            this.cboTipServiciuUPU.ValueMember = "IdTipServiciu";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.cboTipFinantare);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.cboTipCazRezolvat);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.cboCazRezolvatAfectiuni);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.cboCazRezolvatIC);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox7.Location = new System.Drawing.Point(420, 320);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(395, 205);
            this.groupBox7.TabIndex = 24;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Finantare";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label17.Location = new System.Drawing.Point(15, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 15);
            this.label17.TabIndex = 0;
            this.label17.Text = "Tip finantare";
            // 
            // cboTipFinantare
            // 
            this.cboTipFinantare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipFinantare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipFinantare.DisplayMember = "DenTipFinantare";
            this.cboTipFinantare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipFinantare.FormattingEnabled = true;
            this.cboTipFinantare.Location = new System.Drawing.Point(15, 40);
            this.cboTipFinantare.Name = "cboTipFinantare";
            this.cboTipFinantare.Size = new System.Drawing.Size(360, 21);
            this.cboTipFinantare.TabIndex = 1;
            this.cboTipFinantare.ValueMember = "IdTipFinantare";
            this.cboTipFinantare.SelectedIndexChanged += new System.EventHandler(this.cboTipFinantare_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label24.Location = new System.Drawing.Point(15, 67);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(125, 15);
            this.label24.TabIndex = 2;
            this.label24.Text = "Tip caz rezolvat";
            // 
            // cboTipCazRezolvat
            // 
            this.cboTipCazRezolvat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipCazRezolvat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipCazRezolvat.DisplayMember = "DenTipCazRezolvat";
            this.cboTipCazRezolvat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipCazRezolvat.FormattingEnabled = true;
            this.cboTipCazRezolvat.Location = new System.Drawing.Point(15, 85);
            this.cboTipCazRezolvat.Name = "cboTipCazRezolvat";
            this.cboTipCazRezolvat.Size = new System.Drawing.Size(360, 21);
            this.cboTipCazRezolvat.TabIndex = 3;
            this.cboTipCazRezolvat.ValueMember = "IdTipCazRezolvat";
            this.cboTipCazRezolvat.SelectedIndexChanged += new System.EventHandler(this.cboTipCazRezolvat_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label25.Location = new System.Drawing.Point(15, 112);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(186, 15);
            this.label25.TabIndex = 4;
            this.label25.Text = "Caz rezolvat - afectiuni";
            // 
            // cboCazRezolvatAfectiuni
            // 
            this.cboCazRezolvatAfectiuni.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCazRezolvatAfectiuni.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCazRezolvatAfectiuni.DisplayMember = "DenCazRezolvatAfectiuneComplet";
            this.cboCazRezolvatAfectiuni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCazRezolvatAfectiuni.DropDownWidth = 600;
            this.cboCazRezolvatAfectiuni.FormattingEnabled = true;
            this.cboCazRezolvatAfectiuni.Location = new System.Drawing.Point(15, 130);
            this.cboCazRezolvatAfectiuni.Name = "cboCazRezolvatAfectiuni";
            this.cboCazRezolvatAfectiuni.Size = new System.Drawing.Size(360, 21);
            this.cboCazRezolvatAfectiuni.TabIndex = 5;
            this.cboCazRezolvatAfectiuni.ValueMember = "IDCazRezolvatAfectiune";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label26.Location = new System.Drawing.Point(15, 157);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(300, 15);
            this.label26.TabIndex = 6;
            this.label26.Text = "Caz rezolvat - interventii chirurgicale";
            // 
            // cboCazRezolvatIC
            // 
            this.cboCazRezolvatIC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCazRezolvatIC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCazRezolvatIC.DisplayMember = "DenCazRezolvatInterventieComplet";
            this.cboCazRezolvatIC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCazRezolvatIC.DropDownWidth = 600;
            this.cboCazRezolvatIC.FormattingEnabled = true;
            this.cboCazRezolvatIC.Location = new System.Drawing.Point(15, 175);
            this.cboCazRezolvatIC.Name = "cboCazRezolvatIC";
            this.cboCazRezolvatIC.Size = new System.Drawing.Size(360, 21);
            this.cboCazRezolvatIC.TabIndex = 7;
            this.cboCazRezolvatIC.ValueMember = "IDCazRezolvatInterventiiChirurgicale";
            // 
            // tabPageExtDS
            // 
            this.tabPageExtDS.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageExtDS.Controls.Add(this.grbDiagnostice);
            this.tabPageExtDS.Controls.Add(this.label23);
            this.tabPageExtDS.Controls.Add(this.cboDiagSec);
            this.tabPageExtDS.Controls.Add(this.btnAdaugaDiag);
            this.tabPageExtDS.Controls.Add(this.label22);
            this.tabPageExtDS.Controls.Add(this.grdDiagSec);
            this.tabPageExtDS.Location = new System.Drawing.Point(4, 22);
            this.tabPageExtDS.Name = "tabPageExtDS";
            this.tabPageExtDS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExtDS.Size = new System.Drawing.Size(832, 529);
            this.tabPageExtDS.TabIndex = 2;
            this.tabPageExtDS.Text = "Diagnostice";
            this.tabPageExtDS.Enter += new System.EventHandler(this.tabPageExtDS_Enter);
            // 
            // grbDiagnostice
            // 
            this.grbDiagnostice.Controls.Add(this.label15);
            this.grbDiagnostice.Controls.Add(this.cboDiagPrincCod1);
            this.grbDiagnostice.Controls.Add(this.label16);
            this.grbDiagnostice.Controls.Add(this.cboDiagPrincCod2);
            this.grbDiagnostice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbDiagnostice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grbDiagnostice.Location = new System.Drawing.Point(20, 15);
            this.grbDiagnostice.Name = "grbDiagnostice";
            this.grbDiagnostice.Size = new System.Drawing.Size(790, 120);
            this.grbDiagnostice.TabIndex = 0;
            this.grbDiagnostice.TabStop = false;
            this.grbDiagnostice.Text = "Diagnostic principal";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label15.Location = new System.Drawing.Point(15, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(201, 15);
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
            this.cboDiagPrincCod1.Location = new System.Drawing.Point(15, 40);
            this.cboDiagPrincCod1.Name = "cboDiagPrincCod1";
            this.cboDiagPrincCod1.Size = new System.Drawing.Size(750, 21);
            this.cboDiagPrincCod1.TabIndex = 1;
            this.cboDiagPrincCod1.ValueMember = "IdDiagnostic";
            this.cboDiagPrincCod1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboDiagPrincCod1_KeyUp);
            this.cboDiagPrincCod1.SelectedIndexChanged += new System.EventHandler(this.cboDiagPrincCod1_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label16.Location = new System.Drawing.Point(15, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(201, 15);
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
            this.cboDiagPrincCod2.Location = new System.Drawing.Point(15, 85);
            this.cboDiagPrincCod2.Name = "cboDiagPrincCod2";
            this.cboDiagPrincCod2.Size = new System.Drawing.Size(750, 21);
            this.cboDiagPrincCod2.TabIndex = 3;
            this.cboDiagPrincCod2.ValueMember = "IdDiagnostic";
            this.cboDiagPrincCod2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboDiagPrincCod2_KeyUp);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label23.Location = new System.Drawing.Point(20, 150);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(148, 15);
            this.label23.TabIndex = 1;
            this.label23.Text = "Diagnostic secundar";
            // 
            // cboDiagSec
            // 
            this.cboDiagSec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDiagSec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDiagSec.DisplayMember = "CodDenDiagnostic";
            this.cboDiagSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiagSec.FormattingEnabled = true;
            this.cboDiagSec.Location = new System.Drawing.Point(20, 168);
            this.cboDiagSec.Name = "cboDiagSec";
            this.cboDiagSec.Size = new System.Drawing.Size(640, 21);
            this.cboDiagSec.TabIndex = 2;
            this.cboDiagSec.ValueMember = "IdDiagnostic";
            // 
            // btnAdaugaDiag
            // 
            this.btnAdaugaDiag.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaDiag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaDiag.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaDiag.Location = new System.Drawing.Point(675, 166);
            this.btnAdaugaDiag.Name = "btnAdaugaDiag";
            this.btnAdaugaDiag.Size = new System.Drawing.Size(101, 24);
            this.btnAdaugaDiag.TabIndex = 3;
            this.btnAdaugaDiag.Text = "Adauga";
            this.btnAdaugaDiag.UseVisualStyleBackColor = false;
            this.btnAdaugaDiag.Click += new System.EventHandler(this.btnAdaugaDiag_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label22.Location = new System.Drawing.Point(20, 205);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(163, 15);
            this.label22.TabIndex = 4;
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
            this.colIdPacientDiagnosticSecundar,
            this.colIdDiagnosticSecundar,
            this.colCodDiagnostic,
            this.colDenDiagnostic});
            this.grdDiagSec.EnableHeadersVisualStyles = false;
            this.grdDiagSec.Location = new System.Drawing.Point(20, 225);
            this.grdDiagSec.MultiSelect = false;
            this.grdDiagSec.Name = "grdDiagSec";
            this.grdDiagSec.ReadOnly = true;
            this.grdDiagSec.RowHeadersWidth = 25;
            this.grdDiagSec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDiagSec.Size = new System.Drawing.Size(790, 290);
            this.grdDiagSec.TabIndex = 5;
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
            // colIdPacientDiagnosticSecundar
            // 
            this.colIdPacientDiagnosticSecundar.DataPropertyName = "IdPacientDiagnosticSecundar";
            this.colIdPacientDiagnosticSecundar.HeaderText = "IdPacientDiagnosticSecundar";
            this.colIdPacientDiagnosticSecundar.Name = "colIdPacientDiagnosticSecundar";
            this.colIdPacientDiagnosticSecundar.ReadOnly = true;
            this.colIdPacientDiagnosticSecundar.Visible = false;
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
            this.colDenDiagnostic.DataPropertyName = "DenDiagnostic";
            this.colDenDiagnostic.HeaderText = "Diagnostic secundar";
            this.colDenDiagnostic.Name = "colDenDiagnostic";
            this.colDenDiagnostic.ReadOnly = true;
            this.colDenDiagnostic.Width = 560;
            // 
            // tabPageVizite
            // 
            this.tabPageVizite.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageVizite.Controls.Add(this.label4);
            this.tabPageVizite.Controls.Add(this.txtDescriereVizita);
            this.tabPageVizite.Controls.Add(this.label5);
            this.tabPageVizite.Controls.Add(this.dtpDataInceputVizita);
            this.tabPageVizite.Controls.Add(this.label10);
            this.tabPageVizite.Controls.Add(this.dtpDataSfarsitVizita);
            this.tabPageVizite.Controls.Add(this.btnAddVizita);
            this.tabPageVizite.Controls.Add(this.label7);
            this.tabPageVizite.Controls.Add(this.grdVizite);
            this.tabPageVizite.Controls.Add(this.btnUp);
            this.tabPageVizite.Controls.Add(this.btnDown);
            this.tabPageVizite.Location = new System.Drawing.Point(4, 22);
            this.tabPageVizite.Name = "tabPageVizite";
            this.tabPageVizite.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVizite.Size = new System.Drawing.Size(832, 529);
            this.tabPageVizite.TabIndex = 3;
            this.tabPageVizite.Text = "Vizite";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(20, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Descriere vizita";
            // 
            // txtDescriereVizita
            // 
            this.txtDescriereVizita.Location = new System.Drawing.Point(20, 33);
            this.txtDescriereVizita.Name = "txtDescriereVizita";
            this.txtDescriereVizita.Size = new System.Drawing.Size(400, 20);
            this.txtDescriereVizita.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(440, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "Data inceput vizita";
            // 
            // dtpDataInceputVizita
            // 
            this.dtpDataInceputVizita.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataInceputVizita.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInceputVizita.Location = new System.Drawing.Point(440, 33);
            this.dtpDataInceputVizita.Name = "dtpDataInceputVizita";
            this.dtpDataInceputVizita.Size = new System.Drawing.Size(140, 20);
            this.dtpDataInceputVizita.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(595, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 15);
            this.label10.TabIndex = 4;
            this.label10.Text = "Data sfarsit vizita";
            // 
            // dtpDataSfarsitVizita
            // 
            this.dtpDataSfarsitVizita.Checked = false;
            this.dtpDataSfarsitVizita.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataSfarsitVizita.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataSfarsitVizita.Location = new System.Drawing.Point(595, 33);
            this.dtpDataSfarsitVizita.Name = "dtpDataSfarsitVizita";
            this.dtpDataSfarsitVizita.ShowCheckBox = true;
            this.dtpDataSfarsitVizita.Size = new System.Drawing.Size(160, 20);
            this.dtpDataSfarsitVizita.TabIndex = 5;
            // 
            // btnAddVizita
            // 
            this.btnAddVizita.BackColor = System.Drawing.Color.LightCyan;
            this.btnAddVizita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddVizita.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAddVizita.Location = new System.Drawing.Point(20, 65);
            this.btnAddVizita.Name = "btnAddVizita";
            this.btnAddVizita.Size = new System.Drawing.Size(130, 26);
            this.btnAddVizita.TabIndex = 6;
            this.btnAddVizita.Text = "Adauga vizita";
            this.btnAddVizita.UseVisualStyleBackColor = false;
            this.btnAddVizita.Click += new System.EventHandler(this.btnAddVizita_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(20, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 15);
            this.label7.TabIndex = 7;
            this.label7.Text = "Vizite";
            // 
            // grdVizite
            // 
            this.grdVizite.AllowUserToAddRows = false;
            this.grdVizite.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightYellow;
            this.grdVizite.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdVizite.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdVizite.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdVizite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVizite.EnableHeadersVisualStyles = false;
            this.grdVizite.Location = new System.Drawing.Point(20, 125);
            this.grdVizite.MultiSelect = false;
            this.grdVizite.Name = "grdVizite";
            this.grdVizite.ReadOnly = true;
            this.grdVizite.RowHeadersWidth = 25;
            this.grdVizite.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVizite.Size = new System.Drawing.Size(735, 390);
            this.grdVizite.TabIndex = 8;
            this.grdVizite.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdVizite_CellClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.LightCyan;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.Location = new System.Drawing.Point(765, 125);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(50, 29);
            this.btnUp.TabIndex = 9;
            this.btnUp.Text = "Sus";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.LightCyan;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.Location = new System.Drawing.Point(765, 165);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(50, 29);
            this.btnDown.TabIndex = 10;
            this.btnDown.Text = "Jos";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // tabPageValidare
            // 
            this.tabPageValidare.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPageValidare.Controls.Add(this.label53);
            this.tabPageValidare.Controls.Add(this.txtCazID);
            this.tabPageValidare.Controls.Add(this.label27);
            this.tabPageValidare.Controls.Add(this.txtReguliIncalcate);
            this.tabPageValidare.Controls.Add(this.label51);
            this.tabPageValidare.Controls.Add(this.txtConfirmare);
            this.tabPageValidare.Controls.Add(this.label57);
            this.tabPageValidare.Controls.Add(this.txtValidareCNAS);
            this.tabPageValidare.Controls.Add(this.label52);
            this.tabPageValidare.Controls.Add(this.cboStareRecord);
            this.tabPageValidare.Controls.Add(this.chkFinalizat);
            this.tabPageValidare.Controls.Add(this.chkExport);
            this.tabPageValidare.Location = new System.Drawing.Point(4, 22);
            this.tabPageValidare.Name = "tabPageValidare";
            this.tabPageValidare.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageValidare.Size = new System.Drawing.Size(832, 529);
            this.tabPageValidare.TabIndex = 4;
            this.tabPageValidare.Text = "Validare";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label53.Location = new System.Drawing.Point(20, 15);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(49, 15);
            this.label53.TabIndex = 0;
            this.label53.Text = "ID caz";
            // 
            // txtCazID
            // 
            this.txtCazID.Location = new System.Drawing.Point(20, 33);
            this.txtCazID.Name = "txtCazID";
            this.txtCazID.ReadOnly = true;
            this.txtCazID.Size = new System.Drawing.Size(400, 20);
            this.txtCazID.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label27.Location = new System.Drawing.Point(20, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(125, 15);
            this.label27.TabIndex = 2;
            this.label27.Text = "Reguli incalcate";
            // 
            // txtReguliIncalcate
            // 
            this.txtReguliIncalcate.Location = new System.Drawing.Point(20, 83);
            this.txtReguliIncalcate.Name = "txtReguliIncalcate";
            this.txtReguliIncalcate.ReadOnly = true;
            this.txtReguliIncalcate.Size = new System.Drawing.Size(780, 20);
            this.txtReguliIncalcate.TabIndex = 3;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label51.Location = new System.Drawing.Point(20, 115);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(80, 15);
            this.label51.TabIndex = 4;
            this.label51.Text = "Confirmare";
            // 
            // txtConfirmare
            // 
            this.txtConfirmare.Location = new System.Drawing.Point(20, 133);
            this.txtConfirmare.Name = "txtConfirmare";
            this.txtConfirmare.ReadOnly = true;
            this.txtConfirmare.Size = new System.Drawing.Size(400, 20);
            this.txtConfirmare.TabIndex = 5;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label57.Location = new System.Drawing.Point(20, 165);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(102, 15);
            this.label57.TabIndex = 6;
            this.label57.Text = "Validare CNAS";
            // 
            // txtValidareCNAS
            // 
            this.txtValidareCNAS.Location = new System.Drawing.Point(20, 183);
            this.txtValidareCNAS.Name = "txtValidareCNAS";
            this.txtValidareCNAS.ReadOnly = true;
            this.txtValidareCNAS.Size = new System.Drawing.Size(400, 20);
            this.txtValidareCNAS.TabIndex = 7;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label52.Location = new System.Drawing.Point(20, 215);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(140, 15);
            this.label52.TabIndex = 8;
            this.label52.Text = "Stare inregistrare";
            // 
            // cboStareRecord
            // 
            this.cboStareRecord.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboStareRecord.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStareRecord.DisplayMember = "DenStareRecord";
            this.cboStareRecord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStareRecord.FormattingEnabled = true;
            this.cboStareRecord.Location = new System.Drawing.Point(20, 233);
            this.cboStareRecord.Name = "cboStareRecord";
            this.cboStareRecord.Size = new System.Drawing.Size(300, 21);
            this.cboStareRecord.TabIndex = 9;
            this.cboStareRecord.ValueMember = "IdStareRecord";
            // 
            // chkFinalizat
            // 
            this.chkFinalizat.AutoSize = true;
            this.chkFinalizat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFinalizat.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkFinalizat.Location = new System.Drawing.Point(20, 275);
            this.chkFinalizat.Name = "chkFinalizat";
            this.chkFinalizat.Size = new System.Drawing.Size(83, 19);
            this.chkFinalizat.TabIndex = 10;
            this.chkFinalizat.Text = "Finalizat";
            this.chkFinalizat.UseVisualStyleBackColor = true;
            // 
            // chkExport
            // 
            this.chkExport.AutoSize = true;
            this.chkExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExport.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkExport.Location = new System.Drawing.Point(20, 305);
            this.chkExport.Name = "chkExport";
            this.chkExport.Size = new System.Drawing.Size(127, 19);
            this.chkExport.TabIndex = 11;
            this.chkExport.Text = "Selectat export";
            this.chkExport.UseVisualStyleBackColor = true;
            // 
            // btnAdauga
            // 
            this.btnAdauga.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdauga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdauga.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdauga.Location = new System.Drawing.Point(640, 612);
            this.btnAdauga.Name = "btnAdauga";
            this.btnAdauga.Size = new System.Drawing.Size(105, 29);
            this.btnAdauga.TabIndex = 2;
            this.btnAdauga.Text = "Salveaza";
            this.btnAdauga.UseVisualStyleBackColor = false;
            this.btnAdauga.Click += new System.EventHandler(this.btnAdauga_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(765, 612);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 29);
            this.btnIesire.TabIndex = 3;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fEditSZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(900, 655);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnAdauga);
            this.Controls.Add(this.tabEditIntZ);
            this.Controls.Add(this.lblTitlu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fEditSZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fisa spitalizare de zi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEditSZ_FormClosing);
            this.Load += new System.EventHandler(this.fEditSZ_Load);
            this.tabEditIntZ.ResumeLayout(false);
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
            this.tabPageInt.ResumeLayout(false);
            this.tabPageInt.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPageExtDS.ResumeLayout(false);
            this.tabPageExtDS.PerformLayout();
            this.grbDiagnostice.ResumeLayout(false);
            this.grbDiagnostice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiagSec)).EndInit();
            this.tabPageVizite.ResumeLayout(false);
            this.tabPageVizite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVizite)).EndInit();
            this.tabPageValidare.ResumeLayout(false);
            this.tabPageValidare.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
