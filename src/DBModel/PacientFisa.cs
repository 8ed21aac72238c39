/*
 * Holds one record as a plain data class: scalar properties for its own values, single virtual
 * references to related objects, and three collections of related child objects. The constructor
 * is its only logic; it gives each collection an empty HashSet so callers can add children to a
 * new instance at once. Every other reference property starts as null, and every non-nullable
 * value property starts at its type's default. Being partial, the class can gain further members
 * from another declaration of the same class in the same namespace.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class PacientFisa
    {
        /// <summary>
        /// Only the three collections are created here; single references such as Persoane stay
        /// null until assigned, so code reading them must check for null first.
        /// </summary>
        public PacientFisa()
        {
            // HashSet gives set semantics: adding the same object instance twice keeps one entry,
            // since equality is by reference unless the child type overrides Equals.
            this.PacientDiagnosticeSecundares = new HashSet<PacientDiagnosticeSecundare>();
            this.PacientProceduris = new HashSet<PacientProceduri>();
            this.PacientSectiis = new HashSet<PacientSectii>();
        }
    
        /// <summary>
        /// Non-nullable value properties like this one are never null; an instance that has not
        /// been assigned holds 0, which code must not mistake for an assigned value.
        /// </summary>
        public int IdPacientFisa { get; set; }
        /// <summary>
        /// String properties have no initialiser, so each starts as null rather than as an empty
        /// string.
        /// </summary>
        public string CazID { get; set; }
        public int IdSpital { get; set; }
        public string NFO { get; set; }
        /// <summary>
        /// Unlike DataExternare below, this DateTime cannot be null; left unset it holds
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime DataInternare { get; set; }
        /// <summary>
        /// A byte ranges from 0 to 255; a value such as 300 cannot be stored, and an unchecked cast
        /// would wrap it to 44 (300 - 256).
        /// </summary>
        public byte IdTipInternare { get; set; }
        public Nullable<byte> IdCriteriuInternare { get; set; }
        public int IdSectieInternare { get; set; }
        public Nullable<System.DateTime> DataExternare { get; set; }
        public Nullable<byte> IdTipExternare { get; set; }
        public Nullable<byte> IdStareExternare { get; set; }
        public Nullable<int> IdSectieExternare { get; set; }
        public string CNP { get; set; }
        public string Nume { get; set; }
        public string Prenume { get; set; }
        public int IdLocalitate { get; set; }
        public string Strada { get; set; }
        public string NrStrada { get; set; }
        public Nullable<System.DateTime> DataNastere { get; set; }
        /// <summary>
        /// A nullable bool has three states, so true, false and null must all be handled; reading
        /// .Value when it is null throws InvalidOperationException.
        /// </summary>
        public Nullable<bool> Sex { get; set; }
        /// <summary>
        /// A short ranges from -32768 to 32767, so larger values must be rejected before
        /// assignment.
        /// </summary>
        public Nullable<short> GreutateInternare { get; set; }
        public Nullable<byte> IdNivelInstruire { get; set; }
        public Nullable<byte> IdOcupatie { get; set; }
        public byte IdTipCetatenie { get; set; }
        public Nullable<byte> IdCetatenie { get; set; }
        public byte IdStatutAsigurat { get; set; }
        public Nullable<byte> IdTipAsigurareCNAS { get; set; }
        public Nullable<byte> IdCAS { get; set; }
        public int IdMedicCurant { get; set; }
        public int IdDI { get; set; }
        public Nullable<int> IdDP1 { get; set; }
        public Nullable<int> IdDP2 { get; set; }
        public Nullable<int> IdICP { get; set; }
        public Nullable<int> IdMedicOperator { get; set; }
        public Nullable<System.DateTime> DataICP { get; set; }
        public Nullable<byte> IdAccident { get; set; }
        public Nullable<byte> IdStareValidare { get; set; }
        public byte IdStareRecord { get; set; }
        public Nullable<short> IdTipFinantareSectie { get; set; }
        public Nullable<bool> SelectieExport { get; set; }
        /// <summary>
        /// This is a plain bool, so unlike the nullable flags around it, it reads false rather than
        /// null when unset.
        /// </summary>
        public bool Finalizat { get; set; }
        public Nullable<int> IdDRG { get; set; }
        public Nullable<short> CodValiditateDRG { get; set; }
        public Nullable<bool> CodValiditateICP { get; set; }
        public Nullable<bool> CodValiditateDP1 { get; set; }
        public Nullable<bool> CodValiditateDP2 { get; set; }
        /// <summary>
        /// These four nullable decimals keep null apart from 0; arithmetic on them gives null and
        /// comparisons give false when either operand is null.
        /// </summary>
        public Nullable<decimal> VR { get; set; }
        public Nullable<decimal> DMS { get; set; }
        public Nullable<decimal> LI { get; set; }
        public Nullable<decimal> LS { get; set; }
        public string RegulaIncalcata { get; set; }
        public int IdUtilizator { get; set; }
        public Nullable<System.DateTime> DataOperare { get; set; }
        public string SerieBilet { get; set; }
        public string NumarBilet { get; set; }
        public string CNPMama { get; set; }
        public string NFOMama { get; set; }
        public Nullable<bool> ReinternatTransfer { get; set; }
        public Nullable<bool> AvizComisie { get; set; }
        public Nullable<short> OreVentilatie { get; set; }
        public Nullable<int> GreutateNastere { get; set; }
        public string NrCardEuropean { get; set; }
        public string NrCardNational { get; set; }
        public string NrPasaport { get; set; }
        public Nullable<System.DateTime> DataSfarsitICP { get; set; }
        public Nullable<byte> IdTipDeces { get; set; }
        public Nullable<System.DateTime> DataDeces { get; set; }
        public byte IdSursaInternare { get; set; }
        public string TipCaz { get; set; }
        public Nullable<byte> IdStareValidareCNAS { get; set; }
        public int IdPersoana { get; set; }
        public string SerieCI { get; set; }
        public string NumarCI { get; set; }
        public string CID { get; set; }
        public string CIDMama { get; set; }
    
        /// <summary>
        /// References are virtual so a derived type can override them; they have no initialiser and
        /// start as null.
        /// </summary>
        public virtual ListaAccidente ListaAccidente { get; set; }
        public virtual ListaCA ListaCA { get; set; }
        public virtual ListaCetatenii ListaCetatenii { get; set; }
        public virtual ListaCoduriDRG ListaCoduriDRG { get; set; }
        public virtual ListaCriteriiInternare ListaCriteriiInternare { get; set; }
        /// <summary>
        /// Three references share the ListaDiagnostice type, and ListaMedici and ListaSectiiFiltrat
        /// each appear twice; only the numeric suffix tells them apart, and nothing in this class
        /// says which Id property each one matches.
        /// </summary>
        public virtual ListaDiagnostice ListaDiagnostice { get; set; }
        public virtual ListaDiagnostice ListaDiagnostice1 { get; set; }
        public virtual ListaDiagnostice ListaDiagnostice2 { get; set; }
        public virtual ListaLocalitati ListaLocalitati { get; set; }
        public virtual ListaMedici ListaMedici { get; set; }
        public virtual ListaMedici ListaMedici1 { get; set; }
        public virtual ListaNivelInstruire ListaNivelInstruire { get; set; }
        public virtual ListaOcupatii ListaOcupatii { get; set; }
        public virtual ListaProceduri ListaProceduri { get; set; }
        public virtual ListaSectiiFiltrat ListaSectiiFiltrat { get; set; }
        public virtual ListaSectiiFiltrat ListaSectiiFiltrat1 { get; set; }
        public virtual ListaSpitaleFiltrat ListaSpitaleFiltrat { get; set; }
        public virtual ListaStareExternare ListaStareExternare { get; set; }
        public virtual ListaStareRecord ListaStareRecord { get; set; }
        public virtual ListaStareValidare ListaStareValidare { get; set; }
        public virtual ListaStareValidareCNA ListaStareValidareCNA { get; set; }
        public virtual ListaStatutAsigurare ListaStatutAsigurare { get; set; }
        public virtual ListaSursaInternare ListaSursaInternare { get; set; }
        public virtual ListaTipAsigurareCNA ListaTipAsigurareCNA { get; set; }
        public virtual ListaTipCetatenie ListaTipCetatenie { get; set; }
        public virtual ListaTipDece ListaTipDece { get; set; }
        public virtual ListaTipExternare ListaTipExternare { get; set; }
        public virtual ListaTipFinantareSectie ListaTipFinantareSectie { get; set; }
        public virtual ListaTipInternare ListaTipInternare { get; set; }
        public virtual ListaUtilizatori ListaUtilizatori { get; set; }
        /// <summary>
        /// Each collection keeps the HashSet from the constructor unless a caller replaces it
        /// through the public setter, which can also set it to null.
        /// </summary>
        public virtual ICollection<PacientDiagnosticeSecundare> PacientDiagnosticeSecundares { get; set; }
        public virtual Persoane Persoane { get; set; }
        public virtual ICollection<PacientProceduri> PacientProceduris { get; set; }
        public virtual ICollection<PacientSectii> PacientSectiis { get; set; }
    }
}
