/*
 * Holds one ListaSectii row with a string CodSectie and no numeric id, plus DenSectie, the Acut
 * flag, CodSectieInt, an optional DataExpirare, and the ListaSectiiFiltrat rows linked to it.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class ListaSectii
    {
        public ListaSectii()
        {
            this.ListaSectiiFiltrats = new HashSet<ListaSectiiFiltrat>();
        }
    
        public string CodSectie { get; set; }
        public string DenSectie { get; set; }
        public bool Acut { get; set; }
        public string CodSectieInt { get; set; }
        public Nullable<System.DateTime> DataExpirare { get; set; }
    
        public virtual ICollection<ListaSectiiFiltrat> ListaSectiiFiltrats { get; set; }
    }
}
