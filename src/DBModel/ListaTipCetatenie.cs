/*
 * Byte-keyed lookup row with a name. Its three collections hold the PacientFisa, PacientFisaSZ and
 * Persoane items that refer to it and start as empty HashSets, so counting or adding works on a
 * new instance.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaTipCetatenie
    {
        public ListaTipCetatenie()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.Persoanes = new HashSet<Persoane>();
        }
    
        public byte IdTipCetatenie { get; set; }
        public string DenTipCetatenie { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<Persoane> Persoanes { get; set; }
    }
}
