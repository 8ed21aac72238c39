/*
 * Holds one case entry with an int key, a name, a diagnostic code, an optional date and a full
 * name, plus the PacientFisaSZ records that use it.
 */
using System;
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaCazRezolvatAfectiuni
    {
        public ListaCazRezolvatAfectiuni()
        {
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }

        public int IDCazRezolvatAfectiune { get; set; }
        public string DenCazRezolvatAfectiune { get; set; }
        public string CodDiagnostic { get; set; }
        /// <summary>
        /// Nullable, so an entry may carry no date at all; readers must check HasValue before using
        /// Value.
        /// </summary>
        public Nullable<System.DateTime> DataValabilitate { get; set; }
        public string DenCazRezolvatAfectiuneComplet { get; set; }
    
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
