/*
 * Holds one ListaProceduri row: CodProcedura, DenProcedura, the combined CodDenProcedura and the
 * EsteInterventieChirurgicala flag, tied through IdBloc to a ListaProceduriBlocuri, plus the
 * PacientFisa, PacientProceduri and PacientProceduriSZ rows linked to it.
 */
namespace DRGNational.DBModel
{
    using System.Collections.Generic;
    
    public partial class ListaProceduri
    {
        public ListaProceduri()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientProceduris = new HashSet<PacientProceduri>();
            this.PacientProceduriSZs = new HashSet<PacientProceduriSZ>();
        }
    
        public int IdProcedura { get; set; }
        public string CodProcedura { get; set; }
        public string DenProcedura { get; set; }
        /// <summary>
        /// IdBloc is a plain int rather than Nullable, so every row carries a block id, and it
        /// reads 0 until it is set.
        /// </summary>
        public int IdBloc { get; set; }
        public bool EsteInterventieChirurgicala { get; set; }
        public string CodDenProcedura { get; set; }
    
        public virtual ListaProceduriBlocuri ListaProceduriBlocuri { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientProceduri> PacientProceduris { get; set; }
        public virtual ICollection<PacientProceduriSZ> PacientProceduriSZs { get; set; }
    }
}
