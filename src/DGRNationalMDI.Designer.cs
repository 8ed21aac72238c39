namespace DRGNational
{
    partial class DGRNationalMDI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGRNationalMDI));
            this.menuStripDRG = new System.Windows.Forms.MenuStrip();
            this.persoaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spitalizareContinuaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiseDeObservatieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spitalizareDeZiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiseDeObservatieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setariToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spitaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sectiiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaMediciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utilizatoriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spitalizareContinuaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportCatreZALTALIXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportInExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportGrupareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportInternToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importInternToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCoduriDRGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importXMLDinSIUIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectareFiseSelectatePentruExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spitalizareDeZiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportSZCatreSNSPMPDSPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportSZInExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportInternToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importInternFiseSpitalizareZiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importRezultateValidareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importXMLDinSIUIToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectareSelectieExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupBazaDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centralizatoareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rapoarteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spitalizareContinuaToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.spitalizareDeZiToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.utileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cautareDiagnoeticeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cautareProceduriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajutorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.despreAplicatieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblVerificareVersiune = new System.Windows.Forms.Label();
            this.menuStripDRG.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripDRG
            // 
            this.menuStripDRG.ImageScalingSize = new System.Drawing.Size(17, 17);
            this.menuStripDRG.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.persoaneToolStripMenuItem,
            this.spitalizareContinuaToolStripMenuItem,
            this.spitalizareDeZiToolStripMenuItem,
            this.setariToolStripMenuItem,
            this.transferDateToolStripMenuItem,
            this.rapoarteToolStripMenuItem,
            this.utileToolStripMenuItem,
            this.ajutorToolStripMenuItem});
            this.menuStripDRG.Location = new System.Drawing.Point(0, 0);
            this.menuStripDRG.Name = "menuStripDRG";
            this.menuStripDRG.Size = new System.Drawing.Size(893, 27);
            this.menuStripDRG.TabIndex = 1;
            this.menuStripDRG.Text = "menuStripDRG";
            // 
            // persoaneToolStripMenuItem
            // 
            this.persoaneToolStripMenuItem.Name = "persoaneToolStripMenuItem";
            this.persoaneToolStripMenuItem.Size = new System.Drawing.Size(77, 23);
            this.persoaneToolStripMenuItem.Text = "Persoane";
            this.persoaneToolStripMenuItem.Click += new System.EventHandler(this.persoaneToolStripMenuItem_Click);
            // 
            // spitalizareContinuaToolStripMenuItem
            // 
            this.spitalizareContinuaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fiseDeObservatieToolStripMenuItem});
            this.spitalizareContinuaToolStripMenuItem.Name = "spitalizareContinuaToolStripMenuItem";
            this.spitalizareContinuaToolStripMenuItem.Size = new System.Drawing.Size(139, 23);
            this.spitalizareContinuaToolStripMenuItem.Text = "Spitalizare continua";
            // 
            // fiseDeObservatieToolStripMenuItem
            // 
            this.fiseDeObservatieToolStripMenuItem.Name = "fiseDeObservatieToolStripMenuItem";
            this.fiseDeObservatieToolStripMenuItem.Size = new System.Drawing.Size(188, 24);
            this.fiseDeObservatieToolStripMenuItem.Text = "Fise de observatie";
            this.fiseDeObservatieToolStripMenuItem.Click += new System.EventHandler(this.fiseDeObservatieToolStripMenuItem_Click);
            // 
            // spitalizareDeZiToolStripMenuItem
            // 
            this.spitalizareDeZiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fiseDeObservatieToolStripMenuItem1});
            this.spitalizareDeZiToolStripMenuItem.Name = "spitalizareDeZiToolStripMenuItem";
            this.spitalizareDeZiToolStripMenuItem.Size = new System.Drawing.Size(114, 23);
            this.spitalizareDeZiToolStripMenuItem.Text = "Spitalizare de zi";
            // 
            // fiseDeObservatieToolStripMenuItem1
            // 
            this.fiseDeObservatieToolStripMenuItem1.Name = "fiseDeObservatieToolStripMenuItem1";
            this.fiseDeObservatieToolStripMenuItem1.Size = new System.Drawing.Size(188, 24);
            this.fiseDeObservatieToolStripMenuItem1.Text = "Fise de observatie";
            this.fiseDeObservatieToolStripMenuItem1.Click += new System.EventHandler(this.fiseDeObservatieToolStripMenuItem1_Click);
            // 
            // setariToolStripMenuItem
            // 
            this.setariToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spitaleToolStripMenuItem,
            this.sectiiToolStripMenuItem,
            this.listaMediciToolStripMenuItem,
            this.utilizatoriToolStripMenuItem});
            this.setariToolStripMenuItem.Name = "setariToolStripMenuItem";
            this.setariToolStripMenuItem.Size = new System.Drawing.Size(55, 23);
            this.setariToolStripMenuItem.Text = "Setari";
            // 
            // spitaleToolStripMenuItem
            // 
            this.spitaleToolStripMenuItem.Name = "spitaleToolStripMenuItem";
            this.spitaleToolStripMenuItem.Size = new System.Drawing.Size(137, 24);
            this.spitaleToolStripMenuItem.Text = "Spitale";
            this.spitaleToolStripMenuItem.Click += new System.EventHandler(this.spitaleToolStripMenuItem_Click);
            // 
            // sectiiToolStripMenuItem
            // 
            this.sectiiToolStripMenuItem.Name = "sectiiToolStripMenuItem";
            this.sectiiToolStripMenuItem.Size = new System.Drawing.Size(137, 24);
            this.sectiiToolStripMenuItem.Text = "Sectii";
            this.sectiiToolStripMenuItem.Click += new System.EventHandler(this.sectiiToolStripMenuItem_Click);
            // 
            // listaMediciToolStripMenuItem
            // 
            this.listaMediciToolStripMenuItem.Name = "listaMediciToolStripMenuItem";
            this.listaMediciToolStripMenuItem.Size = new System.Drawing.Size(137, 24);
            this.listaMediciToolStripMenuItem.Text = "Medici";
            this.listaMediciToolStripMenuItem.Click += new System.EventHandler(this.listaMediciToolStripMenuItem_Click);
            // 
            // utilizatoriToolStripMenuItem
            // 
            this.utilizatoriToolStripMenuItem.Name = "utilizatoriToolStripMenuItem";
            this.utilizatoriToolStripMenuItem.Size = new System.Drawing.Size(137, 24);
            this.utilizatoriToolStripMenuItem.Text = "Utilizatori";
            this.utilizatoriToolStripMenuItem.Click += new System.EventHandler(this.utilizatoriToolStripMenuItem_Click);
            // 
            // transferDateToolStripMenuItem
            // 
            this.transferDateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spitalizareContinuaToolStripMenuItem1,
            this.spitalizareDeZiToolStripMenuItem1,
            this.backupBazaDateToolStripMenuItem,
            this.centralizatoareToolStripMenuItem});
            this.transferDateToolStripMenuItem.Name = "transferDateToolStripMenuItem";
            this.transferDateToolStripMenuItem.Size = new System.Drawing.Size(101, 23);
            this.transferDateToolStripMenuItem.Text = "Transfer date";
            // 
            // spitalizareContinuaToolStripMenuItem1
            // 
            this.spitalizareContinuaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportCatreZALTALIXToolStripMenuItem,
            this.exportInExcelToolStripMenuItem,
            this.exportGrupareToolStripMenuItem,
            this.exportInternToolStripMenuItem,
            this.importInternToolStripMenuItem,
            this.importCoduriDRGToolStripMenuItem,
            this.importXMLDinSIUIToolStripMenuItem,
            this.deselectareFiseSelectatePentruExportToolStripMenuItem});
            this.spitalizareContinuaToolStripMenuItem1.Name = "spitalizareContinuaToolStripMenuItem1";
            this.spitalizareContinuaToolStripMenuItem1.Size = new System.Drawing.Size(197, 24);
            this.spitalizareContinuaToolStripMenuItem1.Text = "Spitalizare continua";
            this.spitalizareContinuaToolStripMenuItem1.Click += new System.EventHandler(this.spitalizareContinuaToolStripMenuItem1_Click);
            // 
            // exportCatreZALTALIXToolStripMenuItem
            // 
            this.exportCatreZALTALIXToolStripMenuItem.Name = "exportCatreZALTALIXToolStripMenuItem";
            this.exportCatreZALTALIXToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.exportCatreZALTALIXToolStripMenuItem.Text = "Export catre SNSPMPDSP";
            this.exportCatreZALTALIXToolStripMenuItem.Click += new System.EventHandler(this.exportCatreZALTALIXToolStripMenuItem_Click);
            // 
            // exportInExcelToolStripMenuItem
            // 
            this.exportInExcelToolStripMenuItem.Name = "exportInExcelToolStripMenuItem";
            this.exportInExcelToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.exportInExcelToolStripMenuItem.Text = "Export in Excel";
            this.exportInExcelToolStripMenuItem.Click += new System.EventHandler(this.exportInExcelToolStripMenuItem_Click);
            // 
            // exportGrupareToolStripMenuItem
            // 
            this.exportGrupareToolStripMenuItem.Name = "exportGrupareToolStripMenuItem";
            this.exportGrupareToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.exportGrupareToolStripMenuItem.Text = "Export grupare";
            this.exportGrupareToolStripMenuItem.Click += new System.EventHandler(this.exportGrupareToolStripMenuItem_Click);
            // 
            // exportInternToolStripMenuItem
            // 
            this.exportInternToolStripMenuItem.Name = "exportInternToolStripMenuItem";
            this.exportInternToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.exportInternToolStripMenuItem.Text = "Export intern";
            this.exportInternToolStripMenuItem.Click += new System.EventHandler(this.exportInternToolStripMenuItem_Click);
            // 
            // importInternToolStripMenuItem
            // 
            this.importInternToolStripMenuItem.Name = "importInternToolStripMenuItem";
            this.importInternToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.importInternToolStripMenuItem.Text = "Import intern fise spitalizare continua";
            this.importInternToolStripMenuItem.Click += new System.EventHandler(this.importInternToolStripMenuItem_Click);
            // 
            // importCoduriDRGToolStripMenuItem
            // 
            this.importCoduriDRGToolStripMenuItem.Name = "importCoduriDRGToolStripMenuItem";
            this.importCoduriDRGToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.importCoduriDRGToolStripMenuItem.Text = "Import rezultate validare";
            this.importCoduriDRGToolStripMenuItem.Click += new System.EventHandler(this.importCoduriDRGToolStripMenuItem_Click);
            // 
            // importXMLDinSIUIToolStripMenuItem
            // 
            this.importXMLDinSIUIToolStripMenuItem.Name = "importXMLDinSIUIToolStripMenuItem";
            this.importXMLDinSIUIToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.importXMLDinSIUIToolStripMenuItem.Text = "Import XML din SIUI";
            this.importXMLDinSIUIToolStripMenuItem.Click += new System.EventHandler(this.importXMLDinSIUIToolStripMenuItem_Click);
            // 
            // deselectareFiseSelectatePentruExportToolStripMenuItem
            // 
            this.deselectareFiseSelectatePentruExportToolStripMenuItem.Name = "deselectareFiseSelectatePentruExportToolStripMenuItem";
            this.deselectareFiseSelectatePentruExportToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.deselectareFiseSelectatePentruExportToolStripMenuItem.Text = "Deselectare selectie export";
            this.deselectareFiseSelectatePentruExportToolStripMenuItem.Click += new System.EventHandler(this.deselectareFiseSelectatePentruExportToolStripMenuItem_Click);
            // 
            // spitalizareDeZiToolStripMenuItem1
            // 
            this.spitalizareDeZiToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportSZCatreSNSPMPDSPToolStripMenuItem,
            this.exportSZInExcelToolStripMenuItem1,
            this.exportInternToolStripMenuItem1,
            this.importInternFiseSpitalizareZiToolStripMenuItem,
            this.importRezultateValidareToolStripMenuItem,
            this.importXMLDinSIUIToolStripMenuItem1,
            this.deselectareSelectieExportToolStripMenuItem});
            this.spitalizareDeZiToolStripMenuItem1.Name = "spitalizareDeZiToolStripMenuItem1";
            this.spitalizareDeZiToolStripMenuItem1.Size = new System.Drawing.Size(197, 24);
            this.spitalizareDeZiToolStripMenuItem1.Text = "Spitalizare de zi";
            // 
            // exportSZCatreSNSPMPDSPToolStripMenuItem
            // 
            this.exportSZCatreSNSPMPDSPToolStripMenuItem.Name = "exportSZCatreSNSPMPDSPToolStripMenuItem";
            this.exportSZCatreSNSPMPDSPToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
            this.exportSZCatreSNSPMPDSPToolStripMenuItem.Text = "Export catre SNSPMPDSP";
            this.exportSZCatreSNSPMPDSPToolStripMenuItem.Click += new System.EventHandler(this.exportSZCatreSNSPMPDSPToolStripMenuItem_Click);
            // 
            // exportSZInExcelToolStripMenuItem1
            // 
            this.exportSZInExcelToolStripMenuItem1.Name = "exportSZInExcelToolStripMenuItem1";
            this.exportSZInExcelToolStripMenuItem1.Size = new System.Drawing.Size(262, 24);
            this.exportSZInExcelToolStripMenuItem1.Text = "Export in Excel";
            this.exportSZInExcelToolStripMenuItem1.Click += new System.EventHandler(this.exportSZInExcelToolStripMenuItem1_Click);
            // 
            // exportInternToolStripMenuItem1
            // 
            this.exportInternToolStripMenuItem1.Name = "exportInternToolStripMenuItem1";
            this.exportInternToolStripMenuItem1.Size = new System.Drawing.Size(262, 24);
            this.exportInternToolStripMenuItem1.Text = "Export Intern";
            this.exportInternToolStripMenuItem1.Click += new System.EventHandler(this.exportInternToolStripMenuItem1_Click);
            // 
            // importInternFiseSpitalizareZiToolStripMenuItem
            // 
            this.importInternFiseSpitalizareZiToolStripMenuItem.Name = "importInternFiseSpitalizareZiToolStripMenuItem";
            this.importInternFiseSpitalizareZiToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
            this.importInternFiseSpitalizareZiToolStripMenuItem.Text = "Import intern fise spitalizare zi";
            this.importInternFiseSpitalizareZiToolStripMenuItem.Click += new System.EventHandler(this.importInternFiseSpitalizareZiToolStripMenuItem_Click);
            // 
            // importRezultateValidareToolStripMenuItem
            // 
            this.importRezultateValidareToolStripMenuItem.Name = "importRezultateValidareToolStripMenuItem";
            this.importRezultateValidareToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
            this.importRezultateValidareToolStripMenuItem.Text = "Import rezultate validare";
            this.importRezultateValidareToolStripMenuItem.Click += new System.EventHandler(this.importRezultateValidareToolStripMenuItem_Click);
            // 
            // importXMLDinSIUIToolStripMenuItem1
            // 
            this.importXMLDinSIUIToolStripMenuItem1.Name = "importXMLDinSIUIToolStripMenuItem1";
            this.importXMLDinSIUIToolStripMenuItem1.Size = new System.Drawing.Size(262, 24);
            this.importXMLDinSIUIToolStripMenuItem1.Text = "Import XML din SIUI";
            this.importXMLDinSIUIToolStripMenuItem1.Click += new System.EventHandler(this.importXMLDinSIUIToolStripMenuItem1_Click);
            // 
            // deselectareSelectieExportToolStripMenuItem
            // 
            this.deselectareSelectieExportToolStripMenuItem.Name = "deselectareSelectieExportToolStripMenuItem";
            this.deselectareSelectieExportToolStripMenuItem.Size = new System.Drawing.Size(262, 24);
            this.deselectareSelectieExportToolStripMenuItem.Text = "Deselectare selectie export";
            this.deselectareSelectieExportToolStripMenuItem.Click += new System.EventHandler(this.deselectareSelectieExportToolStripMenuItem_Click);
            // 
            // backupBazaDateToolStripMenuItem
            // 
            this.backupBazaDateToolStripMenuItem.Name = "backupBazaDateToolStripMenuItem";
            this.backupBazaDateToolStripMenuItem.Size = new System.Drawing.Size(197, 24);
            this.backupBazaDateToolStripMenuItem.Text = "Backup baza date";
            this.backupBazaDateToolStripMenuItem.Click += new System.EventHandler(this.backupBazaDateToolStripMenuItem_Click);
            // 
            // centralizatoareToolStripMenuItem
            // 
            this.centralizatoareToolStripMenuItem.Name = "centralizatoareToolStripMenuItem";
            this.centralizatoareToolStripMenuItem.Size = new System.Drawing.Size(197, 24);
            this.centralizatoareToolStripMenuItem.Text = "Centralizatoare";
            this.centralizatoareToolStripMenuItem.Click += new System.EventHandler(this.centralizatoareToolStripMenuItem_Click);
            // 
            // rapoarteToolStripMenuItem
            // 
            this.rapoarteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spitalizareContinuaToolStripMenuItem2,
            this.spitalizareDeZiToolStripMenuItem2});
            this.rapoarteToolStripMenuItem.Name = "rapoarteToolStripMenuItem";
            this.rapoarteToolStripMenuItem.Size = new System.Drawing.Size(76, 23);
            this.rapoarteToolStripMenuItem.Text = "Rapoarte";
            // 
            // spitalizareContinuaToolStripMenuItem2
            // 
            this.spitalizareContinuaToolStripMenuItem2.Name = "spitalizareContinuaToolStripMenuItem2";
            this.spitalizareContinuaToolStripMenuItem2.Size = new System.Drawing.Size(197, 24);
            this.spitalizareContinuaToolStripMenuItem2.Text = "Spitalizare continua";
            this.spitalizareContinuaToolStripMenuItem2.Click += new System.EventHandler(this.spitalizareContinuaToolStripMenuItem2_Click);
            // 
            // spitalizareDeZiToolStripMenuItem2
            // 
            this.spitalizareDeZiToolStripMenuItem2.Name = "spitalizareDeZiToolStripMenuItem2";
            this.spitalizareDeZiToolStripMenuItem2.Size = new System.Drawing.Size(197, 24);
            this.spitalizareDeZiToolStripMenuItem2.Text = "Spitalizare de zi";
            this.spitalizareDeZiToolStripMenuItem2.Click += new System.EventHandler(this.spitalizareDeZiToolStripMenuItem2_Click);
            // 
            // utileToolStripMenuItem
            // 
            this.utileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cautareDiagnoeticeToolStripMenuItem,
            this.cautareProceduriToolStripMenuItem});
            this.utileToolStripMenuItem.Name = "utileToolStripMenuItem";
            this.utileToolStripMenuItem.Size = new System.Drawing.Size(69, 23);
            this.utileToolStripMenuItem.Text = "Utilitare";
            // 
            // cautareDiagnoeticeToolStripMenuItem
            // 
            this.cautareDiagnoeticeToolStripMenuItem.Name = "cautareDiagnoeticeToolStripMenuItem";
            this.cautareDiagnoeticeToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.cautareDiagnoeticeToolStripMenuItem.Text = "Diagnostice";
            this.cautareDiagnoeticeToolStripMenuItem.Click += new System.EventHandler(this.cautareDiagnoeticeToolStripMenuItem_Click);
            // 
            // cautareProceduriToolStripMenuItem
            // 
            this.cautareProceduriToolStripMenuItem.Name = "cautareProceduriToolStripMenuItem";
            this.cautareProceduriToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.cautareProceduriToolStripMenuItem.Text = "Proceduri";
            this.cautareProceduriToolStripMenuItem.Click += new System.EventHandler(this.cautareProceduriToolStripMenuItem_Click);
            // 
            // ajutorToolStripMenuItem
            // 
            this.ajutorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.despreAplicatieToolStripMenuItem});
            this.ajutorToolStripMenuItem.Name = "ajutorToolStripMenuItem";
            this.ajutorToolStripMenuItem.Size = new System.Drawing.Size(59, 23);
            this.ajutorToolStripMenuItem.Text = "Ajutor";
            // 
            // despreAplicatieToolStripMenuItem
            // 
            this.despreAplicatieToolStripMenuItem.Name = "despreAplicatieToolStripMenuItem";
            this.despreAplicatieToolStripMenuItem.Size = new System.Drawing.Size(175, 24);
            this.despreAplicatieToolStripMenuItem.Text = "Despre aplicatie";
            this.despreAplicatieToolStripMenuItem.Click += new System.EventHandler(this.despreAplicatieToolStripMenuItem_Click);
            // 
            // lblVerificareVersiune
            // 
            this.lblVerificareVersiune.AutoSize = true;
            this.lblVerificareVersiune.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerificareVersiune.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblVerificareVersiune.Location = new System.Drawing.Point(12, 39);
            this.lblVerificareVersiune.Name = "lblVerificareVersiune";
            this.lblVerificareVersiune.Size = new System.Drawing.Size(138, 17);
            this.lblVerificareVersiune.TabIndex = 3;
            this.lblVerificareVersiune.Text = "Verificare versiune...";
            // 
            // DGRNationalMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 482);
            this.Controls.Add(this.lblVerificareVersiune);
            this.Controls.Add(this.menuStripDRG);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripDRG;
            this.Name = "DGRNationalMDI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DGRNationalMDI_Load);
            this.Shown += new System.EventHandler(this.DGRNationalMDI_Shown);
            this.menuStripDRG.ResumeLayout(false);
            this.menuStripDRG.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStripDRG;
        private System.Windows.Forms.ToolStripMenuItem persoaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spitalizareContinuaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fiseDeObservatieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setariToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaMediciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spitalizareContinuaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportCatreZALTALIXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportInExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spitalizareDeZiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fiseDeObservatieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ajutorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem despreAplicatieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sectiiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spitalizareDeZiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportSZCatreSNSPMPDSPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportSZInExcelToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem spitaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importInternToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importInternFiseSpitalizareZiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCoduriDRGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importRezultateValidareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rapoarteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spitalizareContinuaToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem spitalizareDeZiToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem utilizatoriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importXMLDinSIUIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importXMLDinSIUIToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportGrupareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportInternToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportInternToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem backupBazaDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cautareDiagnoeticeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cautareProceduriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centralizatoareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectareFiseSelectatePentruExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectareSelectieExportToolStripMenuItem;
        public System.Windows.Forms.Label lblVerificareVersiune;
    }
}
