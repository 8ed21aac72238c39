/*
 * One DRG code entry that stores its MDC both as the IdMDC number and as a ListaCoduriMDC
 * reference, plus the PacientFisa records using it.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaCoduriDRG
    {
        public ListaCoduriDRG()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
        }

        public int IdDRG { get; set; }
        public string CodDRG { get; set; }
        public string DenDRG { get; set; }
        /// <summary>
        /// Number and reference are plain properties, so setting one does not update the other;
        /// keep both matching.
        /// </summary>
        public int IdMDC { get; set; }
        public string MC_COD { get; set; }
    
        public virtual ListaCoduriMDC ListaCoduriMDC { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
    }
}
