/*
 * Holds one visit: its start and optional end time, flags and state ids, descriptive text, a visit
 * id string and its list of ServiciuSZ rows. The constructor creates that list empty, so it is
 * non-null unless the setter replaces it. All members are plain stored values, and nothing here
 * links the service rows back to the visit's own fields.
 */
using System;
using System.Collections.Generic;

namespace DRGNational
{
    class VizitaSZ
    {
        #region Members
        /// <summary>
        /// The start time is not nullable, so an unset start stays at DateTime.MinValue. The end
        /// time, by contrast, is null until it is set.
        /// </summary>
        private DateTime _dataInceputVizita;
        private DateTime? _dataSfarsitVizita;
        private bool _avizComisie;
        private string _descriere;
        private int _idPacientFisa;
        /// <summary>
        /// The three state ids are nullable bytes, so each one starts as null and null stays
        /// distinct from 0.
        /// </summary>
        private byte? _idStareRecord;
        private byte? _idStareValidare;
        private byte? _idStareValidareCNAS;
        private string _regulaIncalcata;
        /// <summary>
        /// This field is private by default even without the modifier, and VizID is its only
        /// accessor.
        /// </summary>
        string vizID;
        private List<ServiciuSZ> _serviciiSZ;

        #region Properties
        internal List<ServiciuSZ> ServiciiSZ
        {
            get
            {
                return _serviciiSZ;
            }
            set
            {
                _serviciiSZ = value;
            }
        }
        /// <summary>
        /// Shares its name with ServiciuSZ.VizID, but the two are independent fields, and adding a
        /// row to ServiciiSZ does not copy this value into it.
        /// </summary>
        public string VizID { get { return vizID; } set { vizID = value; } }
        public string RegulaIncalcata
        {
            get
            {
                return _regulaIncalcata;
            }
            set
            {
                _regulaIncalcata = value;
            }
        }
        public byte? IdStareValidareCNAS
        {
            get
            {
                return _idStareValidareCNAS;
            }
            set
            {
                _idStareValidareCNAS = value;
            }
        }
        public byte? IdStareValidare
        {
            get
            {
                return _idStareValidare;
            }
            set
            {
                _idStareValidare = value;
            }
        }
        public byte? IdStareRecord
        {
            get
            {
                return _idStareRecord;
            }
            set
            {
                _idStareRecord = value;
            }
        }
        public int IdPacientFisa
        {
            get
            {
                return _idPacientFisa;
            }
            set
            {
                _idPacientFisa = value;
            }
        }
        public string Descriere
        {
            get
            {
                return _descriere;
            }
            set
            {
                _descriere = value;
            }
        }
        public bool AvizComisie
        {
            get
            {
                return _avizComisie;
            }
            set
            {
                _avizComisie = value;
            }
        }
        public DateTime? DataSfarsitVizita
        {
            get
            {
                return _dataSfarsitVizita;
            }
            set
            {
                _dataSfarsitVizita = value;
            }
        }
        public DateTime DataInceputVizita
        {
            get
            {
                return _dataInceputVizita;
            }
            set
            {
                _dataInceputVizita = value;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Assigns through the property, so the list exists before any ServiciuSZ is added.
        /// IdPacientFisa and VizID are not passed on to those rows.
        /// </summary>
        public VizitaSZ()
        {
            ServiciiSZ = new List<ServiciuSZ>();
        }
    }

}
