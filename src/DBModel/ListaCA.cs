/*
 * Describes one entry keyed by a byte IdCAS, with a name and three separate sets of the
 * PacientFisa, PacientFisaSZ and Persoane records that point to it.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaCA
    {
        public ListaCA()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.Persoanes = new HashSet<Persoane>();
        }

        /// <summary>
        /// A byte key limits ids to 0 through 255, so a 256th distinct id cannot be stored.
        /// </summary>
        public byte IdCAS { get; set; }
        public string DenCAS { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<Persoane> Persoanes { get; set; }
    }
}
