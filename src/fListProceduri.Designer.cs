namespace DRGNational
{
    partial class fListProceduri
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
            this.lblTitlu = new System.Windows.Forms.Label();
            this.lblCautare = new System.Windows.Forms.Label();
            this.txtCautare = new System.Windows.Forms.TextBox();
            this.grdProceduri = new System.Windows.Forms.DataGridView();
            this.colIdProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenProcedura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnIesire = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdProceduri)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(30, 18);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(160, 20);
            this.lblTitlu.TabIndex = 0;
            this.lblTitlu.Text = "Lista proceduri";
            // 
            // lblCautare
            // 
            this.lblCautare.AutoSize = true;
            this.lblCautare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCautare.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCautare.Location = new System.Drawing.Point(31, 60);
            this.lblCautare.Name = "lblCautare";
            this.lblCautare.Size = new System.Drawing.Size(150, 15);
            this.lblCautare.TabIndex = 1;
            this.lblCautare.Text = "Cautare dupa cod sau denumire";
            // 
            // txtCautare
            // 
            this.txtCautare.Location = new System.Drawing.Point(230, 58);
            this.txtCautare.Name = "txtCautare";
            this.txtCautare.Size = new System.Drawing.Size(300, 20);
            this.txtCautare.TabIndex = 2;
            this.txtCautare.TextChanged += new System.EventHandler(this.txtCautare_TextChanged);
            // 
            // grdProceduri
            // 
            this.grdProceduri.AllowUserToAddRows = false;
            this.grdProceduri.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProceduri.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProceduri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProceduri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdProcedura,
            this.colCodProcedura,
            this.colDenProcedura});
            this.grdProceduri.EnableHeadersVisualStyles = false;
            this.grdProceduri.Location = new System.Drawing.Point(34, 92);
            this.grdProceduri.Name = "grdProceduri";
            this.grdProceduri.ReadOnly = true;
            this.grdProceduri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProceduri.Size = new System.Drawing.Size(640, 340);
            this.grdProceduri.TabIndex = 3;
            // 
            // colIdProcedura
            // 
            this.colIdProcedura.DataPropertyName = "IdProcedura";
            this.colIdProcedura.HeaderText = "IdProcedura";
            this.colIdProcedura.Name = "colIdProcedura";
            this.colIdProcedura.ReadOnly = true;
            this.colIdProcedura.Width = 5;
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
            this.colDenProcedura.HeaderText = "Denumire";
            this.colDenProcedura.Name = "colDenProcedura";
            this.colDenProcedura.ReadOnly = true;
            this.colDenProcedura.Width = 500;
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(585, 448);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 4;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fListProceduri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(708, 494);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.lblCautare);
            this.Controls.Add(this.txtCautare);
            this.Controls.Add(this.grdProceduri);
            this.Controls.Add(this.btnIesire);
            this.Name = "fListProceduri";
            this.Text = "Proceduri";
            this.Load += new System.EventHandler(this.fListProceduri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdProceduri)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Label lblCautare;
        private System.Windows.Forms.TextBox txtCautare;
        private System.Windows.Forms.DataGridView grdProceduri;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodProcedura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenProcedura;
        private System.Windows.Forms.Button btnIesire;
    }
}
