/*
 * Holds one ListaProceduriCapitole row, a byte key and DenCapitol, sitting above the
 * ListaProceduriBlocuri rows, whose collection starts empty.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public partial class ListaProceduriCapitole
    {
        public ListaProceduriCapitole()
        {
            this.ListaProceduriBlocuris = new HashSet<ListaProceduriBlocuri>();
        }
    
        public byte IdCapitol { get; set; }
        public string DenCapitol { get; set; }
    
        public virtual ICollection<ListaProceduriBlocuri> ListaProceduriBlocuris { get; set; }
    }
}
