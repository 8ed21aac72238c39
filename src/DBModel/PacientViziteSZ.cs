/*
 * A plain data class for one visit under a PacientFisaSZ, holding state and validation fields and
 * owning collections of PacientAnalizeLaboratorSZ, PacientProceduriSZ and PacientTipServiciiSZ
 * children. The constructor fills defaults so a new instance can take children at once.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public class PacientViziteSZ
    {
        /// <summary>
        /// IdStareRecord starts at 1 rather than the byte default of 0, so a new visit carries
        /// state 1 unless set otherwise; all three collections start as empty HashSets.
        /// </summary>
        public PacientViziteSZ()
        {
            this.IdStareRecord = 1;
            this.PacientAnalizeLaboratorSZs = new HashSet<PacientAnalizeLaboratorSZ>();
            this.PacientProceduriSZs = new HashSet<PacientProceduriSZ>();
            this.PacientTipServiciiSZs = new HashSet<PacientTipServiciiSZ>();
        }
    
        public int IdPacientVizita { get; set; }
        public int IdPacientFisa { get; set; }
        public System.DateTime DataInceputVizita { get; set; }
        public string Descriere { get; set; }
        public string VizID { get; set; }
        /// <summary>
        /// Nullable, unlike DataInceputVizita, so a visit row may carry no end value.
        /// </summary>
        public Nullable<System.DateTime> DataSfarsitVizita { get; set; }
        public byte IdStareRecord { get; set; }
        /// <summary>
        /// IdStareValidare and IdStareValidareCNAS are nullable bytes, so either may stay unset on
        /// its own, while IdStareRecord is always present.
        /// </summary>
        public Nullable<byte> IdStareValidare { get; set; }
        public bool AvizComisie { get; set; }
        public string RegulaIncalcata { get; set; }
        public Nullable<byte> IdStareValidareCNAS { get; set; }
        public Nullable<short> NrOrdine { get; set; }
    
        public virtual ListaStareRecord ListaStareRecord { get; set; }
        public virtual ListaStareValidare ListaStareValidare { get; set; }
        public virtual ListaStareValidareCNA ListaStareValidareCNA { get; set; }
        public virtual ICollection<PacientAnalizeLaboratorSZ> PacientAnalizeLaboratorSZs { get; set; }
        public virtual PacientFisaSZ PacientFisaSZ { get; set; }
        public virtual ICollection<PacientProceduriSZ> PacientProceduriSZs { get; set; }
        public virtual ICollection<PacientTipServiciiSZ> PacientTipServiciiSZs { get; set; }
    }
}
