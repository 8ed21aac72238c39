/*
 * Holds one ListaMedici row: its key, DenMedic, CodParafa and optional IdSpecialitate and
 * IdSpital, with references to a ListaSpecialitati and a ListaSpitaleFiltrat, plus the PacientFisa
 * and PacientFisaSZ rows linked to it.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class ListaMedici
    {
        public ListaMedici()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            // PacientFisas and PacientFisas1 are two separate collections of the same type, so
            // adding to one leaves the other unchanged; all three start empty.
            this.PacientFisas1 = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }
    
        public int IdMedic { get; set; }
        public string DenMedic { get; set; }
        public string CodParafa { get; set; }
        public Nullable<int> IdSpecialitate { get; set; }
        public Nullable<int> IdSpital { get; set; }
    
        public virtual ListaSpecialitati ListaSpecialitati { get; set; }
        public virtual ListaSpitaleFiltrat ListaSpitaleFiltrat { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas1 { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
