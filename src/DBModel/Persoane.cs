/*
 * A plain data class for one person, holding identity, address, citizenship and insurance fields,
 * with references to the matching Lista objects. It owns PacientFisa and PacientFisaSZ
 * collections, both filled as empty sets by the constructor.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public class Persoane
    {
        /// <summary>
        /// Both collections start as empty HashSets, so records can be added without a null check.
        /// </summary>
        public Persoane()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
        }
    
        public int IdPersoana { get; set; }
        public string CNP { get; set; }
        public string Nume { get; set; }
        public string Prenume { get; set; }
        public int IdLocalitate { get; set; }
        public string Strada { get; set; }
        public string NrStrada { get; set; }
        public System.DateTime DataNastere { get; set; }
        /// <summary>
        /// A bool, so exactly two values can be stored and there is no unset state.
        /// </summary>
        public bool Sex { get; set; }
        /// <summary>
        /// The Nullable&lt;byte&gt; keys may be left unset, while IdTipCetatenie and
        /// IdStatutAsigurat are required bytes that hold 0 when never assigned.
        /// </summary>
        public Nullable<byte> IdNivelInstruire { get; set; }
        public Nullable<byte> IdOcupatie { get; set; }
        public byte IdTipCetatenie { get; set; }
        public Nullable<byte> IdCetatenie { get; set; }
        public byte IdStatutAsigurat { get; set; }
        public Nullable<byte> IdTipAsigurareCNAS { get; set; }
        public Nullable<byte> IdCAS { get; set; }
        public Nullable<byte> IdCategorieAsiguratCNAS { get; set; }
        /// <summary>
        /// Card, passport and CI numbers are plain strings; nothing in this class requires any of
        /// them to be filled.
        /// </summary>
        public string NrCardEuropean { get; set; }
        public string NrCardNational { get; set; }
        public string NrPasaport { get; set; }
        public string SerieCI { get; set; }
        public string NumarCI { get; set; }
    
        public virtual ListaCA ListaCA { get; set; }
        public virtual ListaCetatenii ListaCetatenii { get; set; }
        public virtual ListaLocalitati ListaLocalitati { get; set; }
        public virtual ListaNivelInstruire ListaNivelInstruire { get; set; }
        public virtual ListaOcupatii ListaOcupatii { get; set; }
        public virtual ListaStatutAsigurare ListaStatutAsigurare { get; set; }
        public virtual ListaTipAsigurareCNA ListaTipAsigurareCNA { get; set; }
        public virtual ListaTipCetatenie ListaTipCetatenie { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
    }
}
