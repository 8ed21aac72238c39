namespace DRGNational
{
    partial class fEditAnalizaSZ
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
            this.lblTitlu = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboVizita = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboAnaliza = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mtxtCantitate = new System.Windows.Forms.MaskedTextBox();
            this.btnSalveaza = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(30, 12);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(0, 20);
            this.lblTitlu.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(30, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vizita";
            // 
            // cboVizita
            // 
            this.cboVizita.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboVizita.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVizita.DisplayMember = "DenVizita";
            this.cboVizita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVizita.FormattingEnabled = true;
            this.cboVizita.Location = new System.Drawing.Point(30, 68);
            this.cboVizita.Name = "cboVizita";
            this.cboVizita.Size = new System.Drawing.Size(520, 21);
            this.cboVizita.TabIndex = 2;
            this.cboVizita.ValueMember = "IdPacientVizita";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(30, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Analiza";
            // 
            // cboAnaliza
            // 
            this.cboAnaliza.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboAnaliza.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAnaliza.DisplayMember = "CodDenAnaliza";
            this.cboAnaliza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnaliza.FormattingEnabled = true;
            this.cboAnaliza.Location = new System.Drawing.Point(30, 118);
            this.cboAnaliza.Name = "cboAnaliza";
            this.cboAnaliza.Size = new System.Drawing.Size(520, 21);
            this.cboAnaliza.TabIndex = 4;
            this.cboAnaliza.ValueMember = "IdAnaliza";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(30, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "Cantitate";
            // 
            // mtxtCantitate
            // 
            this.mtxtCantitate.HidePromptOnLeave = true;
            this.mtxtCantitate.Location = new System.Drawing.Point(30, 168);
            this.mtxtCantitate.Mask = "000";
            this.mtxtCantitate.Name = "mtxtCantitate";
            this.mtxtCantitate.Size = new System.Drawing.Size(41, 20);
            this.mtxtCantitate.TabIndex = 6;
            // 
            // btnSalveaza
            // 
            this.btnSalveaza.BackColor = System.Drawing.Color.LightCyan;
            this.btnSalveaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalveaza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSalveaza.Location = new System.Drawing.Point(346, 215);
            this.btnSalveaza.Name = "btnSalveaza";
            this.btnSalveaza.Size = new System.Drawing.Size(105, 29);
            this.btnSalveaza.TabIndex = 7;
            this.btnSalveaza.Text = "Salveaza";
            this.btnSalveaza.UseVisualStyleBackColor = false;
            this.btnSalveaza.Click += new System.EventHandler(this.btnSalveaza_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(461, 215);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 29);
            this.btnIesire.TabIndex = 8;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fEditAnalizaSZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(585, 260);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnSalveaza);
            this.Controls.Add(this.mtxtCantitate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboAnaliza);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboVizita);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitlu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fEditAnalizaSZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editare analiza SZ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEditAnalizaSZ_FormClosing);
            this.Load += new System.EventHandler(this.fEditAnalizaSZ_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboVizita;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboAnaliza;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox mtxtCantitate;
        private System.Windows.Forms.Button btnSalveaza;
        private System.Windows.Forms.Button btnIesire;
    }
}
