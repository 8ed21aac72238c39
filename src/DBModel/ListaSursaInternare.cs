/*
 * Lookup row with a byte key and a name, holding the PacientFisa items linked to it in a set the
 * constructor creates empty.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaSursaInternare
    {
        public ListaSursaInternare()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
        }
    
        public byte IdSursaInternare { get; set; }
        public string DenSursaInternare { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
    }
}
