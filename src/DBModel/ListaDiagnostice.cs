/*
 * Describes one diagnostic: an int key, code and name, six yes/no flags, a combined code-and-name
 * text, its subclass, and seven sets of patient records that refer to it. The subclass is held
 * twice, as the IdSubClasaDiagnostic number and the ListaDiagnosticeSubClase reference, and the
 * constructor fills every collection with an empty set.
 */
using System.Collections.Generic;

namespace DRGNational.DBModel
{
    public class ListaDiagnostice
    {
        public ListaDiagnostice()
        {
            this.PacientDiagnosticeSecundares = new HashSet<PacientDiagnosticeSecundare>();
            this.PacientDiagnosticeSecundareSZs = new HashSet<PacientDiagnosticeSecundareSZ>();
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisas1 = new HashSet<PacientFisa>();
            this.PacientFisas2 = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.PacientFisaSZs1 = new HashSet<PacientFisaSZ>();
        }

        public int IdDiagnostic { get; set; }
        public string CodDiagnostic { get; set; }
        /// <summary>
        /// Changing this number does not move ListaDiagnosticeSubClase, nor the reverse, so edits
        /// must keep both in step.
        /// </summary>
        public int IdSubClasaDiagnostic { get; set; }
        public string DenDiagnostic { get; set; }
        /// <summary>
        /// The six flags are independent bools; nothing here stops several being true together or
        /// all being false.
        /// </summary>
        public bool Simplu { get; set; }
        public bool Dagger { get; set; }
        public bool Asterisk { get; set; }
        public bool Traumatism { get; set; }
        public bool CauzaExterna { get; set; }
        public bool Sechela { get; set; }
        /// <summary>
        /// Stored as its own text, not built from CodDiagnostic and DenDiagnostic, so editing
        /// either leaves this unchanged.
        /// </summary>
        public string CodDenDiagnostic { get; set; }
    
        public virtual ListaDiagnosticeSubClase ListaDiagnosticeSubClase { get; set; }
        public virtual ICollection<PacientDiagnosticeSecundare> PacientDiagnosticeSecundares { get; set; }
        public virtual ICollection<PacientDiagnosticeSecundareSZ> PacientDiagnosticeSecundareSZs { get; set; }
        /// <summary>
        /// The three PacientFisa sets and the two PacientFisaSZ sets are distinct collections told
        /// apart only by their suffix, so one record may sit in more than one.
        /// </summary>
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas1 { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas2 { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs1 { get; set; }
    }
}
