using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRGNational.DBModel;
using Cnas.Siui.CidGen;
using SelectionMode = System.Windows.Forms.SelectionMode;

namespace DRGNational
{
    public partial class fEditSZ : Form
    {
        private DRGNational.DBModel.PacientFisaSZ _oPFSZ;

        private bool MatchesFisaDP1(DRGNational.DBModel.ListaDiagnostice d) => d.IdDiagnostic == this._oPFSZ.IdDP1;

        private bool MatchesFisaSectie(DRGNational.DBModel.ListaSectiiFiltrat s) => s.IdSectie == this._oPFSZ.IdSectie;

        /// <summary>
        /// These three predicates are identical; each matches the department stored on the record.
        /// </summary>
        private bool MatchesFisaSectieSecond(DRGNational.DBModel.ListaSectiiFiltrat s) => s.IdSectie == this._oPFSZ.IdSectie;

        private bool MatchesFisaSectieThird(DRGNational.DBModel.ListaSectiiFiltrat s) => s.IdSectie == this._oPFSZ.IdSectie;

        private bool MatchesFisaSpital(DRGNational.DBModel.ListaSpitaleFiltrat sp) => sp.IdSpital == this._oPFSZ.IdSpital;

        /// <summary>
        /// Builds a display row for a secondary diagnosis, taking code and name from the linked
        /// diagnosis or from the cache.
        /// </summary>
        private static CustomDS ToCustomDS(DRGNational.DBModel.PacientDiagnosticeSecundareSZ oDS)
        {
            fEditSZ.DiagSecundarLookup lookup = new fEditSZ.DiagSecundarLookup();
            lookup.oDS = oDS;
            return new CustomDS()
            {
                IdPacientDiagnosticSecundar = lookup.oDS.IdPacientDiagnosticSecundar,
                IdDiagnosticSecundar = lookup.oDS.IdDiagnosticSecundar,
                CodDiagnostic = lookup.oDS.ListaDiagnostice != null ? lookup.oDS.ListaDiagnostice.CodDiagnostic : Cache.Instance._listaDiagnostice.Find(new Predicate<DRGNational.DBModel.ListaDiagnostice>(lookup.MatchesForCod)).CodDiagnostic,
                DenDiagnostic = lookup.oDS.ListaDiagnostice != null ? lookup.oDS.ListaDiagnostice.DenDiagnostic : Cache.Instance._listaDiagnostice.Find(new Predicate<DRGNational.DBModel.ListaDiagnostice>(lookup.MatchesForDen)).DenDiagnostic
            };
        }

        private static int GetIdPacientVizita(DRGNational.DBModel.PacientViziteSZ v) => v.IdPacientVizita;

        /// <summary>
        /// Builds a grid row for a visit, with dates as text so the grid shows them in this fixed
        /// form.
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

        private static Int16? GetNrOrdine(CustomVizitaSZ v) => v.NrOrdine;

        private sealed class VizitaContext
        {
            public PacientViziteSZ v;

            public VizitaContext()
            {
            }
        }

        private sealed class VizitaContext2
        {
            public PacientViziteSZ v;

            public VizitaContext2()
            {
            }
        }

        private sealed class VizitaContext3
        {
            public PacientViziteSZ v;

            public VizitaContext3()
            {
            }
        }

        private sealed class VizitaContext4
        {
            public PacientViziteSZ v;

            public VizitaContext4()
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

            public bool MatchesSelectedDiag(DRGNational.DBModel.PacientDiagnosticeSecundareSZ ds) => ds.IdDiagnosticSecundar == this.nSelectedDiag;
        }

        private sealed class DiagSecundarContext
        {
            public int nIdDiagSecundar;

            public DiagSecundarContext()
            {
            }

            public bool MatchesDiagSecundar(DRGNational.DBModel.PacientDiagnosticeSecundareSZ oDS) => oDS.IdDiagnosticSecundar == this.nIdDiagSecundar;
        }

        private sealed class DiagSecundarLookup
        {
            public PacientDiagnosticeSecundareSZ oDS;

            public DiagSecundarLookup()
            {
            }

            /// <summary>
            /// Code and name lookups use the same test, so both read from the same cached
            /// diagnosis.
            /// </summary>
            public bool MatchesForCod(DRGNational.DBModel.ListaDiagnostice d) => d.IdDiagnostic == this.oDS.IdDiagnosticSecundar;

