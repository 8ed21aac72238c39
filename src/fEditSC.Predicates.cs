/*
 * Pairs predicates with static converters: each predicate compares a lookup item's id with a field
 * of the current record _oPF, and each converter turns a patient entity row into a Custom* object
 * holding codes, names and formatted date strings. The converters read code and name from the
 * entity's navigation property when it is set, and otherwise look the id up in the matching list
 * on Cache.Instance. Two selectors return a row id or a NrOrdine value to order by.
 */
using System.Data.Entity;
using System.Windows.Forms;
using DRGNational.DBModel;


namespace DRGNational
{
    public partial class fEditSC : Form
    {
        private bool preSelectDiagPrincipal(ListaDiagnostice d) =>
          d.IdDiagnostic == _oPF.IdDP1;

        private bool preSelectSectieInternare(ListaSectiiFiltrat s) =>
          s.IdSectie == _oPF.IdSectieInternare;

        private bool preSelectSectieExternare(ListaSectiiFiltrat s) =>
          s.IdSectie == _oPF.IdSectieExternare;

        private bool preSelectCurentSectie(PacientSectii ps) =>
          ps.IdPacientFisa == _oPF.IdPacientFisa;

        /// <summary>
        /// Compares with IdSectieInternare, the same field preSelectSectieInternare uses;
        /// preSelectSpitalExternareTransfer likewise compares with the same IdSpital as
        /// preSelectSpitalTransfer.
        /// </summary>
        private bool preSelectSectieTransfer(ListaSectiiFiltrat s) =>
          s.IdSectie == _oPF.IdSectieInternare;

        private bool preSelectSpitalTransfer(ListaSpitaleFiltrat sp) =>
          sp.IdSpital == _oPF.IdSpital;

        private bool preSelectSectieExternareTransfer(ListaSectiiFiltrat s) =>
          s.IdSectie == _oPF.IdSectieExternare;

        private bool preSelectSpitalExternareTransfer(ListaSpitaleFiltrat sp) =>
          sp.IdSpital == _oPF.IdSpital;

        private static CustomDS ConvertDiagnosticSecundar(PacientDiagnosticeSecundare oDS)
        {
            return new CustomDS()
            {
                IdPacientDiagnosticSecundar = oDS.IdPacientDiagnosticSecundar,
                IdDiagnosticSecundar = oDS.IdDiagnosticSecundar,
                CodDiagnostic = oDS.ListaDiagnostice != null ? oDS.ListaDiagnostice.CodDiagnostic : Cache.Instance._listaDiagnostice.Find(d => d.IdDiagnostic == oDS.IdDiagnosticSecundar).CodDiagnostic,
                DenDiagnostic = oDS.ListaDiagnostice != null ? oDS.ListaDiagnostice.DenDiagnostic : Cache.Instance._listaDiagnostice.Find(d => d.IdDiagnostic == oDS.IdDiagnosticSecundar).DenDiagnostic
            };
        }

        /// <summary>
        /// Returns the row id, not NrOrdine; ordering by it follows insertion order of rows.
        /// </summary>
        private static int GetIdPacientSectie(PacientSectii ps)
        {
            return ps.IdPacientSectie;
        }

        private static CustomTransferSectie ConvertPacientSectie(PacientSectii oS)
        {
            return new CustomTransferSectie()
            {
                IdPacientSectie = oS.IdPacientSectie,
                IdSectie = oS.IdSectie,
                CodSectie = (oS.ListaSectiiFiltrat != null) ? oS.ListaSectiiFiltrat.CodSectie : Cache.Instance._listaSectiiFiltrateTransfer.Find(s => s.IdSectie == oS.IdSectie).CodSectie,
                DenNrSectie = (oS.ListaSectiiFiltrat != null) ? oS.ListaSectiiFiltrat.DenNrSectie : Cache.Instance._listaSectiiFiltrateTransfer.Find(s => s.IdSectie == oS.IdSectie).DenNrSectie,
                DataInternare = oS.DataInternare.ToString("dd/MM/yyyy HH:mm"),
                DataExternare = oS.DataExternare.ToString("dd/MM/yyyy HH:mm"),
                NrOrdine = oS.NrOrdine
            };
        }

        /// <summary>
        /// Key selector returning the nullable NrOrdine that ConvertPacientSectie copies from the
        /// entity.
        /// </summary>
        private static short? getNrOrdineTransferSectie(CustomTransferSectie s)
        {
            return s.NrOrdine;
        }

        private static CustomProc ConvertProceduraPacient(PacientProceduri oP)
        {
            return new CustomProc()
            {
                IdPacientProcedura = oP.IdPacientProcedura,
                IdProcedura = oP.IdProcedura,
                CodProcedura = (oP.ListaProceduri != null) ? oP.ListaProceduri.CodProcedura : Cache.Instance._listaProceduriSec.Find(p => p.IdProcedura == oP.IdProcedura).CodProcedura,
                DenProcedura = (oP.ListaProceduri != null) ? oP.ListaProceduri.DenProcedura : Cache.Instance._listaProceduriSec.Find(p => p.IdProcedura == oP.IdProcedura).DenProcedura,
                Cantitate = oP.Cantitate,
                EsteIC = oP.EsteIC,
                DataInceputIC = (oP.DataInceputIC.HasValue) ? oP.DataInceputIC.Value.ToString("dd/MM/yyyy HH:mm") : string.Empty,
                DataSfarsitIC = (oP.DataSfarsitIC.HasValue) ? oP.DataSfarsitIC.Value.ToString("dd/MM/yyyy HH:mm") : string.Empty
            };
        }
    }
}
