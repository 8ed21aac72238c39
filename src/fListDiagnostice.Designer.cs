namespace DRGNational
{
    partial class fListDiagnostice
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
            this.grdDiagnostice = new System.Windows.Forms.DataGridView();
            this.colIdDiagnostic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodDiagnostic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenDiagnostic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnIesire = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiagnostice)).BeginInit();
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
            this.lblTitlu.Text = "Lista diagnostice";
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
            // grdDiagnostice
            // 
            this.grdDiagnostice.AllowUserToAddRows = false;
            this.grdDiagnostice.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDiagnostice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDiagnostice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDiagnostice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdDiagnostic,
            this.colCodDiagnostic,
            this.colDenDiagnostic});
            this.grdDiagnostice.EnableHeadersVisualStyles = false;
            this.grdDiagnostice.Location = new System.Drawing.Point(34, 92);
            this.grdDiagnostice.Name = "grdDiagnostice";
            this.grdDiagnostice.ReadOnly = true;
            this.grdDiagnostice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDiagnostice.Size = new System.Drawing.Size(640, 340);
            this.grdDiagnostice.TabIndex = 3;
            // 
            // colIdDiagnostic
            // 
            this.colIdDiagnostic.DataPropertyName = "IdDiagnostic";
            this.colIdDiagnostic.HeaderText = "IdDiagnostic";
            this.colIdDiagnostic.Name = "colIdDiagnostic";
            this.colIdDiagnostic.ReadOnly = true;
            this.colIdDiagnostic.Width = 5;
            // 
            // colCodDiagnostic
            // 
            this.colCodDiagnostic.DataPropertyName = "CodDiagnostic";
            this.colCodDiagnostic.HeaderText = "Cod";
            this.colCodDiagnostic.Name = "colCodDiagnostic";
            this.colCodDiagnostic.ReadOnly = true;
            this.colCodDiagnostic.Width = 80;
            // 
            // colDenDiagnostic
            // 
            this.colDenDiagnostic.DataPropertyName = "DenDiagnostic";
            this.colDenDiagnostic.HeaderText = "Denumire";
            this.colDenDiagnostic.Name = "colDenDiagnostic";
            this.colDenDiagnostic.ReadOnly = true;
            this.colDenDiagnostic.Width = 500;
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
            // fListDiagnostice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(708, 494);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.lblCautare);
            this.Controls.Add(this.txtCautare);
            this.Controls.Add(this.grdDiagnostice);
            this.Controls.Add(this.btnIesire);
            this.Name = "fListDiagnostice";
            this.Text = "Diagnostice";
            this.Load += new System.EventHandler(this.fListDiagnostice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDiagnostice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Label lblCautare;
        private System.Windows.Forms.TextBox txtCautare;
        private System.Windows.Forms.DataGridView grdDiagnostice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdDiagnostic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodDiagnostic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenDiagnostic;
        private System.Windows.Forms.Button btnIesire;
    }
}
