namespace DRGNational
{
    partial class fEditMedici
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
            this.txtDenMedic = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodParafa = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboSpecialitate = new System.Windows.Forms.ComboBox();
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
            this.label1.Text = "Nume medic";
            // 
            // txtDenMedic
            // 
            this.txtDenMedic.Location = new System.Drawing.Point(37, 78);
            this.txtDenMedic.Name = "txtDenMedic";
            this.txtDenMedic.Size = new System.Drawing.Size(300, 20);
            this.txtDenMedic.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(360, 60);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Cod parafa";
            // 
            // txtCodParafa
            // 
            this.txtCodParafa.Location = new System.Drawing.Point(363, 78);
            this.txtCodParafa.Name = "txtCodParafa";
            this.txtCodParafa.Size = new System.Drawing.Size(159, 20);
            this.txtCodParafa.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(34, 110);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Spital";
            // 
            // cboSpital
            // 
            this.cboSpital.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSpital.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpital.DisplayMember = "DenSpital";
            this.cboSpital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpital.FormattingEnabled = true;
            this.cboSpital.Location = new System.Drawing.Point(37, 128);
            this.cboSpital.Name = "cboSpital";
            this.cboSpital.Size = new System.Drawing.Size(485, 21);
            this.cboSpital.TabIndex = 3;
            this.cboSpital.ValueMember = "IdSpital";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(34, 160);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Specialitate";
            // 
            // cboSpecialitate
            // 
            this.cboSpecialitate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSpecialitate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpecialitate.DisplayMember = "DenSpecialitate";
            this.cboSpecialitate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpecialitate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpecialitate.FormattingEnabled = true;
            this.cboSpecialitate.Location = new System.Drawing.Point(37, 178);
            this.cboSpecialitate.Name = "cboSpecialitate";
            this.cboSpecialitate.Size = new System.Drawing.Size(485, 21);
            this.cboSpecialitate.TabIndex = 4;
            this.cboSpecialitate.ValueMember = "IdSpecialitate";
            this.cboSpecialitate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboSpecialitate_KeyUp);
            // 
            // btnSalveaza
            // 
            this.btnSalveaza.BackColor = System.Drawing.Color.LightCyan;
            this.btnSalveaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalveaza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSalveaza.Location = new System.Drawing.Point(338, 228);
            this.btnSalveaza.Name = "btnSalveaza";
            this.btnSalveaza.Size = new System.Drawing.Size(89, 28);
            this.btnSalveaza.TabIndex = 5;
            this.btnSalveaza.Text = "Salveaza";
            this.btnSalveaza.UseVisualStyleBackColor = false;
            this.btnSalveaza.Click += new System.EventHandler(this.btnSalveaza_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(433, 228);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 6;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fEditMedici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(577, 280);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnSalveaza);
            this.Controls.Add(this.cboSpecialitate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboSpital);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCodParafa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDenMedic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitlu);
            this.Name = "fEditMedici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editare date medic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEditMedici_FormClosing);
            this.Load += new System.EventHandler(this.fEditMedici_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDenMedic;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCodParafa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboSpital;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboSpecialitate;
        private System.Windows.Forms.Button btnSalveaza;
        private System.Windows.Forms.Button btnIesire;
    }
}
