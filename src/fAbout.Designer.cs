namespace DRGNational
{
    partial class fAbout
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
            this.lblProgram = new System.Windows.Forms.Label();
            this.lblVersiuneAplicatie = new System.Windows.Forms.Label();
            this.lblVersiuneBD = new System.Windows.Forms.Label();
            this.btnIesire = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProgram
            // 
            this.lblProgram.AutoSize = true;
            this.lblProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram.ForeColor = System.Drawing.Color.Red;
            this.lblProgram.Location = new System.Drawing.Point(30, 18);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(110, 20);
            this.lblProgram.TabIndex = 0;
            this.lblProgram.Text = "DRGNational";
            // 
            // lblVersiuneAplicatie
            // 
            this.lblVersiuneAplicatie.AutoSize = true;
            this.lblVersiuneAplicatie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersiuneAplicatie.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVersiuneAplicatie.Location = new System.Drawing.Point(31, 58);
            this.lblVersiuneAplicatie.Name = "lblVersiuneAplicatie";
            this.lblVersiuneAplicatie.Size = new System.Drawing.Size(120, 15);
            this.lblVersiuneAplicatie.TabIndex = 1;
            this.lblVersiuneAplicatie.Text = "Versiune aplicatie:";
            // 
            // lblVersiuneBD
            // 
            this.lblVersiuneBD.AutoSize = true;
            this.lblVersiuneBD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersiuneBD.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVersiuneBD.Location = new System.Drawing.Point(31, 84);
            this.lblVersiuneBD.Name = "lblVersiuneBD";
            this.lblVersiuneBD.Size = new System.Drawing.Size(140, 15);
            this.lblVersiuneBD.TabIndex = 2;
            this.lblVersiuneBD.Text = "Versiune baza de date:";
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(221, 120);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 3;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(344, 170);
            this.Controls.Add(this.lblProgram);
            this.Controls.Add(this.lblVersiuneAplicatie);
            this.Controls.Add(this.lblVersiuneBD);
            this.Controls.Add(this.btnIesire);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAbout";
            this.Text = "Despre aplicatie";
            this.Load += new System.EventHandler(this.fAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProgram;
        private System.Windows.Forms.Label lblVersiuneAplicatie;
        private System.Windows.Forms.Label lblVersiuneBD;
        private System.Windows.Forms.Button btnIesire;
    }
}
