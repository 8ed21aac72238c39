/*
 * Lookup row with a byte key and a name, linked only to PacientFisaSZ items, whose collection the
 * constructor starts empty.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaTipCazRezolvat
    {
        public ListaTipCazRezolvat()
        {
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }
    
        public byte IdTipCazRezolvat { get; set; }
        public string DenTipCazRezolvat { get; set; }
    
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
