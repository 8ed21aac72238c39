/*
 * Byte-keyed lookup row whose key and name properties end in CNAS while the class name ends in
 * CNA. It lists the PacientFisa, PacientFisaSZ and PacientViziteSZ items tied to it, each in a set
 * the constructor creates empty.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaStareValidareCNA
    {
        public ListaStareValidareCNA()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.PacientViziteSZs = new HashSet<PacientViziteSZ>();
        }
    
        public byte IdStareValidareCNAS { get; set; }
        public string DenStareValidareCNAS { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<PacientViziteSZ> PacientViziteSZs { get; set; }
    }
}
