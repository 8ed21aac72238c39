namespace DRGNational
{
    partial class frmImportXmlSiui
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
            this.components = new System.ComponentModel.Container();
            this.lblNRecords = new System.Windows.Forms.Label();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.btnIesire = new System.Windows.Forms.Button();
            this.btnImporta = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbPastrare = new System.Windows.Forms.RadioButton();
            this.rdbSuprascriere = new System.Windows.Forms.RadioButton();
            this.btnSelectFisier = new System.Windows.Forms.Button();
            this.txtFisierImp = new System.Windows.Forms.TextBox();
            this.dtpDataStop = new System.Windows.Forms.DateTimePicker();
            this.dtpDataStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.importFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtProcesate = new System.Windows.Forms.TextBox();
            this.txtTotalDeProcesat = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNRecords
            // 
            this.lblNRecords.AutoSize = true;
            this.lblNRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNRecords.Location = new System.Drawing.Point(247, 185);
            this.lblNRecords.Name = "lblNRecords";
            this.lblNRecords.Size = new System.Drawing.Size(0, 16);
            this.lblNRecords.TabIndex = 32;
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(47, 22);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(354, 20);
            this.lblTitlu.TabIndex = 31;
            this.lblTitlu.Text = "Import XML Spitalizare Continua din SIUI";
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(593, 299);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 27);
            this.btnIesire.TabIndex = 29;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // btnImporta
            // 
            this.btnImporta.BackColor = System.Drawing.Color.LightCyan;
            this.btnImporta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImporta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnImporta.Location = new System.Drawing.Point(470, 298);
            this.btnImporta.Name = "btnImporta";
            this.btnImporta.Size = new System.Drawing.Size(89, 28);
            this.btnImporta.TabIndex = 27;
            this.btnImporta.Text = "Importa";
            this.btnImporta.UseVisualStyleBackColor = false;
            this.btnImporta.Click += new System.EventHandler(this.btnImporta_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTotalDeProcesat);
            this.groupBox1.Controls.Add(this.txtProcesate);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rdbPastrare);
            this.groupBox1.Controls.Add(this.rdbSuprascriere);
            this.groupBox1.Controls.Add(this.btnSelectFisier);
            this.groupBox1.Controls.Add(this.txtFisierImp);
            this.groupBox1.Controls.Add(this.dtpDataStop);
            this.groupBox1.Controls.Add(this.dtpDataStart);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboSpital);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox1.Location = new System.Drawing.Point(51, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(631, 224);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtre XML de importat";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(189, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 16);
            this.label7.TabIndex = 22;
            this.label7.Text = "din";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Procesate:";
            // 
            // rdbPastrare
            // 
            this.rdbPastrare.AutoSize = true;
            this.rdbPastrare.Checked = true;
            this.rdbPastrare.Location = new System.Drawing.Point(395, 163);
            this.rdbPastrare.Name = "rdbPastrare";
            this.rdbPastrare.Size = new System.Drawing.Size(207, 20);
            this.rdbPastrare.TabIndex = 18;
            this.rdbPastrare.TabStop = true;
            this.rdbPastrare.Text = "Pastrarea fiselor existente";
            this.toolTip1.SetToolTip(this.rdbPastrare, "Se verifica acelasi CazID sau NFO in acelasi an internare");
            this.rdbPastrare.UseVisualStyleBackColor = true;
            // 
            // rdbSuprascriere
            // 
            this.rdbSuprascriere.AutoSize = true;
            this.rdbSuprascriere.Location = new System.Drawing.Point(27, 163);
            this.rdbSuprascriere.Name = "rdbSuprascriere";
            this.rdbSuprascriere.Size = new System.Drawing.Size(237, 20);
            this.rdbSuprascriere.TabIndex = 19;
            this.rdbSuprascriere.TabStop = true;
            this.rdbSuprascriere.Text = "Suprascrierea fiselor existente";
            this.toolTip1.SetToolTip(this.rdbSuprascriere, "Se verifica acelasi CazID sau NFO in acelasi an internare");
            this.rdbSuprascriere.UseVisualStyleBackColor = true;
            // 
            // btnSelectFisier
            // 
            this.btnSelectFisier.Location = new System.Drawing.Point(573, 36);
            this.btnSelectFisier.Name = "btnSelectFisier";
            this.btnSelectFisier.Size = new System.Drawing.Size(30, 23);
            this.btnSelectFisier.TabIndex = 16;
            this.btnSelectFisier.Text = "...";
            this.btnSelectFisier.UseVisualStyleBackColor = true;
            this.btnSelectFisier.Click += new System.EventHandler(this.btnSelectFisier_Click);
            // 
            // txtFisierImp
            // 
            this.txtFisierImp.Location = new System.Drawing.Point(90, 37);
            this.txtFisierImp.Name = "txtFisierImp";
            this.txtFisierImp.ReadOnly = true;
            this.txtFisierImp.Size = new System.Drawing.Size(477, 22);
            this.txtFisierImp.TabIndex = 15;
            // 
            // dtpDataStop
            // 
            this.dtpDataStop.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataStop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStop.Location = new System.Drawing.Point(324, 124);
            this.dtpDataStop.Name = "dtpDataStop";
            this.dtpDataStop.ShowCheckBox = true;
            this.dtpDataStop.Size = new System.Drawing.Size(124, 20);
            this.dtpDataStop.TabIndex = 14;
            // 
            // dtpDataStart
            // 
            this.dtpDataStart.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStart.Location = new System.Drawing.Point(168, 123);
            this.dtpDataStart.Name = "dtpDataStart";
            this.dtpDataStart.ShowCheckBox = true;
            this.dtpDataStart.Size = new System.Drawing.Size(124, 20);
            this.dtpDataStart.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(24, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Data externare intre:";
            // 
            // cboSpital
            // 
            this.cboSpital.DisplayMember = "DenSpital";
            this.cboSpital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpital.FormattingEnabled = true;
            this.cboSpital.Location = new System.Drawing.Point(90, 81);
            this.cboSpital.Name = "cboSpital";
            this.cboSpital.Size = new System.Drawing.Size(508, 23);
            this.cboSpital.TabIndex = 11;
            this.cboSpital.ValueMember = "IdSpital";
            this.cboSpital.SelectedIndexChanged += new System.EventHandler(this.cboSpital_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(24, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "Fisier:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(24, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "Spital:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(298, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "si";
            // 
            // importFileDlg
            // 
            this.importFileDlg.Filter = "XML files|*.xml";
            // 
            // txtProcesate
            // 
            this.txtProcesate.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtProcesate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProcesate.ForeColor = System.Drawing.Color.Black;
            this.txtProcesate.Location = new System.Drawing.Point(114, 192);
            this.txtProcesate.Name = "txtProcesate";
            this.txtProcesate.ReadOnly = true;
            this.txtProcesate.Size = new System.Drawing.Size(66, 22);
            this.txtProcesate.TabIndex = 23;
            // 
            // txtTotalDeProcesat
            // 
            this.txtTotalDeProcesat.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtTotalDeProcesat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalDeProcesat.Location = new System.Drawing.Point(224, 192);
            this.txtTotalDeProcesat.Name = "txtTotalDeProcesat";
            this.txtTotalDeProcesat.ReadOnly = true;
            this.txtTotalDeProcesat.Size = new System.Drawing.Size(69, 22);
            this.txtTotalDeProcesat.TabIndex = 24;
            // 
            // frmImportXmlSiui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(741, 338);
            this.Controls.Add(this.lblNRecords);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnImporta);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmImportXmlSiui";
            this.Text = "Import Xml Siui";
            this.Load += new System.EventHandler(this.frmImportXmlSiui_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNRecords;
        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Button btnIesire;
        private System.Windows.Forms.Button btnImporta;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpDataStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpDataStop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboSpital;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.OpenFileDialog importFileDlg;
        private System.Windows.Forms.Button btnSelectFisier;
        private System.Windows.Forms.TextBox txtFisierImp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdbPastrare;
        private System.Windows.Forms.RadioButton rdbSuprascriere;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotalDeProcesat;
        private System.Windows.Forms.TextBox txtProcesate;
    }
}
