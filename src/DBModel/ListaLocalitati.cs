/*
 * Holds one ListaLocalitati row: its key, SIRUTA code and name, Mediu and an optional IdJudet,
 * with a reference to a ListaJudete and to the PacientFisa, PacientFisaSZ and Persoane rows linked
 * to it.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class ListaLocalitati
    {
        public ListaLocalitati()
        {
            // The collections start empty rather than null, so related rows can be added or
            // counted on a new instance without a null check.
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.Persoanes = new HashSet<Persoane>();
        }
    
        public int IdLocalitate { get; set; }
        public int CodLocalitateSIRUTA { get; set; }
        public string DenLocalitateSIRUTA { get; set; }
        public string Mediu { get; set; }
        public Nullable<int> IdJudet { get; set; }
    
        public virtual ListaJudete ListaJudete { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<Persoane> Persoanes { get; set; }
    }
}
