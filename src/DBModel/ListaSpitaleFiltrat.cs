/*
 * Holds one row of a hospital list with its codes, flags, optional ListaJudete link and three
 * child collections. The constructor gives each collection an empty HashSet, so code can add
 * ListaMedici, PacientFisa or PacientFisaSZ items right away.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;


    public class ListaSpitaleFiltrat
    {
        public ListaSpitaleFiltrat()
        {
            // The three sets start empty rather than null, but their setters stay public, so a
            // caller that assigns null undoes this.
            this.ListaMedicis = new HashSet<ListaMedici>();
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }

        /// <summary>
        ///     PK
        /// </summary>
        public int IdSpital { get; set; }

        /// <summary>
        ///     Codul spitalului
        /// </summary>
        public string CodSpital { get; set; }

        /// <summary>
        ///     Denumirea spitalului
        /// </summary>
        public string DenSpital { get; set; }

        /// <summary>
        ///     FK
        /// </summary>
        public Nullable<int> IdJudet { get; set; }

        public bool IsPublic { get; set; }
        /// <summary>
        /// Nullable short: a missing count stays null rather than zero, and any count above 32767
        /// does not fit.
        /// </summary>
        public Nullable<short> NumarPaturi { get; set; }
        public bool Implicit { get; set; }

        /// <summary>
        ///     Codul Unic de Identificare
        /// </summary>
        public string CUI { get; set; }

        /// <summary>
        ///     Codul de contract – din CNAS
        /// </summary>
        public string CodSpitalCNAS { get; set; }


        public virtual ListaJudete ListaJudete { get; set; }
        public virtual ICollection<ListaMedici> ListaMedicis { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
