/*
 * Byte-keyed lookup row with a display name. The constructor gives each of its three collections
 * of PacientFisa, PacientFisaSZ and PacientViziteSZ items an empty HashSet, so reads and adds work
 * before anything is loaded into them.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaStareValidare
    {
        public ListaStareValidare()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.PacientViziteSZs = new HashSet<PacientViziteSZ>();
        }
    
        public byte IdStareValidare { get; set; }
        public string DenStareValidare { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<PacientViziteSZ> PacientViziteSZs { get; set; }
    }
}
