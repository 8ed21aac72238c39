/*
 * An entity row with a byte id (0–255) and a name. The constructor starts both linked-record
 * collections as empty HashSets, so adding to them needs no null check.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaAccidente
    {
        public ListaAccidente()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }
    
        public byte IdAccident { get; set; }
        public string DenAccident { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
