/*
 * One diagnostic subclass that points up to a ListaDiagnosticeClase, through both a number and a
 * reference, and holds the ListaDiagnostice entries under it.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaDiagnosticeSubClase
    {
        public ListaDiagnosticeSubClase()
        {
            this.ListaDiagnostices = new HashSet<ListaDiagnostice>();
        }

        public int IdSubClasaDiagnostic { get; set; }
        /// <summary>
        /// This number and ListaDiagnosticeClase are separate properties; neither updates the
        /// other.
        /// </summary>
        public int IdClasaDiagnostic { get; set; }
        public string DenSubClasaDiagnostic { get; set; }
    
        public virtual ICollection<ListaDiagnostice> ListaDiagnostices { get; set; }
        public virtual ListaDiagnosticeClase ListaDiagnosticeClase { get; set; }
    }
}
