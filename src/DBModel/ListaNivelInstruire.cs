/*
 * Holds one ListaNivelInstruire row, a byte key and DenNivelInstruire, with the PacientFisa,
 * PacientFisaSZ and Persoane rows linked to it, each collection starting empty.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public partial class ListaNivelInstruire
    {
        public ListaNivelInstruire()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.Persoanes = new HashSet<Persoane>();
        }
    
        /// <summary>
        /// As a byte, the key can only take values from 0 to 255.
        /// </summary>
        public byte IdNivelInstruire { get; set; }
        public string DenNivelInstruire { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<Persoane> Persoanes { get; set; }
    }
}
