/*
 * Short-keyed lookup row with a name, referenced both by ListaSectiiFiltrat rows and by
 * PacientFisa items. The constructor creates an empty HashSet for each collection, so either can
 * be added to right away.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaTipFinantareSectie
    {
        public ListaTipFinantareSectie()
        {
            this.ListaSectiiFiltrats = new HashSet<ListaSectiiFiltrat>();
            this.PacientFisas = new HashSet<PacientFisa>();
        }
    
        public short IdTipFinantareSectie { get; set; }
        public string DenTipFinantareSectie { get; set; }
    
        public virtual ICollection<ListaSectiiFiltrat> ListaSectiiFiltrats { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
    }
}
