/*
 * Plain data holder with public fields and no methods or validation; callers fill and read the
 * fields directly.
 */
using System;
using System.Data.SqlClient;
using DRGNational.Properties;

namespace DRGNational
{
    public class extInternareC
    {
        public int IdPersoana;
        public int IdInternareC;
        public string Nume;
        public string Prenume;
        public int NFO;
        public int IdSectieExternare;
        public string DenSectie;
        public DateTime DataInternare;
        /// <summary>
        /// Nullable, unlike DataInternare, which always holds a DateTime and is DateTime.MinValue
        /// when never set.
        /// </summary>
        public DateTime? DataExternare;
        public string DenTipInternare;
        public string DenCriteriuInternare;
    }
}
