/*
 * Entity row for a service requirement, holding the PacientTipServiciiCerinteSZ rows that refer to
 * it; the constructor starts that collection empty so adding never meets null.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaTipServiciiCerinte
    {
        public ListaTipServiciiCerinte()
        {
            this.PacientTipServiciiCerinteSZs = new HashSet<PacientTipServiciiCerinteSZ>();
        }
    
        public short IdTipServiciuCerinta { get; set; }
        public string DenTipServiciuCerinta { get; set; }
    
        public virtual ICollection<PacientTipServiciiCerinteSZ> PacientTipServiciiCerinteSZs { get; set; }
    }
}
