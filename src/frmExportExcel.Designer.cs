namespace DRGNational
{
    partial class frmExportExcel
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblNRecords = new System.Windows.Forms.Label();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.btnIesire = new System.Windows.Forms.Button();
            this.btnExporta = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSelectieExport = new System.Windows.Forms.CheckBox();
            this.dtpDataStop = new System.Windows.Forms.DateTimePicker();
            this.dtpDataStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStareValidare = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fbDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNRecords
            // 
            this.lblNRecords.AutoSize = true;
            this.lblNRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNRecords.Location = new System.Drawing.Point(51, 220);
            this.lblNRecords.Name = "lblNRecords";
            this.lblNRecords.Size = new System.Drawing.Size(0, 17);
            this.lblNRecords.TabIndex = 32;
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(47, 22);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(304, 22);
            this.lblTitlu.TabIndex = 31;
            this.lblTitlu.Text = "Export in Excel spitalizare continua";
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(594, 214);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 27);
            this.btnIesire.TabIndex = 29;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // btnExporta
            // 
            this.btnExporta.BackColor = System.Drawing.Color.LightCyan;
            this.btnExporta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExporta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnExporta.Location = new System.Drawing.Point(388, 214);
            this.btnExporta.Name = "btnExporta";
            this.btnExporta.Size = new System.Drawing.Size(156, 28);
            this.btnExporta.TabIndex = 27;
            this.btnExporta.Text = "Exporta in Excel";
            this.btnExporta.UseVisualStyleBackColor = false;
            this.btnExporta.Click += new System.EventHandler(this.btnExporta_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSelectieExport);
            this.groupBox1.Controls.Add(this.dtpDataStop);
            this.groupBox1.Controls.Add(this.dtpDataStart);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboStareValidare);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboSpital);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox1.Location = new System.Drawing.Point(51, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(631, 150);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtre pacienti de exportat";
            // 
            // chkSelectieExport
            // 
            this.chkSelectieExport.AutoSize = true;
            this.chkSelectieExport.Location = new System.Drawing.Point(458, 115);
            this.chkSelectieExport.Name = "chkSelectieExport";
            this.chkSelectieExport.Size = new System.Drawing.Size(135, 21);
            this.chkSelectieExport.TabIndex = 15;
            this.chkSelectieExport.Text = "Selectie export";
            this.chkSelectieExport.UseVisualStyleBackColor = true;
            // 
            // dtpDataStop
            // 
            this.dtpDataStop.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataStop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStop.Location = new System.Drawing.Point(319, 113);
            this.dtpDataStop.Name = "dtpDataStop";
            this.dtpDataStop.ShowCheckBox = true;
            this.dtpDataStop.Size = new System.Drawing.Size(124, 21);
            this.dtpDataStop.TabIndex = 14;
            // 
            // dtpDataStart
            // 
            this.dtpDataStart.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStart.Location = new System.Drawing.Point(163, 112);
            this.dtpDataStart.Name = "dtpDataStart";
            this.dtpDataStart.ShowCheckBox = true;
            this.dtpDataStart.Size = new System.Drawing.Size(124, 21);
            this.dtpDataStart.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(15, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 17);
            this.label2.TabIndex = 13;
            this.label2.Text = "Data externare intre:";
            // 
            // cboStareValidare
            // 
            this.cboStareValidare.DisplayMember = "DenStareValidare";
            this.cboStareValidare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStareValidare.FormattingEnabled = true;
            this.cboStareValidare.Location = new System.Drawing.Point(163, 72);
            this.cboStareValidare.Name = "cboStareValidare";
            this.cboStareValidare.Size = new System.Drawing.Size(426, 24);
            this.cboStareValidare.TabIndex = 11;
            this.cboStareValidare.ValueMember = "IdStareValidare";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(15, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "Stare validare:";
            // 
            // cboSpital
            // 
            this.cboSpital.DisplayMember = "DenSpital";
            this.cboSpital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpital.FormattingEnabled = true;
            this.cboSpital.Location = new System.Drawing.Point(81, 32);
            this.cboSpital.Name = "cboSpital";
            this.cboSpital.Size = new System.Drawing.Size(508, 24);
            this.cboSpital.TabIndex = 11;
            this.cboSpital.ValueMember = "IdSpital";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(15, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "Spital:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(293, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "si";
            // 
            // fbDialog
            // 
            this.fbDialog.Description = "Alegeti un folder pentru fisierul exportat:";
            // 
            // frmExportExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(741, 274);
            this.Controls.Add(this.lblNRecords);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnExporta);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmExportExcel";
            this.Text = "Export in Excel";
            this.Load += new System.EventHandler(this.frmExport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label lblNRecords;
        protected System.Windows.Forms.Label lblTitlu;
        protected System.Windows.Forms.Button btnIesire;
        protected System.Windows.Forms.Button btnExporta;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.DateTimePicker dtpDataStart;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.DateTimePicker dtpDataStop;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.FolderBrowserDialog fbDialog;
        protected System.Windows.Forms.ComboBox cboSpital;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.CheckBox chkSelectieExport;
        protected System.Windows.Forms.ComboBox cboStareValidare;
        protected System.Windows.Forms.Label label4;
    }
}
