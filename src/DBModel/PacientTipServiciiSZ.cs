/*
 * A plain data class for one service type on a PacientViziteSZ, referencing a ListaTipServicii
 * entry and owning a collection of PacientTipServiciiCerinteSZ children.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class PacientTipServiciiSZ
    {
        /// <summary>
        /// Starts the child collection as an empty HashSet, so callers can add to it without a null
        /// check.
        /// </summary>
        public PacientTipServiciiSZ()
        {
            this.PacientTipServiciiCerinteSZs = new HashSet<PacientTipServiciiCerinteSZ>();
        }
    
        public int IdPacientTipServiciu { get; set; }
        public int IdPacientVizita { get; set; }
        public byte IdTipServiciu { get; set; }
        public string VizID { get; set; }
        public string IdPacientTipServiciuGuid { get; set; }
    
        public virtual ListaTipServicii ListaTipServicii { get; set; }
        public virtual ICollection<PacientTipServiciiCerinteSZ> PacientTipServiciiCerinteSZs { get; set; }
        public virtual PacientViziteSZ PacientViziteSZ { get; set; }
    }
}
