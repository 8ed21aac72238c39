/*
 * One admission criterion with a byte key, a name and the PacientFisa records that use it.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaCriteriiInternare
    {
        public ListaCriteriiInternare()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
        }

        /// <summary>
        /// Byte key, so ids range from 0 to 255.
        /// </summary>
        public byte IdCriteriuInternare { get; set; }
        public string DenCriteriuInternare { get; set; }
    
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
    }
}
