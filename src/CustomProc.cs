/*
 * Plain data holder with one private field behind each public property. Every getter returns its
 * field and every setter stores the value as given, with no validation, conversion or change
 * notification.
 */
namespace DRGNational
{
    internal class CustomProc
    {
        private int _idPacientProcedura;
        private int _idProcedura;
        private string _codProcedura;
        private string _denProcedura;
        /// <summary>
        /// A short, so Cantitate holds -32768 to 32767; nothing here rejects a zero or negative
        /// count.
        /// </summary>
        private short _cantitate;
        private bool _esteIC;
        /// <summary>
        /// Both dates are kept as strings and never parsed here, so their format is whatever the
        /// caller assigns. Nothing ties them to EsteIC or checks that the start comes before the
        /// end.
        /// </summary>
        private string _dataInceputIC;
        private string _dataSfarsitIC;

        public string DataSfarsitIC {
            get { return _dataSfarsitIC; }
            set { _dataSfarsitIC = value; }
        }

        public string DataInceputIC {
            get { return _dataInceputIC; }
            set { _dataInceputIC = value; }
        }

        public bool EsteIC {
            get { return _esteIC; }
            set { _esteIC = value; }
        }

        public int IdPacientProcedura {
            get { return _idPacientProcedura; }
            set { _idPacientProcedura = value; }
        }

        public int IdProcedura {
            get { return _idProcedura; }
            set { _idProcedura = value; }
        }

        public string CodProcedura {
            get { return _codProcedura; }
            set { _codProcedura = value; }
        }

        public string DenProcedura {
            get { return _denProcedura; }
            set { _denProcedura = value; }
        }

        public short Cantitate {
            get { return _cantitate; }
            set { _cantitate = value; }
        }
    }
}
