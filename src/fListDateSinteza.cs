/*
 * A Windows Forms report screen: the user picks a report, a Spital or Sectie aggregation and
 * optional bounds on the two date pickers. The form then runs the stored procedure named in
 * sProcedura and shows the first result table in the grid or writes the data to an .xls file. The
 * constructor opens the SQL connection, Load fills the combos, and every query or export first
 * passes IsValidForm. FormClosing releases the connection, the entity context and the shared
 * dataset. Subclasses can change the title, the procedure, the report list and the export name
 * part.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRGNational.DBModel;
using System.Linq;

namespace DRGNational
{
    public class fListDateSinteza : Form
    {
        /// <summary>
        /// Entity context that supplies the report list and export name parts; it is disposed in
        /// FormClosing.
        /// </summary>
        protected DRGNationalDBEntities _oDC;
        // What the day-stay twin fListDateSintezaSZ changes: the title and the stored procedure.
        protected string sTitlu = "Lista rapoarte spitalizare continua";
        protected string sProcedura = "GetDateRaport";
        /// <summary>
        /// The constructor replaces this empty instance. If that fails, later queries fail and
        /// their error is reported by UmpleGridRapoarte's catch.
        /// </summary>
        private System.Data.SqlClient.SqlConnection _sqlConn = new System.Data.SqlClient.SqlConnection();
        private Utils _oUtils = new Utils();
        /// <summary>
        /// One dataset is shared by the grid and the export; its tables are cleared before each
        /// fill.
        /// </summary>
        private System.Data.DataSet _reportDataSet = new System.Data.DataSet();
        private System.Windows.Forms.DataGridView grdRaport;
        private System.Windows.Forms.Button btnExportExcel;
        private System.Windows.Forms.Button btnIesire;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Button btnFaraFiltru;
        private System.Windows.Forms.Button btnFiltru;
        private System.Windows.Forms.Label lblTitlu;
        private System.Windows.Forms.Label lblNRecords;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboRaport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboTipAgregare;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FolderBrowserDialog fbDialog;
        private DateTimePicker dtpDataStop;
        private DateTimePicker dtpDataStart;
        protected Label label4;
        private Label label5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A connection failure only shows a message, so the form still opens.
        /// </summary>
        public fListDateSinteza()
        {
            InitializeComponent();
            if (_oDC == null) _oDC = new DRGNationalDBEntities();
            try
            {
                _sqlConn = new System.Data.SqlClient.SqlConnection(DGRNationalMDI.ConStr);
                _sqlConn.Open();
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(string.Format(_oUtils.GetResxValue("sEroareConexiune"), ex.Message, ex.Source));
            }
        }

        private void Rapoarte_Load(object sender, System.EventArgs e)
        {
            lblTitlu.Text = sTitlu;
            InitializareControale();
        }

        private void InitializareControale()
        {
            cboRaport.DataSource = ListaRapoarte();
            // Starts with no report chosen, which IsValidForm forces the user to fix.
            cboRaport.SelectedIndex = -1;

            // Both items go in at index 0, so Sectie (2) is pushed below Spital (1), which ends up
            // first in the list.
            cboTipAgregare.Items.Insert(0, new ComboItem<int, enumTipAgregare>(2, enumTipAgregare.Sectie));
            cboTipAgregare.Items.Insert(0, new ComboItem<int, enumTipAgregare>(1, enumTipAgregare.Spital));
        }

        /// <summary>
        /// The reports offered (IdRaport, DenRaport, FisierExportat).
        /// </summary>
        protected virtual System.Collections.IList ListaRapoarte()
        {
            // The identity Select returns every row, in no stated order, and ToList materializes
            // them for binding.
            return _oDC.ListaRapoartes.Select(oR => oR).ToList();
        }

        /// <summary>
        /// The name part of the exported file for a report id.
        /// </summary>
        protected virtual string FisierExportat(byte nIdRaport)
        {
            // First throws if no row has this id; the id comes from the combo that ListaRapoarte
            // filled.
            return _oDC.ListaRapoartes.Where(oR => oR.IdRaport == nIdRaport).First().FisierExportat;
        }

        /// <summary>
        /// Gathers every problem into one newline-separated message. With no report and no
        /// aggregation picked, both lines show in a single dialog. Dates are compared only when
        /// both pickers are checked, and equal dates pass.
        /// </summary>
        private bool IsValidForm()
        {
            string Eroare = string.Empty;

            if (cboRaport.SelectedIndex == -1)
                Eroare = Eroare + (!string.IsNullOrEmpty(Eroare) ? Environment.NewLine : string.Empty) + string.Format(_oUtils.GetResxValue("sCampNecompletat"), "Indicator");

            if (cboTipAgregare.SelectedIndex == -1)
            {
                Eroare = Eroare + (!string.IsNullOrEmpty(Eroare) ? Environment.NewLine : string.Empty) + string.Format(_oUtils.GetResxValue("sCampNecompletat"), "Tip agregare");
            }

            if (dtpDataStart.Checked && dtpDataStop.Checked)
                if (dtpDataStart.Value > dtpDataStop.Value)
                    Eroare = Eroare + (!string.IsNullOrEmpty(Eroare) ? Environment.NewLine : string.Empty) + "Data de inceput trebuie sa fie mai mica decat data de sfarsit.";

            if (string.IsNullOrEmpty(Eroare))
                return true;
            else
            {
                Utils.IncompleteDataMessage(Eroare);
                return false;
            }
        }

        private void SetRaportDataSource()
        {
            // SelectedValue is the IdRaport column per the combo's ValueMember, parsed through its
            // string form.
            byte byteIndicator = byte.Parse(cboRaport.SelectedValue.ToString());
            byte byteTipAgregare = 0;

            // The aggregation is chosen by matching the combo's shown text to the enum names; if
            // neither matches, 0 is sent.
            if (cboTipAgregare.Text == enumTipAgregare.Spital.ToString())
                byteTipAgregare = (byte)enumTipAgregare.Spital;
            if (cboTipAgregare.Text == enumTipAgregare.Sectie.ToString())
                byteTipAgregare = (byte)enumTipAgregare.Sectie;

            var cmd = new System.Data.SqlClient.SqlCommand(sProcedura, _sqlConn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IdRaport", byteIndicator));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IdTipAgregare", byteTipAgregare));
            // With no start date the lower bound is 1 January 1900. That string reads the same
            // under day-first and month-first cultures because both parts are 01.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DataStart", dtpDataStart.Checked ? dtpDataStart.Value.Date : Convert.ToDateTime("01/01/1900")));
            // A checked stop date is pushed to 23:59:59 of that day, so discharges late on the
            // last day stay inside the range. An unchecked one becomes DateTime.MaxValue's date,
            // which removes the upper bound.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DataStop", dtpDataStop.Checked ? dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59) : DateTime.MaxValue.Date));

            System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(cmd);
            // Clearing first makes Tables[0] below the new result rather than one left from an
            // earlier query.
            _reportDataSet.Tables.Clear();
            sda.Fill(_reportDataSet);
        }

        /// <summary>
        /// Validates again on its own because the export handler also calls it. The grid is unbound
        /// before querying, so a failed query leaves it empty, and the export handler checks for
        /// that.
        /// </summary>
        public void UmpleGridRapoarte()
        {
            if (!IsValidForm()) 
                return;

            grdRaport.DataSource = null;

            try
            {
                SetRaportDataSource();
                grdRaport.DataSource = _reportDataSet.Tables[0];
                grdRaport.Columns[0].Width = 300;

                // Users cannot add rows, so the row count equals the number of returned records.
                lblNRecords.Text = grdRaport.Rows.Count.ToString() + " inregistrari";
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(string.Format(_oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
            }
        }

        private void btnFiltru_Click(object sender, System.EventArgs e)
        {
            if (!IsValidForm()) return;

            UmpleGridRapoarte();
        }

        /// <summary>
        /// Clears filters and grid; lblNRecords keeps its last text.
        /// </summary>
        private void btnFaraFiltru_Click(object sender, System.EventArgs e)
        {
            cboRaport.SelectedIndex = -1;
            cboTipAgregare.SelectedIndex = -1;
            dtpDataStart.Checked = false;
            dtpDataStop.Checked = false;
            grdRaport.DataSource = null;
        }

        /// <summary>
        /// Releases the context, connection and dataset before the form itself, so the form cannot
        /// be shown again.
        /// </summary>
        private void fListDateSinteza_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            _oDC.Dispose();
            _sqlConn.Dispose();
            _reportDataSet.Dispose();
            Dispose();
        }

        private void btnIesire_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The name part is looked up before the folder dialog, and the query runs again only after
        /// a folder is chosen.
        /// </summary>
        private void btnExportExcel_Click(object sender, System.EventArgs e)
        {
            if (!IsValidForm()) 
                return;

            byte nIdRaport = byte.Parse(cboRaport.SelectedValue.ToString());

            string fisierExportat = FisierExportat(nIdRaport);

            DialogResult dr;
            String nume_fisier, folder, tipagregare;

            dr = fbDialog.ShowDialog(this);
            if (dr == DialogResult.Cancel)
                return;

            folder = fbDialog.SelectedPath;
            tipagregare = cboTipAgregare.Text;
            // For folder Out, aggregation Sectie and name part Rap, this gives Out\Sectie_Rap
            // followed by the time stamp and .xls. The stamp has no separator before it and is
            // precise to the minute, so two identical exports in the same minute get the same
            // name.
            nume_fisier = folder + @"\" + tipagregare + "_" + fisierExportat + DateTime.Now.ToString("ddMMyyyy_HHmm") + ".xls";

            // The query is rerun just before export so the file reflects the current filters, not
            // what the grid last showed; a failed query leaves the grid unbound and nothing is
            // exported.
            UmpleGridRapoarte();
            if (grdRaport.DataSource == null)
                return;
            _oUtils.ExcelExport_DS(_reportDataSet, nume_fisier);

            Utils.SuccessMessage("Exportul a fost realizat cu succes. Fisierul exportat: " + nume_fisier);
        }

        /// <summary>
        /// Designer pattern: only the designer's component container is released here, then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the button Click handlers plus Load and FormClosing; the
        /// pickers start unchecked, so both date bounds begin open.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdRaport = new System.Windows.Forms.DataGridView();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.btnIesire = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpDataStop = new System.Windows.Forms.DateTimePicker();
            this.dtpDataStart = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboTipAgregare = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboRaport = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFaraFiltru = new System.Windows.Forms.Button();
            this.btnFiltru = new System.Windows.Forms.Button();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.lblNRecords = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fbDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grdRaport)).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdRaport
            // 
            this.grdRaport.AllowUserToAddRows = false;
            this.grdRaport.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            this.grdRaport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.92F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRaport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdRaport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRaport.Location = new System.Drawing.Point(39, 175);
            this.grdRaport.MultiSelect = false;
            this.grdRaport.Name = "grdRaport";
            this.grdRaport.ReadOnly = true;
            this.grdRaport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRaport.Size = new System.Drawing.Size(760, 300);
            this.grdRaport.TabIndex = 0;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.BackColor = System.Drawing.Color.LightCyan;
            this.btnExportExcel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnExportExcel.Location = new System.Drawing.Point(549, 501);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(122, 29);
            this.btnExportExcel.TabIndex = 2;
            this.btnExportExcel.Text = "Exporta in Excel";
            this.btnExportExcel.UseVisualStyleBackColor = false;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(710, 501);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 28);
            this.btnIesire.TabIndex = 4;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.dtpDataStop);
            this.GroupBox1.Controls.Add(this.dtpDataStart);
            this.GroupBox1.Controls.Add(this.label4);
            this.GroupBox1.Controls.Add(this.label5);
            this.GroupBox1.Controls.Add(this.cboTipAgregare);
            this.GroupBox1.Controls.Add(this.label3);
            this.GroupBox1.Controls.Add(this.cboRaport);
            this.GroupBox1.Controls.Add(this.label2);
            this.GroupBox1.Controls.Add(this.btnFaraFiltru);
            this.GroupBox1.Controls.Add(this.btnFiltru);
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.Location = new System.Drawing.Point(39, 56);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(760, 89);
            this.GroupBox1.TabIndex = 5;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Filtre";
            // 
            // dtpDataStop
            // 
            this.dtpDataStop.Checked = false;
            this.dtpDataStop.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataStop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStop.Location = new System.Drawing.Point(471, 55);
            this.dtpDataStop.Name = "dtpDataStop";
            this.dtpDataStop.ShowCheckBox = true;
            this.dtpDataStop.Size = new System.Drawing.Size(124, 20);
            this.dtpDataStop.TabIndex = 22;
            // 
            // dtpDataStart
            // 
            this.dtpDataStart.Checked = false;
            this.dtpDataStart.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStart.Location = new System.Drawing.Point(318, 56);
            this.dtpDataStart.Name = "dtpDataStart";
            this.dtpDataStart.ShowCheckBox = true;
            this.dtpDataStart.Size = new System.Drawing.Size(124, 20);
            this.dtpDataStart.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(185, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 15);
            this.label4.TabIndex = 21;
            this.label4.Text = "Data externare intre:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(445, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 16);
            this.label5.TabIndex = 19;
            this.label5.Text = "si";
            // 
            // cboTipAgregare
            // 
            this.cboTipAgregare.DisplayMember = "DenTipAgregare";
            this.cboTipAgregare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipAgregare.FormattingEnabled = true;
            this.cboTipAgregare.Location = new System.Drawing.Point(69, 54);
            this.cboTipAgregare.Name = "cboTipAgregare";
            this.cboTipAgregare.Size = new System.Drawing.Size(110, 21);
            this.cboTipAgregare.TabIndex = 18;
            this.cboTipAgregare.ValueMember = "IdTipAgregare";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(8, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 15);
            this.label3.TabIndex = 17;
            this.label3.Text = "Agregare";
            // 
            // cboRaport
            // 
            this.cboRaport.DisplayMember = "DenRaport";
            this.cboRaport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRaport.FormattingEnabled = true;
            this.cboRaport.Location = new System.Drawing.Point(69, 21);
            this.cboRaport.Name = "cboRaport";
            this.cboRaport.Size = new System.Drawing.Size(526, 23);
            this.cboRaport.TabIndex = 16;
            this.cboRaport.ValueMember = "IdRaport";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(6, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 15);
            this.label2.TabIndex = 13;
            this.label2.Text = "Indicator";
            // 
            // btnFaraFiltru
            // 
            this.btnFaraFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFaraFiltru.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnFaraFiltru.Location = new System.Drawing.Point(625, 54);
            this.btnFaraFiltru.Name = "btnFaraFiltru";
            this.btnFaraFiltru.Size = new System.Drawing.Size(112, 23);
            this.btnFaraFiltru.TabIndex = 9;
            this.btnFaraFiltru.Text = "Anuleaza filtru";
            this.btnFaraFiltru.UseVisualStyleBackColor = true;
            this.btnFaraFiltru.Click += new System.EventHandler(this.btnFaraFiltru_Click);
            // 
            // btnFiltru
            // 
            this.btnFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltru.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnFiltru.Location = new System.Drawing.Point(626, 19);
            this.btnFiltru.Name = "btnFiltru";
            this.btnFiltru.Size = new System.Drawing.Size(111, 24);
            this.btnFiltru.TabIndex = 8;
            this.btnFiltru.Text = "Filtreaza";
            this.btnFiltru.UseVisualStyleBackColor = true;
            this.btnFiltru.Click += new System.EventHandler(this.btnFiltru_Click);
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
            this.lblNRecords.Location = new System.Drawing.Point(144, 157);
            this.lblNRecords.Name = "lblNRecords";
            this.lblNRecords.Size = new System.Drawing.Size(0, 16);
            this.lblNRecords.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(47, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 24;
            this.label1.Text = "Date selectate:";
            // 
            // fbDialog
            // 
            this.fbDialog.Description = "Alegeti un folder pentru exportul fisierului:";
            this.fbDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // fListDateSinteza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(844, 548);
            this.Controls.Add(this.lblNRecords);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.grdRaport);
            this.Name = "fListDateSinteza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date de sinteza/Rapoarte";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fListDateSinteza_FormClosing);
            this.Load += new System.EventHandler(this.Rapoarte_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdRaport)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
