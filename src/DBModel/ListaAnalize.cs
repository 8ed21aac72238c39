/*
 * Holds one analysis entry, with an int id and three text fields, and the set of
 * PacientAnalizeLaboratorSZ records linked to it.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaAnalize
    {
        public ListaAnalize()
        {
            // Starting with an empty set lets callers add records without a null check; the public
            // setter can still replace it, even with null.
            this.PacientAnalizeLaboratorSZs = new HashSet<PacientAnalizeLaboratorSZ>();
        }

        public int IdAnaliza { get; set; }
        public string CodAnaliza { get; set; }
        public string DenAnaliza { get; set; }
        public string CodDenAnaliza { get; set; }
    
        public virtual ICollection<PacientAnalizeLaboratorSZ> PacientAnalizeLaboratorSZs { get; set; }
    }
}
