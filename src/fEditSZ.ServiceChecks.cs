/*
 * Answers yes/no questions about the current patient file's visits (_oPFSZ.PacientViziteSZs) and
 * the service rows linked to them in _oDC.PacientTipServiciiSZs. Per-visit helpers match service
 * rows by visit id and by the norm code of the service type ("B.3.1" or "B.3.2"). File-level
 * checks loop over every visit and combine those answers. The date checks read only the visits,
 * while the service checks also query _oDC, so both must be set before calling.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DRGNational
{
    public partial class fEditSZ : Form
    {
        #region ServicesValidationHelperFunctions

        private bool VizitaAreServicii_B31(PacientViziteSZ v)
        {
            // True when at least one service row of this visit has a service type whose norm list
            // is exactly "B.3.1".
            if (null != _oDC.PacientTipServiciiSZs.FirstOrDefault(s =>
                                                                  s.IdPacientVizita == v.IdPacientVizita &&
                                                                  s.ListaTipServicii.ListaNorme == "B.3.1"))
                return true;
            else
                return false;
        }

        private bool VizitaAreServicii_B32(PacientViziteSZ v)
        {
            if (null !=
                _oDC.PacientTipServiciiSZs.FirstOrDefault(s =>
                                                          s.IdPacientVizita == v.IdPacientVizita &&
                                                          s.ListaTipServicii.ListaNorme == "B.3.2"))
                return true;
            else
                return false;
        }

        private bool VizitaAreServicii_B32Multiple(PacientViziteSZ v)
        {
            // Needs two or more matching rows: a count of 2 gives true, a count of 1 gives false.
            if (1 < _oDC.PacientTipServiciiSZs
                .Where(s => s.IdPacientVizita == v.IdPacientVizita && s.ListaTipServicii.ListaNorme == "B.3.2").Count())
                return true;
            else
                return false;
        }

        private bool
            FisaAreServiciiCombinateB31_B32()
        {
            bool areServiciiB31Continuu = false;
            bool areServiciiB32Continuu = false;
            foreach (PacientViziteSZ v in _oPFSZ.PacientViziteSZs)
            {
                if (VizitaAreServicii_B31(v))
                    areServiciiB31Continuu = true;
                if (VizitaAreServicii_B32(v))
                    areServiciiB32Continuu = true;
            }
            // Both kinds of service may sit on different visits, e.g. visit A with only B.3.1 and
            // visit B with only B.3.2 still gives true.
            return areServiciiB31Continuu && areServiciiB32Continuu;
        }

        private bool FisaAreServicii_B32Multiple()
        {
            bool AreServiciiB32Multiple = false;
            foreach (PacientViziteSZ v in _oPFSZ.PacientViziteSZs)
            {
                // The loop keeps going after a match, but the result stays true once it is set.
                if (VizitaAreServicii_B32Multiple(v)) AreServiciiB32Multiple = true;
            }
            return AreServiciiB32Multiple;
        }

        private bool FisaAreServicii()
        {
            bool AreServicii = false;
            foreach (PacientViziteSZ v in _oPFSZ.PacientViziteSZs)
            {
                // Any service type counts here, not only B.3.x. An empty visit list gives false.
                if (0 < _oDC.PacientTipServiciiSZs.Where(s => s.IdPacientVizita == v.IdPacientVizita).Count())
                    AreServicii = true;
            }
            return AreServicii;
        }

        private bool FisaAreViziteMaiMariDe12Ore()
        {
            foreach (PacientViziteSZ v in _oPFSZ.PacientViziteSZs)
            {
                // Open visits (no end date) are skipped. The limit is strictly over 12 hours:
                // 08:00 to 20:00 gives exactly 12 and is false, while 08:00 to 20:30 is true.
                if (v.DataSfarsitVizita.HasValue)
                    if (v.DataSfarsitVizita.Value.Subtract(v.DataInceputVizita).TotalHours > 12) return true;
            }
            return false;
        }

        private bool FisaAreServiciiB31()
        {
            bool AreB31Continuu = false;
            foreach (PacientViziteSZ v in _oPFSZ.PacientViziteSZs)
            {
                // Unlike the B.3.2 check, one B.3.1 row on any visit is enough.
                if (VizitaAreServicii_B31(v)) AreB31Continuu = true;
            }
            return AreB31Continuu;
        }

        private bool FisaAreServiciiB32()
        {
            // Any single B.3.2 service on any visit sets the flag.
            bool AreB32 = false;
            foreach (PacientViziteSZ v in _oPFSZ.PacientViziteSZs)
            {
                if (VizitaAreServicii_B32(v)) AreB32 = true;
            }
            return AreB32;
        }

        private bool FisaAreViziteDeschise()
        {
            bool AreViziteDeschise = false;
            foreach (PacientViziteSZ v in _oPFSZ.PacientViziteSZs)
            {
                // A missing end date marks the visit as open. An empty visit list gives false.
                if (!v.DataSfarsitVizita.HasValue) AreViziteDeschise = true;
            }
            return AreViziteDeschise;
        }

        #endregion // ServicesValidationHelperFunctions
    }
}
