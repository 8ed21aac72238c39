/*
 * Same shape as ListaCriteriiInternare, but its set holds PacientFisaSZ records instead of
 * PacientFisa.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaCriteriiInternareSZ
    {
        public ListaCriteriiInternareSZ()
        {
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }

        /// <summary>
        /// Also a byte key, limited to 0 through 255.
        /// </summary>
        public byte IdCriteriuInternare { get; set; }
        public string DenCriteriuInternare { get; set; }
    
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
