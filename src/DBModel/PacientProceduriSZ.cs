namespace DRGNational.DBModel
{
    public class PacientProceduriSZ
    {
        public int IdPacientProcedura { get; set; }
        public int IdPacientVizita { get; set; }
        public int IdProcedura { get; set; }
        public short Cantitate { get; set; }
        public string VizID { get; set; }
    
        public virtual ListaProceduri ListaProceduri { get; set; }
        public virtual PacientViziteSZ PacientViziteSZ { get; set; }
    }
}
