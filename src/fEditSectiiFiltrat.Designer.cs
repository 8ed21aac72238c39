namespace DRGNational
{
    partial class fEditSectiiFiltrat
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
            this.label8 = new System.Windows.Forms.Label();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.btnIesire = new System.Windows.Forms.Button();
            this.btnSalveaza = new System.Windows.Forms.Button();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.cboSectie = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTipFinantareSectie = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkImplicit = new System.Windows.Forms.CheckBox();
            this.cboTipSectie = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAdaugaSpital = new System.Windows.Forms.Button();
            this.txtNumarSectie = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(34, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 15);
            this.label8.TabIndex = 1;
            this.label8.Text = "Spital";
            // 
            // cboSpital
            // 
            this.cboSpital.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSpital.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpital.DisplayMember = "DenSpital";
            this.cboSpital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpital.FormattingEnabled = true;
            this.cboSpital.Location = new System.Drawing.Point(37, 87);
            this.cboSpital.Name = "cboSpital";
            this.cboSpital.Size = new System.Drawing.Size(449, 21);
            this.cboSpital.TabIndex = 1;
            this.cboSpital.ValueMember = "IdSpital";
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(433, 258);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 8;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // btnSalveaza
            // 
            this.btnSalveaza.BackColor = System.Drawing.Color.LightCyan;
            this.btnSalveaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalveaza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSalveaza.Location = new System.Drawing.Point(433, 208);
            this.btnSalveaza.Name = "btnSalveaza";
            this.btnSalveaza.Size = new System.Drawing.Size(89, 29);
            this.btnSalveaza.TabIndex = 7;
            this.btnSalveaza.Text = "Salveaza";
            this.btnSalveaza.UseVisualStyleBackColor = false;
            this.btnSalveaza.Click += new System.EventHandler(this.btnSalveaza_Click);
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(42, 18);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(0, 20);
            this.lblTitlu.TabIndex = 22;
            // 
            // cboSectie
            // 
            this.cboSectie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSectie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSectie.DisplayMember = "DenSectie";
            this.cboSectie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSectie.FormattingEnabled = true;
            this.cboSectie.Location = new System.Drawing.Point(37, 148);
            this.cboSectie.Name = "cboSectie";
            this.cboSectie.Size = new System.Drawing.Size(381, 21);
            this.cboSectie.TabIndex = 2;
            this.cboSectie.ValueMember = "CodSectie";
            this.cboSectie.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(34, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Sectie";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(430, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Numar sectie";
            // 
            // cboTipFinantareSectie
            // 
            this.cboTipFinantareSectie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipFinantareSectie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipFinantareSectie.DisplayMember = "DenTipFinantareSectie";
            this.cboTipFinantareSectie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipFinantareSectie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipFinantareSectie.FormattingEnabled = true;
            this.cboTipFinantareSectie.Location = new System.Drawing.Point(37, 208);
            this.cboTipFinantareSectie.Name = "cboTipFinantareSectie";
            this.cboTipFinantareSectie.Size = new System.Drawing.Size(381, 21);
            this.cboTipFinantareSectie.TabIndex = 3;
            this.cboTipFinantareSectie.ValueMember = "IdTipFinantareSectie";
            this.cboTipFinantareSectie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboTipFinantareSectie_KeyUp);
            this.cboTipFinantareSectie.MouseHover += new System.EventHandler(this.SetComboToolTip);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(34, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "Tip finantare sectie";
            // 
            // chkImplicit
            // 
            this.chkImplicit.AutoSize = true;
            this.chkImplicit.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkImplicit.Location = new System.Drawing.Point(450, 59);
            this.chkImplicit.Name = "chkImplicit";
            this.chkImplicit.Size = new System.Drawing.Size(72, 19);
            this.chkImplicit.TabIndex = 6;
            this.chkImplicit.Text = "Implicita";
            this.chkImplicit.UseVisualStyleBackColor = true;
            // 
            // cboTipSectie
            // 
            this.cboTipSectie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTipSectie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipSectie.DisplayMember = "DenTipSectie";
            this.cboTipSectie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipSectie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipSectie.FormattingEnabled = true;
            this.cboTipSectie.Location = new System.Drawing.Point(37, 263);
            this.cboTipSectie.Name = "cboTipSectie";
            this.cboTipSectie.Size = new System.Drawing.Size(381, 21);
            this.cboTipSectie.TabIndex = 4;
            this.cboTipSectie.ValueMember = "IdTipSectie";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(34, 244);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "TipSectie";
            // 
            // btnAdaugaSpital
            // 
            this.btnAdaugaSpital.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.08F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaSpital.ForeColor = System.Drawing.Color.DarkCyan;
            this.btnAdaugaSpital.Location = new System.Drawing.Point(492, 84);
            this.btnAdaugaSpital.Name = "btnAdaugaSpital";
            this.btnAdaugaSpital.Size = new System.Drawing.Size(30, 24);
            this.btnAdaugaSpital.TabIndex = 25;
            this.btnAdaugaSpital.Text = "+";
            this.btnAdaugaSpital.UseVisualStyleBackColor = true;
            this.btnAdaugaSpital.Click += new System.EventHandler(this.btnAdaugaSpital_Click);
            // 
            // txtNumarSectie
            // 
            this.txtNumarSectie.Location = new System.Drawing.Point(433, 149);
            this.txtNumarSectie.Name = "txtNumarSectie";
            this.txtNumarSectie.Size = new System.Drawing.Size(89, 20);
            this.txtNumarSectie.TabIndex = 26;
            // 
            // fEditSectiiFiltrat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(577, 332);
            this.Controls.Add(this.txtNumarSectie);
            this.Controls.Add(this.btnAdaugaSpital);
            this.Controls.Add(this.chkImplicit);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnSalveaza);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboTipSectie);
            this.Controls.Add(this.cboTipFinantareSectie);
            this.Controls.Add(this.cboSectie);
            this.Controls.Add(this.cboSpital);
            this.Name = "fEditSectiiFiltrat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editare date sectie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEditSectiiFiltrat_FormClosing);
            this.Load += new System.EventHandler(this.fEditSectiiFiltrat_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboSpital;
        private System.Windows.Forms.Button btnIesire;
        private System.Windows.Forms.Button btnSalveaza;
        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.ComboBox cboSectie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTipFinantareSectie;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkImplicit;
        private System.Windows.Forms.ComboBox cboTipSectie;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAdaugaSpital;
        private System.Windows.Forms.TextBox txtNumarSectie;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
