namespace DRGNational
{
    partial class fListaAnalizeSZ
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
            this.grdAnalSZ = new System.Windows.Forms.DataGridView();
            this.colABtnSterge = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colAIdPacientAnaliza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAIdPacientVizita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAIdAnaliza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colACodAnaliza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colADenAnaliza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colACantitate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAVizID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdaugaAnaliza = new System.Windows.Forms.Button();
            this.btnModifica = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnalSZ)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(30, 12);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(374, 20);
            this.lblTitlu.TabIndex = 0;
            this.lblTitlu.Text = "Analize laborator - spitalizare de zi";
            // 
            // grdAnalSZ
            // 
            this.grdAnalSZ.AllowUserToAddRows = false;
            this.grdAnalSZ.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            this.grdAnalSZ.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAnalSZ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdAnalSZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAnalSZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colABtnSterge,
            this.colAIdPacientAnaliza,
            this.colAIdPacientVizita,
            this.colAIdAnaliza,
            this.colACodAnaliza,
            this.colADenAnaliza,
            this.colACantitate,
            this.colAVizID});
            this.grdAnalSZ.EnableHeadersVisualStyles = false;
            this.grdAnalSZ.Location = new System.Drawing.Point(30, 50);
            this.grdAnalSZ.MultiSelect = false;
            this.grdAnalSZ.Name = "grdAnalSZ";
            this.grdAnalSZ.ReadOnly = true;
            this.grdAnalSZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAnalSZ.Size = new System.Drawing.Size(760, 400);
            this.grdAnalSZ.TabIndex = 1;
            this.grdAnalSZ.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAnalSZ_CellClick);
            this.grdAnalSZ.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAnalSZ_CellDoubleClick);
            // 
            // colABtnSterge
            // 
            this.colABtnSterge.HeaderText = "";
            this.colABtnSterge.Name = "colABtnSterge";
            this.colABtnSterge.ReadOnly = true;
            this.colABtnSterge.Text = "Sterge";
            this.colABtnSterge.UseColumnTextForButtonValue = true;
            this.colABtnSterge.Width = 50;
            // 
            // colAIdPacientAnaliza
            // 
            this.colAIdPacientAnaliza.DataPropertyName = "IdPacientAnaliza";
            this.colAIdPacientAnaliza.HeaderText = "IdPacientAnaliza";
            this.colAIdPacientAnaliza.Name = "colAIdPacientAnaliza";
            this.colAIdPacientAnaliza.ReadOnly = true;
            this.colAIdPacientAnaliza.Visible = false;
            // 
            // colAIdPacientVizita
            // 
            this.colAIdPacientVizita.DataPropertyName = "IdPacientVizita";
            this.colAIdPacientVizita.HeaderText = "IdPacientVizita";
            this.colAIdPacientVizita.Name = "colAIdPacientVizita";
            this.colAIdPacientVizita.ReadOnly = true;
            this.colAIdPacientVizita.Visible = false;
            // 
            // colAIdAnaliza
            // 
            this.colAIdAnaliza.DataPropertyName = "IdAnaliza";
            this.colAIdAnaliza.HeaderText = "IdAnaliza";
            this.colAIdAnaliza.Name = "colAIdAnaliza";
            this.colAIdAnaliza.ReadOnly = true;
            this.colAIdAnaliza.Visible = false;
            // 
            // colACodAnaliza
            // 
            this.colACodAnaliza.DataPropertyName = "CodAnaliza";
            this.colACodAnaliza.HeaderText = "Cod";
            this.colACodAnaliza.Name = "colACodAnaliza";
            this.colACodAnaliza.ReadOnly = true;
            this.colACodAnaliza.Width = 80;
            // 
            // colADenAnaliza
            // 
            this.colADenAnaliza.DataPropertyName = "DenAnaliza";
            this.colADenAnaliza.HeaderText = "Analiza";
            this.colADenAnaliza.Name = "colADenAnaliza";
            this.colADenAnaliza.ReadOnly = true;
            this.colADenAnaliza.Width = 330;
            // 
            // colACantitate
            // 
            this.colACantitate.DataPropertyName = "Cantitate";
            this.colACantitate.HeaderText = "Cantitate";
            this.colACantitate.Name = "colACantitate";
            this.colACantitate.ReadOnly = true;
            this.colACantitate.Width = 70;
            // 
            // colAVizID
            // 
            this.colAVizID.DataPropertyName = "VizID";
            this.colAVizID.HeaderText = "ID vizita";
            this.colAVizID.Name = "colAVizID";
            this.colAVizID.ReadOnly = true;
            this.colAVizID.Width = 185;
            // 
            // btnAdaugaAnaliza
            // 
            this.btnAdaugaAnaliza.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaAnaliza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaAnaliza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaAnaliza.Location = new System.Drawing.Point(470, 465);
            this.btnAdaugaAnaliza.Name = "btnAdaugaAnaliza";
            this.btnAdaugaAnaliza.Size = new System.Drawing.Size(89, 29);
            this.btnAdaugaAnaliza.TabIndex = 2;
            this.btnAdaugaAnaliza.Text = "Adauga";
            this.btnAdaugaAnaliza.UseVisualStyleBackColor = false;
            this.btnAdaugaAnaliza.Click += new System.EventHandler(this.btnAdaugaAnaliza_Click);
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
            // fListaAnalizeSZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(820, 510);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnAdaugaAnaliza);
            this.Controls.Add(this.grdAnalSZ);
            this.Controls.Add(this.lblTitlu);
            this.Name = "fListaAnalizeSZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista analize laborator SZ";
            this.Load += new System.EventHandler(this.fListaAnalizeSZ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAnalSZ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.DataGridView grdAnalSZ;
        private System.Windows.Forms.DataGridViewButtonColumn colABtnSterge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAIdPacientAnaliza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAIdPacientVizita;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAIdAnaliza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colACodAnaliza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colADenAnaliza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colACantitate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAVizID;
        private System.Windows.Forms.Button btnAdaugaAnaliza;
        private System.Windows.Forms.Button btnModifica;
        private System.Windows.Forms.Button btnIesire;
        private Utils oUtils = new Utils();
    }
}
