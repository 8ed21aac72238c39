/*
 * Byte-keyed lookup row with a name, linked to PacientFisa and PacientFisaSZ items. Unlike some
 * sibling lookups it has no PacientViziteSZ collection, and both of its sets start empty.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaTipInternare
    {
        public ListaTipInternare()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }
    
        public byte IdTipInternare { get; set; }
        public string DenTipInternare { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
