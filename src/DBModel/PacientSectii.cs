/*
 * A plain data class linking a PacientFisa to a section by IdPacientFisa and IdSectie, with
 * references to the ListaSectiiFiltrat and PacientFisa objects.
 */
namespace DRGNational.DBModel
{
    using System;
    
    public class PacientSectii
    {
        public int IdPacientSectie { get; set; }
        public int IdPacientFisa { get; set; }
        public int IdSectie { get; set; }
        public System.DateTime DataInternare { get; set; }
        public System.DateTime DataExternare { get; set; }
        /// <summary>
        /// Nullable, unlike both required DateTime values above.
        /// </summary>
        public Nullable<short> NrOrdine { get; set; }
    
        public virtual ListaSectiiFiltrat ListaSectiiFiltrat { get; set; }
        public virtual PacientFisa PacientFisa { get; set; }
    }
}
