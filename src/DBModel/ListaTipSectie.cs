/*
 * Byte-keyed lookup row with a name whose only collection lists the ListaSectiiFiltrat rows linked
 * to it, created empty by the constructor.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaTipSectie
    {
        public ListaTipSectie()
        {
            this.ListaSectiiFiltrats = new HashSet<ListaSectiiFiltrat>();
        }
    
        public byte IdTipSectie { get; set; }
        public string DenTipSectie { get; set; }
    
        public virtual ICollection<ListaSectiiFiltrat> ListaSectiiFiltrats { get; set; }
    }
}
