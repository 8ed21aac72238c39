/*
 * Holds one ListaSpecialitati row, an int key and DenSpecialitate, with the ListaMedici rows
 * linked to it in a collection that starts empty.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public partial class ListaSpecialitati
    {
        public ListaSpecialitati()
        {
            this.ListaMedicis = new HashSet<ListaMedici>();
        }
    
        public int IdSpecialitate { get; set; }
        public string DenSpecialitate { get; set; }
    
        public virtual ICollection<ListaMedici> ListaMedicis { get; set; }
    }
}
