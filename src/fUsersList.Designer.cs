namespace DRGNational
{
    partial class fUsersList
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
            this.grdUsers = new System.Windows.Forms.DataGridView();
            this.colBtnSterge = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colIdUtilizator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenUtilizator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParola = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.btnAdauga = new System.Windows.Forms.Button();
            this.btnSalveaza = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // grdUsers
            // 
            this.grdUsers.AllowUserToAddRows = false;
            this.grdUsers.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBtnSterge,
            this.colIdUtilizator,
            this.colDenUtilizator,
            this.colParola});
            this.grdUsers.EnableHeadersVisualStyles = false;
            this.grdUsers.Location = new System.Drawing.Point(51, 60);
            this.grdUsers.Name = "grdUsers";
            this.grdUsers.Size = new System.Drawing.Size(420, 300);
            this.grdUsers.TabIndex = 0;
            this.grdUsers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUsers_CellClick);
            // 
            // colBtnSterge
            // 
            this.colBtnSterge.HeaderText = "";
            this.colBtnSterge.Name = "colBtnSterge";
            this.colBtnSterge.ReadOnly = true;
            this.colBtnSterge.Text = "Sterge";
            this.colBtnSterge.UseColumnTextForButtonValue = true;
            this.colBtnSterge.Width = 60;
            // 
            // colIdUtilizator
            // 
            this.colIdUtilizator.DataPropertyName = "IdUtilizator";
            this.colIdUtilizator.HeaderText = "IdUtilizator";
            this.colIdUtilizator.Name = "colIdUtilizator";
            this.colIdUtilizator.ReadOnly = true;
            this.colIdUtilizator.Visible = false;
            // 
            // colDenUtilizator
            // 
            this.colDenUtilizator.DataPropertyName = "DenUtilizator";
            this.colDenUtilizator.HeaderText = "Utilizator";
            this.colDenUtilizator.Name = "colDenUtilizator";
            this.colDenUtilizator.Width = 160;
            // 
            // colParola
            // 
            this.colParola.DataPropertyName = "Parola";
            this.colParola.HeaderText = "Parola";
            this.colParola.Name = "colParola";
            this.colParola.Width = 140;
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(47, 20);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(135, 20);
            this.lblTitlu.TabIndex = 3;
            this.lblTitlu.Text = "Lista utilizatori";
            // 
            // btnAdauga
            // 
            this.btnAdauga.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdauga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdauga.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdauga.Location = new System.Drawing.Point(192, 380);
            this.btnAdauga.Name = "btnAdauga";
            this.btnAdauga.Size = new System.Drawing.Size(89, 28);
            this.btnAdauga.TabIndex = 4;
            this.btnAdauga.Text = "Adauga";
            this.btnAdauga.UseVisualStyleBackColor = false;
            this.btnAdauga.Click += new System.EventHandler(this.btnAdauga_Click);
            // 
            // btnSalveaza
            // 
            this.btnSalveaza.BackColor = System.Drawing.Color.LightCyan;
            this.btnSalveaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalveaza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSalveaza.Location = new System.Drawing.Point(287, 380);
            this.btnSalveaza.Name = "btnSalveaza";
            this.btnSalveaza.Size = new System.Drawing.Size(89, 28);
            this.btnSalveaza.TabIndex = 1;
            this.btnSalveaza.Text = "Salveaza";
            this.btnSalveaza.UseVisualStyleBackColor = false;
            this.btnSalveaza.Click += new System.EventHandler(this.btnSalveaza_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.360001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(382, 380);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 2;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fUsersList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(522, 430);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnSalveaza);
            this.Controls.Add(this.btnAdauga);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.grdUsers);
            this.Name = "fUsersList";
            this.Text = "Lista utilizatori";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fUsersList_FormClosing);
            this.Load += new System.EventHandler(this.fUsersList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdUsers;
        private System.Windows.Forms.DataGridViewButtonColumn colBtnSterge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdUtilizator;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenUtilizator;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParola;
        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Button btnAdauga;
        private System.Windows.Forms.Button btnSalveaza;
        private System.Windows.Forms.Button btnIesire;
    }
}
