/*
 * Byte-keyed lookup row with a name and an optional DataValabilitate date, plus the PacientFisa,
 * PacientFisaSZ and Persoane items linked to it; the constructor starts all three collections as
 * empty HashSets.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public class ListaTipAsigurareCNA
    {
        public ListaTipAsigurareCNA()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.Persoanes = new HashSet<Persoane>();
        }
    
        public byte IdTipAsigurareCNAS { get; set; }
        public string DenTipAsigurareCNAS { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no date at all.
        /// </summary>
        public Nullable<System.DateTime> DataValabilitate { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<Persoane> Persoanes { get; set; }
    }
}