            public bool MatchesForDen(DRGNational.DBModel.ListaDiagnostice d) => d.IdDiagnostic == this.oDS.IdDiagnosticSecundar;
        }

        private sealed class VizitaIdContext
        {
            public int nIdPacientVizita;

            public VizitaIdContext()
            {
            }

            public bool MatchesVizita(DRGNational.DBModel.PacientViziteSZ oV) => oV.IdPacientVizita == this.nIdPacientVizita;
        }

        private sealed class SpitalFilter
        {
            public int idSpital;

            public SpitalFilter()
            {
            }

            /// <summary>
            /// Matches a department only when it belongs to idSpital and its type is 2 or 3; any
            /// other hospital gives false without reading the type.
            /// </summary>
            public bool IsSpitalSectie(DRGNational.DBModel.ListaSectiiFiltrat l)
            {
                int num;
                if (l.IdSpital == this.idSpital)
                {
                    byte? idTipSectie = l.IdTipSectie;
                    // Both 2 and 3 count as a department type for this hospital; a null type makes
                    // the check fail. Example: 2 gives true, 3 gives true, 1 or null gives false.
                    int num1 = idTipSectie.GetValueOrDefault() != 2 || !idTipSectie.HasValue ? 1 : 0;
                    if (num1 != 0)
                    {
                        idTipSectie = l.IdTipSectie;
                        num = idTipSectie.GetValueOrDefault() == 3 & idTipSectie.HasValue ? 1 : 0;
                    }
                    else
                    {
                        num = 1;
                    }
                }
                else
                {
                    num = 0;
                }
                return num != 0;
            }

            public bool IsSpitalMedic(DRGNational.DBModel.ListaMedici m)
            {
                int? idSpital = m.IdSpital;
                int num = this.idSpital;
                // A doctor with no hospital set never matches, even when idSpital is 0, because
                // HasValue must also hold.
                return idSpital.GetValueOrDefault() == num
                    ? idSpital.HasValue
                    : false;
            }
        }

        private sealed class MoveUpContext
        {
            public short nrOrdineCurent;

            public MoveUpContext()
            {
            }

            /// <summary>
            /// The current and previous matches give the two rows whose NrOrdine values are swapped
            /// to move a visit up.
            /// </summary>
            public bool IsCurrent(DRGNational.DBModel.PacientViziteSZ s)
            {
                int? nrOrdine = s.NrOrdine;
                int num = this.nrOrdineCurent;
                // Visits with no order number never match, including when nrOrdineCurent is 0.
                return nrOrdine.GetValueOrDefault() == num
                    ? nrOrdine.HasValue
                    : false;
            }

            public bool IsPrevious(DRGNational.DBModel.PacientViziteSZ s)
            {
                int? nrOrdine = s.NrOrdine;
                // The previous visit is the one whose order number is one lower. Example: current
                // 3 looks for 2. A current value of 1 looks for 0, so a list numbered from 1 finds
                // no previous visit.
                int num = this.nrOrdineCurent - 1;
                return nrOrdine.GetValueOrDefault() == num
                    ? nrOrdine.HasValue
                    : false;
            }
        }

        private sealed class MoveDownContext
        {
            public short nrOrdineCurent;

            public MoveDownContext()
            {
            }

            /// <summary>
            /// The current and next matches give the two rows whose NrOrdine values are swapped to
            /// move a visit down.
            /// </summary>
            public bool IsCurrent(DRGNational.DBModel.PacientViziteSZ s)
            {
                int? nrOrdine = s.NrOrdine;
                int num = this.nrOrdineCurent;
                return nrOrdine.GetValueOrDefault() == num
                    ? nrOrdine.HasValue
                    : false;
            }

            public bool IsNext(DRGNational.DBModel.PacientViziteSZ s)
            {
                int? nrOrdine = s.NrOrdine;
                // The next visit is the one whose order number is one higher. Example: current 3
                // looks for 4. On the last visit nothing matches.
                int num = this.nrOrdineCurent + 1;
                return nrOrdine.GetValueOrDefault() == num
                    ? nrOrdine.HasValue
                    : false;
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
            /// Finds pairs whose first code equals the selected diagnosis code. selectedDiag must
            /// be set first, or reading its code throws.
            /// </summary>
            public bool MatchesCod1(DRGNational.DBModel.ListaDiagnosticeCod1Cod2 oDC1C2) => oDC1C2.CodDiagnostic1 == this.selectedDiag.CodDiagnostic;
        }
    }
}
