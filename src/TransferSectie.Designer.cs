namespace DRGNational
{
    partial class fListaTransferSectii
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.grdTransferSectie = new System.Windows.Forms.DataGridView();
            this.colBtnStergeSectie = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIdPacientSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenNrSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataInternare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataExternare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNrOrdine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdaugaSect = new System.Windows.Forms.Button();
            this.btnModifica = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransferSectie)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(20, 15);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(232, 20);
            this.lblTitlu.TabIndex = 0;
            this.lblTitlu.Text = "Transferuri intre sectii";
            // 
            // grdTransferSectie
            // 
            this.grdTransferSectie.AllowUserToAddRows = false;
            this.grdTransferSectie.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            this.grdTransferSectie.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdTransferSectie.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTransferSectie.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdTransferSectie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTransferSectie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBtnStergeSectie,
            this.colIdPacientSectie,
            this.colIdSectie,
            this.colCodSectie,
            this.colDenNrSectie,
            this.colDataInternare,
            this.colDataExternare,
            this.colNrOrdine});
            this.grdTransferSectie.EnableHeadersVisualStyles = false;
            this.grdTransferSectie.Location = new System.Drawing.Point(20, 45);
            this.grdTransferSectie.MultiSelect = false;
            this.grdTransferSectie.Name = "grdTransferSectie";
            this.grdTransferSectie.ReadOnly = true;
            this.grdTransferSectie.RowHeadersWidth = 25;
            this.grdTransferSectie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTransferSectie.Size = new System.Drawing.Size(760, 380);
            this.grdTransferSectie.TabIndex = 1;
            this.grdTransferSectie.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTransferSectie_CellClick);
            this.grdTransferSectie.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTransferSectie_CellDoubleClick);
            // 
            // colBtnStergeSectie
            // 
            this.colBtnStergeSectie.HeaderText = "";
            this.colBtnStergeSectie.Name = "colBtnStergeSectie";
            this.colBtnStergeSectie.ReadOnly = true;
            this.colBtnStergeSectie.Text = "Sterge";
            this.colBtnStergeSectie.UseColumnTextForButtonValue = true;
            this.colBtnStergeSectie.Width = 50;
            // 
            // colIdPacientSectie
            // 
            this.colIdPacientSectie.DataPropertyName = "IdPacientSectie";
            this.colIdPacientSectie.HeaderText = "IdPacientSectie";
            this.colIdPacientSectie.Name = "colIdPacientSectie";
            this.colIdPacientSectie.ReadOnly = true;
            this.colIdPacientSectie.Visible = false;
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
            this.colCodSectie.Width = 80;
            // 
            // colDenNrSectie
            // 
            this.colDenNrSectie.DataPropertyName = "DenNrSectie";
            this.colDenNrSectie.HeaderText = "Sectie";
            this.colDenNrSectie.Name = "colDenNrSectie";
            this.colDenNrSectie.ReadOnly = true;
            this.colDenNrSectie.Width = 250;
            // 
            // colDataInternare
            // 
            this.colDataInternare.DataPropertyName = "DataInternare";
            this.colDataInternare.HeaderText = "Data internare";
            this.colDataInternare.Name = "colDataInternare";
            this.colDataInternare.ReadOnly = true;
            this.colDataInternare.Width = 100;
            // 
            // colDataExternare
            // 
            this.colDataExternare.DataPropertyName = "DataExternare";
            this.colDataExternare.HeaderText = "Data externare";
            this.colDataExternare.Name = "colDataExternare";
            this.colDataExternare.ReadOnly = true;
            this.colDataExternare.Width = 100;
            // 
            // colNrOrdine
            // 
            this.colNrOrdine.DataPropertyName = "NrOrdine";
            this.colNrOrdine.HeaderText = "Nr. ordine";
            this.colNrOrdine.Name = "colNrOrdine";
            this.colNrOrdine.ReadOnly = true;
            this.colNrOrdine.Width = 60;
            // 
            // btnAdaugaSect
            // 
            this.btnAdaugaSect.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaSect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaSect.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaSect.Location = new System.Drawing.Point(475, 440);
            this.btnAdaugaSect.Name = "btnAdaugaSect";
            this.btnAdaugaSect.Size = new System.Drawing.Size(89, 28);
            this.btnAdaugaSect.TabIndex = 2;
            this.btnAdaugaSect.Text = "Adauga";
            this.btnAdaugaSect.UseVisualStyleBackColor = false;
            this.btnAdaugaSect.Click += new System.EventHandler(this.btnAdaugaSect_Click);
            // 
            // btnModifica
            // 
            this.btnModifica.BackColor = System.Drawing.Color.LightCyan;
            this.btnModifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifica.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnModifica.Location = new System.Drawing.Point(580, 440);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(89, 28);
            this.btnModifica.TabIndex = 3;
            this.btnModifica.Text = "Modifica";
            this.btnModifica.UseVisualStyleBackColor = false;
            this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(691, 440);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 4;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fListaTransferSectii
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(800, 485);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnAdaugaSect);
            this.Controls.Add(this.grdTransferSectie);
            this.Controls.Add(this.lblTitlu);
            this.Name = "fListaTransferSectii";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transferuri intre sectii";
            this.Load += new System.EventHandler(this.fListaTransferSectii_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTransferSectie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.DataGridView grdTransferSectie;
        private System.Windows.Forms.DataGridViewButtonColumn colBtnStergeSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdPacientSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenNrSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataInternare;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataExternare;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNrOrdine;
        private System.Windows.Forms.Button btnAdaugaSect;
        private System.Windows.Forms.Button btnModifica;
        private System.Windows.Forms.Button btnIesire;
        private Utils oUtils = new Utils();
    }
}
