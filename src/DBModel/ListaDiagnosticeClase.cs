/*
 * A diagnostic class with an int key and name, holding the set of ListaDiagnosticeSubClase entries
 * that point back to it through IdClasaDiagnostic.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaDiagnosticeClase
    {
        public ListaDiagnosticeClase()
        {
            // The set starts empty, so subclasses can be added at once.
            this.ListaDiagnosticeSubClases = new HashSet<ListaDiagnosticeSubClase>();
        }

        public int IdClasaDiagnostic { get; set; }
        public string DenClasaDiagnostic { get; set; }
    
        public virtual ICollection<ListaDiagnosticeSubClase> ListaDiagnosticeSubClases { get; set; }
    }
}
