namespace DRGNational
{
    partial class fListSectiiFiltrat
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAdaugaSectie = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.grdScFiltrat = new System.Windows.Forms.DataGridView();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.btnIesire = new System.Windows.Forms.Button();
            this.btnModifica = new System.Windows.Forms.Button();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIdSpital = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumarSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenTipSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenTipFinantareSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImplicit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataExpirare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdScFiltrat)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdaugaSectie
            // 
            this.btnAdaugaSectie.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaSectie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaSectie.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaSectie.Location = new System.Drawing.Point(376, 510);
            this.btnAdaugaSectie.Name = "btnAdaugaSectie";
            this.btnAdaugaSectie.Size = new System.Drawing.Size(128, 29);
            this.btnAdaugaSectie.TabIndex = 3;
            this.btnAdaugaSectie.Text = "Adauga sectie";
            this.btnAdaugaSectie.UseVisualStyleBackColor = false;
            this.btnAdaugaSectie.Click += new System.EventHandler(this.btnAdaugaSectie_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label24.Location = new System.Drawing.Point(32, 52);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 16);
            this.label24.TabIndex = 17;
            this.label24.Text = "Spital";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label25.Location = new System.Drawing.Point(32, 102);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(174, 16);
            this.label25.TabIndex = 16;
            this.label25.Text = "Lista sectii existente in spital";
            // 
            // grdScFiltrat
            // 
            this.grdScFiltrat.AllowUserToAddRows = false;
            this.grdScFiltrat.AllowUserToDeleteRows = false;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.SteelBlue;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdScFiltrat.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grdScFiltrat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdScFiltrat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewButtonColumn1,
            this.colIdSpital,
            this.colIdSectie,
            this.colCodSectie,
            this.colDenSectie,
            this.colNumarSectie,
            this.colDenTipSectie,
            this.colDenTipFinantareSectie,
            this.colImplicit,
            this.colDataExpirare});
            this.grdScFiltrat.EnableHeadersVisualStyles = false;
            this.grdScFiltrat.Location = new System.Drawing.Point(35, 121);
            this.grdScFiltrat.Name = "grdScFiltrat";
            this.grdScFiltrat.ReadOnly = true;
            this.grdScFiltrat.Size = new System.Drawing.Size(766, 366);
            this.grdScFiltrat.TabIndex = 4;
            this.grdScFiltrat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdScFiltrat_CellClick);
            this.grdScFiltrat.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdScFiltrat_CellDoubleClick);
            // 
            // cboSpital
            // 
            this.cboSpital.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSpital.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpital.DisplayMember = "DenSpital";
            this.cboSpital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpital.DropDownWidth = 600;
            this.cboSpital.FormattingEnabled = true;
            this.cboSpital.Location = new System.Drawing.Point(80, 52);
            this.cboSpital.Name = "cboSpital";
            this.cboSpital.Size = new System.Drawing.Size(721, 21);
            this.cboSpital.TabIndex = 0;
            this.cboSpital.ValueMember = "IdSpital";
            this.cboSpital.SelectedIndexChanged += new System.EventHandler(this.cboSpital_SelectedIndexChanged);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(711, 510);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(90, 27);
            this.btnIesire.TabIndex = 6;
            this.btnIesire.Text = "&Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // btnModifica
            // 
            this.btnModifica.BackColor = System.Drawing.Color.LightCyan;
            this.btnModifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifica.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnModifica.Location = new System.Drawing.Point(545, 510);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(128, 29);
            this.btnModifica.TabIndex = 5;
            this.btnModifica.Text = "Modifica sectie";
            this.btnModifica.UseVisualStyleBackColor = false;
            this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Text = "Sterge";
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Width = 50;
            // 
            // colIdSpital
            // 
            this.colIdSpital.DataPropertyName = "IdSpital";
            this.colIdSpital.HeaderText = "IdSpital";
            this.colIdSpital.Name = "colIdSpital";
            this.colIdSpital.ReadOnly = true;
            this.colIdSpital.Visible = false;
            // 
            // colIdSectie
            // 
            this.colIdSectie.DataPropertyName = "IdSectie";
            this.colIdSectie.HeaderText = "IdSectie";
            this.colIdSectie.Name = "colIdSectie";
            this.colIdSectie.ReadOnly = true;
            this.colIdSectie.Visible = false;
            // 
            // colCodSectie
            // 
            this.colCodSectie.DataPropertyName = "CodSectie";
            this.colCodSectie.HeaderText = "Cod sectie";
            this.colCodSectie.Name = "colCodSectie";
            this.colCodSectie.ReadOnly = true;
            // 
            // colDenSectie
            // 
            this.colDenSectie.DataPropertyName = "DenSectie";
            this.colDenSectie.HeaderText = "Sectie";
            this.colDenSectie.Name = "colDenSectie";
            this.colDenSectie.ReadOnly = true;
            this.colDenSectie.Width = 200;
            // 
            // colNumarSectie
            // 
            this.colNumarSectie.DataPropertyName = "NumarSectie";
            this.colNumarSectie.HeaderText = "Numar sectie";
            this.colNumarSectie.Name = "colNumarSectie";
            this.colNumarSectie.ReadOnly = true;
            this.colNumarSectie.Width = 50;
            // 
            // colDenTipSectie
            // 
            this.colDenTipSectie.DataPropertyName = "DenTipSectie";
            this.colDenTipSectie.HeaderText = "Tip sectie";
            this.colDenTipSectie.Name = "colDenTipSectie";
            this.colDenTipSectie.ReadOnly = true;
            // 
            // colDenTipFinantareSectie
            // 
            this.colDenTipFinantareSectie.DataPropertyName = "DenTipFinantareSectie";
            this.colDenTipFinantareSectie.HeaderText = "Tip finantare";
            this.colDenTipFinantareSectie.Name = "colDenTipFinantareSectie";
            this.colDenTipFinantareSectie.ReadOnly = true;
            // 
            // colImplicit
            // 
            this.colImplicit.DataPropertyName = "Implicit";
            this.colImplicit.HeaderText = "Implicit";
            this.colImplicit.Name = "colImplicit";
            this.colImplicit.ReadOnly = true;
            this.colImplicit.Width = 50;
            // 
            // colDataExpirare
            // 
            this.colDataExpirare.DataPropertyName = "DataExpirare";
            this.colDataExpirare.HeaderText = "Expira";
            this.colDataExpirare.Name = "colDataExpirare";
            this.colDataExpirare.ReadOnly = true;
            this.colDataExpirare.Width = 80;
            // 
            // fListSectiiFiltrat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(832, 562);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.cboSpital);
            this.Controls.Add(this.btnAdaugaSectie);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.grdScFiltrat);
            this.Name = "fListSectiiFiltrat";
            this.Text = "Lista sectii selectate";
            this.Load += new System.EventHandler(this.fListSectiiFiltrat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdScFiltrat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnAdaugaSectie;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboSpital;
        private System.Windows.Forms.DataGridView grdScFiltrat;
        private System.Windows.Forms.Button btnIesire;
        private System.Windows.Forms.Button btnModifica;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdSpital;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumarSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenTipSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenTipFinantareSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImplicit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataExpirare;
    }
}
