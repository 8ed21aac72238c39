/*
 * One county entry with an int id, a text code and a name, plus its ListaLocalitati and
 * ListaSpitaleFiltrat sets.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaJudete
    {
        public ListaJudete()
        {
            // Both sets start empty, so a new instance can be filled with Add straight away.
            this.ListaLocalitatis = new HashSet<ListaLocalitati>();
            this.ListaSpitaleFiltrats = new HashSet<ListaSpitaleFiltrat>();
        }

        public int IdJudet { get; set; }
        /// <summary>
        /// A text code kept alongside the int IdJudet; nothing here ties the two values together.
        /// </summary>
        public string CodJudet { get; set; }
        public string DenJudet { get; set; }
    
        public virtual ICollection<ListaLocalitati> ListaLocalitatis { get; set; }
        public virtual ICollection<ListaSpitaleFiltrat> ListaSpitaleFiltrats { get; set; }
    }
}
