namespace DRGNational
{
    partial class fListaProceduriSZ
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
            this.grdProcSZ = new System.Windows.Forms.DataGridView();
            this.colBtnSterge = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIdPacientProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdPacientVizita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCantitate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVizID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdaugaProcSZ = new System.Windows.Forms.Button();
            this.btnModifica = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcSZ)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(30, 12);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(294, 20);
            this.lblTitlu.TabIndex = 0;
            this.lblTitlu.Text = "Proceduri - spitalizare de zi";
            // 
            // grdProcSZ
            // 
            this.grdProcSZ.AllowUserToAddRows = false;
            this.grdProcSZ.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            this.grdProcSZ.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcSZ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdProcSZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcSZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBtnSterge,
            this.colIdPacientProcedura,
            this.colIdPacientVizita,
            this.colIdProcedura,
            this.colCodProcedura,
            this.colDenProcedura,
            this.colCantitate,
            this.colVizID});
            this.grdProcSZ.EnableHeadersVisualStyles = false;
            this.grdProcSZ.Location = new System.Drawing.Point(30, 50);
            this.grdProcSZ.MultiSelect = false;
            this.grdProcSZ.Name = "grdProcSZ";
            this.grdProcSZ.ReadOnly = true;
            this.grdProcSZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProcSZ.Size = new System.Drawing.Size(760, 400);
            this.grdProcSZ.TabIndex = 1;
            this.grdProcSZ.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProcSZ_CellClick);
            this.grdProcSZ.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProcSZ_CellDoubleClick);
            // 
            // colBtnSterge
            // 
            this.colBtnSterge.HeaderText = "";
            this.colBtnSterge.Name = "colBtnSterge";
            this.colBtnSterge.ReadOnly = true;
            this.colBtnSterge.Text = "Sterge";
            this.colBtnSterge.UseColumnTextForButtonValue = true;
            this.colBtnSterge.Width = 50;
            // 
            // colIdPacientProcedura
            // 
            this.colIdPacientProcedura.DataPropertyName = "IdPacientProcedura";
            this.colIdPacientProcedura.HeaderText = "IdPacientProcedura";
            this.colIdPacientProcedura.Name = "colIdPacientProcedura";
            this.colIdPacientProcedura.ReadOnly = true;
            this.colIdPacientProcedura.Visible = false;
            // 
            // colIdPacientVizita
            // 
            this.colIdPacientVizita.DataPropertyName = "IdPacientVizita";
            this.colIdPacientVizita.HeaderText = "IdPacientVizita";
            this.colIdPacientVizita.Name = "colIdPacientVizita";
            this.colIdPacientVizita.ReadOnly = true;
            this.colIdPacientVizita.Visible = false;
            // 
            // colIdProcedura
            // 
            this.colIdProcedura.DataPropertyName = "IdProcedura";
            this.colIdProcedura.HeaderText = "IdProcedura";
            this.colIdProcedura.Name = "colIdProcedura";
            this.colIdProcedura.ReadOnly = true;
            this.colIdProcedura.Visible = false;
            // 
            // colCodProcedura
            // 
            this.colCodProcedura.DataPropertyName = "CodProcedura";
            this.colCodProcedura.HeaderText = "Cod";
            this.colCodProcedura.Name = "colCodProcedura";
            this.colCodProcedura.ReadOnly = true;
            this.colCodProcedura.Width = 80;
            // 
            // colDenProcedura
            // 
            this.colDenProcedura.DataPropertyName = "DenProcedura";
            this.colDenProcedura.HeaderText = "Procedura";
            this.colDenProcedura.Name = "colDenProcedura";
            this.colDenProcedura.ReadOnly = true;
            this.colDenProcedura.Width = 330;
            // 
            // colCantitate
            // 
            this.colCantitate.DataPropertyName = "Cantitate";
            this.colCantitate.HeaderText = "Cantitate";
            this.colCantitate.Name = "colCantitate";
            this.colCantitate.ReadOnly = true;
            this.colCantitate.Width = 70;
            // 
            // colVizID
            // 
            this.colVizID.DataPropertyName = "VizID";
            this.colVizID.HeaderText = "ID vizita";
            this.colVizID.Name = "colVizID";
            this.colVizID.ReadOnly = true;
            this.colVizID.Width = 185;
            // 
            // btnAdaugaProcSZ
            // 
            this.btnAdaugaProcSZ.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaProcSZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaProcSZ.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaProcSZ.Location = new System.Drawing.Point(470, 465);
            this.btnAdaugaProcSZ.Name = "btnAdaugaProcSZ";
            this.btnAdaugaProcSZ.Size = new System.Drawing.Size(89, 29);
            this.btnAdaugaProcSZ.TabIndex = 2;
            this.btnAdaugaProcSZ.Text = "Adauga";
            this.btnAdaugaProcSZ.UseVisualStyleBackColor = false;
            this.btnAdaugaProcSZ.Click += new System.EventHandler(this.btnAdaugaProcSZ_Click);
            // 
            // btnModifica
            // 
            this.btnModifica.BackColor = System.Drawing.Color.LightCyan;
            this.btnModifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifica.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnModifica.Location = new System.Drawing.Point(585, 465);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(89, 29);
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
            this.btnIesire.Location = new System.Drawing.Point(701, 465);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 29);
            this.btnIesire.TabIndex = 4;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fListaProceduriSZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(820, 510);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnAdaugaProcSZ);
            this.Controls.Add(this.grdProcSZ);
            this.Controls.Add(this.lblTitlu);
            this.Name = "fListaProceduriSZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista proceduri SZ";
            this.Load += new System.EventHandler(this.fListaProceduriSZ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdProcSZ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.DataGridView grdProcSZ;
        private System.Windows.Forms.DataGridViewButtonColumn colBtnSterge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdPacientProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdPacientVizita;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCantitate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVizID;
        private System.Windows.Forms.Button btnAdaugaProcSZ;
        private System.Windows.Forms.Button btnModifica;
        private System.Windows.Forms.Button btnIesire;
        private Utils oUtils = new Utils();
    }
}
