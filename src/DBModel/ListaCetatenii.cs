/*
 * Describes one citizenship entry keyed by a byte, with its name and three separate sets of
 * PacientFisa, PacientFisaSZ and Persoane records.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaCetatenii
    {
        public ListaCetatenii()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.Persoanes = new HashSet<Persoane>();
        }

        /// <summary>
        /// As a byte, the key only spans 0 to 255, so widening it means changing this type.
        /// </summary>
        public byte IdCetatenie { get; set; }
        public string DenCetatenie { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<Persoane> Persoanes { get; set; }
    }
}
