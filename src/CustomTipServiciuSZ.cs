/*
 * Holds one service type linked to a patient visit. Each property is a plain get/set over a
 * private field, and no setter checks or converts its value, so unset ints read 0 and unset
 * strings read null.
 */
namespace DRGNational
{
    internal class CustomTipServiciuSZ
    {
        private int _idPacientTipServiciu;
        private int _idPacientVizita;
        private int _idTipServiciu;
        /// <summary>
        /// The same linked row is identified both by the integer IdPacientTipServiciu and by this
        /// string. Callers must set both themselves.
        /// </summary>
        private string _idPacientTipServiciuGuid;
        private string _denTipServiciu;
        public int IdPacientTipServiciu
        {
            get { return _idPacientTipServiciu; }
            set { _idPacientTipServiciu = value; }
        }

        public string IdPacientTipServiciuGuid
        {
            get { return _idPacientTipServiciuGuid; }
            set { _idPacientTipServiciuGuid = value; }
        }


        public int IdPacientVizita
        {
            get { return _idPacientVizita; }
            set { _idPacientVizita = value; }
        }
        public int IdTipServiciu
        {
            get { return _idTipServiciu; }
            set { _idTipServiciu = value; }
        }
        public string DenTipServiciu
        {
            get { return _denTipServiciu; }
            set { _denTipServiciu = value; }
        }
    }
}
