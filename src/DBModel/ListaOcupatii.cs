/*
 * Holds one ListaOcupatii row, a byte key and DenOcupatie, with the PacientFisa, PacientFisaSZ and
 * Persoane rows linked to it, each collection starting empty.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public partial class ListaOcupatii
    {
        public ListaOcupatii()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.Persoanes = new HashSet<Persoane>();
        }
    
        /// <summary>
        /// As a byte, IdOcupatie can only range from 0 to 255.
        /// </summary>
        public byte IdOcupatie { get; set; }
        public string DenOcupatie { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<Persoane> Persoanes { get; set; }
    }
}
