/*
 * Pairs a procedure code with an optional int that has the same name as the key of
 * ListaCazRezolvatInterventiiChirurgicale.
 */
using System;

namespace DRGNational.DBModel
{
    public class ListaCazRezolvatInterventiiChirurgicaleProceduri
    {
        public int IDCazRezolvatInterventiiChirurgicaleProceduri { get; set; }
        /// <summary>
        /// There is no navigation property, so finding the matching entry means comparing this
        /// number by hand; a null value matches no key.
        /// </summary>
        public Nullable<int> IDCazRezolvatInterventiiChirurgicale { get; set; }
        public string CodProcedura { get; set; }
    }
}
