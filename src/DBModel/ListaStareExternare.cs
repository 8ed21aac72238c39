/*
 * Lookup row with a byte key and a name, plus the PacientFisa records that point to it; the
 * constructor starts that collection as an empty HashSet.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaStareExternare
    {
        public ListaStareExternare()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
        }
    
        public byte IdStareExternare { get; set; }
        public string DenStareExternare { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
    }
}
