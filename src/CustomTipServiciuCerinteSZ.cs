/*
 * Holds the fields of one requirement linked to a patient service-type row. Each property is a
 * plain get/set over a private field with no validation, so ints read 0 and strings read null
 * until they are assigned.
 */
namespace DRGNational
{
    internal class CustomTipServiciuCerinteSZ
    {
        private int _idPacientTipServiciuCerinte;
        private int _idPacientTipServiciu;
        /// <summary>
        /// The linked service-type row is identified both by the integer IdPacientTipServiciu and
        /// by this string. Nothing here keeps the two in agreement.
        /// </summary>
        private string _idPacientTipServiciuGuid;
        private int _idTipServiciuCerinta;
        private string _denTipServiciuCerinta;

        public int IdPacientTipServiciuCerinte
        {
            get { return _idPacientTipServiciuCerinte; }
            set { _idPacientTipServiciuCerinte = value; }
        }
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
        public int IdTipServiciuCerinta
        {
            get { return _idTipServiciuCerinta; }
            set { _idTipServiciuCerinta = value; }
        }
        public string DenTipServiciuCerinta
        {
            get { return _denTipServiciuCerinta; }
            set { _denTipServiciuCerinta = value; }
        }
    }
}
