/*
 * Entity row linking a PacientViziteSZ visit and a ListaAnalize entry through IdPacientVizita and
 * IdAnaliza, with a short quantity and a text VizID.
 */
namespace DRGNational.DBModel
{
    public class PacientAnalizeLaboratorSZ
    {
        public int IdPacientAnaliza { get; set; }
        public int IdPacientVizita { get; set; }
        public int IdAnaliza { get; set; }
        public short Cantitate { get; set; }
        public string VizID { get; set; }
    
        public virtual ListaAnalize ListaAnalize { get; set; }
        public virtual PacientViziteSZ PacientViziteSZ { get; set; }
    }
}
