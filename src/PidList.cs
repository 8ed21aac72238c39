/*
 * Carries one patient stay as twenty-four string properties, each a plain get/set over its own
 * private field with no parsing, trimming or validation. Dates and hours are stored as separate
 * strings for internment and release. Weights, codes and the birth date are text too. Any value,
 * including null or empty, is kept exactly as given, and this class performs no conversion or
 * cross-checking between fields.
 */
namespace DRGNational
{
    /// <summary>
    /// No constructor is declared, so a new instance has every property null until it is assigned.
    /// An empty string and an unset value therefore stay distinguishable.
    /// </summary>
    class PidList
    {
        /// <summary>
        /// AppID and Case_id also appear as properties on PidListRet and Hospitalization. Nothing
        /// in this class ties those values together or checks that they match.
        /// </summary>
        private string _appID;
        private string _hospitalDeptCode;
        private string _cid;
        private string _codeCAS;
        private string _pid;
        /// <summary>
        /// Both weights are text, so units and decimal separators are whatever the source supplied.
        /// No numeric check happens here, and a value such as "abc" is stored without error.
        /// </summary>
        private string _weightOnRelease;
        private string _weightOnBirth;
        /// <summary>
        /// Release type and release state are separate free strings. No allowed set of values is
        /// enforced, and neither depends on the other.
        /// </summary>
        private string _releaseType;
        private string _releaseState;
        private string _internmentDiagCode;
        private string _internmentType;
        private string _insuranceType;
        /// <summary>
        /// Sex is stored as given, with no fixed set of values. Comparing it elsewhere is
        /// case-sensitive if ordinary string equality is used.
        /// </summary>
        private string _sex;
        private string _lastName;
        private string _firstName;
        /// <summary>
        /// The birth date is never parsed in this class, so an empty or malformed value is
        /// accepted. Any error would only surface where the string is later converted.
        /// </summary>
        private string _birthDate;
        private string _stencilNo;
        /// <summary>
        /// The internment criteria, diagnosis and type codes are independent strings. Setting one
        /// does not validate or change the others.
        /// </summary>
        private string _internmentCriteriaCode;
        private string _case_id;
        private string _sheetNo;
        /// <summary>
        /// Each end of the stay is kept as a date string plus an hour string. ProceduraPF shows one
        /// way such a pair can be combined: whole hours up to 23 are added as hours, and larger
        /// values as seconds. This class applies no such rule, so whoever joins these strings
        /// decides how the hour is read.
        /// </summary>
        private string _releaseHour;
        private string _releaseDate;
        private string _internmentHour;
        private string _internmentDate;

        public string Cid
        {
            get
            {
                return _cid;
            }
            set
            {
                _cid = value;
            }
        }
        public string Pid
        {
            get
            {
                return _pid;
            }
            set
            {
                _pid = value;
            }
        }
        public string InternmentDate
        {
            get
            {
                return _internmentDate;
            }
            set
            {
                _internmentDate = value;
            }
        }
        public string InternmentHour
        {
            get
            {
                return _internmentHour;
            }
            set
            {
                _internmentHour = value;
            }
        }
        public string ReleaseDate
        {
            get
            {
                return _releaseDate;
            }
            set
            {
                _releaseDate = value;
            }
        }
        public string ReleaseHour
        {
            get
            {
                return _releaseHour;
            }
            set
            {
                _releaseHour = value;
            }
        }
        public string SheetNo
        {
            get
            {
                return _sheetNo;
            }
            set
            {
                _sheetNo = value;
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
        public string InternmentCriteriaCode
        {
            get
            {
                return _internmentCriteriaCode;
            }
            set
            {
                _internmentCriteriaCode = value;
            }
        }
        public string StencilNo
        {
            get
            {
                return _stencilNo;
            }
            set
            {
                _stencilNo = value;
            }
        }
        public string BirthDate
        {
            get
            {
                return _birthDate;
            }
            set
            {
                _birthDate = value;
            }
        }
        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                _firstName = value;
            }
        }
        public string LastName
        {
            get
            {
                return _lastName;
            }
            set
            {
                _lastName = value;
            }
        }
        public string Sex
        {
            get
            {
                return _sex;
            }
            set
            {
                _sex = value;
            }
        }
        public string InsuranceType
        {
            get
            {
                return _insuranceType;
            }
            set
            {
                _insuranceType = value;
            }
        }
        public string InternmentType
        {
            get
            {
                return _internmentType;
            }
            set
            {
                _internmentType = value;
            }
        }
        public string InternmentDiagCode
        {
            get
            {
                return _internmentDiagCode;
            }
            set
            {
                _internmentDiagCode = value;
            }
        }
        public string ReleaseState
        {
            get
            {
                return _releaseState;
            }
            set
            {
                _releaseState = value;
            }
        }
        public string ReleaseType
        {
            get
            {
                return _releaseType;
            }
            set
            {
                _releaseType = value;
            }
        }
        public string WeightOnBirth
        {
            get
            {
                return _weightOnBirth;
            }
            set
            {
                _weightOnBirth = value;
            }
        }
        public string WeightOnRelease
        {
            get
            {
                return _weightOnRelease;
            }
            set
            {
                _weightOnRelease = value;
            }
        }
        public string CodeCAS
        {
            get
            {
                return _codeCAS;
            }
            set
            {
                _codeCAS = value;
            }
        }
        public string HospitalDeptCode
        {
            get
            {
                return _hospitalDeptCode;
            }
            set
            {
                _hospitalDeptCode = value;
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
