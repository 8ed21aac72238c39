namespace DRGNational
{
    partial class fEditPersoane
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
            this.lblTitlu = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mtxtCNP = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNume = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrenume = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDataNastere = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.rdbM = new System.Windows.Forms.RadioButton();
            this.rdbF = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cboJudet = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboLocalitate = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtStrada = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNrStrada = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboTipCetatenie = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboCetatenie = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboStatutAsigurat = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboTipAsigurareCNAS = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboCAS = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboNivelInstruire = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboOcupatie = new System.Windows.Forms.ComboBox();
            this.btnSalveaza = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(42, 18);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(0, 20);
            this.lblTitlu.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(34, 60);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "CNP";
            // 
            // mtxtCNP
            // 
            this.mtxtCNP.Location = new System.Drawing.Point(37, 78);
            this.mtxtCNP.MaxLength = 13;
            this.mtxtCNP.Name = "mtxtCNP";
            this.mtxtCNP.Size = new System.Drawing.Size(130, 20);
            this.mtxtCNP.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(187, 60);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Nume";
            // 
            // txtNume
            // 
            this.txtNume.Location = new System.Drawing.Point(190, 78);
            this.txtNume.Name = "txtNume";
            this.txtNume.Size = new System.Drawing.Size(160, 20);
            this.txtNume.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(370, 60);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Prenume";
            // 
            // txtPrenume
            // 
            this.txtPrenume.Location = new System.Drawing.Point(373, 78);
            this.txtPrenume.Name = "txtPrenume";
            this.txtPrenume.Size = new System.Drawing.Size(160, 20);
            this.txtPrenume.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(34, 110);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Data nastere";
            // 
            // dtpDataNastere
            // 
            this.dtpDataNastere.CustomFormat = "dd/MM/yyyy";
            this.dtpDataNastere.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataNastere.Location = new System.Drawing.Point(37, 128);
            this.dtpDataNastere.Name = "dtpDataNastere";
            this.dtpDataNastere.Size = new System.Drawing.Size(110, 20);
            this.dtpDataNastere.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(187, 110);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "Sex";
            // 
            // rdbM
            // 
            this.rdbM.AutoSize = true;
            this.rdbM.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rdbM.Location = new System.Drawing.Point(190, 128);
            this.rdbM.Name = "rdbM";
            this.rdbM.Size = new System.Drawing.Size(27, 19);
            this.rdbM.TabIndex = 5;
            this.rdbM.Text = "M";
            this.rdbM.UseVisualStyleBackColor = true;
            // 
            // rdbF
            // 
            this.rdbF.AutoSize = true;
            this.rdbF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rdbF.Location = new System.Drawing.Point(240, 128);
            this.rdbF.Name = "rdbF";
            this.rdbF.Size = new System.Drawing.Size(27, 19);
            this.rdbF.TabIndex = 6;
            this.rdbF.Text = "F";
            this.rdbF.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(34, 160);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Judet";
            // 
            // cboJudet
            // 
            this.cboJudet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboJudet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboJudet.DisplayMember = "DenJudet";
            this.cboJudet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJudet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboJudet.FormattingEnabled = true;
            this.cboJudet.Location = new System.Drawing.Point(37, 178);
            this.cboJudet.Name = "cboJudet";
            this.cboJudet.Size = new System.Drawing.Size(200, 21);
            this.cboJudet.TabIndex = 7;
            this.cboJudet.ValueMember = "IdJudet";
            this.cboJudet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo_KeyUp);
            this.cboJudet.SelectedIndexChanged += new System.EventHandler(this.cboJudet_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(257, 160);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Localitate";
            // 
            // cboLocalitate
            // 
            this.cboLocalitate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboLocalitate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalitate.DisplayMember = "DenLocalitateSIRUTA";
            this.cboLocalitate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocalitate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocalitate.FormattingEnabled = true;
            this.cboLocalitate.Location = new System.Drawing.Point(260, 178);
            this.cboLocalitate.Name = "cboLocalitate";
            this.cboLocalitate.Size = new System.Drawing.Size(273, 21);
            this.cboLocalitate.TabIndex = 8;
            this.cboLocalitate.ValueMember = "IdLocalitate";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(34, 210);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Strada";
            // 
            // txtStrada
            // 
            this.txtStrada.Location = new System.Drawing.Point(37, 228);
            this.txtStrada.Name = "txtStrada";
            this.txtStrada.Size = new System.Drawing.Size(380, 20);
            this.txtStrada.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(437, 210);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "Numar";
            // 
            // txtNrStrada
            // 
            this.txtNrStrada.Location = new System.Drawing.Point(440, 228);
            this.txtNrStrada.Name = "txtNrStrada";
            this.txtNrStrada.Size = new System.Drawing.Size(93, 20);
            this.txtNrStrada.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(34, 260);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "Tip cetatenie";
            // 
            // cboTipCetatenie
            // 
            this.cboTipCetatenie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipCetatenie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipCetatenie.DisplayMember = "DenTipCetatenie";
            this.cboTipCetatenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipCetatenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipCetatenie.FormattingEnabled = true;
            this.cboTipCetatenie.Location = new System.Drawing.Point(37, 278);
            this.cboTipCetatenie.Name = "cboTipCetatenie";
            this.cboTipCetatenie.Size = new System.Drawing.Size(240, 21);
            this.cboTipCetatenie.TabIndex = 11;
            this.cboTipCetatenie.ValueMember = "IdTipCetatenie";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(290, 260);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "Cetatenie";
            // 
            // cboCetatenie
            // 
            this.cboCetatenie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCetatenie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCetatenie.DisplayMember = "DenCetatenie";
            this.cboCetatenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCetatenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCetatenie.FormattingEnabled = true;
            this.cboCetatenie.Location = new System.Drawing.Point(293, 278);
            this.cboCetatenie.Name = "cboCetatenie";
            this.cboCetatenie.Size = new System.Drawing.Size(240, 21);
            this.cboCetatenie.TabIndex = 12;
            this.cboCetatenie.ValueMember = "IdCetatenie";
            this.cboCetatenie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(34, 310);
            this.label12.Name = "label12";
            this.label12.TabIndex = 0;
            this.label12.Text = "Statut asigurat";
            // 
            // cboStatutAsigurat
            // 
            this.cboStatutAsigurat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboStatutAsigurat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatutAsigurat.DisplayMember = "DenStatutAsigurat";
            this.cboStatutAsigurat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatutAsigurat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatutAsigurat.FormattingEnabled = true;
            this.cboStatutAsigurat.Location = new System.Drawing.Point(37, 328);
            this.cboStatutAsigurat.Name = "cboStatutAsigurat";
            this.cboStatutAsigurat.Size = new System.Drawing.Size(240, 21);
            this.cboStatutAsigurat.TabIndex = 13;
            this.cboStatutAsigurat.ValueMember = "IdStatutAsigurat";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label13.Location = new System.Drawing.Point(290, 310);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "Tip asigurare CNAS";
            // 
            // cboTipAsigurareCNAS
            // 
            this.cboTipAsigurareCNAS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipAsigurareCNAS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipAsigurareCNAS.DisplayMember = "DenTipAsigurareCNAS";
            this.cboTipAsigurareCNAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipAsigurareCNAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipAsigurareCNAS.FormattingEnabled = true;
            this.cboTipAsigurareCNAS.Location = new System.Drawing.Point(293, 328);
            this.cboTipAsigurareCNAS.Name = "cboTipAsigurareCNAS";
            this.cboTipAsigurareCNAS.Size = new System.Drawing.Size(240, 21);
            this.cboTipAsigurareCNAS.TabIndex = 14;
            this.cboTipAsigurareCNAS.ValueMember = "IdTipAsigurareCNAS";
            this.cboTipAsigurareCNAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo_KeyUp);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label14.Location = new System.Drawing.Point(34, 360);
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "CAS";
            // 
            // cboCAS
            // 
            this.cboCAS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCAS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCAS.DisplayMember = "DenCAS";
            this.cboCAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCAS.FormattingEnabled = true;
            this.cboCAS.Location = new System.Drawing.Point(37, 378);
            this.cboCAS.Name = "cboCAS";
            this.cboCAS.Size = new System.Drawing.Size(240, 21);
            this.cboCAS.TabIndex = 15;
            this.cboCAS.ValueMember = "IdCAS";
            this.cboCAS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo_KeyUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label15.Location = new System.Drawing.Point(290, 360);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "Nivel instruire";
            // 
            // cboNivelInstruire
            // 
            this.cboNivelInstruire.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboNivelInstruire.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNivelInstruire.DisplayMember = "DenNivelInstruire";
            this.cboNivelInstruire.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNivelInstruire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNivelInstruire.FormattingEnabled = true;
            this.cboNivelInstruire.Location = new System.Drawing.Point(293, 378);
            this.cboNivelInstruire.Name = "cboNivelInstruire";
            this.cboNivelInstruire.Size = new System.Drawing.Size(240, 21);
            this.cboNivelInstruire.TabIndex = 16;
            this.cboNivelInstruire.ValueMember = "IdNivelInstruire";
            this.cboNivelInstruire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo_KeyUp);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label16.Location = new System.Drawing.Point(34, 410);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "Ocupatie";
            // 
            // cboOcupatie
            // 
            this.cboOcupatie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboOcupatie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOcupatie.DisplayMember = "DenOcupatie";
            this.cboOcupatie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOcupatie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOcupatie.FormattingEnabled = true;
            this.cboOcupatie.Location = new System.Drawing.Point(37, 428);
            this.cboOcupatie.Name = "cboOcupatie";
            this.cboOcupatie.Size = new System.Drawing.Size(240, 21);
            this.cboOcupatie.TabIndex = 17;
            this.cboOcupatie.ValueMember = "IdOcupatie";
            this.cboOcupatie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ResetCombo_KeyUp);
            // 
            // btnSalveaza
            // 
            this.btnSalveaza.BackColor = System.Drawing.Color.LightCyan;
            this.btnSalveaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalveaza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSalveaza.Location = new System.Drawing.Point(349, 475);
            this.btnSalveaza.Name = "btnSalveaza";
            this.btnSalveaza.Size = new System.Drawing.Size(89, 28);
            this.btnSalveaza.TabIndex = 18;
            this.btnSalveaza.Text = "Salveaza";
            this.btnSalveaza.UseVisualStyleBackColor = false;
            this.btnSalveaza.Click += new System.EventHandler(this.btnSalveaza_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(444, 475);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 19;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fEditPersoane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(580, 525);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnSalveaza);
            this.Controls.Add(this.cboOcupatie);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cboNivelInstruire);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cboCAS);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cboTipAsigurareCNAS);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cboStatutAsigurat);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cboCetatenie);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cboTipCetatenie);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtNrStrada);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtStrada);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboLocalitate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboJudet);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.rdbF);
            this.Controls.Add(this.rdbM);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpDataNastere);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPrenume);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNume);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mtxtCNP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitlu);
            this.Name = "fEditPersoane";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editare date persoana";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEditPersoane_FormClosing);
            this.Load += new System.EventHandler(this.fEditPersoane_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mtxtCNP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNume;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPrenume;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDataNastere;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdbM;
        private System.Windows.Forms.RadioButton rdbF;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboJudet;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboLocalitate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtStrada;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNrStrada;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboTipCetatenie;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboCetatenie;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboStatutAsigurat;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboTipAsigurareCNAS;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboCAS;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboNivelInstruire;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboOcupatie;
        private System.Windows.Forms.Button btnSalveaza;
        private System.Windows.Forms.Button btnIesire;
    }
}
