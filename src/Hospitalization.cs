/*
 * Holds one hospitalization record as text fields, together with a list of the Service entries
 * that belong to it. The constructor starts that list empty, so Services is never null between
 * construction and Dispose. Dispose only drops the list reference, after which Services returns
 * null. The Service objects themselves are not disposed. Apart from the list, every value is a
 * plain string with no parsing or checking.
 */
using System;
using System.Collections.Generic;

namespace DRGNational
{
    class Hospitalization : IDisposable
    {
        private string _appID;
        private string _medicalSheetNo;
        private string _case_id;
        private string _stateCNAS;
        private string _stateZALTALIX;
        private string _errorLine;
        /// <summary>
        /// Set to an empty list by the constructor and to null by Dispose. The internal setter can
        /// replace it with any list, including null, so readers cannot assume it is non-null.
        /// </summary>
        private List<Service> _services;
        private string _tariffType;

        internal List<Service> Services
        {
            get
            {
                return _services;
            }
            set
            {
                _services = value;
            }
        }
        public string TariffType
        {
            get
            {
                return _tariffType;
            }
            set
            {
                _tariffType = value;
            }
        }
        public string ErrorLine
        {
            get
            {
                return _errorLine;
            }
            set
            {
                _errorLine = value;
            }
        }

        public string StateZALTALIX
        {
            get
            {
                return _stateZALTALIX;
            }
            set
            {
                _stateZALTALIX = value;
            }
        }
        public string StateCNAS
        {
            get
            {
                return _stateCNAS;
            }
            set
            {
                _stateCNAS = value;
            }
        }
        public string Case_id
        {
            get
            {
                return _case_id;
            }
            set
            {
                _case_id = value;
            }
        }
        public string MedicalSheetNo
        {
            get
            {
                return _medicalSheetNo;
            }
            set
            {
                _medicalSheetNo = value;
            }
        }
        public string AppID
        {
            get
            {
                return _appID;
            }
            set
            {
                _appID = value;
            }
        }



        public Hospitalization()
        {
            _services = new List<Service>();
        }
        #region IDisposable Members

        /// <summary>
        /// Drops only the list reference and calls nothing on each Service, so entries held
        /// elsewhere keep their values. A second call is harmless. Code that reads Services after
        /// this gets null.
        /// </summary>
        public void Dispose()
        {
            _services = null;
        }
        #endregion
    }
}
