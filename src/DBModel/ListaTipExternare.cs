/*
 * Byte-keyed lookup row with a name and the PacientFisa items linked to it, held in a set the
 * constructor creates empty.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaTipExternare
    {
        public ListaTipExternare()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
        }
    
        public byte IdTipExternare { get; set; }
        public string DenTipExternare { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
    }
}
