/*
 * Exports day-hospitalization patient records for one hospital and a discharge-date range into a
 * Microsoft Access file. On load the form proposes the previous month, leaves both date boxes
 * unticked and binds the hospital and validation-state lists. A click on export validates the
 * filters and fills in missing CIDs on patient records. It then asks for a folder, copies an MDB
 * template there under a timestamped name, and lets ExecutaExportZALTALIX run a stored procedure
 * whose result sets MdbAutoExportable writes into the copy's tables. The Entity Framework context
 * is created with the form and disposed with it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using DRGNational.DBModel;
using System.Configuration;
using Ionic.Zip;
using System.Data.Entity;
using System.Linq.Expressions;
using Cnas.Siui.CidGen;

namespace DRGNational
{
    public class frmExportZALTALIX_SZ : System.Windows.Forms.Form
    {
        #region Declarari
        /// <summary>
        /// Shared by SetCID and InitializareControale, and disposed in Dispose, so it lives exactly
        /// as long as the form.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        private Label lblNRecords;
        private Label lblTitlu;
        private Button btnIesire;
        private Button btnExporta;
        private GroupBox groupBox1;
        private CheckBox chkSelectieExport;
        private DateTimePicker dtpDataStart;
        private Label label2;
        private DateTimePicker dtpDataStop;
        private Label label3;
        private ComboBox cboStareValidare;
        private Label label4;
        private ComboBox cboSpital;
        private Label label5;
        private FolderBrowserDialog fbDialog;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Instance used for resource-string lookups through GetResxValue; the message boxes go
        /// through static Utils methods instead.
        /// </summary>
        Utils oUtils = new Utils();
        #endregion
        #region Load Form
        public frmExportZALTALIX_SZ()
        {
            InitializeComponent();
            if (_oDC == null)
                _oDC = new DRGNationalDBEntities();
        }

        private void SetCID()
        {
            
            // Picks records with no CID but a real CNP, skipping empty ones and the literal "0",
            // and derives the CID by hashing the CNP; the changes are written together by the
            // single SaveChanges below.
            foreach (var ic in _oDC.PacientFisaSZs.Where(ic => string.IsNullOrEmpty(ic.CID) && !string.IsNullOrEmpty(ic.CNP) && ic.CNP != "0"))
            {
                ic.CID = CidGen.GetCidHash(ic.CNP);
            }
            // A failed save is only reported: btnExporta_Click goes on with the export either way.
            try
            {
                _oDC.SaveChanges();
            }
            catch (Exception ex)
            {
                // The message is taken two levels down where there is one, since Entity Framework
                // usually puts the database error there.
                var innerMessage = ex.InnerException == null ? string.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message;
                Utils.ErrorMessage(string.Format("Eroare la setare CID, Message:{0}; Inner:{1}", ex.Message, innerMessage));
            }
        }
        
        #endregion
        #region Validari
        private bool ValidData()
        {
            string sErr = string.Empty;
            // Errors pile up one per line, each built from the resource "sCampNecompletat" with
            // the field name; with both dates unticked the user sees two lines.
            if (cboSpital.SelectedIndex == -1) { sErr += (!string.IsNullOrEmpty(sErr) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Spital"); }
            if (dtpDataStart.Checked == false) { sErr += (!string.IsNullOrEmpty(sErr) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data start"); }
            if (dtpDataStop.Checked == false) { sErr += (!string.IsNullOrEmpty(sErr) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Data stop"); }

            // The order check runs only when both dates are ticked, since an unticked date has
            // already produced its own error.
            if (dtpDataStart.Checked == true && dtpDataStop.Checked == true)
                if (dtpDataStart.Value > dtpDataStop.Value)
                    sErr += (!string.IsNullOrEmpty(sErr) ? Environment.NewLine : string.Empty) + "Data de inceput trebuie sa fie mai mica decat data de sfarsit.";

            if (string.IsNullOrEmpty(sErr))
                return true;
            else
            {
                Utils.IncompleteDataMessage(sErr);
                return false;
            }
        }
        #endregion

        #region Buttons
        private void btnExporta_Click(object sender, EventArgs e)
        {
            if (!ValidData())
                return;

            // CIDs are saved before the folder dialog, so they stay written even if the user then
            // cancels.
            SetCID();

            string sDestFile = string.Empty;
            string sDestMdbFile = string.Empty;
            string sDestMdbFileZip = string.Empty;
            string sCodSpital = string.Empty;
            
            DialogResult result = fbDialog.ShowDialog(this);
            if (result == DialogResult.Cancel)
                return;
            #region InlocuireSpital
            // ValidData has ensured a hospital is selected; SelectedValue holds its IdSpital
            // because of the ValueMember set in the designer.
            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            sCodSpital = Cache.Instance._listaSpitale.Find(s => s.IdSpital == nIdSpital).CodSpitalCNAS;
            #endregion
            sDestFile = fbDialog.SelectedPath;
            // The name joins the chosen folder, the CNAS hospital code and the time as day, month,
            // year, hour, minute and second.
            sDestMdbFile = sDestFile + @"\ExportSMDPZ_" + sCodSpital + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".mdb";
            sDestMdbFileZip = sDestFile + @"\ExportSMDPZ_" + sCodSpital + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".zip";
            string sMDBTemplateFile = Application.StartupPath + @"\Export\Templates\FisierExportSMDPZ_Template.mdb";
            try
            {
                
                // The template supplies the empty tables that the export fills; File.Copy without
                // overwrite throws if the file already exists, and the catch below then reports
                // it.
                System.IO.File.Copy(sMDBTemplateFile, sDestMdbFile);
                ExecutaExportZALTALIX(sDestMdbFile);

                Utils.SuccessMessage("Exportul a fost realizat cu succes.\nFisierul MDB exportat: " + sDestMdbFile);
            }
            catch (Exception ex)
            {
                // The error is shown only when the resource text exists; with an empty resource
                // the failure passes silently.
                if (oUtils.GetResxValue("sEroareExportZALTALIX") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareExportZALTALIX"), ex.Message, ex.Source));
            }
        }
        private void ExecutaExportZALTALIX(string destMDBFileName)
        {
            try
            {
                // The configured string is a format string that receives the path of the freshly
                // copied file, so the export writes to the copy, not to the template.
                var templateMdbConnString = ConfigurationManager.ConnectionStrings["MDBTemplateConnString"].ConnectionString;               
                var accessConnectionString = string.Format(templateMdbConnString, destMDBFileName);
                var sqlSourceConnectionString = ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString;
                var sqlExecExportProc = "SELECT_PacientFisaSZ_ExportZALTALIX";
                MdbAutoExportable mdbExp = new MdbAutoExportable();
                mdbExp.AccessConnString = accessConnectionString;
                mdbExp.SqlConnString = sqlSourceConnectionString;
                mdbExp.SqlProc = sqlExecExportProc;
                mdbExp.EncryptedColumns.Add("CodMedic");
                // add parametri
                SqlParameter pIdSpital = new SqlParameter("@IdSpital", cboSpital.SelectedValue.ToString());
                // Only the date part is sent, so the range starts at midnight of the start day.
                SqlParameter pDataStart = new SqlParameter("@DataStart", dtpDataStart.Value.Date);
                // Stretching the stop to 23:59:59 keeps records discharged late on the last day: a
                // stop of the 31st becomes the 31st at 23:59:59.
                SqlParameter pDataStop = new SqlParameter("@DataStop", dtpDataStop.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                // The procedure receives 1 when the box is ticked and 99 otherwise.
                SqlParameter pSelectieExport = new SqlParameter("@SelectieExport", chkSelectieExport.Checked ? 1 : 99);
                // Choosing "Toate" sends 99, the id given to that entry in InitializareControale.
                SqlParameter pIdStareValidare = new SqlParameter("@IdStareValidare", cboStareValidare.SelectedValue);
                mdbExp.SqlProcParameters.Add(pIdSpital);
                mdbExp.SqlProcParameters.Add(pDataStart);
                mdbExp.SqlProcParameters.Add(pDataStop);
                mdbExp.SqlProcParameters.Add(pSelectieExport);
                mdbExp.SqlProcParameters.Add(pIdStareValidare);

                // The keys follow the default names a DataSet gives to a procedure's successive
                // result sets, so each entry pairs the procedure's nth result with one table of
                // the template; adding or reordering a SELECT in the procedure needs a matching
                // change here.
                mdbExp.DestTableNames.Add("Table", "Lista_Spitale___Filtrat");                
                mdbExp.DestTableNames.Add("Table1", "Pacient_Fisa___SZ");
                mdbExp.DestTableNames.Add("Table2", "Pacient_Vizite___SZ");
                mdbExp.DestTableNames.Add("Table3", "Pacient_DiagnosticeSecundare___SZ");
                mdbExp.DestTableNames.Add("Table4", "Pacient_Proceduri___SZ");
                mdbExp.DestTableNames.Add("Table5", "Pacient_AnalizeLaborator___SZ"); 
                mdbExp.DestTableNames.Add("Table6", "Pacient_TipServicii___SZ");
                mdbExp.DestTableNames.Add("Table7", "Pacient_TipServicii_Cerinte___SZ");                                
                mdbExp.DestTableNames.Add("Table8", "Pacient_Fisa___UPU");                
                mdbExp.ExportSql2Mdb();               
            }
            catch (Exception ex)
            {
                // The error is rethrown with the same message, which btnExporta_Click then formats
                // into its message box.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        private String CriptareCodParafa(string sir)
        {
            CriptareDate.CriptareInformatii oCriptareInf = (CriptareDate.CriptareInformatii)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new System.Guid("8BA807B2-DC3D-47ED-A5CD-36D29174FD42")));
            return oCriptareInf.CriptareCodParafa(sir);           
        }               
        #endregion
        #region Actiuni Form
        private void InitializareControale()
        {
            // Display and value members come from the designer: DenSpital is shown, IdSpital is
            // the value.
            cboSpital.DataSource = Cache.Instance._listaSpitale;

            var lstStareValidare = _oDC.ListaStareValidares.OrderBy(sv => sv.DenStareValidare).ToList();
            // Inserted at index 0 after sorting, so "Toate" heads the list and is the default
            // selection.
            lstStareValidare.Insert(0, new ListaStareValidare() { IdStareValidare = 99, DenStareValidare= "Toate"});
            cboStareValidare.DataSource = lstStareValidare;
        }

        private void frmExport_Load(object sender, EventArgs e)
        {
            DateTime dStart;
            DateTime dStop;
            // Defaults to the whole previous month: on 15.04 this gives 01.03 as the start and
            // 31.03 as the stop, because removing the current day number lands on the last day of
            // the previous month; the start goes back a month from the 1st of this one, so the
            // 31st gives the 1st as well. Both values keep the current time of day.
            dStart = DateTime.Now.AddDays(-DateTime.Now.Day + 1).AddMonths(-1);
            // The stop date is taken from the same clock reading pattern as the start, so both
            // carry the current time of day; ValueMember and the later .Date calls make that time
            // irrelevant to the query.
            dStop = DateTime.Now.AddDays(-DateTime.Now.Day);
            dtpDataStart.Value = dStart;
            dtpDataStop.Value = dStop;
            // Unticked boxes force the user to confirm both dates, since ValidData rejects an
            // unticked date.
            dtpDataStart.Checked = false;
            dtpDataStop.Checked = false;
            // Runs after the dates are set, so the lists are bound only once the form is loading
            // and the context exists.
            InitializareControale();
        }
        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ZipFile(string sFileName, string sFileNameZip)
        {
            using (Ionic.Zip.ZipFile zipfile = new Ionic.Zip.ZipFile())
            {
                zipfile.AddFile(sFileName, "");
                zipfile.Save(sFileNameZip);
            }
        }

        #endregion
        #region ActionsControl

        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSpital.SelectedIndex == -1)
                return;
            
            int nIdSpital = int.Parse(cboSpital.SelectedValue.ToString());
            
        }

        #endregion
        #region IDisposable
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The form owns the Entity Framework context, so it is released here together with the
            // designer components.
            if (disposing && (_oDC != null))
            {
                _oDC.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNRecords = new System.Windows.Forms.Label();
            this.lblTitlu = new System.Windows.Forms.Label();
            this.btnIesire = new System.Windows.Forms.Button();
            this.btnExporta = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSelectieExport = new System.Windows.Forms.CheckBox();
            this.dtpDataStop = new System.Windows.Forms.DateTimePicker();
            this.dtpDataStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStareValidare = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboSpital = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fbDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNRecords
            // 
            this.lblNRecords.AutoSize = true;
            this.lblNRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNRecords.Location = new System.Drawing.Point(247, 185);
            this.lblNRecords.Name = "lblNRecords";
            this.lblNRecords.Size = new System.Drawing.Size(0, 16);
            this.lblNRecords.TabIndex = 32;
            // 
            // lblTitlu
            // 
            this.lblTitlu.AutoSize = true;
            this.lblTitlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitlu.ForeColor = System.Drawing.Color.Red;
            this.lblTitlu.Location = new System.Drawing.Point(47, 22);
            this.lblTitlu.Name = "lblTitlu";
            this.lblTitlu.Size = new System.Drawing.Size(380, 20);
            this.lblTitlu.TabIndex = 31;
            this.lblTitlu.Text = "Export spitalizare de zi catre SNSPMPDSB ";
            // 
            // btnIesire
            // 
            this.btnIesire.BackColor = System.Drawing.Color.LightCyan;
            this.btnIesire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIesire.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnIesire.Location = new System.Drawing.Point(594, 246);
            this.btnIesire.Name = "btnIesire";
            this.btnIesire.Size = new System.Drawing.Size(89, 27);
            this.btnIesire.TabIndex = 29;
            this.btnIesire.Text = "Iesire";
            this.btnIesire.UseVisualStyleBackColor = false;
            this.btnIesire.Click += new System.EventHandler(this.btnIesire_Click);
            // 
            // btnExporta
            // 
            this.btnExporta.BackColor = System.Drawing.Color.LightCyan;
            this.btnExporta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExporta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnExporta.Location = new System.Drawing.Point(388, 246);
            this.btnExporta.Name = "btnExporta";
            this.btnExporta.Size = new System.Drawing.Size(156, 28);
            this.btnExporta.TabIndex = 27;
            this.btnExporta.Text = "Exporta catre ZALTALIX";
            this.btnExporta.UseVisualStyleBackColor = false;
            this.btnExporta.Click += new System.EventHandler(this.btnExporta_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSelectieExport);
            this.groupBox1.Controls.Add(this.dtpDataStop);
            this.groupBox1.Controls.Add(this.dtpDataStart);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboStareValidare);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboSpital);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox1.Location = new System.Drawing.Point(51, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(631, 162);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtre pacienti de exportat";
            // 
            // chkSelectieExport
            // 
            this.chkSelectieExport.AutoSize = true;
            this.chkSelectieExport.Location = new System.Drawing.Point(458, 115);
            this.chkSelectieExport.Name = "chkSelectieExport";
            this.chkSelectieExport.Size = new System.Drawing.Size(131, 20);
            this.chkSelectieExport.TabIndex = 15;
            this.chkSelectieExport.Text = "Selectie export";
            this.chkSelectieExport.UseVisualStyleBackColor = true;
            // 
            // dtpDataStop
            // 
            this.dtpDataStop.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataStop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStop.Location = new System.Drawing.Point(319, 113);
            this.dtpDataStop.Name = "dtpDataStop";
            this.dtpDataStop.ShowCheckBox = true;
            this.dtpDataStop.Size = new System.Drawing.Size(124, 20);
            this.dtpDataStop.TabIndex = 14;
            // 
            // dtpDataStart
            // 
            this.dtpDataStart.CustomFormat = "dd/MM/yyyy";
            this.dtpDataStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataStart.Location = new System.Drawing.Point(163, 112);
            this.dtpDataStart.Name = "dtpDataStart";
            this.dtpDataStart.ShowCheckBox = true;
            this.dtpDataStart.Size = new System.Drawing.Size(124, 20);
            this.dtpDataStart.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(19, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Data externare intre:";
            // 
            // cboStareValidare
            // 
            this.cboStareValidare.DisplayMember = "DenStareValidare";
            this.cboStareValidare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStareValidare.FormattingEnabled = true;
            this.cboStareValidare.Location = new System.Drawing.Point(163, 72);
            this.cboStareValidare.Name = "cboStareValidare";
            this.cboStareValidare.Size = new System.Drawing.Size(426, 23);
            this.cboStareValidare.TabIndex = 11;
            this.cboStareValidare.ValueMember = "IdStareValidare";
            this.cboStareValidare.SelectedIndexChanged += new System.EventHandler(this.cboSpital_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(15, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "Stare validare:";
            // 
            // cboSpital
            // 
            this.cboSpital.DisplayMember = "DenSpital";
            this.cboSpital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpital.FormattingEnabled = true;
            this.cboSpital.Location = new System.Drawing.Point(81, 32);
            this.cboSpital.Name = "cboSpital";
            this.cboSpital.Size = new System.Drawing.Size(508, 23);
            this.cboSpital.TabIndex = 11;
            this.cboSpital.ValueMember = "IdSpital";
            this.cboSpital.SelectedIndexChanged += new System.EventHandler(this.cboSpital_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(15, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "Spital:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(293, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "si";
            // 
            // fbDialog
            // 
            this.fbDialog.Description = "Alegeti un folder pentru fisierul exportat:";
            // 
            // frmExportZALTALIX_SZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(740, 305);
            this.Controls.Add(this.lblNRecords);
            this.Controls.Add(this.lblTitlu);
            this.Controls.Add(this.btnIesire);
            this.Controls.Add(this.btnExporta);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmExportZALTALIX_SZ";
            this.Text = "Export catre SNSPMPDSB ";
            this.Load += new System.EventHandler(this.frmExport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
