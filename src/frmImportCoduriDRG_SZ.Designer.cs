namespace DRGNational
{
    partial class frmImportCoduriDRG_SZ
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
            this.lblNRecords = new System.Windows.Forms.Label();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.btnIesire = new System.Windows.Forms.Button();
            this.btnImporta = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSelectFisier = new System.Windows.Forms.Button();
            this.txtFisierImp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.importFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.txtTotalDeProcesat = new System.Windows.Forms.TextBox();
            this.txtProcesate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.lblTitlu.Size = new System.Drawing.Size(308, 20);
            this.lblTitlu.TabIndex = 31;
            this.lblTitlu.Text = "Import coduri DRG spitalizare de zi";
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(593, 174);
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
            this.btnImporta.Location = new System.Drawing.Point(470, 173);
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
            this.groupBox1.Controls.Add(this.btnSelectFisier);
            this.groupBox1.Controls.Add(this.txtFisierImp);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox1.Location = new System.Drawing.Point(51, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(631, 111);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtre fisier de importat";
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
            // importFileDlg
            // 
            this.importFileDlg.Filter = "XML files|*.xml";
            // 
            // txtTotalDeProcesat
            // 
            this.txtTotalDeProcesat.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtTotalDeProcesat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalDeProcesat.Location = new System.Drawing.Point(223, 73);
            this.txtTotalDeProcesat.Name = "txtTotalDeProcesat";
            this.txtTotalDeProcesat.ReadOnly = true;
            this.txtTotalDeProcesat.Size = new System.Drawing.Size(69, 22);
            this.txtTotalDeProcesat.TabIndex = 32;
            // 
            // txtProcesate
            // 
            this.txtProcesate.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtProcesate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProcesate.ForeColor = System.Drawing.Color.Black;
            this.txtProcesate.Location = new System.Drawing.Point(113, 73);
            this.txtProcesate.Name = "txtProcesate";
            this.txtProcesate.ReadOnly = true;
            this.txtProcesate.Size = new System.Drawing.Size(66, 22);
            this.txtProcesate.TabIndex = 31;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(188, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 16);
            this.label7.TabIndex = 30;
            this.label7.Text = "din";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 16);
            this.label1.TabIndex = 29;
            this.label1.Text = "Procesate:";
            // 
            // frmImportCoduriDRG_SZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(741, 222);
            this.Controls.Add(this.lblNRecords);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnImporta);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmImportCoduriDRG_SZ";
            this.Text = "Export";
            this.Load += new System.EventHandler(this.frmImportCoduriDRG_SZ_Load);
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
        private System.Windows.Forms.OpenFileDialog importFileDlg;
        private System.Windows.Forms.Button btnSelectFisier;
        private System.Windows.Forms.TextBox txtFisierImp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTotalDeProcesat;
        private System.Windows.Forms.TextBox txtProcesate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
    }
}
