namespace DRGNational
{
    partial class fEditSpitalFiltrat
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
            this.txtCodSpital = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodSpitalCNAS = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCUI = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDenSpital = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboJudet = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNumarPaturi = new System.Windows.Forms.TextBox();
            this.chkIsPublic = new System.Windows.Forms.CheckBox();
            this.chkImplicit = new System.Windows.Forms.CheckBox();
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
            this.label1.Text = "Cod spital";
            // 
            // txtCodSpital
            // 
            this.txtCodSpital.Location = new System.Drawing.Point(37, 78);
            this.txtCodSpital.Name = "txtCodSpital";
            this.txtCodSpital.Size = new System.Drawing.Size(150, 20);
            this.txtCodSpital.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(210, 60);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Cod spital CNAS";
            // 
            // txtCodSpitalCNAS
            // 
            this.txtCodSpitalCNAS.Location = new System.Drawing.Point(213, 78);
            this.txtCodSpitalCNAS.Name = "txtCodSpitalCNAS";
            this.txtCodSpitalCNAS.Size = new System.Drawing.Size(150, 20);
            this.txtCodSpitalCNAS.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(386, 60);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "CUI";
            // 
            // txtCUI
            // 
            this.txtCUI.Location = new System.Drawing.Point(389, 78);
            this.txtCUI.Name = "txtCUI";
            this.txtCUI.Size = new System.Drawing.Size(133, 20);
            this.txtCUI.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(34, 110);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Denumire spital";
            // 
            // txtDenSpital
            // 
            this.txtDenSpital.Location = new System.Drawing.Point(37, 128);
            this.txtDenSpital.Name = "txtDenSpital";
            this.txtDenSpital.Size = new System.Drawing.Size(485, 20);
            this.txtDenSpital.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(34, 160);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "Judet";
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
            this.cboJudet.Size = new System.Drawing.Size(300, 21);
            this.cboJudet.TabIndex = 5;
            this.cboJudet.ValueMember = "IdJudet";
            this.cboJudet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboJudet_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(360, 160);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Numar paturi";
            // 
            // txtNumarPaturi
            // 
            this.txtNumarPaturi.Location = new System.Drawing.Point(363, 178);
            this.txtNumarPaturi.Name = "txtNumarPaturi";
            this.txtNumarPaturi.Size = new System.Drawing.Size(80, 20);
            this.txtNumarPaturi.TabIndex = 6;
            // 
            // chkIsPublic
            // 
            this.chkIsPublic.AutoSize = true;
            this.chkIsPublic.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkIsPublic.Location = new System.Drawing.Point(37, 220);
            this.chkIsPublic.Name = "chkIsPublic";
            this.chkIsPublic.Size = new System.Drawing.Size(111, 19);
            this.chkIsPublic.TabIndex = 7;
            this.chkIsPublic.Text = "Spital public";
            this.chkIsPublic.UseVisualStyleBackColor = true;
            // 
            // chkImplicit
            // 
            this.chkImplicit.AutoSize = true;
            this.chkImplicit.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkImplicit.Location = new System.Drawing.Point(180, 220);
            this.chkImplicit.Name = "chkImplicit";
            this.chkImplicit.Size = new System.Drawing.Size(76, 19);
            this.chkImplicit.TabIndex = 8;
            this.chkImplicit.Text = "Implicit";
            this.chkImplicit.UseVisualStyleBackColor = true;
            // 
            // btnSalveaza
            // 
            this.btnSalveaza.BackColor = System.Drawing.Color.LightCyan;
            this.btnSalveaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalveaza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSalveaza.Location = new System.Drawing.Point(338, 258);
            this.btnSalveaza.Name = "btnSalveaza";
            this.btnSalveaza.Size = new System.Drawing.Size(89, 28);
            this.btnSalveaza.TabIndex = 9;
            this.btnSalveaza.Text = "Salveaza";
            this.btnSalveaza.UseVisualStyleBackColor = false;
            this.btnSalveaza.Click += new System.EventHandler(this.btnSalveaza_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(433, 258);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 10;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fEditSpitalFiltrat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(577, 310);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnSalveaza);
            this.Controls.Add(this.chkImplicit);
            this.Controls.Add(this.chkIsPublic);
            this.Controls.Add(this.txtNumarPaturi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboJudet);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDenSpital);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCUI);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCodSpitalCNAS);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCodSpital);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitlu);
            this.Name = "fEditSpitalFiltrat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editare date spital";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEditSpitalFiltrat_FormClosing);
            this.Load += new System.EventHandler(this.fEditSpitalFiltrat_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodSpital;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCodSpitalCNAS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCUI;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDenSpital;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboJudet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNumarPaturi;
        private System.Windows.Forms.CheckBox chkIsPublic;
        private System.Windows.Forms.CheckBox chkImplicit;
        private System.Windows.Forms.Button btnSalveaza;
        private System.Windows.Forms.Button btnIesire;
    }
}
