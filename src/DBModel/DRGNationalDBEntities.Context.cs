/*
 * Gives the application Entity Framework 6 access to the database through one context class. It
 * exposes one DbSet per entity type for querying and change tracking. It also has four methods
 * that call model function imports; each takes an optional IdSpital and returns nullable integers.
 * The model and mapping are not built in code. They must come from the metadata named by the
 * connection string, because OnModelCreating refuses to build a model. A caller creates a context,
 * queries the sets or calls the functions, and disposes the context when finished, since DbContext
 * is IDisposable.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// Every set and function is virtual, so a derived context or test double can override it
    /// without touching the database.
    /// </summary>
    public class DRGNationalDBEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up the DRGNationalDBEntities entry in the
        /// application config file. If no such entry exists, construction fails instead of falling
        /// back to a database found by convention.
        /// </summary>
        public DRGNationalDBEntities()
            : base("name=DRGNationalDBEntities")
        {
        }
    
        /// <summary>
        /// This override always throws, so the context never builds a model from its classes by
        /// code-first conventions. Entity Framework calls this only when it has no model metadata,
        /// so throwing turns a missing or wrong metadata connection string into an immediate error.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each DbSet property is filled in by the DbContext base constructor. Queries against it
        /// are translated to SQL using the mapping from the metadata, not from the property name.
        /// </summary>
        public virtual DbSet<DBVersion> DBVersions { get; set; }
        public virtual DbSet<ListaAccidente> ListaAccidentes { get; set; }
        public virtual DbSet<ListaAnalize> ListaAnalizes { get; set; }
        public virtual DbSet<ListaCA> ListaCAS { get; set; }
        public virtual DbSet<ListaCazRezolvatAfectiuni> ListaCazRezolvatAfectiunis { get; set; }
        public virtual DbSet<ListaCazRezolvatInterventiiChirurgicale> ListaCazRezolvatInterventiiChirurgicales { get; set; }
        public virtual DbSet<ListaCazRezolvatInterventiiChirurgicaleProceduri> ListaCazRezolvatInterventiiChirurgicaleProceduris { get; set; }
        public virtual DbSet<ListaCetatenii> ListaCetateniis { get; set; }
        public virtual DbSet<ListaCoduriDRG> ListaCoduriDRGs { get; set; }
        public virtual DbSet<ListaCoduriMDC> ListaCoduriMDCs { get; set; }
        public virtual DbSet<ListaCriteriiInternare> ListaCriteriiInternares { get; set; }
        public virtual DbSet<ListaCriteriiInternareSZ> ListaCriteriiInternareSZs { get; set; }
        public virtual DbSet<ListaDiagnostice> ListaDiagnostices { get; set; }
        public virtual DbSet<ListaDiagnosticeClase> ListaDiagnosticeClases { get; set; }
        public virtual DbSet<ListaDiagnosticeCod1Cod2> ListaDiagnosticeCod1Cod2 { get; set; }
        public virtual DbSet<ListaDiagnosticeSubClase> ListaDiagnosticeSubClases { get; set; }
        public virtual DbSet<ListaJudete> ListaJudetes { get; set; }
        public virtual DbSet<ListaLocalitati> ListaLocalitatis { get; set; }
        public virtual DbSet<ListaMedici> ListaMedicis { get; set; }
        public virtual DbSet<ListaNivelInstruire> ListaNivelInstruires { get; set; }
        public virtual DbSet<ListaOcupatii> ListaOcupatiis { get; set; }
        public virtual DbSet<ListaProceduri> ListaProceduris { get; set; }
        public virtual DbSet<ListaProceduriBlocuri> ListaProceduriBlocuris { get; set; }
        public virtual DbSet<ListaProceduriCapitole> ListaProceduriCapitoles { get; set; }
        public virtual DbSet<ListaRapoarte> ListaRapoartes { get; set; }
        public virtual DbSet<ListaRapoarteSZ> ListaRapoarteSZs { get; set; }
        public virtual DbSet<ListaSectii> ListaSectiis { get; set; }
        public virtual DbSet<ListaSectiiFiltrat> ListaSectiiFiltrats { get; set; }
        public virtual DbSet<ListaSpecialitati> ListaSpecialitatis { get; set; }
        public virtual DbSet<ListaSpitaleFiltrat> ListaSpitaleFiltrats { get; set; }
        public virtual DbSet<ListaStareExternare> ListaStareExternares { get; set; }
        public virtual DbSet<ListaStareRecord> ListaStareRecords { get; set; }
        public virtual DbSet<ListaStareValidare> ListaStareValidares { get; set; }
        public virtual DbSet<ListaStareValidareCNA> ListaStareValidareCNAS { get; set; }
        public virtual DbSet<ListaStatutAsigurare> ListaStatutAsigurares { get; set; }
        public virtual DbSet<ListaSursaInternare> ListaSursaInternares { get; set; }
        public virtual DbSet<ListaTipAsigurareCNA> ListaTipAsigurareCNAS { get; set; }
        public virtual DbSet<ListaTipCazRezolvat> ListaTipCazRezolvats { get; set; }
        public virtual DbSet<ListaTipCetatenie> ListaTipCetatenies { get; set; }
        public virtual DbSet<ListaTipDece> ListaTipDeces { get; set; }
        public virtual DbSet<ListaTipExternare> ListaTipExternares { get; set; }
        public virtual DbSet<ListaTipFinantare> ListaTipFinantares { get; set; }
        public virtual DbSet<ListaTipFinantareSectie> ListaTipFinantareSecties { get; set; }
        public virtual DbSet<ListaTipInternare> ListaTipInternares { get; set; }
        public virtual DbSet<ListaTipSectie> ListaTipSecties { get; set; }
        public virtual DbSet<ListaTipServicii> ListaTipServiciis { get; set; }
        public virtual DbSet<ListaUtilizatori> ListaUtilizatoris { get; set; }
        public virtual DbSet<PacientAnalizeLaboratorSZ> PacientAnalizeLaboratorSZs { get; set; }
        public virtual DbSet<PacientDiagnosticeSecundare> PacientDiagnosticeSecundares { get; set; }
        public virtual DbSet<PacientDiagnosticeSecundareSZ> PacientDiagnosticeSecundareSZs { get; set; }
        public virtual DbSet<PacientFisa> PacientFisas { get; set; }
        public virtual DbSet<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual DbSet<PacientProceduri> PacientProceduris { get; set; }
        public virtual DbSet<PacientProceduriSZ> PacientProceduriSZs { get; set; }
        public virtual DbSet<PacientSectii> PacientSectiis { get; set; }
        public virtual DbSet<Persoane> Persoanes { get; set; }
        public virtual DbSet<Rapoarte> Rapoartes { get; set; }
        public virtual DbSet<ListaUtilizatoriAccess> ListaUtilizatoriAccesses { get; set; }
        public virtual DbSet<PacientViziteSZ> PacientViziteSZs { get; set; }
        public virtual DbSet<ListaTipServiciiCerinte> ListaTipServiciiCerintes { get; set; }
        public virtual DbSet<PacientTipServiciiCerinteSZ> PacientTipServiciiCerinteSZs { get; set; }
        public virtual DbSet<PacientTipServiciiSZ> PacientTipServiciiSZs { get; set; }
        public virtual DbSet<ListaTipServiciuXCerinta> ListaTipServiciuXCerintas { get; set; }
    
        /// <summary>
        /// Calls the GetDoubleIds function import in the model and returns one nullable int per
        /// result row. The ObjectResult streams from an open reader and can be enumerated only
        /// once, so copy it, for example with ToList, if it is needed twice.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> GetDoubleIds(Nullable<int> idSpital)
        {
            // When idSpital is null, the parameter is created from its type alone. It still goes
            // to the database as an int parameter with a null value, rather than being left out.
            // For example, GetDoubleIds(null) sends IdSpital = NULL, and GetDoubleIds(5) sends 5.
            var idSpitalParameter = idSpital.HasValue ?
                new ObjectParameter("IdSpital", idSpital) :
                new ObjectParameter("IdSpital", typeof(int));
    
            // DbContext implements IObjectContextAdapter explicitly, so this cast is needed to
            // reach the underlying ObjectContext. The function name must match a function import
            // in the model metadata, or the call throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetDoubleIds", idSpitalParameter);
        }
    
        /// <summary>
        /// Same pattern as GetDoubleIds, with the same null handling and single-enumeration rule,
        /// but calls the GetDoubleDS function import.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> GetDoubleDS(Nullable<int> idSpital)
        {
            var idSpitalParameter = idSpital.HasValue ?
                new ObjectParameter("IdSpital", idSpital) :
                new ObjectParameter("IdSpital", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetDoubleDS", idSpitalParameter);
        }
    
        /// <summary>
        /// Same pattern, calling the GetDoublePSNonIC function import with the same optional
        /// IdSpital parameter.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> GetDoublePSNonIC(Nullable<int> idSpital)
        {
            var idSpitalParameter = idSpital.HasValue ?
                new ObjectParameter("IdSpital", idSpital) :
                new ObjectParameter("IdSpital", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetDoublePSNonIC", idSpitalParameter);
        }
    
        /// <summary>
        /// Same pattern, calling the GetDoubleIds_SZ function import. The result is a separate
        /// one-pass sequence of nullable ints.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> GetDoubleIds_SZ(Nullable<int> idSpital)
        {
            var idSpitalParameter = idSpital.HasValue ?
                new ObjectParameter("IdSpital", idSpital) :
                new ObjectParameter("IdSpital", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetDoubleIds_SZ", idSpitalParameter);
        }
    }
}
