/*
 * Manages the ListaSpitaleFiltrats hospital list: it shows the list in grdSpFiltrat, deletes a
 * hospital only when nothing refers to it, and opens fEditSpitalFiltrat to edit or add one. The
 * form owns its context, created in the constructor and disposed in Dispose. Every change path
 * ends by running UmpleGridSpitalFiltrat again. A deletion also calls
 * Cache.Instance.RefreshListaSpitale. The designer code is in this class, so the column order that
 * the enum casts depend on can be checked in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRGNational.DBModel;

namespace DRGNational
{
    public class fListSpitaleFiltrat : Form
    {
        /// <summary>
        /// Created in the constructor and released in Dispose, so it lives as long as the form.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        /// <summary>
        /// Used to read the resource string for the in-use message.
        /// </summary>
        private Utils oUtils = new Utils();
    
        public fListSpitaleFiltrat()
        {
            _oDC = new DRGNationalDBEntities();
            InitializeComponent();
        }

        private void InitializareControale()
        {
            UmpleGridSpitalFiltrat();
        }
        private void UmpleGridSpitalFiltrat()
        {
            grdSpFiltrat.AutoGenerateColumns = false;
            // Each hospital's county name comes from its ListaJudete entry; ToList materializes
            // the list before binding.
            List<CustomSpitalFiltrat> lSpFiltrat = _oDC.ListaSpitaleFiltrats.Select(oLS => new CustomSpitalFiltrat()
            {
                IdSpital = oLS.IdSpital,
                CodSpital = oLS.CodSpital,
                CodSpitalCNAS = oLS.CodSpitalCNAS,
                CUI = oLS.CUI,
                DenSpital = oLS.DenSpital,
                Implicit = oLS.Implicit,
                NumarPaturi = oLS.NumarPaturi,
                DenJudet = oLS.ListaJudete.DenJudet
            }).ToList();

            grdSpFiltrat.DataSource = lSpFiltrat;
        }

        private void fListSpitaleFiltrat_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }
        private void grdSpFiltrat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)colgrdSpFiltrat.colBtnSterge && e.RowIndex >= 0)
            {
                // The cast is a column position: colIdSpital comes second in the AddRange list,
                // after the button column, and is hidden but still carries the IdSpital value.
                int nIdSpital = int.Parse(grdSpFiltrat.CurrentRow.Cells[(int)colgrdSpFiltrat.colIdSpital].Value.ToString());

                // Each reference check is a separate query; the hospital counts as in use if a
                // PacientFisas row, a PacientFisaSZs row, a filtered ward or a ListaMedicis entry
                // names it.
                var oPacientFisa = _oDC.PacientFisas.FirstOrDefault(oIC => oIC.IdSpital == nIdSpital);
                var oPacientFisaSZ = _oDC.PacientFisaSZs.FirstOrDefault(oIC => oIC.IdSpital == nIdSpital);
                var oSectieFiltrat = _oDC.ListaSectiiFiltrats.FirstOrDefault(sc => sc.IdSpital == nIdSpital);

                // Because of ||, the ListaMedicis query runs only when the three earlier lookups
                // all returned null; any reference shows the message and leaves the hospital in
                // place.
                if (oPacientFisa != null || oPacientFisaSZ != null || oSectieFiltrat != null || null != _oDC.ListaMedicis.FirstOrDefault(m => m.IdSpital == nIdSpital))
                {
                    Utils.ImpossibleOperationMessage(oUtils.GetResxValue("sMsgSpitalUtilizat"));
                    return;
                }

                // Fetched again by id for removal; SaveChanges then writes the delete.
                ListaSpitaleFiltrat oLista = _oDC.ListaSpitaleFiltrats.FirstOrDefault(oSF => oSF.IdSpital == nIdSpital);
                _oDC.ListaSpitaleFiltrats.Remove(oLista);
                _oDC.SaveChanges();

                // Called after the save and before the grid reload.
                Cache.Instance.RefreshListaSpitale();
                UmpleGridSpitalFiltrat();
            }
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            if (grdSpFiltrat.CurrentRow == null) return;

            // colgrdSpFiltrat.colIdSpital.ToString() yields "colIdSpital", which matches the Name
            // given to colIdSpital in InitializeComponent.
            int nIdColAux = GetColumnIndexByName(grdSpFiltrat, colgrdSpFiltrat.colIdSpital.ToString());
            int nIdSpital = int.Parse(grdSpFiltrat.CurrentRow.Cells[nIdColAux].Value.ToString());
            
            fEditSpitalFiltrat oSpitalFiltrat = new fEditSpitalFiltrat(nIdSpital);
            oSpitalFiltrat.StartPosition = FormStartPosition.CenterScreen;
            DialogResult oResult = oSpitalFiltrat.ShowDialog(this);

            if (DialogResult.OK == oResult)
                UmpleGridSpitalFiltrat();

        }

        private int GetColumnIndexByName(DataGridView grid, string name)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i].Name.ToLower().Trim() == name.ToLower().Trim())
                    return i;
            }

            return -1;
        }

        private void btnAdaugaSpital_Click(object sender, EventArgs e)
        {
            fEditSpitalFiltrat oSpitalFiltrat = new fEditSpitalFiltrat(-1);
            // Here Owner is set and ShowDialog takes no argument, and no StartPosition is set,
            // whereas the edit path passes this to ShowDialog and centers the dialog.
            oSpitalFiltrat.Owner = this;

            if (DialogResult.OK == oSpitalFiltrat.ShowDialog())
            {
                UmpleGridSpitalFiltrat();
            }
        }

        private void grdSpFiltrat_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // No column or row filter: any double-click, including one on the delete button
            // column, opens the edit dialog for the current row.
            btnModifica_Click(sender, e);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Besides the designer components, disposing also releases _oDC; a call with disposing
        /// false touches neither.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                _oDC.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid is read-only and has no new-row placeholder, so every
        /// RowIndex of 0 or more is a bound hospital. Each DataPropertyName names a property set in
        /// the UmpleGridSpitalFiltrat projection.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.btnAdaugaSpital = new Button();
            this.label25 = new Label();
            this.grdSpFiltrat = new DataGridView();
            this.dataGridViewButtonColumn1 = new DataGridViewButtonColumn();
            this.colIdSpital = new DataGridViewTextBoxColumn();
            this.colCodSpital = new DataGridViewTextBoxColumn();
            this.colCodSpitalCNAS = new DataGridViewTextBoxColumn();
            this.colDenSpital = new DataGridViewTextBoxColumn();
            this.colDenJudet = new DataGridViewTextBoxColumn();
            this.colCUI = new DataGridViewTextBoxColumn();
            this.colNumarPaturi = new DataGridViewTextBoxColumn();
            this.colImplicit = new DataGridViewCheckBoxColumn();
            this.btnIesire = new Button();
            this.btnModifica = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdSpFiltrat)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdaugaSpital
            // 
            this.btnAdaugaSpital.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdaugaSpital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdaugaSpital.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdaugaSpital.Location = new System.Drawing.Point(353, 442);
            this.btnAdaugaSpital.Name = "btnAdaugaSpital";
            this.btnAdaugaSpital.Size = new System.Drawing.Size(128, 29);
            this.btnAdaugaSpital.TabIndex = 3;
            this.btnAdaugaSpital.Text = "Adauga spital";
            this.btnAdaugaSpital.UseVisualStyleBackColor = false;
            this.btnAdaugaSpital.Click += new EventHandler(this.btnAdaugaSpital_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label25.Location = new System.Drawing.Point(56, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(137, 16);
            this.label25.TabIndex = 16;
            this.label25.Text = "Lista spitale selectate";
            // 
            // grdSpFiltrat
            // 
            this.grdSpFiltrat.AllowUserToAddRows = false;
            this.grdSpFiltrat.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdSpFiltrat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSpFiltrat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSpFiltrat.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewButtonColumn1,
            this.colIdSpital,
            this.colCodSpital,
            this.colCodSpitalCNAS,
            this.colDenSpital,
            this.colDenJudet,
            this.colCUI,
            this.colNumarPaturi,
            this.colImplicit});
            this.grdSpFiltrat.EnableHeadersVisualStyles = false;
            this.grdSpFiltrat.Location = new System.Drawing.Point(58, 50);
            this.grdSpFiltrat.Name = "grdSpFiltrat";
            this.grdSpFiltrat.ReadOnly = true;
            this.grdSpFiltrat.Size = new System.Drawing.Size(719, 366);
            this.grdSpFiltrat.TabIndex = 4;
            this.grdSpFiltrat.CellClick += new DataGridViewCellEventHandler(this.grdSpFiltrat_CellClick);
            this.grdSpFiltrat.CellDoubleClick += new DataGridViewCellEventHandler(this.grdSpFiltrat_CellDoubleClick);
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
            // colCodSpital
            // 
            this.colCodSpital.DataPropertyName = "CodSpital";
            this.colCodSpital.HeaderText = "Cod spital";
            this.colCodSpital.Name = "colCodSpital";
            this.colCodSpital.ReadOnly = true;
            // 
            // colCodSpitalCNAS
            // 
            this.colCodSpitalCNAS.DataPropertyName = "CodSpitalCNAS";
            this.colCodSpitalCNAS.HeaderText = "CodSpitalCNAS";
            this.colCodSpitalCNAS.Name = "colCodSpitalCNAS";
            this.colCodSpitalCNAS.ReadOnly = true;
            // 
            // colDenSpital
            // 
            this.colDenSpital.DataPropertyName = "DenSpital";
            this.colDenSpital.HeaderText = "Denumire spital";
            this.colDenSpital.Name = "colDenSpital";
            this.colDenSpital.ReadOnly = true;
            this.colDenSpital.Width = 200;
            // 
            // colDenJudet
            // 
            this.colDenJudet.DataPropertyName = "DenJudet";
            this.colDenJudet.HeaderText = "Judet";
            this.colDenJudet.Name = "colDenJudet";
            this.colDenJudet.ReadOnly = true;
            // 
            // colCUI
            // 
            this.colCUI.DataPropertyName = "CUI";
            this.colCUI.HeaderText = "CUI";
            this.colCUI.Name = "colCUI";
            this.colCUI.ReadOnly = true;
            // 
            // colNumarPaturi
            // 
            this.colNumarPaturi.DataPropertyName = "NumarPaturi";
            this.colNumarPaturi.HeaderText = "Numar paturi";
            this.colNumarPaturi.Name = "colNumarPaturi";
            this.colNumarPaturi.ReadOnly = true;
            // 
            // colImplicit
            // 
            this.colImplicit.DataPropertyName = "Implicit";
            this.colImplicit.HeaderText = "Implicit";
            this.colImplicit.Name = "colImplicit";
            this.colImplicit.ReadOnly = true;
            this.colImplicit.Resizable = DataGridViewTriState.True;
            this.colImplicit.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(688, 442);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(90, 27);
            this.btnIesire.TabIndex = 6;
            this.btnIesire.Text = "&Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new EventHandler(this.btnIesire_Click);
            // 
            // btnModifica
            // 
            this.btnModifica.BackColor = System.Drawing.Color.LightCyan;
            this.btnModifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifica.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnModifica.Location = new System.Drawing.Point(522, 442);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(128, 29);
            this.btnModifica.TabIndex = 5;
            this.btnModifica.Text = "Modifica spital";
            this.btnModifica.UseVisualStyleBackColor = false;
            this.btnModifica.Click += new EventHandler(this.btnModifica_Click);
            // 
            // fListSpitaleFiltrat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(832, 499);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnAdaugaSpital);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.grdSpFiltrat);
            this.Name = "fListSpitaleFiltrat";
            this.Text = "Lista spitale selectate";
            this.Load += new EventHandler(this.fListSpitaleFiltrat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdSpFiltrat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button btnAdaugaSpital;
        private Label label25;
        private DataGridView grdSpFiltrat;
        private Button btnIesire;
        private Button btnModifica;
        /// <summary>
        /// The field order differs from the column order; only the AddRange sequence in
        /// InitializeComponent fixes the indexes.
        /// </summary>
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private DataGridViewTextBoxColumn colIdSpital;
        private DataGridViewTextBoxColumn colCodSpital;
        private DataGridViewTextBoxColumn colCodSpitalCNAS;
        private DataGridViewTextBoxColumn colDenSpital;
        private DataGridViewTextBoxColumn colDenJudet;
        private DataGridViewTextBoxColumn colCUI;
        private DataGridViewTextBoxColumn colNumarPaturi;
        private DataGridViewCheckBoxColumn colImplicit;
    }
}
