namespace DRGNational
{
    /// <summary>
    /// Export in Excel of the day-stay (SZ) charts that the export filters select: hospital,
    /// closing dates, selection for export and validation state. It is frmExportExcel over
    /// SELECT_PacientFisaSZ_ExportExcel, whose third sheet holds the charts' visits.
    /// </summary>
    public class frmExportExcelSZ : frmExportExcel
    {
        public frmExportExcelSZ()
        {
            sProcedura = "SELECT_PacientFisaSZ_ExportExcel";
            sPrefixFisier = "ExportExcelSZ_";
            sFoaieCopii = "Vizite";
            this.lblTitlu.Text = "Export in Excel spitalizare de zi";
            this.btnExporta.Text = "Exporta in Excel SZ";
            this.label2.Text = "Data inchidere intre:";
            this.Name = "frmExportExcelSZ";
        }
    }
}
