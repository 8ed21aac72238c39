namespace DRGNational
{
    partial class fListMedici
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdMedici = new System.Windows.Forms.DataGridView();
            this.colBtnStergeMedic = new System.Windows.Forms.DataGridViewButtonColumn();
            this.IdMedic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DenMedic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodParafa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenSpecialitate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.btnIesire = new System.Windows.Forms.Button();
            this.btnAdauga = new System.Windows.Forms.Button();
            this.btnModifica = new System.Windows.Forms.Button();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdMedici)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMedici
            // 
            this.grdMedici.AllowUserToAddRows = false;
            this.grdMedici.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMedici.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMedici.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMedici.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBtnStergeMedic,
            this.IdMedic,
            this.DenMedic,
            this.colCodParafa,
            this.colDenSpecialitate});
            this.grdMedici.EnableHeadersVisualStyles = false;
            this.grdMedici.Location = new System.Drawing.Point(51, 126);
            this.grdMedici.Name = "grdMedici";
            this.grdMedici.ReadOnly = true;
            this.grdMedici.Size = new System.Drawing.Size(560, 295);
            this.grdMedici.TabIndex = 0;
            this.grdMedici.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMedici_CellClick);
            this.grdMedici.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMedici_CellDoubleClick);
            // 
            // colBtnStergeMedic
            // 
            this.colBtnStergeMedic.HeaderText = "";
            this.colBtnStergeMedic.Name = "colBtnStergeMedic";
            this.colBtnStergeMedic.ReadOnly = true;
            this.colBtnStergeMedic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBtnStergeMedic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colBtnStergeMedic.Text = "Sterge";
            this.colBtnStergeMedic.UseColumnTextForButtonValue = true;
            this.colBtnStergeMedic.Width = 60;
            // 
            // IdMedic
            // 
            this.IdMedic.DataPropertyName = "IdMedic";
            this.IdMedic.HeaderText = "IdMedic";
            this.IdMedic.Name = "IdMedic";
            this.IdMedic.ReadOnly = true;
            this.IdMedic.Visible = false;
            this.IdMedic.Width = 5;
            // 
            // DenMedic
            // 
            this.DenMedic.DataPropertyName = "DenMedic";
            this.DenMedic.HeaderText = "Nume";
            this.DenMedic.Name = "DenMedic";
            this.DenMedic.ReadOnly = true;
            this.DenMedic.Width = 250;
            // 
            // colCodParafa
            // 
            this.colCodParafa.DataPropertyName = "CodParafa";
            this.colCodParafa.HeaderText = "Cod Parafa";
            this.colCodParafa.Name = "colCodParafa";
            this.colCodParafa.ReadOnly = true;
            // 
            // colDenSpecialitate
            // 
            this.colDenSpecialitate.DataPropertyName = "DenSpecialitate";
            this.colDenSpecialitate.HeaderText = "Specialitate";
            this.colDenSpecialitate.Name = "colDenSpecialitate";
            this.colDenSpecialitate.ReadOnly = true;
            this.colDenSpecialitate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDenSpecialitate.Width = 150;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(48, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Medici existenti";
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(47, 18);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(112, 20);
            this.lblTitlu.TabIndex = 22;
            this.lblTitlu.Text = "Lista medici";
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(522, 443);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 24;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // btnAdauga
            // 
            this.btnAdauga.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdauga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdauga.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdauga.Location = new System.Drawing.Point(294, 443);
            this.btnAdauga.Name = "btnAdauga";
            this.btnAdauga.Size = new System.Drawing.Size(89, 29);
            this.btnAdauga.TabIndex = 23;
            this.btnAdauga.Text = "Adauga";
            this.btnAdauga.UseVisualStyleBackColor = false;
            this.btnAdauga.Click += new System.EventHandler(this.btnAdauga_Click);
            // 
            // btnModifica
            // 
            this.btnModifica.BackColor = System.Drawing.Color.LightCyan;
            this.btnModifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifica.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnModifica.Location = new System.Drawing.Point(408, 443);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(89, 29);
            this.btnModifica.TabIndex = 23;
            this.btnModifica.Text = "Modifica";
            this.btnModifica.UseVisualStyleBackColor = false;
            this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
            // 
            // cboSpital
            // 
            this.cboSpital.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSpital.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpital.DisplayMember = "DenSpital";
            this.cboSpital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpital.DropDownWidth = 600;
            this.cboSpital.FormattingEnabled = true;
            this.cboSpital.Location = new System.Drawing.Point(119, 75);
            this.cboSpital.Name = "cboSpital";
            this.cboSpital.Size = new System.Drawing.Size(492, 21);
            this.cboSpital.TabIndex = 25;
            this.cboSpital.ValueMember = "IdSpital";
            this.cboSpital.SelectedIndexChanged += new System.EventHandler(this.cboSpital_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label24.Location = new System.Drawing.Point(49, 75);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 16);
            this.label24.TabIndex = 26;
            this.label24.Text = "Spital";
            // 
            // fListMedici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(671, 502);
            this.Controls.Add(this.cboSpital);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnAdauga);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grdMedici);
            this.Name = "fListMedici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista medici";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMediciList_FormClosing);
            this.Load += new System.EventHandler(this.fMediciList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMedici)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdMedici;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Button btnIesire;
        private System.Windows.Forms.Button btnAdauga;
        private System.Windows.Forms.Button btnModifica;
        private System.Windows.Forms.DataGridViewButtonColumn colBtnStergeMedic;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdMedic;
        private System.Windows.Forms.DataGridViewTextBoxColumn DenMedic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodParafa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenSpecialitate;
        private System.Windows.Forms.ComboBox cboSpital;
        private System.Windows.Forms.Label label24;
    }
}
