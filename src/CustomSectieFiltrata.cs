/*
 * Plain data holder whose properties each read and write one private field with no checks; System
 * is imported only for the nullable DateTime.
 */
using System;

namespace DRGNational
{
    internal class CustomSectieFiltrata
    {
        private int _idSectie;
        /// <summary>
        /// Stored as given; nothing in this class checks it against any other object's IdSpital.
        /// </summary>
        private int _idSpital;
        private string _codSectie;
        private string _denSectie;
        private int _numarSectie;
        private string _denTipFinantareSectie;
        /// <summary>
        /// Only a stored flag, false until assigned; the class does not limit how many items in a
        /// list have it set.
        /// </summary>
        private bool _implicit;
        private string _denTipSectie;
        /// <summary>
        /// Nullable, so null (no expiry value set) stays distinct from every real date, while the
        /// int and bool fields fall back to 0 or false when never assigned.
        /// </summary>
        private DateTime? _dataExpirare;

        public DateTime? DataExpirare {
            get { return _dataExpirare; }
            set { _dataExpirare = value; }
        }

        public int IdSectie {
            get { return _idSectie; }
            set { _idSectie = value; }
        }

        public int IdSpital {
            get { return _idSpital; }
            set { _idSpital = value; }
        }

        public string CodSectie {
            get { return _codSectie; }
            set { _codSectie = value; }
        }

        public string DenSectie {
            get { return _denSectie; }
            set { _denSectie = value; }
        }

        public int NumarSectie {
            get { return _numarSectie; }
            set { _numarSectie = value; }
        }

        public string DenTipFinantareSectie {
            get { return _denTipFinantareSectie; }
            set { _denTipFinantareSectie = value; }
        }

        public bool Implicit {
            get { return _implicit; }
            set { _implicit = value; }
        }

        public string DenTipSectie {
            get { return _denTipSectie; }
            set { _denTipSectie = value; }
        }
    }
}
