namespace DRGNational
{
  partial class fListPersoanePopup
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.grdPersoane = new System.Windows.Forms.DataGridView();
      this.colIdPersoana = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colNume = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colPrenume = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colCNP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colDataNastere = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colLocalitate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colStatutAsigurat = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colTipAsigurare = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colStrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colNrStrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btnFaraFiltru = new System.Windows.Forms.Button();
      this.btnFiltru = new System.Windows.Forms.Button();
      this.txtCautare = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnIesire = new System.Windows.Forms.Button();
      this.lblTitlu = new System.Windows.Forms.Label();
      this.lblNRecords = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.grdPersoane)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // grdPersoane
      // 
      this.grdPersoane.AllowUserToAddRows = false;
      this.grdPersoane.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
      this.grdPersoane.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grdPersoane.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.grdPersoane.ColumnHeadersHeight = 30;
      this.grdPersoane.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdPersoana,
            this.colNume,
            this.colPrenume,
            this.colCNP,
            this.colSex,
            this.colDataNastere,
            this.colLocalitate,
            this.colStatutAsigurat,
            this.colTipAsigurare,
            this.colStrada,
            this.colNrStrada});
      this.grdPersoane.EnableHeadersVisualStyles = false;
      this.grdPersoane.Location = new System.Drawing.Point(30, 140);
      this.grdPersoane.MultiSelect = false;
      this.grdPersoane.Name = "grdPersoane";
      this.grdPersoane.ReadOnly = true;
      this.grdPersoane.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grdPersoane.Size = new System.Drawing.Size(749, 360);
      this.grdPersoane.TabIndex = 1;
      this.grdPersoane.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPersoane_CellDoubleClick);
      // 
      // colIdPersoana
      // 
      this.colIdPersoana.DataPropertyName = "IdPersoana";
      this.colIdPersoana.HeaderText = "IdPersoana";
      this.colIdPersoana.Name = "colIdPersoana";
      this.colIdPersoana.ReadOnly = true;
      this.colIdPersoana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colIdPersoana.Visible = false;
      // 
      // colNume
      // 
      this.colNume.DataPropertyName = "Nume";
      this.colNume.HeaderText = "Nume";
      this.colNume.Name = "colNume";
      this.colNume.ReadOnly = true;
      this.colNume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colPrenume
      // 
      this.colPrenume.DataPropertyName = "Prenume";
      this.colPrenume.HeaderText = "Prenume";
      this.colPrenume.Name = "colPrenume";
      this.colPrenume.ReadOnly = true;
      this.colPrenume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colCNP
      // 
      this.colCNP.DataPropertyName = "CNP";
      this.colCNP.HeaderText = "CNP";
      this.colCNP.Name = "colCNP";
      this.colCNP.ReadOnly = true;
      this.colCNP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colSex
      // 
      this.colSex.DataPropertyName = "Sex";
      this.colSex.HeaderText = "Sex";
      this.colSex.Name = "colSex";
      this.colSex.ReadOnly = true;
      this.colSex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colSex.Width = 30;
      // 
      // colDataNastere
      // 
      this.colDataNastere.DataPropertyName = "DataNastere";
      this.colDataNastere.HeaderText = "Data nastere";
      this.colDataNastere.Name = "colDataNastere";
      this.colDataNastere.ReadOnly = true;
      this.colDataNastere.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colLocalitate
      // 
      this.colLocalitate.DataPropertyName = "DenLocalitateSIRUTA";
      this.colLocalitate.HeaderText = "Localitate";
      this.colLocalitate.Name = "colLocalitate";
      this.colLocalitate.ReadOnly = true;
      this.colLocalitate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colStatutAsigurat
      // 
      this.colStatutAsigurat.DataPropertyName = "DenStatutAsigurat";
      this.colStatutAsigurat.HeaderText = "Statut asigurat";
      this.colStatutAsigurat.Name = "colStatutAsigurat";
      this.colStatutAsigurat.ReadOnly = true;
      this.colStatutAsigurat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colTipAsigurare
      // 
      this.colTipAsigurare.DataPropertyName = "DenTipAsigurareCNAS";
      this.colTipAsigurare.HeaderText = "Tip asigurare";
      this.colTipAsigurare.Name = "colTipAsigurare";
      this.colTipAsigurare.ReadOnly = true;
      this.colTipAsigurare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colStrada
      // 
      this.colStrada.DataPropertyName = "Strada";
      this.colStrada.HeaderText = "Strada";
      this.colStrada.Name = "colStrada";
      this.colStrada.ReadOnly = true;
      this.colStrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colNrStrada
      // 
      this.colNrStrada.DataPropertyName = "NrStrada";
      this.colNrStrada.HeaderText = "Nr strada";
      this.colNrStrada.Name = "colNrStrada";
      this.colNrStrada.ReadOnly = true;
      this.colNrStrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.btnFaraFiltru);
      this.groupBox1.Controls.Add(this.btnFiltru);
      this.groupBox1.Controls.Add(this.txtCautare);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Location = new System.Drawing.Point(30, 45);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(749, 70);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Cautare";
      // 
      // btnFaraFiltru
      // 
      this.btnFaraFiltru.BackColor = System.Drawing.Color.LightCyan;
      this.btnFaraFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnFaraFiltru.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnFaraFiltru.Location = new System.Drawing.Point(620, 30);
      this.btnFaraFiltru.Name = "btnFaraFiltru";
      this.btnFaraFiltru.Size = new System.Drawing.Size(112, 28);
      this.btnFaraFiltru.TabIndex = 3;
      this.btnFaraFiltru.Text = "Anuleaza filtru";
      this.btnFaraFiltru.UseVisualStyleBackColor = false;
      this.btnFaraFiltru.Click += new System.EventHandler(this.btnFaraFiltru_Click);
      // 
      // btnFiltru
      // 
      this.btnFiltru.BackColor = System.Drawing.Color.LightCyan;
      this.btnFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnFiltru.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnFiltru.Location = new System.Drawing.Point(515, 30);
      this.btnFiltru.Name = "btnFiltru";
      this.btnFiltru.Size = new System.Drawing.Size(89, 28);
      this.btnFiltru.TabIndex = 2;
      this.btnFiltru.Text = "Cauta";
      this.btnFiltru.UseVisualStyleBackColor = false;
      this.btnFiltru.Click += new System.EventHandler(this.btnFiltru_Click);
      // 
      // txtCautare
      // 
      this.txtCautare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtCautare.Location = new System.Drawing.Point(22, 36);
      this.txtCautare.MaxLength = 50;
      this.txtCautare.Name = "txtCautare";
      this.txtCautare.Size = new System.Drawing.Size(470, 23);
      this.txtCautare.TabIndex = 1;
      this.txtCautare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilterOnEnter);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(19, 19);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(186, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "CNP, nume sau prenume (inceputul)";
      // 
      // btnOK
      // 
      this.btnOK.BackColor = System.Drawing.Color.LightCyan;
      this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnOK.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnOK.Location = new System.Drawing.Point(570, 515);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(89, 28);
      this.btnOK.TabIndex = 2;
      this.btnOK.Text = "Selecteaza";
      this.btnOK.UseVisualStyleBackColor = false;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnIesire
      // 
      this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
      this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnIesire.Location = new System.Drawing.Point(690, 515);
      this.btnIesire.Name = "btnIesire";
      this.btnIesire.Size = new System.Drawing.Size(89, 28);
      this.btnIesire.TabIndex = 3;
      this.btnIesire.Text = "Renunta";
      this.btnIesire.UseVisualStyleBackColor = false;
      this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
      // 
      // lblTitlu
      // 
      this.lblTitlu.AutoSize = true;
      this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitlu.ForeColor = System.Drawing.Color.Red;
      this.lblTitlu.Location = new System.Drawing.Point(26, 15);
      this.lblTitlu.Name = "lblTitlu";
      this.lblTitlu.Size = new System.Drawing.Size(157, 20);
      this.lblTitlu.TabIndex = 4;
      this.lblTitlu.Text = "Alegeti persoana";
      // 
      // lblNRecords
      // 
      this.lblNRecords.AutoSize = true;
      this.lblNRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNRecords.ForeColor = System.Drawing.Color.Red;
      this.lblNRecords.Location = new System.Drawing.Point(128, 122);
      this.lblNRecords.Name = "lblNRecords";
      this.lblNRecords.Size = new System.Drawing.Size(0, 15);
      this.lblNRecords.TabIndex = 6;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(27, 122);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(91, 15);
      this.label1.TabIndex = 5;
      this.label1.Text = "Lista persoane:";
      // 
      // fListPersoanePopup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.PowderBlue;
      this.CancelButton = this.btnIesire;
      this.ClientSize = new System.Drawing.Size(810, 560);
      this.Controls.Add(this.lblNRecords);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lblTitlu);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btnIesire);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.grdPersoane);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fListPersoanePopup";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Alegere persoana";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fListPersoanePopup_FormClosing);
      this.Load += new System.EventHandler(this.fListPersoanePopup_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grdPersoane)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.DataGridView grdPersoane;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox txtCautare;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button btnFaraFiltru;
    private System.Windows.Forms.Button btnFiltru;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnIesire;
    private System.Windows.Forms.Label lblTitlu;
    private System.Windows.Forms.Label lblNRecords;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.DataGridViewTextBoxColumn colIdPersoana;
    private System.Windows.Forms.DataGridViewTextBoxColumn colNume;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPrenume;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCNP;
    private System.Windows.Forms.DataGridViewTextBoxColumn colSex;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDataNastere;
    private System.Windows.Forms.DataGridViewTextBoxColumn colLocalitate;
    private System.Windows.Forms.DataGridViewTextBoxColumn colStatutAsigurat;
    private System.Windows.Forms.DataGridViewTextBoxColumn colTipAsigurare;
    private System.Windows.Forms.DataGridViewTextBoxColumn colStrada;
    private System.Windows.Forms.DataGridViewTextBoxColumn colNrStrada;
  }
}
