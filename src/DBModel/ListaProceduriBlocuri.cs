/*
 * Holds one ListaProceduriBlocuri row, the level between a ListaProceduriCapitole above it and the
 * ListaProceduri rows grouped under it.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public partial class ListaProceduriBlocuri
    {
        public ListaProceduriBlocuri()
        {
            this.ListaProceduris = new HashSet<ListaProceduri>();
        }
    
        public int IdBloc { get; set; }
        public string DenBloc { get; set; }
        /// <summary>
        /// A byte, matching the type of ListaProceduriCapitole.IdCapitol.
        /// </summary>
        public byte IdCapitol { get; set; }
    
        public virtual ICollection<ListaProceduri> ListaProceduris { get; set; }
        public virtual ListaProceduriCapitole ListaProceduriCapitole { get; set; }
    }
}
