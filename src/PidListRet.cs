/*
 * Holds the result row for one case as plain string properties with no logic. It carries the case
 * identifiers, a group code with its relative value and released-case type, two state strings and
 * an error line. The identifier and state property names match those on Hospitalization and
 * Service.
 */
namespace DRGNational
{
    /// <summary>
    /// No constructor is declared, so every property starts as null. An unset ErrorLine and an
    /// empty one are therefore different values.
    /// </summary>
    class PidListRet
    {
        private string _appID;
        private string _medicalSheetNo;
        private string _case_id;
        private string _drgGroupCode;
        /// <summary>
        /// Kept as a string, so anyone doing arithmetic with the relative value has to parse it.
        /// The decimal separator is whatever the source used.
        /// </summary>
        private string _drgRelativeValue;
        private string _releasedCaseType;
        private string _stateCNAS;
        private string _stateZALTALIX;
        /// <summary>
        /// ErrorLine, StateCNAS and StateZALTALIX share names with properties on Hospitalization
        /// and Service. No code in this class copies values between them.
        /// </summary>
        private string _errorLine;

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
        public string ReleasedCaseType
        {
            get
            {
                return _releasedCaseType;
            }
            set
            {
                _releasedCaseType = value;
            }
        }
        public string DrgRelativeValue
        {
            get
            {
                return _drgRelativeValue;
            }
            set
            {
                _drgRelativeValue = value;
            }
        }
        public string DrgGroupCode
        {
            get
            {
                return _drgGroupCode;
            }
            set
            {
                _drgGroupCode = value;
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
    }
}
