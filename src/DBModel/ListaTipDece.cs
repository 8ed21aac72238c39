/*
 * Lookup row whose key and name are IdTipDeces and DenTipDeces, with an empty-started set of the
 * PacientFisa items linked to it.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaTipDece
    {
        public ListaTipDece()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
        }
    
        public byte IdTipDeces { get; set; }
        public string DenTipDeces { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
    }
}
