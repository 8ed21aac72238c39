namespace DRGNational
{
    partial class fEditTransfer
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
            this.cboFisa = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboSectie = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataInternare = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDataExternare = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.mtxtNrOrdine = new System.Windows.Forms.MaskedTextBox();
            this.btnSalveaza = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(20, 15);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(80, 20);
            this.lblTitlu.TabIndex = 0;
            this.lblTitlu.Text = "Transfer";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(20, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Fisa (NFO - nume)";
            // 
            // cboFisa
            // 
            this.cboFisa.DisplayMember = "DenFisa";
            this.cboFisa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisa.FormattingEnabled = true;
            this.cboFisa.Location = new System.Drawing.Point(20, 68);
            this.cboFisa.Name = "cboFisa";
            this.cboFisa.Size = new System.Drawing.Size(440, 21);
            this.cboFisa.TabIndex = 2;
            this.cboFisa.ValueMember = "IdPacientFisa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(20, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Sectie";
            // 
            // cboSectie
            // 
            this.cboSectie.DisplayMember = "DenNrSectie";
            this.cboSectie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectie.FormattingEnabled = true;
            this.cboSectie.Location = new System.Drawing.Point(20, 118);
            this.cboSectie.Name = "cboSectie";
            this.cboSectie.Size = new System.Drawing.Size(440, 21);
            this.cboSectie.TabIndex = 4;
            this.cboSectie.ValueMember = "IdSectie";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(20, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "Data internare sectie";
            // 
            // dtpDataInternare
            // 
            this.dtpDataInternare.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataInternare.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataInternare.Location = new System.Drawing.Point(20, 168);
            this.dtpDataInternare.Name = "dtpDataInternare";
            this.dtpDataInternare.Size = new System.Drawing.Size(160, 20);
            this.dtpDataInternare.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(200, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(157, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Data externare sectie";
            // 
            // dtpDataExternare
            // 
            this.dtpDataExternare.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataExternare.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataExternare.Location = new System.Drawing.Point(200, 168);
            this.dtpDataExternare.Name = "dtpDataExternare";
            this.dtpDataExternare.Size = new System.Drawing.Size(160, 20);
            this.dtpDataExternare.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(380, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "Nr. ordine";
            // 
            // mtxtNrOrdine
            // 
            this.mtxtNrOrdine.HidePromptOnLeave = true;
            this.mtxtNrOrdine.Location = new System.Drawing.Point(380, 168);
            this.mtxtNrOrdine.Mask = "999";
            this.mtxtNrOrdine.Name = "mtxtNrOrdine";
            this.mtxtNrOrdine.Size = new System.Drawing.Size(80, 20);
            this.mtxtNrOrdine.TabIndex = 10;
            // 
            // btnSalveaza
            // 
            this.btnSalveaza.BackColor = System.Drawing.Color.LightCyan;
            this.btnSalveaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalveaza.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSalveaza.Location = new System.Drawing.Point(270, 215);
            this.btnSalveaza.Name = "btnSalveaza";
            this.btnSalveaza.Size = new System.Drawing.Size(89, 28);
            this.btnSalveaza.TabIndex = 11;
            this.btnSalveaza.Text = "Salveaza";
            this.btnSalveaza.UseVisualStyleBackColor = false;
            this.btnSalveaza.Click += new System.EventHandler(this.btnSalveaza_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(371, 215);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 12;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // fEditTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.CancelButton = this.btnIesire;
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnSalveaza);
            this.Controls.Add(this.mtxtNrOrdine);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpDataExternare);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpDataInternare);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboSectie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboFisa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitlu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fEditTransfer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transfer intre sectii";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEditTransfer_FormClosing);
            this.Load += new System.EventHandler(this.fEditTransfer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFisa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboSectie;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpDataInternare;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDataExternare;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox mtxtNrOrdine;
        private System.Windows.Forms.Button btnSalveaza;
        private System.Windows.Forms.Button btnIesire;
    }
}
