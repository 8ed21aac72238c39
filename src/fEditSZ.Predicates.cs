/*
 * Supplies the list predicates, row converters and event handlers that fEditSZ uses to keep its
 * combo boxes and visit grid in step with the record being edited (_oPFSZ). The instance
 * predicates read _oPFSZ each time they are called, so they follow any later change to the record.
 * The small sealed context classes carry a value, such as a hospital id, a chosen diagnosis or an
 * order number, into methods passed to List.Find, List.FindAll and FirstOrDefault. Choosing a
 * hospital or a principal code 1 rebinds the dependent lists from Cache.Instance. The up and down
 * buttons swap NrOrdine between neighbouring visits in _oDC's local visits and then redraw the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;
using Cnas.Siui.CidGen;
using SelectionMode = System.Windows.Forms.SelectionMode;

namespace DRGNational
{
    public partial class fEditSZ : Form
    {
        /// <summary>
        /// Compares against the record's IdDP1 as it is at the moment of the call.
        /// </summary>
        private bool MatchesFisaDP1(DRGNational.DBModel.ListaDiagnostice d) => d.IdDiagnostic == this._oPFSZ.IdDP1;

        private bool MatchesFisaSectie(DRGNational.DBModel.ListaSectiiFiltrat s) => s.IdSectie == this._oPFSZ.IdSectie;

        /// <summary>
        /// Applies the same IdSectie test as MatchesFisaSectie.
        /// </summary>
        private bool MatchesFisaSectieSecond(DRGNational.DBModel.ListaSectiiFiltrat s) => s.IdSectie == this._oPFSZ.IdSectie;

        /// <summary>
        /// Applies the same IdSectie test as MatchesFisaSectie.
        /// </summary>
        private bool MatchesFisaSectieThird(DRGNational.DBModel.ListaSectiiFiltrat s) => s.IdSectie == this._oPFSZ.IdSectie;

        private bool MatchesFisaSpital(DRGNational.DBModel.ListaSpitaleFiltrat sp) => sp.IdSpital == this._oPFSZ.IdSpital;

        /// <summary>
        /// Builds a display row for one secondary diagnosis. Code and name come from the loaded
        /// ListaDiagnostice navigation when it is present; otherwise each is looked up separately
        /// in the cached diagnosis list by IdDiagnosticSecundar.
        /// </summary>
        private static CustomDS ToCustomDS(DRGNational.DBModel.PacientDiagnosticeSecundareSZ oDS)
        {
            // The lookup object holds oDS so that its MatchesForCod and MatchesForDen methods can
            // be passed to Find as predicates.
            fEditSZ.DiagSecundarLookup lookup = new fEditSZ.DiagSecundarLookup();
            lookup.oDS = oDS;
            return new CustomDS()
            {
                IdPacientDiagnosticSecundar = lookup.oDS.IdPacientDiagnosticSecundar,
                IdDiagnosticSecundar = lookup.oDS.IdDiagnosticSecundar,
                CodDiagnostic = lookup.oDS.ListaDiagnostice != null ? lookup.oDS.ListaDiagnostice.CodDiagnostic : Cache.Instance._listaDiagnostice.Find(lookup.MatchesForCod).CodDiagnostic,
                DenDiagnostic = lookup.oDS.ListaDiagnostice != null ? lookup.oDS.ListaDiagnostice.DenDiagnostic : Cache.Instance._listaDiagnostice.Find(lookup.MatchesForDen).DenDiagnostic
            };
        }

        /// <summary>
        /// Key selector that yields the visit id.
        /// </summary>
        private static int GetIdPacientVizita(DRGNational.DBModel.PacientViziteSZ v) => v.IdPacientVizita;

        /// <summary>
        /// Formats dates as text for the grid. A visit without an end date shows an empty string.
        /// The "/" in the format is replaced by the current culture's date separator, so the output
        /// depends on culture.
        /// </summary>
        private static CustomVizitaSZ ToCustomVizita(DRGNational.DBModel.PacientViziteSZ oV) => new CustomVizitaSZ()
        {
            IdPacientVizita = oV.IdPacientVizita,
            VizID = oV.VizID,
            IdPacientFisa = oV.IdPacientFisa,
            Descriere = oV.Descriere,
            DataInceputVizita = oV.DataInceputVizita.ToString("dd/MM/yyyy HH:mm"),
            DataSfarsitVizita = !oV.DataSfarsitVizita.HasValue ? string.Empty : oV.DataSfarsitVizita.Value.ToString("dd/MM/yyyy HH:mm"),
            NrOrdine = oV.NrOrdine
        };

        /// <summary>
        /// Key selector that yields the row's order number as a nullable short.
        /// </summary>
        private static Int16? GetNrOrdine(CustomVizitaSZ v) => v.NrOrdine;

        /// <summary>
        /// Reloads the ward and doctor lists for the chosen hospital: wards of types 2 and 3 of
        /// that hospital and its doctors. The cached lists are already sorted by name, and FindAll
        /// keeps their order.
        /// </summary>
        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSpital.SelectedIndex == -1)
                return;

            SpitalFilter oFiltru = new SpitalFilter();
            // SelectedValue holds the hospital id. It is parsed from its string form, so any
            // numeric value type bound to the list works.
            oFiltru.idSpital = int.Parse(cboSpital.SelectedValue.ToString());

            // FindAll returns new lists, so each hospital change replaces the previous wards and
            // doctors instead of adding to them.
            cboSectie.DataSource = Cache.Instance._listaSectiiFiltrateInt.FindAll(oFiltru.IsSpitalSectie);
            cboMedic.DataSource = Cache.Instance._listaMedici.FindAll(oFiltru.IsSpitalMedic);

            // The cast depends on DataSource being the List<ListaMedici> assigned just above. With
            // no doctors, nothing can be selected, so the specialty text is cleared.
            if (((List<ListaMedici>)cboMedic.DataSource).Count == 0)
                txtSpecialitateMedicCurant.Text = string.Empty;

            // For a new record the lists would otherwise preselect their first item; clearing the
            // selections leaves the ward and doctor to be chosen.
            if (_formStatus == FormStatus.AddingNew)
            {
                cboSectie.SelectedIndex = -1;
                cboMedic.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Fills the principal diagnosis code 2 list with the diagnoses paired with the chosen code 1
        /// in ListaDiagnosticeCod1Cod2; a code 1 with no pairs leaves the list empty and clears
        /// IdDP2. Skipped until TabWarmUp clears _bLoadingCod1, so the record's own code 1 is the
        /// one the list is built from.
        /// </summary>
        private void cboDiagPrincCod1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_bLoadingCod1)
                return;

            if (cboDiagPrincCod1.SelectedIndex == -1)
                return;

            // DP1Context carries both the chosen id and the diagnosis found for it, because
            // MatchesCod1 compares by code rather than by id.
            DP1Context oDP1 = new DP1Context();
            oDP1.nSelectedIdDP1 = int.Parse(cboDiagPrincCod1.SelectedValue.ToString());
            // An id missing from the cache stops here and leaves the code 2 list as it was.
            oDP1.selectedDiag = Cache.Instance._listaDiagnostice.Find(oDP1.MatchesDP1);
            if (oDP1.selectedDiag == null)
                return;

            // Pairs are matched on the code 1 text, not on an id.
            List<ListaDiagnosticeCod1Cod2> lstCod1Cod2 = Cache.Instance._listaDiagCod1Cod2.FindAll(oDP1.MatchesCod1);
            // Walks the diagnosis cache once and keeps each diagnosis whose code appears as
            // CodDiagnostic2 in any pair. A code that appears in several pairs is still listed
            // once, in cache order.
            List<ListaDiagnostice> lstDP2 = Cache.Instance._listaDiagnostice.FindAll(d => lstCod1Cod2.Exists(c => c.CodDiagnostic2 == d.CodDiagnostic));

            // Rebinding DataSource can reset the selection and, through the binding, the record's
            // IdDP2. The value is saved first and written back when the new list still holds it.
            int? iSelected = _oPFSZ.IdDP2;

            cboDiagPrincCod2.DataSource = lstDP2;

            if (iSelected.HasValue && lstDP2.Exists(d => d.IdDiagnostic == iSelected.Value))
            {
                _oPFSZ.IdDP2 = iSelected;
                cboDiagPrincCod2.SelectedValue = iSelected.Value;
            }
            else
            {
                // Clears both the selection and the record, so a code 2 paired with a different
                // code 1 is not kept.
                cboDiagPrincCod2.SelectedIndex = -1;
                _oPFSZ.IdDP2 = null;
            }
        }

        /// <summary>
        /// Swaps NrOrdine between the selected visit and the one numbered just above it, then
        /// redraws the grid. On the first visit no previous one is found, so nothing changes.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (grdVizite.CurrentRow == null) return;

            // Looks up the column by the name of the colNrOrdine enum member.
            int nrOrdineCol = GetColumnIndexByName(grdVizite, colgrdVizite.colNrOrdine.ToString());
            MoveUpContext oMove = new MoveUpContext();
            oMove.nrOrdineCurent = short.Parse(grdVizite.CurrentRow.Cells[nrOrdineCol].Value.ToString());

            // Searches Local, the visits the context already tracks, so the swap changes those
            // entities directly.
            PacientViziteSZ vizitaCurenta = _oDC.PacientViziteSZs.Local.FirstOrDefault(oMove.IsCurrent);
            PacientViziteSZ vizitaSus = _oDC.PacientViziteSZs.Local.FirstOrDefault(oMove.IsPrevious);
            // The first visit has no NrOrdine one lower, so vizitaSus is null and nothing changes.
            // A gap in the numbering has the same effect.
            if (vizitaCurenta == null || vizitaSus == null) return;
            // Example: the current visit has 3 and the previous one has 2; after these lines the
            // previous visit has 3 and the current one has 2.
            vizitaSus.NrOrdine = oMove.nrOrdineCurent;
            vizitaCurenta.NrOrdine = (short)(oMove.nrOrdineCurent - 1);

            UmpleGridVizite(false);
        }

        /// <summary>
        /// The mirror of btnUp_Click: swaps with the next NrOrdine and does nothing on the last
        /// visit.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (grdVizite.CurrentRow == null) return;

            int nrOrdineCol = GetColumnIndexByName(grdVizite, colgrdVizite.colNrOrdine.ToString());
            MoveDownContext oMove = new MoveDownContext();
            oMove.nrOrdineCurent = short.Parse(grdVizite.CurrentRow.Cells[nrOrdineCol].Value.ToString());

            PacientViziteSZ vizitaCurenta = _oDC.PacientViziteSZs.Local.FirstOrDefault(oMove.IsCurrent);
            PacientViziteSZ vizitaJos = _oDC.PacientViziteSZs.Local.FirstOrDefault(oMove.IsNext);
            if (vizitaCurenta == null || vizitaJos == null) return;
            // Example: the current visit has 3 and the next one has 4; the next visit becomes 3
            // and the current one becomes 4.
            vizitaJos.NrOrdine = oMove.nrOrdineCurent;
            vizitaCurenta.NrOrdine = (short)(oMove.nrOrdineCurent + 1);

            UmpleGridVizite(false);
        }

        private sealed class VizitaAreServiciiB31Context
        {
            public PacientViziteSZ v;

            public VizitaAreServiciiB31Context()
            {
            }
        }

        private sealed class VizitaAreServiciiB32Context
        {
            public PacientViziteSZ v;

            public VizitaAreServiciiB32Context()
            {
            }
        }

        private sealed class VizitaAreServiciiB32MultipleContext
        {
            public PacientViziteSZ v;

            public VizitaAreServiciiB32MultipleContext()
            {
            }
        }

        private sealed class FisaAreServiciiContext
        {
            public PacientViziteSZ v;

            public FisaAreServiciiContext()
            {
            }
        }

        private sealed class SectieContext
        {
            public int selectedIdSectie;

            public SectieContext()
            {
            }
        }

        private sealed class SpitalContext
        {
            public int idSpitalSelectat;
            public fEditSZ form;

            public SpitalContext()
            {
            }
        }

        private sealed class JudetContext
        {
            public int nIdJudet;

            public JudetContext()
            {
            }
        }

        private sealed class SelectedDiagContext
        {
            public int nSelectedDiag;

            public SelectedDiagContext()
            {
            }

            /// <summary>
            /// nSelectedDiag must be set before this predicate is used.
            /// </summary>
            public bool MatchesSelectedDiag(DRGNational.DBModel.PacientDiagnosticeSecundareSZ ds) => ds.IdDiagnosticSecundar == this.nSelectedDiag;
        }

        private sealed class DiagSecundarContext
        {
            public int nIdDiagSecundar;

            public DiagSecundarContext()
            {
            }

            /// <summary>
            /// nIdDiagSecundar must be set before this predicate is used.
            /// </summary>
            public bool MatchesDiagSecundar(DRGNational.DBModel.PacientDiagnosticeSecundareSZ oDS) => oDS.IdDiagnosticSecundar == this.nIdDiagSecundar;
        }

        /// <summary>
        /// Both predicates apply the same test, matching a cached diagnosis by the secondary
        /// diagnosis id. ToCustomDS uses one to find the code and the other to find the name.
        /// </summary>
        private sealed class DiagSecundarLookup
        {
            public PacientDiagnosticeSecundareSZ oDS;

            public DiagSecundarLookup()
            {
            }

            public bool MatchesForCod(DRGNational.DBModel.ListaDiagnostice d) => d.IdDiagnostic == this.oDS.IdDiagnosticSecundar;

            public bool MatchesForDen(DRGNational.DBModel.ListaDiagnostice d) => d.IdDiagnostic == this.oDS.IdDiagnosticSecundar;
        }

        private sealed class VizitaIdContext
        {
            public int nIdPacientVizita;

            public VizitaIdContext()
            {
            }

            /// <summary>
            /// nIdPacientVizita must be set before this predicate is used.
            /// </summary>
            public bool MatchesVizita(DRGNational.DBModel.PacientViziteSZ oV) => oV.IdPacientVizita == this.nIdPacientVizita;
        }

        private sealed class SpitalFilter
        {
            public int idSpital;

            public SpitalFilter()
            {
            }

            public bool IsSpitalSectie(DRGNational.DBModel.ListaSectiiFiltrat l)
            {
                // A ward matches only when it belongs to the hospital and is of type ATI or
                // Spitalizare_de_zi. The enum values are cast to byte to compare with IdTipSectie.
                return l.IdSpital == this.idSpital
                    && (l.IdTipSectie == (byte)Nomenclatoare.TipSectieSpital.ATI || l.IdTipSectie == (byte)Nomenclatoare.TipSectieSpital.Spitalizare_de_zi);
            }

            public bool IsSpitalMedic(DRGNational.DBModel.ListaMedici m)
            {
                // A doctor with no hospital set never matches, even when idSpital is 0.
                return m.IdSpital == this.idSpital;
            }
        }

        private sealed class MoveUpContext
        {
            public short nrOrdineCurent;

            public MoveUpContext()
            {
            }

            public bool IsCurrent(DRGNational.DBModel.PacientViziteSZ s)
            {
                return s.NrOrdine == this.nrOrdineCurent;
            }

            public bool IsPrevious(DRGNational.DBModel.PacientViziteSZ s)
            {
                // The subtraction is done in int, so an order number of short.MinValue yields a
                // value no visit can have, instead of wrapping around.
                return s.NrOrdine == this.nrOrdineCurent - 1;
            }
        }

        private sealed class MoveDownContext
        {
            public short nrOrdineCurent;

            public MoveDownContext()
            {
            }

            public bool IsCurrent(DRGNational.DBModel.PacientViziteSZ s)
            {
                return s.NrOrdine == this.nrOrdineCurent;
            }

            public bool IsNext(DRGNational.DBModel.PacientViziteSZ s)
            {
                // The addition is done in int, so at short.MaxValue no visit matches and the short
                // cast in btnDown_Click is never reached.
                return s.NrOrdine == this.nrOrdineCurent + 1;
            }
        }

        private sealed class DP1Context
        {
            public int nSelectedIdDP1;

            public DRGNational.DBModel.ListaDiagnostice selectedDiag;

            public DP1Context()
            {
            }

            public bool MatchesDP1(DRGNational.DBModel.ListaDiagnostice d) => d.IdDiagnostic == this.nSelectedIdDP1;

            /// <summary>
            /// Relies on selectedDiag being set; cboDiagPrincCod1_SelectedIndexChanged returns
            /// before using this predicate when it is null.
            /// </summary>
            public bool MatchesCod1(DRGNational.DBModel.ListaDiagnosticeCod1Cod2 oDC1C2) => oDC1C2.CodDiagnostic1 == this.selectedDiag.CodDiagnostic;
        }
    }
}
