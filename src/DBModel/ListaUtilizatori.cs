/*
 * Entity row for a user, holding the PacientFisa and PacientFisaSZ rows that refer to it; the
 * constructor starts both collections as empty HashSets so related rows can be added at once.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public class ListaUtilizatori
    {
        public ListaUtilizatori()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }
    
        public int IdUtilizator { get; set; }
        public string DenUtilizator { get; set; }
        public string Parola { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
