/*
 * A named MDC entry with an int key and the set of ListaCoduriDRG entries, each of which carries
 * its own IdMDC and ListaCoduriMDC.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaCoduriMDC
    {
        public ListaCoduriMDC()
        {
            this.ListaCoduriDRGs = new HashSet<ListaCoduriDRG>();
        }

        public int IdMDC { get; set; }
        public string DenMDC { get; set; }
    
        public virtual ICollection<ListaCoduriDRG> ListaCoduriDRGs { get; set; }
    }
}
