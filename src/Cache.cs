/*
 * Loads the DRGNational lookup tables into in-memory lists once and hands them out through one
 * shared object. The first read of Instance runs the private constructor. The constructor opens a
 * single DRGNationalDBEntities context and fills every public list with a query, most of them
 * sorted by a display-name column. The context stays alive with the object, so the refresh methods
 * can later reload the hospital, doctor and filtered-section lists. Every other list keeps the
 * rows read at construction. Callers read the public fields directly, so a refresh is seen only by
 * code that reads the field again afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using DRGNational.DBModel;

namespace DRGNational
{
    /// <summary>
    /// Holds one process-wide set of lookup lists; the constructor is private, so Instance is the
    /// only way to obtain it.
    /// </summary>
    public class Cache
    {
        #region Data Member
        /// <summary>
        /// Null until Instance is first read, then holds the one Cache that was built.
        /// </summary>
        private static Cache instance;
        /// <summary>
        /// Created in the constructor and reused by every refresh method, so one context serves all
        /// queries this class runs.
        /// </summary>
        private DRGNationalDBEntities _oDC;

        /// <summary>
        /// These are public, writable fields: callers bind to them directly, and a refresh replaces
        /// the field's reference instead of changing the contents of the list already handed out.
        /// </summary>
        public List<ListaTipInternare> _listaTipInternare;
        public List<ListaTipInternare> _listaTipInternareSZ;
        public List<ListaDiagnostice> _listaDiagnostice;
        /// <summary>
        /// The Int, Sec and DP2 diagnostic lists are derived in memory from _listaDiagnostice
        /// rather than queried again.
        /// </summary>
        public List<ListaDiagnostice> _listaDiagnosticeInt;
        public List<ListaDiagnostice> _listaDiagnosticeDP2;
        public List<ListaDiagnostice> _listaDiagnosticeSec;
        public List<ListaProceduri> _listaProceduri;
        public List<ListaProceduri> _listaProceduriSec;
        public List<ListaLocalitati> _listaLocalitati;
        public List<ListaSpitaleFiltrat> _listaSpitale;
        public List<ListaTipExternare> _listaTipExternare;
        public List<ListaCriteriiInternare> _listaCriteriiInternare;
        public List<ListaCriteriiInternareSZ> _listaCriteriiInternareSZ;
        public List<ListaSectiiFiltrat> _listaSectiiFiltrateInt;
        public List<ListaSectiiFiltrat> _listaSectiiFiltrateExt;
        public List<ListaSectiiFiltrat> _listaSectiiFiltrateTransfer;
        public List<ListaSectiiFiltrat> _listaSectiiFiltrate;
        public List<ListaSectii> _listaSectii;
        public List<ListaStareExternare> _listaStareExternare;
        public List<ListaMedici> _listaMedici;
        public List<ListaMedici> _listaMediciOperatori;
        public List<ListaAccidente> _listaAccidente;
        public List<ListaJudete> _listaJudete;
        public List<ListaStatutAsigurare> _listaStatutAsigurare;
        public List<ListaTipAsigurareCNA> _listaTipAsigurareCNAS;
        public List<ListaCA> _listaCAS;
        public List<ListaNivelInstruire> _listaNivelInstruire;
        public List<ListaOcupatii> _listaOcupatii;
        public List<ListaTipCetatenie> _listaTipCetatenie;
        public List<ListaCetatenii> _listaCetatenii;
        public List<ListaDiagnosticeCod1Cod2> _listaDiagCod1Cod2;
        public List<ListaSursaInternare> _listaSursaInternare;
        public List<ListaCoduriDRG> _listaCoduriDRG;
        public List<ListaStareValidare> _listaStareValidare;
        public List<ListaStareRecord> _listaStareRecord;
        public List<ListaTipDece> _listaTipDeces;
        public List<ListaSpecialitati> _listaSpecialitati;
        public List<ListaTipFinantare> _listaTipFinantare;
        public List<ListaTipCazRezolvat> _listaTipCazRezolvat;
        public List<ListaCazRezolvatAfectiuni> _listaCazRezolvatAfectiuni;
        public List<ListaCazRezolvatInterventiiChirurgicale> _listaCazRezolvatIC;
        public List<ListaTipServicii> _listaTipServicii;
        public List<ListaTipServicii> _listaTipServiciiUPU;
        public List<ListaTipFinantareSectie> _listaTipFinantareSectie;
        public List<ListaTipSectie> _listaTipSectie;
        public List<ListaAnalize> _listaAnalize;
        public List<ListaDiagnosticeClase> _listaDiagClase;
        public List<ListaDiagnosticeSubClase> _listaDiagSubclase;
        public List<ListaProceduriCapitole> _listaProcCapitole;
        public List<ListaProceduriBlocuri> _listaProcBlocuri;
        public List<ListaTipServiciiCerinte> _listaTipServiciiCerinte;

        #endregion


        #region Constructor
        /// <summary>
        /// Runs every query one after another during the first read of Instance, so that read waits
        /// for all tables to load. If any query throws, the assignment in Instance never happens
        /// and instance stays null, so the next read tries the whole load again.
        /// </summary>
        private Cache()
        {
            _oDC = new DRGNationalDBEntities();

            _listaTipInternare = _oDC.ListaTipInternares.OrderBy(ti => ti.DenTipInternare).ToList();
            // Same rows as _listaTipInternare except the one whose IdTipInternare is 4.
            _listaTipInternareSZ = _oDC.ListaTipInternares.Where(ti => ti.IdTipInternare != 4).OrderBy(ti => ti.DenTipInternare).ToList();
            _listaDiagnostice = _oDC.ListaDiagnostices.OrderBy(d => d.CodDenDiagnostic).ToList();
            // Filtered from the already loaded diagnostics, keeping only entries whose Asterisk is
            // true; the items are the same objects that _listaDiagnostice holds.
            _listaDiagnosticeDP2 = _listaDiagnostice.Where(d => d.Asterisk == true).ToList();
            // Select(d => d) followed by ToList builds a new list over the same diagnostic
            // objects. Adding or removing items in one of these lists leaves the others unchanged,
            // while a change to an item's properties shows through all of them.
            _listaDiagnosticeInt = _listaDiagnostice.Select(d => d).OrderBy(d => d.CodDenDiagnostic).ToList();
            _listaDiagnosticeSec = _listaDiagnostice.Select(d => d).OrderBy(d => d.CodDenDiagnostic).ToList();
            // The only list loaded with no OrderBy, so its order is whatever the database returns.
            _listaDiagCod1Cod2 = _oDC.ListaDiagnosticeCod1Cod2.ToList();
            _listaProceduri = _oDC.ListaProceduris.OrderBy(p => p.CodDenProcedura).ToList();
            // A separate list over the same procedure objects as _listaProceduri, built the same
            // way as the diagnostic copies.
            _listaProceduriSec = _listaProceduri.Select(p => p).OrderBy(p => p.CodDenProcedura).ToList();
            _listaLocalitati = _oDC.ListaLocalitatis.OrderBy(l => l.DenLocalitateSIRUTA).ToList();
            _listaSpitale = _oDC.ListaSpitaleFiltrats.OrderBy(sf => sf.DenSpital).ToList();
            _listaTipExternare = _oDC.ListaTipExternares.OrderBy(te => te.DenTipExternare).ToList();
            _listaCriteriiInternare = _oDC.ListaCriteriiInternares.OrderBy(ci => ci.DenCriteriuInternare).ToList();
            _listaCriteriiInternareSZ = _oDC.ListaCriteriiInternareSZs.OrderBy(ci => ci.DenCriteriuInternare).ToList();
            _listaSectiiFiltrate = _oDC.ListaSectiiFiltrats.OrderBy(s => s.DenNrSectie).ToList();
            // Four separate queries of the same set give four distinct lists, so each one can be
            // filtered or changed without touching the others.
            _listaSectiiFiltrateInt = _oDC.ListaSectiiFiltrats.OrderBy(s => s.DenNrSectie).ToList();
            _listaSectiiFiltrateExt = _oDC.ListaSectiiFiltrats.OrderBy(s => s.DenNrSectie).ToList();
            _listaSectiiFiltrateTransfer = _oDC.ListaSectiiFiltrats.OrderBy(s => s.DenNrSectie).ToList();
            _listaSectii = _oDC.ListaSectiis.OrderBy(s => s.DenSectie).ToList();
            _listaStareExternare = _oDC.ListaStareExternares.OrderBy(se => se.DenStareExternare).ToList();
            _listaMedici = _oDC.ListaMedicis.OrderBy(m => m.DenMedic).ToList();
            // A second, independent list of the same doctors as _listaMedici.
            _listaMediciOperatori = _oDC.ListaMedicis.OrderBy(m => m.DenMedic).ToList();
            _listaAccidente = _oDC.ListaAccidentes.OrderBy(a => a.DenAccident).ToList();
            _listaJudete = _oDC.ListaJudetes.OrderBy(j => j.DenJudet).ToList();
            _listaStatutAsigurare = _oDC.ListaStatutAsigurares.OrderBy(sa => sa.DenStatutAsigurat).ToList();
            _listaTipAsigurareCNAS = _oDC.ListaTipAsigurareCNAS.OrderBy(ta => ta.DenTipAsigurareCNAS).ToList();
            _listaCAS = _oDC.ListaCAS.OrderBy(cas => cas.DenCAS).ToList();
            _listaNivelInstruire = _oDC.ListaNivelInstruires.OrderBy(ni => ni.DenNivelInstruire).ToList();
            _listaOcupatii = _oDC.ListaOcupatiis.OrderBy(o => o.DenOcupatie).ToList();
            _listaTipCetatenie = _oDC.ListaTipCetatenies.OrderBy(tc => tc.DenTipCetatenie).ToList();
            _listaCetatenii = _oDC.ListaCetateniis.OrderBy(c => c.DenCetatenie).ToList();
            _listaSursaInternare = _oDC.ListaSursaInternares.OrderBy(si => si.DenSursaInternare).ToList();
            _listaCoduriDRG = _oDC.ListaCoduriDRGs.OrderBy(c => c.DenDRG).ToList();
            _listaStareRecord = _oDC.ListaStareRecords.OrderBy(sv => sv.DenStareRecord).ToList();
            _listaTipDeces = _oDC.ListaTipDeces.OrderBy(td => td.DenTipDeces).ToList();
            _listaSpecialitati = _oDC.ListaSpecialitatis.OrderBy(s => s.DenSpecialitate).ToList();
            _listaTipFinantare = _oDC.ListaTipFinantares.OrderBy(s => s.DenTipFinantare).ToList();
            _listaTipCazRezolvat = _oDC.ListaTipCazRezolvats.OrderBy(s => s.DenTipCazRezolvat).ToList();
            _listaCazRezolvatAfectiuni = _oDC.ListaCazRezolvatAfectiunis.OrderBy(s => s.DenCazRezolvatAfectiune).ToList();
            _listaCazRezolvatIC = _oDC.ListaCazRezolvatInterventiiChirurgicales.OrderBy(s => s.DenCazRezolvatInterventiiChirurgicale).ToList();
            _listaTipServicii = _oDC.ListaTipServiciis.OrderBy(ts => ts.DenTipServiciu).ToList();
            _listaTipServiciiUPU = _oDC.ListaTipServiciis.Where(ts => ts.UPU == true).OrderBy(ts => ts.DenTipServiciu).ToList();
            _listaTipFinantareSectie = _oDC.ListaTipFinantareSecties.OrderBy(lf => lf.DenTipFinantareSectie).ToList();
            // Sorted by IdTipSectie, not by a name column like most lists here.
            _listaTipSectie = _oDC.ListaTipSecties.OrderBy(lf => lf.IdTipSectie).ToList();
            _listaAnalize = _oDC.ListaAnalizes.OrderBy(la => la.CodDenAnaliza).ToList();
            _listaStareValidare = _oDC.ListaStareValidares.OrderBy(sv => sv.DenStareValidare).ToList();
            _listaDiagClase = _oDC.ListaDiagnosticeClases.OrderBy(c => c.DenClasaDiagnostic).ToList();
            _listaDiagSubclase = _oDC.ListaDiagnosticeSubClases.OrderBy(sc => sc.DenSubClasaDiagnostic).ToList();
            _listaProcBlocuri = _oDC.ListaProceduriBlocuris.OrderBy(b => b.DenBloc).ToList();
            _listaProcCapitole = _oDC.ListaProceduriCapitoles.OrderBy(c => c.DenCapitol).ToList();
            _listaTipServiciiCerinte = _oDC.ListaTipServiciiCerintes.OrderBy(ts => ts.DenTipServiciuCerinta).ToList();
                     
        }
        #endregion
        #region Refresh Methods

        public void RefreshListaSpitale()
        {
             // AsNoTracking returns fresh objects built from the current rows. Without it, a query
             // on this long-lived context would reuse the entities it already tracks from
             // construction. Those entities would keep their old values, so later database changes
             // would not show. The OrderBy keeps the same DenSpital order the constructor used.
             _listaSpitale = _oDC.Set<ListaSpitaleFiltrat>().AsNoTracking().OrderBy(sf => sf.DenSpital).ToList();
        }
        public void RefreshListaMedici()
        {
            // Unlike the constructor, these reloads apply no OrderBy. After a refresh, both doctor
            // lists come back in database order rather than sorted by DenMedic.
            _listaMedici = _oDC.Set<ListaMedici>().AsNoTracking().ToList();
            _listaMediciOperatori = _oDC.Set<ListaMedici>().AsNoTracking().ToList();
        }
        public void RefreshListaSectiiFiltrat()
        {
            // Reloads all four filtered-section lists from separate queries, again without sorting
            // by DenNrSectie. They stay distinct list objects, just as after construction.
            _listaSectiiFiltrate = _oDC.Set<ListaSectiiFiltrat>().AsNoTracking().ToList();
            _listaSectiiFiltrateInt = _oDC.Set<ListaSectiiFiltrat>().AsNoTracking().ToList();
            _listaSectiiFiltrateExt = _oDC.Set<ListaSectiiFiltrat>().AsNoTracking().ToList();
            _listaSectiiFiltrateTransfer = _oDC.Set<ListaSectiiFiltrat>().AsNoTracking().ToList();
        }
        #endregion

        #region Properties

        #region Instance
        /// <summary>
        /// Builds the Cache on the first read and returns that same object on every later read.
        /// </summary>
        public static Cache Instance
        {
            get
            {
                if (instance == null)
                    instance = new Cache();
                return instance;
            }
        }
        #endregion

        #endregion

    }
}
