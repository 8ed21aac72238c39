namespace DRGNational
{
    partial class fBackupRestore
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
            this.lblTitlu = new System.Windows.Forms.Label();
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnRestaurare = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(30, 18);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(240, 20);
            this.lblTitlu.TabIndex = 0;
            this.lblTitlu.Text = "Backup / restaurare baza date";
            // 
            // btnBackup
            // 
            this.btnBackup.BackColor = System.Drawing.Color.LightCyan;
            this.btnBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackup.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnBackup.Location = new System.Drawing.Point(34, 62);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(150, 29);
            this.btnBackup.TabIndex = 1;
            this.btnBackup.Text = "Backup baza date";
            this.btnBackup.UseVisualStyleBackColor = false;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnRestaurare
            // 
            this.btnRestaurare.BackColor = System.Drawing.Color.LightCyan;
            this.btnRestaurare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestaurare.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnRestaurare.Location = new System.Drawing.Point(200, 62);
            this.btnRestaurare.Name = "btnRestaurare";
            this.btnRestaurare.Size = new System.Drawing.Size(150, 29);
            this.btnRestaurare.TabIndex = 2;
            this.btnRestaurare.Text = "Restaurare baza date";
            this.btnRestaurare.UseVisualStyleBackColor = false;
            this.btnRestaurare.Click += new System.EventHandler(this.btnRestaurare_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(261, 112);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 3;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fBackupRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(384, 162);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnRestaurare);
            this.Controls.Add(this.btnIesire);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "fBackupRestore";
            this.Text = "Backup baza date";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnRestaurare;
        private System.Windows.Forms.Button btnIesire;
    }
}
