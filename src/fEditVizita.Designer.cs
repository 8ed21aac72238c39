namespace DRGNational
{
    partial class fEditVizita
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabEditVizita = new System.Windows.Forms.TabControl();
            this.tabVizitaProc = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.mtxtNrProc = new System.Windows.Forms.MaskedTextBox();
            this.btnAdaugaProc = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.cboProc = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.grdProc = new System.Windows.Forms.DataGridView();
            this.colBtnSterge = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIdPacientProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdPacientVizita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCantitate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabVizitaAnalize = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.mtxtNrAnalize = new System.Windows.Forms.MaskedTextBox();
            this.btnAdaugaAnaliza = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboAnaliza = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grdAnalize = new System.Windows.Forms.DataGridView();
            this.colABtnSterge = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colAIdPacientAnaliza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAIdPacientVizita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAIdAnaliza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colACodAnaliza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colADenAnaliza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colACantitate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabVizitaServicii = new System.Windows.Forms.TabPage();
            this.cmdAdaugaCerinta = new System.Windows.Forms.Button();
            this.btnAdaugaServiciu = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboTipServiciuCerinte = new System.Windows.Forms.ComboBox();
            this.cboTipServiciu = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.grdTipServiciiCerinte = new System.Windows.Forms.DataGridView();
            this.colSCBtnSterge = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colSCIdPacientTipServiciuCerinta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCIdPacientTipServiciu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCIdTipServiciuCerinta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCIdPacientTipServiciuGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCDenTipServiciuCerinta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdTipServicii = new System.Windows.Forms.DataGridView();
            this.colSBtnSterge = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colSIdPacientTipServiciu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIdPacientVizita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIdTipServiciu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIdPacientTipServiciuGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSDenTipServiciu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabVizitaInf = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.txtValidareCNAS = new System.Windows.Forms.MaskedTextBox();
            this.dtpDataSfarsitVizita = new System.Windows.Forms.DateTimePicker();
            this.dtpDataInceputVizita = new System.Windows.Forms.DateTimePicker();
            this.txtDescriereVizita = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.cboStareRecord = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtConfirmare = new System.Windows.Forms.MaskedTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtVizID = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtReguliIncalcate = new System.Windows.Forms.MaskedTextBox();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.btnSalveazaVizita = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            this.tabEditVizita.SuspendLayout();
            this.tabVizitaProc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProc)).BeginInit();
            this.tabVizitaAnalize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnalize)).BeginInit();
            this.tabVizitaServicii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTipServiciiCerinte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTipServicii)).BeginInit();
            this.tabVizitaInf.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEditVizita
            // 
            this.tabEditVizita.Controls.Add(this.tabVizitaProc);
            this.tabEditVizita.Controls.Add(this.tabVizitaAnalize);
            this.tabEditVizita.Controls.Add(this.tabVizitaServicii);
            this.tabEditVizita.Controls.Add(this.tabVizitaInf);
            this.tabEditVizita.Location = new System.Drawing.Point(32, 56);
            this.tabEditVizita.Name = "tabEditVizita";
            this.tabEditVizita.SelectedIndex = 0;
            this.tabEditVizita.Size = new System.Drawing.Size(798, 503);
            this.tabEditVizita.TabIndex = 1;
            // 
            // tabVizitaProc
            // 
            this.tabVizitaProc.BackColor = System.Drawing.Color.PowderBlue;
            this.tabVizitaProc.Controls.Add(this.label26);
            this.tabVizitaProc.Controls.Add(this.mtxtNrProc);
            this.tabVizitaProc.Controls.Add(this.btnAdaugaProc);
            this.tabVizitaProc.Controls.Add(this.label24);
            this.tabVizitaProc.Controls.Add(this.cboProc);
            this.tabVizitaProc.Controls.Add(this.label25);
            this.tabVizitaProc.Controls.Add(this.grdProc);
            this.tabVizitaProc.Location = new System.Drawing.Point(4, 22);
            this.tabVizitaProc.Name = "tabVizitaProc";
            this.tabVizitaProc.Padding = new System.Windows.Forms.Padding(3);
            this.tabVizitaProc.Size = new System.Drawing.Size(790, 477);
            this.tabVizitaProc.TabIndex = 3;
            this.tabVizitaProc.Text = "Proceduri";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label26.Location = new System.Drawing.Point(576, 35);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 17);
            this.label26.TabIndex = 11;
            this.label26.Text = "Nr. proc";
            // 
            // mtxtNrProc
            // 
            this.mtxtNrProc.HidePromptOnLeave = true;
            this.mtxtNrProc.Location = new System.Drawing.Point(579, 53);
            this.mtxtNrProc.Mask = "000";
            this.mtxtNrProc.Name = "mtxtNrProc";
            this.mtxtNrProc.Size = new System.Drawing.Size(41, 20);
            this.mtxtNrProc.TabIndex = 2;
            // 
            // btnAdaugaProc
            // 
            this.btnAdaugaProc.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaProc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaProc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaProc.Location = new System.Drawing.Point(626, 50);
            this.btnAdaugaProc.Name = "btnAdaugaProc";
            this.btnAdaugaProc.Size = new System.Drawing.Size(101, 24);
            this.btnAdaugaProc.TabIndex = 3;
            this.btnAdaugaProc.Text = "Adauga";
            this.btnAdaugaProc.UseVisualStyleBackColor = false;
            this.btnAdaugaProc.Click += new System.EventHandler(this.btnAdaugaProc_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label24.Location = new System.Drawing.Point(47, 35);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(167, 17);
            this.label24.TabIndex = 8;
            this.label24.Text = "Selecteaza procedura";
            // 
            // cboProc
            // 
            this.cboProc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboProc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProc.DisplayMember = "CodDenProcedura";
            this.cboProc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProc.DropDownWidth = 600;
            this.cboProc.FormattingEnabled = true;
            this.cboProc.Location = new System.Drawing.Point(51, 53);
            this.cboProc.Name = "cboProc";
            this.cboProc.Size = new System.Drawing.Size(522, 21);
            this.cboProc.TabIndex = 1;
            this.cboProc.ValueMember = "IdProcedura";
            this.cboProc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label25.Location = new System.Drawing.Point(48, 95);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 17);
            this.label25.TabIndex = 6;
            this.label25.Text = "Proceduri";
            // 
            // grdProc
            // 
            this.grdProc.AllowUserToAddRows = false;
            this.grdProc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBtnSterge,
            this.colIdPacientProcedura,
            this.colIdPacientVizita,
            this.colIdProcedura,
            this.colCodProcedura,
            this.colDenProcedura,
            this.colCantitate});
            this.grdProc.EnableHeadersVisualStyles = false;
            this.grdProc.Location = new System.Drawing.Point(50, 114);
            this.grdProc.Name = "grdProc";
            this.grdProc.ReadOnly = true;
            this.grdProc.Size = new System.Drawing.Size(677, 298);
            this.grdProc.TabIndex = 4;
            this.grdProc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProc_CellClick);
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
            // colIdPacientProcedura
            // 
            this.colIdPacientProcedura.DataPropertyName = "IdPacientProcedura";
            this.colIdPacientProcedura.HeaderText = "IdPacientProcedura";
            this.colIdPacientProcedura.Name = "colIdPacientProcedura";
            this.colIdPacientProcedura.ReadOnly = true;
            this.colIdPacientProcedura.Visible = false;
            // 
            // colIdPacientVizita
            // 
            this.colIdPacientVizita.DataPropertyName = "IdPacientVizita";
            this.colIdPacientVizita.HeaderText = "IdPacientVizita";
            this.colIdPacientVizita.Name = "colIdPacientVizita";
            this.colIdPacientVizita.ReadOnly = true;
            this.colIdPacientVizita.Visible = false;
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
            // 
            // colDenProcedura
            // 
            this.colDenProcedura.DataPropertyName = "DenProcedura";
            this.colDenProcedura.HeaderText = "Nume Procedura";
            this.colDenProcedura.Name = "colDenProcedura";
            this.colDenProcedura.ReadOnly = true;
            this.colDenProcedura.Width = 430;
            // 
            // colCantitate
            // 
            this.colCantitate.DataPropertyName = "Cantitate";
            this.colCantitate.HeaderText = "Cantitate";
            this.colCantitate.Name = "colCantitate";
            this.colCantitate.ReadOnly = true;
            this.colCantitate.Width = 60;
            // 
            // tabVizitaAnalize
            // 
            this.tabVizitaAnalize.BackColor = System.Drawing.Color.PowderBlue;
            this.tabVizitaAnalize.Controls.Add(this.label1);
            this.tabVizitaAnalize.Controls.Add(this.mtxtNrAnalize);
            this.tabVizitaAnalize.Controls.Add(this.btnAdaugaAnaliza);
            this.tabVizitaAnalize.Controls.Add(this.label2);
            this.tabVizitaAnalize.Controls.Add(this.cboAnaliza);
            this.tabVizitaAnalize.Controls.Add(this.label3);
            this.tabVizitaAnalize.Controls.Add(this.grdAnalize);
            this.tabVizitaAnalize.Location = new System.Drawing.Point(4, 22);
            this.tabVizitaAnalize.Name = "tabVizitaAnalize";
            this.tabVizitaAnalize.Padding = new System.Windows.Forms.Padding(3);
            this.tabVizitaAnalize.Size = new System.Drawing.Size(790, 477);
            this.tabVizitaAnalize.TabIndex = 4;
            this.tabVizitaAnalize.Text = "Analize laborator";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(575, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "Nr. analize";
            // 
            // mtxtNrAnalize
            // 
            this.mtxtNrAnalize.Location = new System.Drawing.Point(589, 55);
            this.mtxtNrAnalize.Name = "mtxtNrAnalize";
            this.mtxtNrAnalize.Size = new System.Drawing.Size(41, 20);
            this.mtxtNrAnalize.TabIndex = 2;
            // 
            // btnAdaugaAnaliza
            // 
            this.btnAdaugaAnaliza.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaAnaliza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaAnaliza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaAnaliza.Location = new System.Drawing.Point(636, 52);
            this.btnAdaugaAnaliza.Name = "btnAdaugaAnaliza";
            this.btnAdaugaAnaliza.Size = new System.Drawing.Size(100, 24);
            this.btnAdaugaAnaliza.TabIndex = 3;
            this.btnAdaugaAnaliza.Text = "Adauga";
            this.btnAdaugaAnaliza.UseVisualStyleBackColor = false;
            this.btnAdaugaAnaliza.Click += new System.EventHandler(this.btnAdaugaAnaliza_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(57, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 17);
            this.label2.TabIndex = 17;
            this.label2.Text = "Selecteaza analiza";
            // 
            // cboAnaliza
            // 
            this.cboAnaliza.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboAnaliza.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAnaliza.DisplayMember = "CodDenAnaliza";
            this.cboAnaliza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnaliza.DropDownWidth = 600;
            this.cboAnaliza.FormattingEnabled = true;
            this.cboAnaliza.Location = new System.Drawing.Point(61, 55);
            this.cboAnaliza.Name = "cboAnaliza";
            this.cboAnaliza.Size = new System.Drawing.Size(522, 21);
            this.cboAnaliza.TabIndex = 1;
            this.cboAnaliza.ValueMember = "IdAnaliza";
            this.cboAnaliza.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(58, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "Analize laborator";
            // 
            // grdAnalize
            // 
            this.grdAnalize.AllowUserToAddRows = false;
            this.grdAnalize.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAnalize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdAnalize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAnalize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colABtnSterge,
            this.colAIdPacientAnaliza,
            this.colAIdPacientVizita,
            this.colAIdAnaliza,
            this.colACodAnaliza,
            this.colADenAnaliza,
            this.colACantitate});
            this.grdAnalize.EnableHeadersVisualStyles = false;
            this.grdAnalize.Location = new System.Drawing.Point(60, 116);
            this.grdAnalize.Name = "grdAnalize";
            this.grdAnalize.ReadOnly = true;
            this.grdAnalize.Size = new System.Drawing.Size(676, 292);
            this.grdAnalize.TabIndex = 4;
            this.grdAnalize.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAnalize_CellClick);
            // 
            // colABtnSterge
            // 
            this.colABtnSterge.HeaderText = "";
            this.colABtnSterge.Name = "colABtnSterge";
            this.colABtnSterge.ReadOnly = true;
            this.colABtnSterge.Text = "Sterge";
            this.colABtnSterge.UseColumnTextForButtonValue = true;
            this.colABtnSterge.Width = 50;
            // 
            // colAIdPacientAnaliza
            // 
            this.colAIdPacientAnaliza.DataPropertyName = "IdPacientAnaliza";
            this.colAIdPacientAnaliza.HeaderText = "IdPacientAnaliza ";
            this.colAIdPacientAnaliza.Name = "colAIdPacientAnaliza";
            this.colAIdPacientAnaliza.ReadOnly = true;
            this.colAIdPacientAnaliza.Visible = false;
            // 
            // colAIdPacientVizita
            // 
            this.colAIdPacientVizita.DataPropertyName = "IdPacientVizita";
            this.colAIdPacientVizita.HeaderText = "IdPacientVizita";
            this.colAIdPacientVizita.Name = "colAIdPacientVizita";
            this.colAIdPacientVizita.ReadOnly = true;
            this.colAIdPacientVizita.Visible = false;
            // 
            // colAIdAnaliza
            // 
            this.colAIdAnaliza.DataPropertyName = "IdAnaliza";
            this.colAIdAnaliza.HeaderText = "IdAnaliza";
            this.colAIdAnaliza.Name = "colAIdAnaliza";
            this.colAIdAnaliza.ReadOnly = true;
            this.colAIdAnaliza.Visible = false;
            // 
            // colACodAnaliza
            // 
            this.colACodAnaliza.DataPropertyName = "CodAnaliza";
            this.colACodAnaliza.HeaderText = "Cod";
            this.colACodAnaliza.Name = "colACodAnaliza";
            this.colACodAnaliza.ReadOnly = true;
            // 
            // colADenAnaliza
            // 
            this.colADenAnaliza.DataPropertyName = "DenAnaliza";
            this.colADenAnaliza.HeaderText = "Nume Analiza";
            this.colADenAnaliza.Name = "colADenAnaliza";
            this.colADenAnaliza.ReadOnly = true;
            this.colADenAnaliza.Width = 400;
            // 
            // colACantitate
            // 
            this.colACantitate.DataPropertyName = "Cantitate";
            this.colACantitate.HeaderText = "Cantitate";
            this.colACantitate.Name = "colACantitate";
            this.colACantitate.ReadOnly = true;
            this.colACantitate.Width = 60;
            // 
            // tabVizitaServicii
            // 
            this.tabVizitaServicii.BackColor = System.Drawing.Color.PowderBlue;
            this.tabVizitaServicii.Controls.Add(this.cmdAdaugaCerinta);
            this.tabVizitaServicii.Controls.Add(this.btnAdaugaServiciu);
            this.tabVizitaServicii.Controls.Add(this.label9);
            this.tabVizitaServicii.Controls.Add(this.label5);
            this.tabVizitaServicii.Controls.Add(this.cboTipServiciuCerinte);
            this.tabVizitaServicii.Controls.Add(this.cboTipServiciu);
            this.tabVizitaServicii.Controls.Add(this.label11);
            this.tabVizitaServicii.Controls.Add(this.label6);
            this.tabVizitaServicii.Controls.Add(this.grdTipServiciiCerinte);
            this.tabVizitaServicii.Controls.Add(this.grdTipServicii);
            this.tabVizitaServicii.Location = new System.Drawing.Point(4, 22);
            this.tabVizitaServicii.Name = "tabVizitaServicii";
            this.tabVizitaServicii.Padding = new System.Windows.Forms.Padding(3);
            this.tabVizitaServicii.Size = new System.Drawing.Size(790, 477);
            this.tabVizitaServicii.TabIndex = 5;
            this.tabVizitaServicii.Text = "Servicii";
            // 
            // cmdAdaugaCerinta
            // 
            this.cmdAdaugaCerinta.BackColor = System.Drawing.Color.LightCyan;
            this.cmdAdaugaCerinta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdaugaCerinta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cmdAdaugaCerinta.Location = new System.Drawing.Point(655, 279);
            this.cmdAdaugaCerinta.Name = "cmdAdaugaCerinta";
            this.cmdAdaugaCerinta.Size = new System.Drawing.Size(100, 24);
            this.cmdAdaugaCerinta.TabIndex = 2;
            this.cmdAdaugaCerinta.Text = "Adauga";
            this.cmdAdaugaCerinta.UseVisualStyleBackColor = false;
            this.cmdAdaugaCerinta.Click += new System.EventHandler(this.btnAdaugaTipServiciuCerinta_Click);
            // 
            // btnAdaugaServiciu
            // 
            this.btnAdaugaServiciu.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaServiciu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaServiciu.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaServiciu.Location = new System.Drawing.Point(655, 36);
            this.btnAdaugaServiciu.Name = "btnAdaugaServiciu";
            this.btnAdaugaServiciu.Size = new System.Drawing.Size(100, 24);
            this.btnAdaugaServiciu.TabIndex = 2;
            this.btnAdaugaServiciu.Text = "Adauga";
            this.btnAdaugaServiciu.UseVisualStyleBackColor = false;
            this.btnAdaugaServiciu.Click += new System.EventHandler(this.btnAdaugaTipServiciu_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(55, 260);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(283, 17);
            this.label9.TabIndex = 24;
            this.label9.Text = "Selecteaza cerinta/conditia serviciului";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(56, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(153, 17);
            this.label5.TabIndex = 24;
            this.label5.Text = "Selecteaza serviciul";
            // 
            // cboTipServiciuCerinte
            // 
            this.cboTipServiciuCerinte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipServiciuCerinte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipServiciuCerinte.DisplayMember = "DenTipServiciuCerinta";
            this.cboTipServiciuCerinte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipServiciuCerinte.DropDownWidth = 600;
            this.cboTipServiciuCerinte.FormattingEnabled = true;
            this.cboTipServiciuCerinte.Location = new System.Drawing.Point(56, 279);
            this.cboTipServiciuCerinte.Name = "cboTipServiciuCerinte";
            this.cboTipServiciuCerinte.Size = new System.Drawing.Size(586, 21);
            this.cboTipServiciuCerinte.TabIndex = 1;
            this.cboTipServiciuCerinte.ValueMember = "IdTipServiciuCerinta";
            this.cboTipServiciuCerinte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo);
            // 
            // cboTipServiciu
            // 
            this.cboTipServiciu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipServiciu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipServiciu.DisplayMember = "IdDenDataTipServiciu";
            this.cboTipServiciu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipServiciu.DropDownWidth = 600;
            this.cboTipServiciu.FormattingEnabled = true;
            this.cboTipServiciu.Location = new System.Drawing.Point(60, 36);
            this.cboTipServiciu.Name = "cboTipServiciu";
            this.cboTipServiciu.Size = new System.Drawing.Size(582, 21);
            this.cboTipServiciu.TabIndex = 1;
            this.cboTipServiciu.ValueMember = "IdTipServiciu";
            this.cboTipServiciu.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(53, 303);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 17);
            this.label11.TabIndex = 23;
            this.label11.Text = "Cerinte";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(56, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 17);
            this.label6.TabIndex = 23;
            this.label6.Text = "Servicii";
            // 
            // grdTipServiciiCerinte
            // 
            this.grdTipServiciiCerinte.AllowUserToAddRows = false;
            this.grdTipServiciiCerinte.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTipServiciiCerinte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdTipServiciiCerinte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTipServiciiCerinte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSCBtnSterge,
            this.colSCIdPacientTipServiciuCerinta,
            this.colSCIdPacientTipServiciu,
            this.colSCIdTipServiciuCerinta,
            this.colSCIdPacientTipServiciuGuid,
            this.colSCDenTipServiciuCerinta});
            this.grdTipServiciiCerinte.EnableHeadersVisualStyles = false;
            this.grdTipServiciiCerinte.Location = new System.Drawing.Point(58, 323);
            this.grdTipServiciiCerinte.Name = "grdTipServiciiCerinte";
            this.grdTipServiciiCerinte.ReadOnly = true;
            this.grdTipServiciiCerinte.Size = new System.Drawing.Size(697, 139);
            this.grdTipServiciiCerinte.TabIndex = 3;
            this.grdTipServiciiCerinte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTipServiciiCerinte_CellClick);
            // 
            // colSCBtnSterge
            // 
            this.colSCBtnSterge.HeaderText = "";
            this.colSCBtnSterge.Name = "colSCBtnSterge";
            this.colSCBtnSterge.ReadOnly = true;
            this.colSCBtnSterge.Text = "Sterge";
            this.colSCBtnSterge.UseColumnTextForButtonValue = true;
            this.colSCBtnSterge.Width = 50;
            // 
            // colSCIdPacientTipServiciuCerinta
            // 
            this.colSCIdPacientTipServiciuCerinta.DataPropertyName = "IdPacientTipServiciuCerinte";
            this.colSCIdPacientTipServiciuCerinta.HeaderText = "IdPacientTipServiciuCerinte";
            this.colSCIdPacientTipServiciuCerinta.Name = "colSCIdPacientTipServiciuCerinta";
            this.colSCIdPacientTipServiciuCerinta.ReadOnly = true;
            this.colSCIdPacientTipServiciuCerinta.Visible = false;
            // 
            // colSCIdPacientTipServiciu
            // 
            this.colSCIdPacientTipServiciu.DataPropertyName = "IdPacientTipServiciu";
            this.colSCIdPacientTipServiciu.HeaderText = "IdPacientTipServiciu";
            this.colSCIdPacientTipServiciu.Name = "colSCIdPacientTipServiciu";
            this.colSCIdPacientTipServiciu.ReadOnly = true;
            this.colSCIdPacientTipServiciu.Visible = false;
            // 
            // colSCIdTipServiciuCerinta
            // 
            this.colSCIdTipServiciuCerinta.DataPropertyName = "IdTipServiciuCerinta";
            this.colSCIdTipServiciuCerinta.HeaderText = "IdTipServiciuCerinta";
            this.colSCIdTipServiciuCerinta.Name = "colSCIdTipServiciuCerinta";
            this.colSCIdTipServiciuCerinta.ReadOnly = true;
            this.colSCIdTipServiciuCerinta.Visible = false;
            // 
            // colSCIdPacientTipServiciuGuid
            // 
            this.colSCIdPacientTipServiciuGuid.DataPropertyName = "IdPacientTipServiciuGuid";
            this.colSCIdPacientTipServiciuGuid.HeaderText = "IdPacientTipServiciuGuid";
            this.colSCIdPacientTipServiciuGuid.Name = "colSCIdPacientTipServiciuGuid";
            this.colSCIdPacientTipServiciuGuid.ReadOnly = true;
            this.colSCIdPacientTipServiciuGuid.Visible = false;
            // 
            // colSCDenTipServiciuCerinta
            // 
            this.colSCDenTipServiciuCerinta.DataPropertyName = "DenTipServiciuCerinta";
            this.colSCDenTipServiciuCerinta.HeaderText = "Nume cerinta/conditie";
            this.colSCDenTipServiciuCerinta.Name = "colSCDenTipServiciuCerinta";
            this.colSCDenTipServiciuCerinta.ReadOnly = true;
            this.colSCDenTipServiciuCerinta.Width = 600;
            // 
            // grdTipServicii
            // 
            this.grdTipServicii.AllowUserToAddRows = false;
            this.grdTipServicii.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTipServicii.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdTipServicii.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTipServicii.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSBtnSterge,
            this.colSIdPacientTipServiciu,
            this.colSIdPacientVizita,
            this.colSIdTipServiciu,
            this.colSIdPacientTipServiciuGuid,
            this.colSDenTipServiciu});
            this.grdTipServicii.EnableHeadersVisualStyles = false;
            this.grdTipServicii.Location = new System.Drawing.Point(58, 81);
            this.grdTipServicii.MultiSelect = false;
            this.grdTipServicii.Name = "grdTipServicii";
            this.grdTipServicii.ReadOnly = true;
            this.grdTipServicii.Size = new System.Drawing.Size(697, 158);
            this.grdTipServicii.TabIndex = 3;
            this.grdTipServicii.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTipServicii_CellClick);
            this.grdTipServicii.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTipServicii_RowEnter);
            // 
            // colSBtnSterge
            // 
            this.colSBtnSterge.HeaderText = "";
            this.colSBtnSterge.Name = "colSBtnSterge";
            this.colSBtnSterge.ReadOnly = true;
            this.colSBtnSterge.Text = "Sterge";
            this.colSBtnSterge.UseColumnTextForButtonValue = true;
            this.colSBtnSterge.Width = 50;
            // 
            // colSIdPacientTipServiciu
            // 
            this.colSIdPacientTipServiciu.DataPropertyName = "IdPacientTipServiciu";
            this.colSIdPacientTipServiciu.HeaderText = "IdPacientTipServiciu";
            this.colSIdPacientTipServiciu.Name = "colSIdPacientTipServiciu";
            this.colSIdPacientTipServiciu.ReadOnly = true;
            this.colSIdPacientTipServiciu.Visible = false;
            // 
            // colSIdPacientVizita
            // 
            this.colSIdPacientVizita.DataPropertyName = "IdPacientVizita";
            this.colSIdPacientVizita.HeaderText = "IdPacientVizita";
            this.colSIdPacientVizita.Name = "colSIdPacientVizita";
            this.colSIdPacientVizita.ReadOnly = true;
            this.colSIdPacientVizita.Visible = false;
            // 
            // colSIdTipServiciu
            // 
            this.colSIdTipServiciu.DataPropertyName = "IdTipServiciu";
            this.colSIdTipServiciu.HeaderText = "IdTipServiciu";
            this.colSIdTipServiciu.Name = "colSIdTipServiciu";
            this.colSIdTipServiciu.ReadOnly = true;
            this.colSIdTipServiciu.Visible = false;
            // 
            // colSIdPacientTipServiciuGuid
            // 
            this.colSIdPacientTipServiciuGuid.DataPropertyName = "IdPacientTipServiciuGuid";
            this.colSIdPacientTipServiciuGuid.HeaderText = "IdPacientTipServiciuGuid";
            this.colSIdPacientTipServiciuGuid.Name = "colSIdPacientTipServiciuGuid";
            this.colSIdPacientTipServiciuGuid.ReadOnly = true;
            this.colSIdPacientTipServiciuGuid.Visible = false;
            // 
            // colSDenTipServiciu
            // 
            this.colSDenTipServiciu.DataPropertyName = "DenTipServiciu";
            this.colSDenTipServiciu.HeaderText = "Nume tip serviciu";
            this.colSDenTipServiciu.Name = "colSDenTipServiciu";
            this.colSDenTipServiciu.ReadOnly = true;
            this.colSDenTipServiciu.Width = 600;
            // 
            // tabVizitaInf
            // 
            this.tabVizitaInf.BackColor = System.Drawing.Color.PowderBlue;
            this.tabVizitaInf.Controls.Add(this.label8);
            this.tabVizitaInf.Controls.Add(this.txtValidareCNAS);
            this.tabVizitaInf.Controls.Add(this.dtpDataSfarsitVizita);
            this.tabVizitaInf.Controls.Add(this.dtpDataInceputVizita);
            this.tabVizitaInf.Controls.Add(this.txtDescriereVizita);
            this.tabVizitaInf.Controls.Add(this.label10);
            this.tabVizitaInf.Controls.Add(this.label7);
            this.tabVizitaInf.Controls.Add(this.label4);
            this.tabVizitaInf.Controls.Add(this.label52);
            this.tabVizitaInf.Controls.Add(this.cboStareRecord);
            this.tabVizitaInf.Controls.Add(this.label51);
            this.tabVizitaInf.Controls.Add(this.txtConfirmare);
            this.tabVizitaInf.Controls.Add(this.label53);
            this.tabVizitaInf.Controls.Add(this.txtVizID);
            this.tabVizitaInf.Controls.Add(this.label27);
            this.tabVizitaInf.Controls.Add(this.txtReguliIncalcate);
            this.tabVizitaInf.Location = new System.Drawing.Point(4, 22);
            this.tabVizitaInf.Name = "tabVizitaInf";
            this.tabVizitaInf.Padding = new System.Windows.Forms.Padding(3);
            this.tabVizitaInf.Size = new System.Drawing.Size(790, 477);
            this.tabVizitaInf.TabIndex = 6;
            this.tabVizitaInf.Text = "Informatii vizita";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(38, 323);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 17);
            this.label8.TabIndex = 63;
            this.label8.Text = "Validare CNAS";
            // 
            // txtValidareCNAS
            // 
            this.txtValidareCNAS.Location = new System.Drawing.Point(38, 342);
            this.txtValidareCNAS.Name = "txtValidareCNAS";
            this.txtValidareCNAS.ReadOnly = true;
            this.txtValidareCNAS.Size = new System.Drawing.Size(393, 20);
            this.txtValidareCNAS.TabIndex = 62;
            // 
            // dtpDataSfarsitVizita
            // 
            this.dtpDataSfarsitVizita.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataSfarsitVizita.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataSfarsitVizita.Location = new System.Drawing.Point(179, 108);
            this.dtpDataSfarsitVizita.Name = "dtpDataSfarsitVizita";
            this.dtpDataSfarsitVizita.ShowCheckBox = true;
            this.dtpDataSfarsitVizita.Size = new System.Drawing.Size(156, 20);
            this.dtpDataSfarsitVizita.TabIndex = 57;
            this.dtpDataSfarsitVizita.Leave += new System.EventHandler(this.dtpDataSfarsitVizita_Leave);
            // 
            // dtpDataInceputVizita
            // 
            this.dtpDataInceputVizita.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataInceputVizita.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInceputVizita.Location = new System.Drawing.Point(38, 108);
            this.dtpDataInceputVizita.Name = "dtpDataInceputVizita";
            this.dtpDataInceputVizita.Size = new System.Drawing.Size(132, 20);
            this.dtpDataInceputVizita.TabIndex = 58;
            // 
            // txtDescriereVizita
            // 
            this.txtDescriereVizita.Location = new System.Drawing.Point(38, 44);
            this.txtDescriereVizita.Name = "txtDescriereVizita";
            this.txtDescriereVizita.Size = new System.Drawing.Size(383, 20);
            this.txtDescriereVizita.TabIndex = 56;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(176, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(135, 17);
            this.label10.TabIndex = 59;
            this.label10.Text = "Data sfarsit vizita";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(38, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(143, 17);
            this.label7.TabIndex = 60;
            this.label7.Text = "Data inceput vizita";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(38, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 17);
            this.label4.TabIndex = 61;
            this.label4.Text = "Descriere vizita";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label52.Location = new System.Drawing.Point(38, 377);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(128, 16);
            this.label52.TabIndex = 55;
            this.label52.Text = "Stare inregistrare";
            // 
            // cboStareRecord
            // 
            this.cboStareRecord.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboStareRecord.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStareRecord.DisplayMember = "DenStareRecord";
            this.cboStareRecord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStareRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStareRecord.FormattingEnabled = true;
            this.cboStareRecord.Location = new System.Drawing.Point(38, 395);
            this.cboStareRecord.Name = "cboStareRecord";
            this.cboStareRecord.Size = new System.Drawing.Size(345, 23);
            this.cboStareRecord.TabIndex = 54;
            this.cboStareRecord.ValueMember = "IdStareRecord";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label51.Location = new System.Drawing.Point(38, 267);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(87, 17);
            this.label51.TabIndex = 53;
            this.label51.Text = "Confirmare";
            // 
            // txtConfirmare
            // 
            this.txtConfirmare.Location = new System.Drawing.Point(38, 286);
            this.txtConfirmare.Name = "txtConfirmare";
            this.txtConfirmare.ReadOnly = true;
            this.txtConfirmare.Size = new System.Drawing.Size(393, 20);
            this.txtConfirmare.TabIndex = 51;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label53.Location = new System.Drawing.Point(38, 155);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(68, 17);
            this.label53.TabIndex = 49;
            this.label53.Text = "ID Vizita";
            // 
            // txtVizID
            // 
            this.txtVizID.Location = new System.Drawing.Point(38, 174);
            this.txtVizID.Name = "txtVizID";
            this.txtVizID.ReadOnly = true;
            this.txtVizID.Size = new System.Drawing.Size(393, 20);
            this.txtVizID.TabIndex = 48;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label27.Location = new System.Drawing.Point(38, 211);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(124, 17);
            this.label27.TabIndex = 47;
            this.label27.Text = "Reguli incalcate";
            // 
            // txtReguliIncalcate
            // 
            this.txtReguliIncalcate.Location = new System.Drawing.Point(38, 230);
            this.txtReguliIncalcate.Name = "txtReguliIncalcate";
            this.txtReguliIncalcate.ReadOnly = true;
            this.txtReguliIncalcate.Size = new System.Drawing.Size(393, 20);
            this.txtReguliIncalcate.TabIndex = 46;
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(41, 10);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(0, 22);
            this.lblTitlu.TabIndex = 22;
            // 
            // btnSalveazaVizita
            // 
            this.btnSalveazaVizita.BackColor = System.Drawing.Color.LightCyan;
            this.btnSalveazaVizita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalveazaVizita.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSalveazaVizita.Location = new System.Drawing.Point(579, 565);
            this.btnSalveazaVizita.Name = "btnSalveazaVizita";
            this.btnSalveazaVizita.Size = new System.Drawing.Size(133, 29);
            this.btnSalveazaVizita.TabIndex = 23;
            this.btnSalveazaVizita.Text = "Salveaza vizita";
            this.btnSalveazaVizita.UseVisualStyleBackColor = false;
            this.btnSalveazaVizita.Click += new System.EventHandler(this.btnSalveazaVizita_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(741, 564);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 29);
            this.btnIesire.TabIndex = 24;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fEditVizita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(876, 605);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnSalveazaVizita);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.tabEditVizita);
            this.Name = "fEditVizita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editare vizita";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEditVizita_FormClosing);
            this.Load += new System.EventHandler(this.fEditVizita_Load);
            this.tabEditVizita.ResumeLayout(false);
            this.tabVizitaProc.ResumeLayout(false);
            this.tabVizitaProc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProc)).EndInit();
            this.tabVizitaAnalize.ResumeLayout(false);
            this.tabVizitaAnalize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnalize)).EndInit();
            this.tabVizitaServicii.ResumeLayout(false);
            this.tabVizitaServicii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTipServiciiCerinte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTipServicii)).EndInit();
            this.tabVizitaInf.ResumeLayout(false);
            this.tabVizitaInf.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabEditVizita;
        private System.Windows.Forms.TabPage tabVizitaProc;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MaskedTextBox mtxtNrProc;
        private System.Windows.Forms.Button btnAdaugaProc;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cboProc;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DataGridView grdProc;
        private System.Windows.Forms.TabPage tabVizitaAnalize;
        private System.Windows.Forms.TabPage tabVizitaServicii;
        private System.Windows.Forms.TabPage tabVizitaInf;
        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Button btnSalveazaVizita;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mtxtNrAnalize;
        private System.Windows.Forms.Button btnAdaugaAnaliza;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboAnaliza;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grdAnalize;
        private System.Windows.Forms.Button btnAdaugaServiciu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboTipServiciu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView grdTipServicii;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.MaskedTextBox txtVizID;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox txtReguliIncalcate;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cboStareRecord;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.MaskedTextBox txtConfirmare;
        private System.Windows.Forms.DateTimePicker dtpDataSfarsitVizita;
        private System.Windows.Forms.DateTimePicker dtpDataInceputVizita;
        private System.Windows.Forms.TextBox txtDescriereVizita;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewButtonColumn colBtnSterge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdPacientProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdPacientVizita;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCantitate;
        private System.Windows.Forms.DataGridViewButtonColumn colABtnSterge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAIdPacientAnaliza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAIdPacientVizita;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAIdAnaliza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colACodAnaliza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colADenAnaliza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colACantitate;
        private System.Windows.Forms.Button btnIesire;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox txtValidareCNAS;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboTipServiciuCerinte;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView grdTipServiciiCerinte;
        private System.Windows.Forms.Button cmdAdaugaCerinta;
        private System.Windows.Forms.DataGridViewButtonColumn colSCBtnSterge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCIdPacientTipServiciuCerinta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCIdPacientTipServiciu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCIdTipServiciuCerinta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCIdPacientTipServiciuGuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCDenTipServiciuCerinta;
        private System.Windows.Forms.DataGridViewButtonColumn colSBtnSterge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSIdPacientTipServiciu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSIdPacientVizita;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSIdTipServiciu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSIdPacientTipServiciuGuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSDenTipServiciu;
    }
}
