namespace DRGNational
{
  partial class fListPersoane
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.grdPersoane = new System.Windows.Forms.DataGridView();
      this.btnInternareC = new System.Windows.Forms.DataGridViewButtonColumn();
      this.btnInternareZ = new System.Windows.Forms.DataGridViewButtonColumn();
      this.colIdPersoana = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colNume = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colPrenume = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colCNP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colDataNastere = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colDenLocalitateSIRUTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colDenStatutAsigurat = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colDenTipAsigurareCNAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colStrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colNrStrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btnAdauga = new System.Windows.Forms.Button();
      this.btnSterge = new System.Windows.Forms.Button();
      this.btnIesire = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btnFaraFiltru = new System.Windows.Forms.Button();
      this.btnFiltru = new System.Windows.Forms.Button();
      this.txtPrenume = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.txtNume = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.mtxtCNP = new System.Windows.Forms.MaskedTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.bsPers = new System.Windows.Forms.BindingSource(this.components);
      this.btnModifica = new System.Windows.Forms.Button();
      this.lblTitlu = new System.Windows.Forms.Label();
      this.lblNRecords = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.grdPersoane)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bsPers)).BeginInit();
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
            this.btnInternareC,
            this.btnInternareZ,
            this.colIdPersoana,
            this.colNume,
            this.colPrenume,
            this.colCNP,
            this.colSex,
            this.colDataNastere,
            this.colDenLocalitateSIRUTA,
            this.colDenStatutAsigurat,
            this.colDenTipAsigurareCNAS,
            this.colStrada,
            this.colNrStrada});
      this.grdPersoane.EnableHeadersVisualStyles = false;
      this.grdPersoane.Location = new System.Drawing.Point(50, 165);
      this.grdPersoane.Name = "grdPersoane";
      this.grdPersoane.ReadOnly = true;
      this.grdPersoane.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grdPersoane.Size = new System.Drawing.Size(749, 382);
      this.grdPersoane.TabIndex = 9;
      this.grdPersoane.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPersoane_CellClick);
      this.grdPersoane.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPersoane_CellDoubleClick);
      this.grdPersoane.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdPersoane_ColumnHeaderMouseClick);
      // 
      // btnInternareC
      // 
      this.btnInternareC.HeaderText = "";
      this.btnInternareC.Name = "btnInternareC";
      this.btnInternareC.ReadOnly = true;
      this.btnInternareC.Text = "Int. C";
      this.btnInternareC.UseColumnTextForButtonValue = true;
      this.btnInternareC.Width = 50;
      // 
      // btnInternareZ
      // 
      this.btnInternareZ.HeaderText = "";
      this.btnInternareZ.Name = "btnInternareZ";
      this.btnInternareZ.ReadOnly = true;
      this.btnInternareZ.Text = "Int. Z";
      this.btnInternareZ.UseColumnTextForButtonValue = true;
      this.btnInternareZ.Width = 50;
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
      this.colNume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      // 
      // colPrenume
      // 
      this.colPrenume.DataPropertyName = "Prenume";
      this.colPrenume.HeaderText = "Prenume";
      this.colPrenume.Name = "colPrenume";
      this.colPrenume.ReadOnly = true;
      this.colPrenume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      // 
      // colCNP
      // 
      this.colCNP.DataPropertyName = "CNP";
      this.colCNP.HeaderText = "CNP";
      this.colCNP.Name = "colCNP";
      this.colCNP.ReadOnly = true;
      this.colCNP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      // 
      // colSex
      // 
      this.colSex.DataPropertyName = "Sex";
      this.colSex.HeaderText = "Sex";
      this.colSex.Name = "colSex";
      this.colSex.ReadOnly = true;
      this.colSex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.colSex.Width = 30;
      // 
      // colDataNastere
      // 
      this.colDataNastere.DataPropertyName = "DataNastere";
      this.colDataNastere.HeaderText = "Data nastere";
      this.colDataNastere.Name = "colDataNastere";
      this.colDataNastere.ReadOnly = true;
      this.colDataNastere.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      // 
      // colDenLocalitateSIRUTA
      // 
      this.colDenLocalitateSIRUTA.DataPropertyName = "DenLocalitateSIRUTA";
      this.colDenLocalitateSIRUTA.HeaderText = "Localitate";
      this.colDenLocalitateSIRUTA.Name = "colDenLocalitateSIRUTA";
      this.colDenLocalitateSIRUTA.ReadOnly = true;
      this.colDenLocalitateSIRUTA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      // 
      // colDenStatutAsigurat
      // 
      this.colDenStatutAsigurat.DataPropertyName = "DenStatutAsigurat";
      this.colDenStatutAsigurat.HeaderText = "Statut asigurat";
      this.colDenStatutAsigurat.Name = "colDenStatutAsigurat";
      this.colDenStatutAsigurat.ReadOnly = true;
      this.colDenStatutAsigurat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      // 
      // colDenTipAsigurareCNAS
      // 
      this.colDenTipAsigurareCNAS.DataPropertyName = "DenTipAsigurareCNAS";
      this.colDenTipAsigurareCNAS.HeaderText = "Tip asigurare";
      this.colDenTipAsigurareCNAS.Name = "colDenTipAsigurareCNAS";
      this.colDenTipAsigurareCNAS.ReadOnly = true;
      this.colDenTipAsigurareCNAS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      // 
      // colStrada
      // 
      this.colStrada.DataPropertyName = "Strada";
      this.colStrada.HeaderText = "Strada";
      this.colStrada.Name = "colStrada";
      this.colStrada.ReadOnly = true;
      this.colStrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      // 
      // colNrStrada
      // 
      this.colNrStrada.DataPropertyName = "NrStrada";
      this.colNrStrada.HeaderText = "Nr strada";
      this.colNrStrada.Name = "colNrStrada";
      this.colNrStrada.ReadOnly = true;
      this.colNrStrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      // 
      // btnAdauga
      // 
      this.btnAdauga.BackColor = System.Drawing.Color.LightCyan;
      this.btnAdauga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAdauga.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnAdauga.Location = new System.Drawing.Point(350, 564);
      this.btnAdauga.Name = "btnAdauga";
      this.btnAdauga.Size = new System.Drawing.Size(89, 29);
      this.btnAdauga.TabIndex = 5;
      this.btnAdauga.Text = "Adauga";
      this.btnAdauga.UseVisualStyleBackColor = false;
      this.btnAdauga.Click += new System.EventHandler(this.btnAdauga_Click);
      // 
      // btnSterge
      // 
      this.btnSterge.BackColor = System.Drawing.Color.LightCyan;
      this.btnSterge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSterge.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnSterge.Location = new System.Drawing.Point(467, 565);
      this.btnSterge.Name = "btnSterge";
      this.btnSterge.Size = new System.Drawing.Size(89, 27);
      this.btnSterge.TabIndex = 6;
      this.btnSterge.Text = "Sterge";
      this.btnSterge.UseVisualStyleBackColor = false;
      this.btnSterge.Click += new System.EventHandler(this.btnSterge_Click);
      // 
      // btnIesire
      // 
      this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
      this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnIesire.Location = new System.Drawing.Point(710, 564);
      this.btnIesire.Name = "btnIesire";
      this.btnIesire.Size = new System.Drawing.Size(89, 28);
      this.btnIesire.TabIndex = 8;
      this.btnIesire.Text = "Iesire";
      this.btnIesire.UseVisualStyleBackColor = false;
      this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.btnFaraFiltru);
      this.groupBox1.Controls.Add(this.btnFiltru);
      this.groupBox1.Controls.Add(this.txtPrenume);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.txtNume);
      this.groupBox1.Controls.Add(this.label12);
      this.groupBox1.Controls.Add(this.mtxtCNP);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Location = new System.Drawing.Point(46, 53);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(753, 79);
      this.groupBox1.TabIndex = 5;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Filtre";
      // 
      // btnFaraFiltru
      // 
      this.btnFaraFiltru.BackColor = System.Drawing.Color.LightCyan;
      this.btnFaraFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnFaraFiltru.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnFaraFiltru.Location = new System.Drawing.Point(626, 54);
      this.btnFaraFiltru.Name = "btnFaraFiltru";
      this.btnFaraFiltru.Size = new System.Drawing.Size(112, 23);
      this.btnFaraFiltru.TabIndex = 4;
      this.btnFaraFiltru.Text = "Anuleaza filtru";
      this.btnFaraFiltru.UseVisualStyleBackColor = false;
      this.btnFaraFiltru.Click += new System.EventHandler(this.btnFaraFiltru_Click);
      // 
      // btnFiltru
      // 
      this.btnFiltru.BackColor = System.Drawing.Color.LightCyan;
      this.btnFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnFiltru.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnFiltru.Location = new System.Drawing.Point(626, 24);
      this.btnFiltru.Name = "btnFiltru";
      this.btnFiltru.Size = new System.Drawing.Size(111, 24);
      this.btnFiltru.TabIndex = 3;
      this.btnFiltru.Text = "Filtreaza";
      this.btnFiltru.UseVisualStyleBackColor = false;
      this.btnFiltru.Click += new System.EventHandler(this.btnFiltru_Click);
      // 
      // txtPrenume
      // 
      this.txtPrenume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtPrenume.Location = new System.Drawing.Point(405, 41);
      this.txtPrenume.MaxLength = 50;
      this.txtPrenume.Name = "txtPrenume";
      this.txtPrenume.Size = new System.Drawing.Size(195, 23);
      this.txtPrenume.TabIndex = 2;
      this.txtPrenume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilterOnEnter);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(402, 27);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(49, 13);
      this.label3.TabIndex = 6;
      this.label3.Text = "Prenume";
      // 
      // txtNume
      // 
      this.txtNume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtNume.Location = new System.Drawing.Point(179, 41);
      this.txtNume.MaxLength = 50;
      this.txtNume.Name = "txtNume";
      this.txtNume.Size = new System.Drawing.Size(195, 23);
      this.txtNume.TabIndex = 1;
      this.txtNume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilterOnEnter);
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(179, 25);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(35, 13);
      this.label12.TabIndex = 4;
      this.label12.Text = "Nume";
      // 
      // mtxtCNP
      // 
      this.mtxtCNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mtxtCNP.HidePromptOnLeave = true;
      this.mtxtCNP.Location = new System.Drawing.Point(22, 41);
      this.mtxtCNP.Mask = "0000000000000";
      this.mtxtCNP.Name = "mtxtCNP";
      this.mtxtCNP.Size = new System.Drawing.Size(121, 23);
      this.mtxtCNP.TabIndex = 0;
      this.mtxtCNP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilterOnEnter);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(19, 24);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(29, 13);
      this.label2.TabIndex = 3;
      this.label2.Text = "CNP";
      // 
      // bsPers
      // 
      this.bsPers.AllowNew = false;
      // 
      // btnModifica
      // 
      this.btnModifica.BackColor = System.Drawing.Color.LightCyan;
      this.btnModifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnModifica.ForeColor = System.Drawing.Color.RoyalBlue;
      this.btnModifica.Location = new System.Drawing.Point(588, 564);
      this.btnModifica.Name = "btnModifica";
      this.btnModifica.Size = new System.Drawing.Size(89, 27);
      this.btnModifica.TabIndex = 7;
      this.btnModifica.Text = "Modifica";
      this.btnModifica.UseVisualStyleBackColor = false;
      this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
      // 
      // lblTitlu
      // 
      this.lblTitlu.AutoSize = true;
      this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitlu.ForeColor = System.Drawing.Color.Red;
      this.lblTitlu.Location = new System.Drawing.Point(46, 20);
      this.lblTitlu.Name = "lblTitlu";
      this.lblTitlu.Size = new System.Drawing.Size(0, 20);
      this.lblTitlu.TabIndex = 23;
      // 
      // lblNRecords
      // 
      this.lblNRecords.AutoSize = true;
      this.lblNRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNRecords.ForeColor = System.Drawing.Color.Red;
      this.lblNRecords.Location = new System.Drawing.Point(144, 147);
      this.lblNRecords.Name = "lblNRecords";
      this.lblNRecords.Size = new System.Drawing.Size(0, 15);
      this.lblNRecords.TabIndex = 25;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(47, 147);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(91, 15);
      this.label1.TabIndex = 24;
      this.label1.Text = "Lista persoane:";
      // 
      // fListPersoane
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.PowderBlue;
      this.ClientSize = new System.Drawing.Size(844, 606);
      this.Controls.Add(this.lblNRecords);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lblTitlu);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btnIesire);
      this.Controls.Add(this.btnModifica);
      this.Controls.Add(this.btnSterge);
      this.Controls.Add(this.btnAdauga);
      this.Controls.Add(this.grdPersoane);
      this.Name = "fListPersoane";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Persoane";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fListPersoane_FormClosing);
      this.Load += new System.EventHandler(this.Persoane_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grdPersoane)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bsPers)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.DataGridView grdPersoane;
    private System.Windows.Forms.Button btnAdauga;
    private System.Windows.Forms.Button btnSterge;
    private System.Windows.Forms.Button btnIesire;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.MaskedTextBox mtxtCNP;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtNume;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.TextBox txtPrenume;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button btnFaraFiltru;
    private System.Windows.Forms.Button btnFiltru;
    private System.Windows.Forms.BindingSource bsPers;
    private System.Windows.Forms.Button btnModifica;
    private System.Windows.Forms.Label lblTitlu;
    private System.Windows.Forms.Label lblNRecords;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.DataGridViewButtonColumn btnInternareC;
    private System.Windows.Forms.DataGridViewButtonColumn btnInternareZ;
    private System.Windows.Forms.DataGridViewTextBoxColumn colIdPersoana;
    private System.Windows.Forms.DataGridViewTextBoxColumn colNume;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPrenume;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCNP;
    private System.Windows.Forms.DataGridViewTextBoxColumn colSex;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDataNastere;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDenLocalitateSIRUTA;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDenStatutAsigurat;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDenTipAsigurareCNAS;
    private System.Windows.Forms.DataGridViewTextBoxColumn colStrada;
    private System.Windows.Forms.DataGridViewTextBoxColumn colNrStrada;
  }
}
