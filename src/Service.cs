/*
 * Holds one service line as string properties: a service code, a visit id, an application id, two
 * state strings and an error line. Hospitalization keeps a list of these. No value is parsed or
 * validated.
 */
using System;

namespace DRGNational
{
    /// <summary>
    /// No constructor is declared, so every property starts as null until it is assigned.
    /// </summary>
    class Service : IDisposable
    {
        private string _appID;
        private string _stateCNAS;
        private string _stateZALTALIX;
        private string _errorLine;
        private string _visitID;
        private string _serviceCode;

        public string ServiceCode
        {
            get
            {
                return _serviceCode;
            }
            set
            {
                _serviceCode = value;
            }
        }
        public string VisitID
        {
            get
            {
                return _visitID;
            }
            set
            {
                _visitID = value;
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
        #region IDisposable Members

        /// <summary>
        /// The body is empty, so disposing changes nothing and every property keeps its value
        /// afterwards. Hospitalization.Dispose does not call this method either.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
