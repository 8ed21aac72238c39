/*
 * Lookup row keyed by a short rather than a byte, so keys range from -32768 to 32767; it holds its
 * linked PacientFisaSZ items in an empty-started set.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaTipFinantare
    {
        public ListaTipFinantare()
        {
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }
    
        public short IdTipFinantare { get; set; }
        public string DenTipFinantare { get; set; }
    
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
