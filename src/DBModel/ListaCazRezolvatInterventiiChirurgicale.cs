/*
 * Holds one surgical case entry with an int key, a short and a full name, an optional date, and
 * the PacientFisaSZ records that use it.
 */
using System;
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaCazRezolvatInterventiiChirurgicale
    {
        public ListaCazRezolvatInterventiiChirurgicale()
        {
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }

        public int IDCazRezolvatInterventiiChirurgicale { get; set; }
        public string DenCazRezolvatInterventiiChirurgicale { get; set; }
        public Nullable<System.DateTime> DataValabilitate { get; set; }
        /// <summary>
        /// Stored apart from DenCazRezolvatInterventiiChirurgicale, so changing one name leaves the
        /// other as it was.
        /// </summary>
        public string DenCazRezolvatInterventieComplet { get; set; }
    
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
