namespace DRGNational
{
    partial class fListSC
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpDataStop = new System.Windows.Forms.DateTimePicker();
            this.dtpDataStart = new System.Windows.Forms.DateTimePicker();
            this.chkDoublePSNonIC = new System.Windows.Forms.CheckBox();
            this.chkDoubleDS = new System.Windows.Forms.CheckBox();
            this.chkDoubleNFO = new System.Windows.Forms.CheckBox();
            this.chkFinalizat = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboSectieExternare = new System.Windows.Forms.ComboBox();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNFO = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnFaraFiltru = new System.Windows.Forms.Button();
            this.btnFiltru = new System.Windows.Forms.Button();
            this.txtPrenume = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNume = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mtxtCNP = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnIesire = new System.Windows.Forms.Button();
            this.btnModifica = new System.Windows.Forms.Button();
            this.btnAdauga = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.grdInternariC = new System.Windows.Forms.DataGridView();
            this.colIdPersoana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdPacientFisa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenSpital = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrenume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CNP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNFO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenSectie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataInternare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataExternare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConfirmare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelectieExport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.lblNRecords = new System.Windows.Forms.Label();
            this.btnSterge = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInternariC)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpDataStop);
            this.groupBox1.Controls.Add(this.dtpDataStart);
            this.groupBox1.Controls.Add(this.chkDoublePSNonIC);
            this.groupBox1.Controls.Add(this.chkDoubleDS);
            this.groupBox1.Controls.Add(this.chkDoubleNFO);
            this.groupBox1.Controls.Add(this.chkFinalizat);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboSectieExternare);
            this.groupBox1.Controls.Add(this.cboSpital);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtNFO);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnFaraFiltru);
            this.groupBox1.Controls.Add(this.btnFiltru);
            this.groupBox1.Controls.Add(this.txtPrenume);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtNume);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.mtxtCNP);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox1.Location = new System.Drawing.Point(36, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(753, 149);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtre";
            // 
            // dtpDataStop
            // 
            this.dtpDataStop.Checked = false;
            this.dtpDataStop.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStop.Location = new System.Drawing.Point(191, 121);
            this.dtpDataStop.Name = "dtpDataStop";
            this.dtpDataStop.ShowCheckBox = true;
            this.dtpDataStop.Size = new System.Drawing.Size(119, 22);
            this.dtpDataStop.TabIndex = 23;
            // 
            // dtpDataStart
            // 
            this.dtpDataStart.Checked = false;
            this.dtpDataStart.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStart.Location = new System.Drawing.Point(44, 121);
            this.dtpDataStart.Name = "dtpDataStart";
            this.dtpDataStart.ShowCheckBox = true;
            this.dtpDataStart.Size = new System.Drawing.Size(124, 22);
            this.dtpDataStart.TabIndex = 23;
            // 
            // chkDoublePSNonIC
            // 
            this.chkDoublePSNonIC.AutoSize = true;
            this.chkDoublePSNonIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoublePSNonIC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkDoublePSNonIC.Location = new System.Drawing.Point(603, 123);
            this.chkDoublePSNonIC.Name = "chkDoublePSNonIC";
            this.chkDoublePSNonIC.Size = new System.Drawing.Size(146, 21);
            this.chkDoublePSNonIC.TabIndex = 12;
            this.chkDoublePSNonIC.Text = "PS Dublate (Nu IC)";
            this.chkDoublePSNonIC.UseVisualStyleBackColor = true;
            // 
            // chkDoubleDS
            // 
            this.chkDoubleDS.AutoSize = true;
            this.chkDoubleDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoubleDS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkDoubleDS.Location = new System.Drawing.Point(508, 123);
            this.chkDoubleDS.Name = "chkDoubleDS";
            this.chkDoubleDS.Size = new System.Drawing.Size(99, 21);
            this.chkDoubleDS.TabIndex = 11;
            this.chkDoubleDS.Text = "DS Dublate";
            this.chkDoubleDS.UseVisualStyleBackColor = true;
            // 
            // chkDoubleNFO
            // 
            this.chkDoubleNFO.AutoSize = true;
            this.chkDoubleNFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoubleNFO.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkDoubleNFO.Location = new System.Drawing.Point(405, 123);
            this.chkDoubleNFO.Name = "chkDoubleNFO";
            this.chkDoubleNFO.Size = new System.Drawing.Size(109, 21);
            this.chkDoubleNFO.TabIndex = 10;
            this.chkDoubleNFO.Text = "NFO Dublate";
            this.chkDoubleNFO.UseVisualStyleBackColor = true;
            // 
            // chkFinalizat
            // 
            this.chkFinalizat.AutoSize = true;
            this.chkFinalizat.Checked = true;
            this.chkFinalizat.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkFinalizat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFinalizat.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkFinalizat.Location = new System.Drawing.Point(320, 123);
            this.chkFinalizat.Name = "chkFinalizat";
            this.chkFinalizat.Size = new System.Drawing.Size(87, 21);
            this.chkFinalizat.TabIndex = 9;
            this.chkFinalizat.Text = "Finalizate";
            this.chkFinalizat.ThreeState = true;
            this.chkFinalizat.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(268, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 15);
            this.label6.TabIndex = 22;
            this.label6.Text = "Sectie externare";
            // 
            // cboSectieExternare
            // 
            this.cboSectieExternare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSectieExternare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSectieExternare.DisplayMember = "DenNrSectie";
            this.cboSectieExternare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSectieExternare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSectieExternare.FormattingEnabled = true;
            this.cboSectieExternare.Location = new System.Drawing.Point(273, 40);
            this.cboSectieExternare.Name = "cboSectieExternare";
            this.cboSectieExternare.Size = new System.Drawing.Size(320, 23);
            this.cboSectieExternare.TabIndex = 2;
            this.cboSectieExternare.ValueMember = "IdSectie";
            this.cboSectieExternare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboSectieExternare_KeyUp);
            this.cboSectieExternare.MouseHover += new System.EventHandler(this.cboSectieExternare_MouseHover);
            // 
            // cboSpital
            // 
            this.cboSpital.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSpital.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpital.DisplayMember = "DenSpital";
            this.cboSpital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpital.FormattingEnabled = true;
            this.cboSpital.Location = new System.Drawing.Point(11, 40);
            this.cboSpital.Name = "cboSpital";
            this.cboSpital.Size = new System.Drawing.Size(246, 23);
            this.cboSpital.TabIndex = 1;
            this.cboSpital.ValueMember = "IdSpital";
            this.cboSpital.SelectedIndexChanged += new System.EventHandler(this.cboSpital_SelectedIndexChanged);
            this.cboSpital.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboSpital_KeyUp);
            this.cboSpital.MouseHover += new System.EventHandler(this.cboSpital_MouseHover);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(11, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 20;
            this.label5.Text = "Spital:";
            // 
            // txtNFO
            // 
            this.txtNFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNFO.Location = new System.Drawing.Point(11, 82);
            this.txtNFO.Name = "txtNFO";
            this.txtNFO.Size = new System.Drawing.Size(99, 24);
            this.txtNFO.TabIndex = 4;
            this.txtNFO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FiterOnEnter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(11, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Ext:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(174, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 17);
            this.label8.TabIndex = 10;
            this.label8.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(8, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "NFO";
            // 
            // btnFaraFiltru
            // 
            this.btnFaraFiltru.BackColor = System.Drawing.Color.LightCyan;
            this.btnFaraFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFaraFiltru.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnFaraFiltru.Location = new System.Drawing.Point(616, 81);
            this.btnFaraFiltru.Name = "btnFaraFiltru";
            this.btnFaraFiltru.Size = new System.Drawing.Size(112, 23);
            this.btnFaraFiltru.TabIndex = 8;
            this.btnFaraFiltru.Text = "Anuleaza filtru";
            this.btnFaraFiltru.UseVisualStyleBackColor = false;
            this.btnFaraFiltru.Click += new System.EventHandler(this.btnFaraFiltru_Click);
            // 
            // btnFiltru
            // 
            this.btnFiltru.BackColor = System.Drawing.Color.LightCyan;
            this.btnFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltru.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnFiltru.Location = new System.Drawing.Point(616, 40);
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
            this.txtPrenume.Location = new System.Drawing.Point(446, 82);
            this.txtPrenume.MaxLength = 50;
            this.txtPrenume.Name = "txtPrenume";
            this.txtPrenume.Size = new System.Drawing.Size(147, 24);
            this.txtPrenume.TabIndex = 7;
            this.txtPrenume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FiterOnEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(443, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Prenume";
            // 
            // txtNume
            // 
            this.txtNume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNume.Location = new System.Drawing.Point(273, 82);
            this.txtNume.MaxLength = 50;
            this.txtNume.Name = "txtNume";
            this.txtNume.Size = new System.Drawing.Size(155, 24);
            this.txtNume.TabIndex = 6;
            this.txtNume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FiterOnEnter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(270, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 17);
            this.label12.TabIndex = 4;
            this.label12.Text = "Nume";
            // 
            // mtxtCNP
            // 
            this.mtxtCNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtxtCNP.HidePromptOnLeave = true;
            this.mtxtCNP.Location = new System.Drawing.Point(129, 81);
            this.mtxtCNP.Mask = "0000000000000";
            this.mtxtCNP.Name = "mtxtCNP";
            this.mtxtCNP.Size = new System.Drawing.Size(128, 24);
            this.mtxtCNP.TabIndex = 5;
            this.mtxtCNP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FiterOnEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(126, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "CNP";
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(698, 549);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 10;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // btnModifica
            // 
            this.btnModifica.BackColor = System.Drawing.Color.LightCyan;
            this.btnModifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifica.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnModifica.Location = new System.Drawing.Point(459, 550);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(89, 28);
            this.btnModifica.TabIndex = 9;
            this.btnModifica.Text = "Modifica";
            this.btnModifica.UseVisualStyleBackColor = false;
            this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
            // 
            // btnAdauga
            // 
            this.btnAdauga.BackColor = System.Drawing.Color.LightCyan;
            this.btnAdauga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdauga.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAdauga.Location = new System.Drawing.Point(340, 549);
            this.btnAdauga.Name = "btnAdauga";
            this.btnAdauga.Size = new System.Drawing.Size(89, 29);
            this.btnAdauga.TabIndex = 7;
            this.btnAdauga.Text = "Adauga";
            this.btnAdauga.UseVisualStyleBackColor = false;
            this.btnAdauga.Click += new System.EventHandler(this.btnAdauga_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 196);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Lista internari spitalizare continua:";
            // 
            // grdInternariC
            // 
            this.grdInternariC.AllowUserToAddRows = false;
            this.grdInternariC.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            this.grdInternariC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInternariC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdInternariC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdInternariC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdPersoana,
            this.colIdPacientFisa,
            this.colDenSpital,
            this.colNume,
            this.colPrenume,
            this.CNP,
            this.colNFO,
            this.colDenSectie,
            this.colDataInternare,
            this.colDataExternare,
            this.colCID,
            this.colConfirmare,
            this.colSelectieExport});
            this.grdInternariC.EnableHeadersVisualStyles = false;
            this.grdInternariC.Location = new System.Drawing.Point(36, 216);
            this.grdInternariC.MultiSelect = false;
            this.grdInternariC.Name = "grdInternariC";
            this.grdInternariC.ReadOnly = true;
            this.grdInternariC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdInternariC.Size = new System.Drawing.Size(749, 320);
            this.grdInternariC.TabIndex = 13;
            this.grdInternariC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdInternariC_CellDoubleClick);
            this.grdInternariC.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdInternariC_ColumnHeaderMouseClick);
            // 
            // colIdPersoana
            // 
            this.colIdPersoana.DataPropertyName = "IdPersoana";
            this.colIdPersoana.HeaderText = "IdPersoana";
            this.colIdPersoana.Name = "colIdPersoana";
            this.colIdPersoana.ReadOnly = true;
            this.colIdPersoana.Visible = false;
            // 
            // colIdPacientFisa
            // 
            this.colIdPacientFisa.DataPropertyName = "IdPacientFisa";
            this.colIdPacientFisa.HeaderText = "IdPacientFisa";
            this.colIdPacientFisa.Name = "colIdPacientFisa";
            this.colIdPacientFisa.ReadOnly = true;
            this.colIdPacientFisa.Visible = false;
            // 
            // colDenSpital
            // 
            this.colDenSpital.DataPropertyName = "DenSpital";
            this.colDenSpital.HeaderText = "Spital";
            this.colDenSpital.Name = "colDenSpital";
            this.colDenSpital.ReadOnly = true;
            this.colDenSpital.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDenSpital.Width = 200;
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
            // CNP
            // 
            this.CNP.DataPropertyName = "CNP";
            this.CNP.HeaderText = "CNP";
            this.CNP.Name = "CNP";
            this.CNP.ReadOnly = true;
            this.CNP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colNFO
            // 
            this.colNFO.DataPropertyName = "NFO";
            this.colNFO.HeaderText = "NFO";
            this.colNFO.Name = "colNFO";
            this.colNFO.ReadOnly = true;
            this.colNFO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colDenSectie
            // 
            this.colDenSectie.DataPropertyName = "DenNrSectie";
            this.colDenSectie.HeaderText = "Sectie";
            this.colDenSectie.Name = "colDenSectie";
            this.colDenSectie.ReadOnly = true;
            this.colDenSectie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colDataInternare
            // 
            this.colDataInternare.DataPropertyName = "DataInternare";
            this.colDataInternare.HeaderText = "Data internare";
            this.colDataInternare.Name = "colDataInternare";
            this.colDataInternare.ReadOnly = true;
            this.colDataInternare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colDataExternare
            // 
            this.colDataExternare.DataPropertyName = "DataExternare";
            this.colDataExternare.HeaderText = "Data externare";
            this.colDataExternare.Name = "colDataExternare";
            this.colDataExternare.ReadOnly = true;
            this.colDataExternare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colCID
            // 
            this.colCID.DataPropertyName = "CID";
            this.colCID.HeaderText = "CID";
            this.colCID.Name = "colCID";
            this.colCID.ReadOnly = true;
            this.colCID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colConfirmare
            // 
            this.colConfirmare.DataPropertyName = "DenStareValidare";
            this.colConfirmare.HeaderText = "Confirmare";
            this.colConfirmare.Name = "colConfirmare";
            this.colConfirmare.ReadOnly = true;
            this.colConfirmare.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colSelectieExport
            // 
            this.colSelectieExport.DataPropertyName = "SelectieExport";
            this.colSelectieExport.HeaderText = "Selectat export";
            this.colSelectieExport.Name = "colSelectieExport";
            this.colSelectieExport.ReadOnly = true;
            this.colSelectieExport.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSelectieExport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(32, 21);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(325, 22);
            this.lblTitlu.TabIndex = 22;
            this.lblTitlu.Text = "Lista internari - spitalizare continua";
            // 
            // lblNRecords
            // 
            this.lblNRecords.AutoSize = true;
            this.lblNRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNRecords.ForeColor = System.Drawing.Color.Red;
            this.lblNRecords.Location = new System.Drawing.Point(257, 198);
            this.lblNRecords.Name = "lblNRecords";
            this.lblNRecords.Size = new System.Drawing.Size(0, 17);
            this.lblNRecords.TabIndex = 23;
            // 
            // btnSterge
            // 
            this.btnSterge.BackColor = System.Drawing.Color.LightCyan;
            this.btnSterge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSterge.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSterge.Location = new System.Drawing.Point(579, 550);
            this.btnSterge.Name = "btnSterge";
            this.btnSterge.Size = new System.Drawing.Size(89, 28);
            this.btnSterge.TabIndex = 9;
            this.btnSterge.Text = "Sterge";
            this.btnSterge.UseVisualStyleBackColor = false;
            this.btnSterge.Click += new System.EventHandler(this.btnSterge_Click);
            // 
            // fListSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(829, 589);
            this.Controls.Add(this.lblNRecords);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnSterge);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnAdauga);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdInternariC);
            this.Controls.Add(this.groupBox1);
            this.Name = "fListSC";
            this.Text = "Lista internari in regim de spitalizare continua";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fListSC_FormClosing);
            this.Load += new System.EventHandler(this.fListSC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInternariC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnFaraFiltru;
        private System.Windows.Forms.Button btnFiltru;
        private System.Windows.Forms.TextBox txtPrenume;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNume;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mtxtCNP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnIesire;
        private System.Windows.Forms.Button btnModifica;
        private System.Windows.Forms.Button btnAdauga;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grdInternariC;
        private System.Windows.Forms.TextBox txtNFO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Label lblNRecords;
        private System.Windows.Forms.Button btnSterge;
        private System.Windows.Forms.ComboBox cboSpital;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboSectieExternare;
        private System.Windows.Forms.CheckBox chkFinalizat;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkDoubleNFO;
        private System.Windows.Forms.CheckBox chkDoubleDS;
        private System.Windows.Forms.CheckBox chkDoublePSNonIC;
        private System.Windows.Forms.DateTimePicker dtpDataStart;
        private System.Windows.Forms.DateTimePicker dtpDataStop;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdPersoana;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdPacientFisa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenSpital;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNume;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrenume;
        private System.Windows.Forms.DataGridViewTextBoxColumn CNP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNFO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenSectie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataInternare;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataExternare;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConfirmare;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelectieExport;
    }
}
