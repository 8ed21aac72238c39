/*
 * Plain data holder in which each property passes straight through to its private field, so any
 * value, including a null string, is kept exactly as assigned.
 */
namespace DRGNational
{
    internal class CustomSpitalFiltrat
    {
        private int _idSpital;
        private string _codSpital;
        private string _codSpitalCNAS;
        private string _denSpital;
        private string _denJudet;
        private string _cUI;
        /// <summary>
        /// Nullable short: null stays distinct from 0 beds, and a set value can range from -32768
        /// to 32767.
        /// </summary>
        private short? _numarPaturi;
        /// <summary>
        /// Defaults to false until assigned; the class puts no limit on how many items carry it.
        /// </summary>
        private bool _implicit;

        public bool Implicit {
            get { return _implicit; }
            set { _implicit = value; }
        }

        public short? NumarPaturi {
            get { return _numarPaturi; }
            set { _numarPaturi = value; }
        }

        public string CUI {
            get { return _cUI; }
            set { _cUI = value; }
        }

        public string DenJudet {
            get { return _denJudet; }
            set { _denJudet = value; }
        }

        public string DenSpital {
            get { return _denSpital; }
            set { _denSpital = value; }
        }

        public string CodSpitalCNAS {
            get { return _codSpitalCNAS; }
            set { _codSpitalCNAS = value; }
        }

        public string CodSpital {
            get { return _codSpital; }
            set { _codSpital = value; }
        }

        public int IdSpital {
            get { return _idSpital; }
            set { _idSpital = value; }
        }
    }
}
