/*
 * Holds one service row of a visit and resolves its service type id from a code through the shared
 * Cache list. The chosen entry has to be valid on the given visit date. Lookup failures are traced
 * and swallowed, just as in ProceduraPF.
 */
using System;
using System.Linq;
using System.Diagnostics;

namespace DRGNational
{
    class ServiciuSZ
    {
        private int _idPacientVizita;
        private byte _idTipServiciu;
        private string _vizID;

        public string VizID
        {
            get
            {
                return _vizID;
            }
            set
            {
                _vizID = value;
            }
        }
        public byte IdTipServiciu
        {
            get
            {
                return _idTipServiciu;
            }
            set
            {
                _idTipServiciu = value;
            }
        }
        public int IdPacientVizita { get { return _idPacientVizita; } set { _idPacientVizita = value; } }

        /// <summary>
        /// Picks the first cache entry whose Cod_SIUI equals the code. With a visit date, the entry
        /// must also have no DataValabilitate or one on or after that date. Without a date, only
        /// entries with no DataValabilitate qualify. If nothing matches, the id is set to 0, which
        /// is also the default, so 0 means either no match or never set. Example: an entry valid
        /// until a day before the visit is skipped, and list order decides between several entries
        /// that qualify.
        /// </summary>
        public void Set_IdTipServiciu(string service, DateTime? dataVizita)
        {
            // A blank code leaves IdTipServiciu as it was rather than setting it to 0.
            if (!string.IsNullOrWhiteSpace(service))
            {
                try
                {
                    DBModel.ListaTipServicii tipService;
                    if (dataVizita.HasValue)
                        tipService = Cache.Instance._listaTipServicii.FirstOrDefault(delegate(DBModel.ListaTipServicii s) { return (s.Cod_SIUI == service && (s.DataValabilitate.HasValue == false || (s.DataValabilitate.HasValue == true && s.DataValabilitate.Value >= dataVizita.Value ))); });
                    else
                        tipService = Cache.Instance._listaTipServicii.FirstOrDefault(delegate (DBModel.ListaTipServicii s) { return (s.Cod_SIUI == service && s.DataValabilitate.HasValue == false); });
                    if (tipService != null)
                        this.IdTipServiciu = tipService.IdTipServiciu;
                    else
                        this.IdTipServiciu = 0;
                }
                catch(Exception ex)
                {
                    Trace.TraceInformation(String.Format("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipServiciu", service, ex.Message));
                    Trace.Flush();
                }
            }
        }
    }
}
