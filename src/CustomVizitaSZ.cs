/*
 * Holds one visit record as settable properties over private fields, with no checks in any setter.
 * The start and end dates are kept as strings, so any parsing, formatting or ordering of them
 * happens outside this class.
 */
namespace DRGNational
{
    internal class CustomVizitaSZ
    {
        private int _idPacientVizita;
        private string _vizID;
        private int _idPacientFisa;
        private string _dataInceputVizita;
        private string _dataSfarsitVizita;
        private string _descriere;
        /// <summary>
        /// Nullable, so a visit can have no order number at all, which is distinct from 0. It stays
        /// null until assigned.
        /// </summary>
        private short? _nrOrdine;

        public short? NrOrdine
        {
            get { return _nrOrdine; }
            set { _nrOrdine = value; }
        }
        public string DataInceputVizita
        {
            get { return _dataInceputVizita; }
            set { _dataInceputVizita = value; }
        }
        public string VizID
        {
            get { return _vizID; }
            set { _vizID = value; }
        }
        public int IdPacientVizita
        {
            get { return _idPacientVizita; }
            set { _idPacientVizita = value; }
        }
        public int IdPacientFisa
        {
            get { return _idPacientFisa; }
            set { _idPacientFisa = value; }
        }
        public string DataSfarsitVizita
        {
            get { return _dataSfarsitVizita; }
            set { _dataSfarsitVizita = value; }
        }
        public string Descriere
        {
            get { return _descriere; }
            set { _descriere = value; }
        }

    }
}
