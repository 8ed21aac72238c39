/*
 * Holds one hospital-stay record: patient identity, admission and discharge data, diagnoses,
 * doctors, insurance and a list of procedures. The Set_ methods take raw string (or int) inputs,
 * convert them, and where a code must be valid they look it up in the shared Cache.Instance
 * reference lists. When a value is missing, unparseable or unknown, a method either keeps a preset
 * default or leaves the property as it was. Conversion and lookup exceptions are caught and
 * written to Trace, and the record keeps being filled. The setters are independent of each other,
 * except that Set_IdTipAsigurareCNAS also overwrites IdStatutAsigurat. GetIdCAS only returns a
 * mapped byte and does not store it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DRGNational.DBModel;

namespace DRGNational
{
    /// <summary>
    /// The properties only wrap their backing fields, so no validation happens on direct
    /// assignment. Callers that need the conversion, lookup and default rules must use the Set_
    /// methods below.
    /// </summary>
    class PidListPF
    {
        private int _idSpital;
        private int? _idSectieExternare;
        private int _idSectieInternare;
        private byte? _idCas;
        private short? _greutateInternare;
        private int? _greutateNastere;
        private byte? _idTipExternare;
        private int _idDI;
        private byte _idTipInternare;
        private byte? _idTipAsigurareCNAS;
        private bool? _sex;
        private string _nume;
        private string _prenume;
        private DateTime? _dataNastere;
        private int _idMedicCurant;
        private byte? _idCriteriuInternare;
        private string _cazID;
        private string _nFO;
        private DateTime? _dataExternare;
        /// <summary>
        /// Non-nullable, unlike the discharge and death dates, so a record whose admission date is
        /// never set successfully keeps default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime _dataInternare;
        private string _cNP;
        private string _cID;
        private byte? _idStareExternare;
        private byte _idStatutAsigurat;
        private int _idLocalitate;
        private byte _idStareRecord;
        private int _idUtilizator;
        private byte _idSursaInternare;
        private byte? _idStareValidare;
        private byte _idTipCetatenie;
        private int? _idDP1;
        private int? _idMedicOperator;
        private string _serieBilet;
        private string _numarBilet;
        private short? _oreVentilatie;
        /// <summary>
        /// _cardNo backs NrCardNational and _cardCode backs NrCardEuropean, so the field and
        /// property names do not line up one-to-one.
        /// </summary>
        private string _cardNo;
        private string _cardCode;
        private DateTime? _dataDeces;
        private string _passportNo;
        private string _nFOMama;
        /// <summary>
        /// Starts as an empty list, so ListProceduriPF is non-null unless a caller assigns null
        /// through the setter.
        /// </summary>
        private List<ProceduraPF> _listProceduriPF = new List<ProceduraPF>();

        public string NFOMama { get => _nFOMama; set => _nFOMama = value; }
        /// <summary>
        /// Public name differs from the backing field _passportNo.
        /// </summary>
        public string NrPasaport { get => _passportNo; set => _passportNo = value; }
        public DateTime? DataDeces { get => _dataDeces; set => _dataDeces = value; }
        /// <summary>
        /// Exposes _cardCode, not _cardNo; the national card number is NrCardNational further down.
        /// </summary>
        public string NrCardEuropean { get => _cardCode; set => _cardCode = value; }
        public List<ProceduraPF> ListProceduriPF { get => _listProceduriPF; set => _listProceduriPF = value; }
        public short? OreVentilatie { get => _oreVentilatie; set => _oreVentilatie = value; }
        public string NumarBilet { get => _numarBilet; set => _numarBilet = value; }
        public string SerieBilet { get => _serieBilet; set => _serieBilet = value; }
        public int? IdMedicOperator { get => _idMedicOperator; set => _idMedicOperator = value; }
        public int? IdDP1 { get => _idDP1; set => _idDP1 = value; }
        public byte IdTipCetatenie { get => _idTipCetatenie; set => _idTipCetatenie = value; }
        public byte? IdStareValidare { get => _idStareValidare; set => _idStareValidare = value; }
        public byte IdSursaInternare { get => _idSursaInternare; set => _idSursaInternare = value; }
        public int IdUtilizator { get => _idUtilizator; set => _idUtilizator = value; }
        public byte IdStareRecord { get => _idStareRecord; set => _idStareRecord = value; }
        public int IdLocalitate { get => _idLocalitate; set => _idLocalitate = value; }
        public byte IdStatutAsigurat { get => _idStatutAsigurat; set => _idStatutAsigurat = value; }
        public byte? IdStareExternare { get => _idStareExternare; set => _idStareExternare = value; }
        public int IdSpital { get => _idSpital; set => _idSpital = value; }
        public string CID { get => _cID; set => _cID = value; }
        public string CNP { get => _cNP; set => _cNP = value; }
        public DateTime DataInternare { get => _dataInternare; set => _dataInternare = value; }
        public DateTime? DataExternare { get => _dataExternare; set => _dataExternare = value; }
        public string NFO { get => _nFO; set => _nFO = value; }
        public string CazID { get => _cazID; set => _cazID = value; }
        public byte? IdCriteriuInternare { get => _idCriteriuInternare; set => _idCriteriuInternare = value; }
        public int IdMedicCurant { get => _idMedicCurant; set => _idMedicCurant = value; }
        public DateTime? DataNastere { get => _dataNastere; set => _dataNastere = value; }
        public string Prenume { get => _prenume; set => _prenume = value; }
        public string Nume { get => _nume; set => _nume = value; }
        public bool? Sex { get => _sex; set => _sex = value; }
        public byte? IdTipAsigurareCNAS { get => _idTipAsigurareCNAS; set => _idTipAsigurareCNAS = value; }
        public byte IdTipInternare { get => _idTipInternare; set => _idTipInternare = value; }
        public int IdDI { get => _idDI; set => _idDI = value; }
        public byte? IdTipExternare { get => _idTipExternare; set => _idTipExternare = value; }
        public int? GreutateNastere { get => _greutateNastere; set => _greutateNastere = value; }
        public short? GreutateInternare { get => _greutateInternare; set => _greutateInternare = value; }
        public byte? IdCas { get => _idCas; set => _idCas = value; }
        public int IdSectieInternare { get => _idSectieInternare; set => _idSectieInternare = value; }
        public int? IdSectieExternare { get => _idSectieExternare; set => _idSectieExternare = value; }
        /// <summary>
        /// Exposes _cardNo; see NrCardEuropean for the other card field.
        /// </summary>
        public string NrCardNational { get => _cardNo; set => _cardNo = value; }
        /// <summary>
        /// Leaves GreutateInternare unchanged when the input is blank or fails to convert; there is
        /// no default value here.
        /// </summary>
        public void Set_GreutateInternare(string weightOnRelease)
        {
            if (!string.IsNullOrWhiteSpace(weightOnRelease))
            {
                try
                {
                    // The string goes through double, back to text, then to short, so only whole
                    // numbers in short range succeed. For example, "3200.0" becomes 3200 and then
                    // "3200", which parses. "3.5" stays "3.5" after the round trip, so short.Parse
                    // throws, and the catch logs it. Parsing uses the current culture's number
                    // format.
                    GreutateInternare = short.Parse(double.Parse(weightOnRelease).ToString());
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "GreutateInternare", weightOnRelease, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Same conversion as Set_GreutateInternare. A blank or failing input leaves
        /// GreutateNastere untouched.
        /// </summary>
        public void Set_GreutateNastere(string weightOnBirth)
        {
            if (!string.IsNullOrWhiteSpace(weightOnBirth))
            {
                try
                {
                    // The parsed value is a short that is widened into the int? property. Values
                    // above 32767 therefore overflow in short.Parse and are logged instead of
                    // stored, even though the property could hold them.
                    GreutateNastere = short.Parse(double.Parse(weightOnBirth).ToString());
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "GreutateNastere", weightOnBirth, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Presets 1, then replaces it only when the input matches an id in the cached
        /// discharge-type list. A blank, unknown or failing input therefore ends with 1.
        /// </summary>
        public void Set_IdTipExternare(string releaseType)
        {
            IdTipExternare = 1;
            if (!string.IsNullOrWhiteSpace(releaseType))
            {
                try
                {
                    // The match compares the id's ToString() with the raw input, so formatting
                    // must agree exactly. For example, "05" does not match id 5, and the default 1
                    // remains. If the cache list is not loaded, the lookup throws, the catch logs
                    // it, and the default stays.
                    if(null != Cache.Instance._listaTipExternare.
                        FirstOrDefault(te => te.IdTipExternare.ToString() == releaseType))
                    {
                        IdTipExternare = byte.Parse(releaseType);
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipExternare", releaseType, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Same preset-then-validate pattern as Set_IdTipExternare, using the cached
        /// discharge-state list and a preset of 1.
        /// </summary>
        public void Set_IdStareExternare(string releaseState)
        {
            IdStareExternare = 1;
            if (!string.IsNullOrWhiteSpace(releaseState))
            {
                try
                {
                    if (null != Cache.Instance._listaStareExternare.
                        FirstOrDefault(te => te.IdStareExternare.ToString() == releaseState))
                    {
                        IdStareExternare = byte.Parse(releaseState);
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdStareExternare", releaseState, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Presets 99999 and keeps it unless the diagnosis code extracted from the input is found
        /// in the cached diagnosis list.
        /// </summary>
        public void Set_IdDI(string internmentDiagCode)
        {
            IdDI = 99999;
            if (!string.IsNullOrWhiteSpace(internmentDiagCode))
            {
                try
                {
                    // The code looked up is the third underscore-separated segment of the input.
                    // For example, "a_b_X" compares "X" against CodDiagnostic. An input with fewer
                    // than three segments throws IndexOutOfRangeException inside the try, so it is
                    // logged and IdDI stays 99999. The same search runs twice, once to test for a
                    // match and once to read IdDiagnostic.
                    if(null != Cache.Instance._listaDiagnosticeInt.FirstOrDefault(d => d.CodDiagnostic == internmentDiagCode.Split("_".ToCharArray())[2]))
                    {
                        IdDI = Cache.Instance._listaDiagnosticeInt.FirstOrDefault(d => d.CodDiagnostic == internmentDiagCode.Split("_".ToCharArray())[2]).IdDiagnostic;
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdDI", internmentDiagCode, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Same extraction and lookup as Set_IdDI, also checked against the _listaDiagnosticeInt
        /// list, with a preset of 99999 for IdDP1.
        /// </summary>
        public void Set_IdDP1(string mainDiagCode)
        {
            IdDP1 = 99999;
            if (!string.IsNullOrWhiteSpace(mainDiagCode))
            {
                try
                {
                    if(null != Cache.Instance._listaDiagnosticeInt.FirstOrDefault(d => d.CodDiagnostic == mainDiagCode.Split("_".ToCharArray())[2]))
                    {
                        IdDP1 = Cache.Instance._listaDiagnosticeInt.FirstOrDefault(d => d.CodDiagnostic == mainDiagCode.Split("_".ToCharArray())[2]).IdDiagnostic;
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdDP1", mainDiagCode, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Presets the TIP_INTERNARE.NU_SE_STIE value and replaces it only when the input string
        /// matches a cached admission-type id exactly.
        /// </summary>
        public void Set_IdTipInternare(string internmentType)
        {
            IdTipInternare = (byte)TIP_INTERNARE.NU_SE_STIE;
            if (!string.IsNullOrWhiteSpace(internmentType))
            {
                try
                {
                    if(null != Cache.Instance._listaTipInternare.
                        FirstOrDefault(ti => ti.IdTipInternare.ToString() == internmentType))
                    {
                        IdTipInternare = byte.Parse(internmentType);
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipInternare", internmentType, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Presets both the CNAS insurance type and the insured status to their "asigurat" enum
        /// values before any validation. A later call therefore always resets IdStatutAsigurat,
        /// whatever the input.
        /// </summary>
        public void Set_IdTipAsigurareCNAS(string insuranceType)
        {
            IdTipAsigurareCNAS = (byte)TIP_ASIGURARE_CNAS.asigurat;
            // Only this preset writes IdStatutAsigurat; the input string never changes it.
            IdStatutAsigurat = (byte)STATUT_ASIGURAT.asigurat;
            if (!string.IsNullOrWhiteSpace(insuranceType))
            {
                try
                {
                    // Same exact string comparison against the id's ToString() as the other cached
                    // lookups. Only a matching input replaces the preset IdTipAsigurareCNAS.
                    if(null != Cache.Instance._listaTipAsigurareCNAS.
                        FirstOrDefault(ti => ti.IdTipAsigurareCNAS.ToString() == insuranceType))
                    {
                        IdTipAsigurareCNAS = byte.Parse(insuranceType);
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipAsigurareCNAS", insuranceType, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// A blank input leaves Sex unchanged, possibly null. Any non-blank input sets it to a
        /// definite true or false.
        /// </summary>
        public void Set_Sex(string sex)
        {
            if (!string.IsNullOrWhiteSpace(sex))
            {
                try
                {
                    // Only the exact string "1" gives true. Every other non-blank value, such as
                    // "2" or "M", gives false.
                    Sex = sex == "1";
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "Sex", sex, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Unlike the other setters, both the blank case and the parse-failure case write a
        /// sentinel, so DataNastere is never left null after this call.
        /// </summary>
        public void Set_DataNastere(string birthDate)
        {
            if (!string.IsNullOrWhiteSpace(birthDate))
            {
                try
                {
                    DataNastere = DateTime.Parse(birthDate);
                }
                catch (Exception e)
                {
                    // DateTime.MaxValue marks an unusable birth date. Parsing follows the current
                    // culture's date format.
                    DataNastere = DateTime.MaxValue;
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "DataNastere", birthDate, e.Message);
                    Trace.Flush();
                }
            }
            else
            {
                DataNastere = DateTime.MaxValue;
            }
        }
        /// <summary>
        /// Resolves a stencil code to a doctor id through the cached doctor list. No default is
        /// preset, so an unknown code keeps whatever IdMedicCurant already held, and for a fresh
        /// object that is 0.
        /// </summary>
        public void Set_IdMedicCurant(string stencilNo)
        {
            if (!string.IsNullOrWhiteSpace(stencilNo))
            {
                try
                {
                    // Matching is exact string equality on CodParafa. The search runs twice, once
                    // to check for a match and once to read IdMedic.
                    if(null != Cache.Instance._listaMedici.FirstOrDefault(m => m.CodParafa == stencilNo))
                    {
                        IdMedicCurant = Cache.Instance._listaMedici.FirstOrDefault(m => m.CodParafa == stencilNo).IdMedic;
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdMedicCurant", stencilNo, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Same stencil-to-doctor lookup as Set_IdMedicCurant, but it stores into the nullable
        /// IdMedicOperator, which stays null when nothing matches.
        /// </summary>
        public void Set_IdMedicOperator(string surgeonStencilNo)
        {
            if (!string.IsNullOrWhiteSpace(surgeonStencilNo))
            {
                try
                {
                    if(null != Cache.Instance._listaMedici.FirstOrDefault(m => m.CodParafa == surgeonStencilNo))
                    {
                        IdMedicOperator = Cache.Instance._listaMedici.FirstOrDefault(m => m.CodParafa == surgeonStencilNo).IdMedic;
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdMedicOperator", surgeonStencilNo, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Sets the criterion only when the input matches a cached id string exactly. Otherwise
        /// IdCriteriuInternare keeps its previous value, with no default applied.
        /// </summary>
        public void Set_IdCriteriuInternare(string internmentCriteriaCode)
        {
            if (!string.IsNullOrWhiteSpace(internmentCriteriaCode))
            {
                try
                {
                    if(null != Cache.Instance._listaCriteriiInternare.
                        FirstOrDefault(m => m.IdCriteriuInternare.ToString() == internmentCriteriaCode))
                        IdCriteriuInternare = byte.Parse(internmentCriteriaCode);
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdCriteriuInternare", internmentCriteriaCode, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Builds the discharge moment from a date string plus an hour field. A blank date leaves
        /// DataExternare unchanged.
        /// </summary>
        public void Set_DataExternare(string releaseDate, string releaseHour)
        {
            if (!string.IsNullOrWhiteSpace(releaseDate))
            {
                try
                {
                    // The bare date is stored first. If the hour field then fails to parse, for
                    // example when it is null or "abc", the catch leaves DataExternare at midnight
                    // of that date rather than null.
                    DataExternare = DateTime.Parse(releaseDate);
                    // Hour values up to 23 are added as hours, and larger values are added as
                    // seconds. For example, "14" gives 14:00, while "3600" adds 3600 seconds and
                    // also gives 01:00.
                    if (int.Parse(releaseHour) <= 23)
                    {
                        DataExternare = DataExternare.Value.AddHours(double.Parse(releaseHour));
                    }
                    else
                    {
                        DataExternare = DataExternare.Value.AddSeconds(double.Parse(releaseHour));
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "DataExternare", releaseDate, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Same date-plus-hour rules as Set_DataExternare, applied to DataDeces. A blank date
        /// leaves DataDeces unchanged.
        /// </summary>
        public void Set_DataDeces(string deceaseDate, string deceaseHour)
        {
            if (!string.IsNullOrWhiteSpace(deceaseDate))
            {
                try
                {
                    DataDeces = DateTime.Parse(deceaseDate);
                    if (int.Parse(deceaseHour) <= 23)
                    {
                        DataDeces = DataDeces.Value.AddHours(double.Parse(deceaseHour));
                    }
                    else
                    {
                        DataDeces = DataDeces.Value.AddSeconds(double.Parse(deceaseHour));
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "DataDeces", deceaseDate, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Same date-plus-hour rules as Set_DataExternare. A blank or failing date leaves the
        /// non-nullable DataInternare at its prior value, DateTime.MinValue if it was never set.
        /// </summary>
        public void Set_DataInternare(string internmentDate, string internmentHour)
        {
            if (!string.IsNullOrWhiteSpace(internmentDate))
            {
                try
                {
                    DataInternare = DateTime.Parse(internmentDate);
                    if (int.Parse(internmentHour) <= 23)
                    {
                        DataInternare = DataInternare.AddHours(double.Parse(internmentHour));
                    }
                    else
                    {
                        DataInternare = DataInternare.AddSeconds(double.Parse(internmentHour));
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "DataInternare", internmentDate, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// A blank input and the exact value "ROM" both give TIP_CETATENIE.roman. Any other
        /// non-blank string gives 2.
        /// </summary>
        public void Set_IdTipCetatenie(string citizenship)
        {
            if (!string.IsNullOrWhiteSpace(citizenship))
            {
                try
                {
                    // The comparison is case-sensitive, so "rom" falls through to 2.
                    if (citizenship == "ROM")
                        IdTipCetatenie = (byte)TIP_CETATENIE.roman;
                    else
                        IdTipCetatenie = 2;
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipCetatenie", citizenship, e.Message);
                    Trace.Flush();
                }
            }
            else
            {
                IdTipCetatenie = (byte)TIP_CETATENIE.roman;
            }
        }
        /// <summary>
        /// The cached section is identified by the combination of hospital id, section code and
        /// section number, and all three must match. A blank code or an unmatched triple leaves
        /// IdSectieInternare unchanged.
        /// </summary>
        public void Set_IdSectieInternare(int idSpital, string codSectie, int nrSectie)
        {
            if (!string.IsNullOrWhiteSpace(codSectie))
            {
                try
                {
                    // Searches the filtered section list held in the shared cache. If that list is
                    // not loaded, the search throws and the catch logs it.
                    if(null != Cache.Instance._listaSectiiFiltrate.
                        FirstOrDefault(s => s.IdSpital == idSpital && s.CodSectie == codSectie && s.NumarSectie == nrSectie))
                    {
                        IdSectieInternare = Cache.Instance._listaSectiiFiltrate.
                            FirstOrDefault(s => s.IdSpital == idSpital && s.CodSectie == codSectie && s.NumarSectie == nrSectie).IdSectie;
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdSectieInternare", codSectie, e.Message);
                    Trace.Flush();
                }
            }
        }
        /// <summary>
        /// Same hospital, code and number lookup as Set_IdSectieInternare, storing into the
        /// nullable IdSectieExternare, which stays null when nothing matches.
        /// </summary>
        public void Set_IdSectieExternare(int idSpital, string codSectie, int nrSectie)
        {
            if (!string.IsNullOrWhiteSpace(codSectie))
            {
                try
                {
                    if(null != Cache.Instance._listaSectiiFiltrate.
                        FirstOrDefault(s => s.IdSpital == idSpital && s.CodSectie == codSectie && s.NumarSectie == nrSectie))
                    {
                        IdSectieExternare = Cache.Instance._listaSectiiFiltrate.
                            FirstOrDefault(s => s.IdSpital == idSpital && s.CodSectie == codSectie && s.NumarSectie == nrSectie).IdSectie;
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdSectieInternare", codSectie, e.Message);
                    Trace.Flush();
                }
            }
        }

        /// <summary>
        /// Maps a code string to a byte through a fixed switch and returns it without setting
        /// IdCas. A blank or unlisted code returns 0, so callers cannot tell a blank code from an
        /// unknown one by the result.
        /// </summary>
        public byte? GetIdCAS(string casCode)
        {
            // Nullable return type, but the function itself only ever returns 0 or one of the
            // listed values, never null.
            byte? idCas = 0;
            if (string.IsNullOrWhiteSpace(casCode)) return idCas;
            switch (casCode)
            {
                case ("CAS-AB"):
                    idCas = 1;
                    break;
                case ("CAS-AR"):
                    idCas = 2;
                    break;
                case ("CAS-AG"):
                    idCas = 3;
                    break;
                case ("CAS-BC"):
                    idCas = 4;
                    break;
                case ("CAS-BH"):
                    idCas = 5;
                    break;
                case ("CAS-BN"):
                    idCas = 6;
                    break;
                case ("CAS-BT"):
                    idCas = 7;
                    break;
                case ("CAS-BV"):
                    idCas = 8;
                    break;
                case ("CAS-BR"):
                    idCas = 9;
                    break;
                case ("CAS-BZ"):
                    idCas = 10;
                    break;
                case ("CAS-CS"):
                    idCas = 11;
                    break;
                case ("CAS-CL"):
                    idCas = 12;
                    break;
                case ("CAS-CJ"):
                    idCas = 13;
                    break;
                case ("CAS-CT"):
                    idCas = 14;
                    break;
                case ("CAS-CV"):
                    idCas = 15;
                    break;
                case ("CAS-DB"):
                    idCas = 16;
                    break;
                case ("CAS-DJ"):
                    idCas = 17;
                    break;
                case ("CAS-GL"):
                    idCas = 18;
                    break;
                case ("CAS-GR"):
                    idCas = 19;
                    break;
                case ("CAS-GJ"):
                    idCas = 20;
                    break;
                case ("CAS-HR"):
                    idCas = 21;
                    break;
                case ("CAS-HD"):
                    idCas = 22;
                    break;
                case ("CAS-IL"):
                    idCas = 23;
                    break;
                case ("CAS-IS"):
                    idCas = 24;
                    break;
                case ("CAS-IF"):
                    idCas = 25;
                    break;
                case ("CAS-MM"):
                    idCas = 26;
                    break;
                case ("CAS-MH"):
                    idCas = 27;
                    break;
                case ("CAS-MS"):
                    idCas = 28;
                    break;
                case ("CAS-NT"):
                    idCas = 29;
                    break;
                case ("CAS-OT"):
                    idCas = 30;
                    break;
                case ("CAS-PH"):
                    idCas = 31;
                    break;
                case ("CAS-SM"):
                    idCas = 32;
                    break;
                case ("CAS-SJ"):
                    idCas = 33;
                    break;
                case ("CAS-SB"):
                    idCas = 34;
                    break;
                case ("CAS-SV"):
                    idCas = 35;
                    break;
                case ("CAS-TR"):
                    idCas = 36;
                    break;
                case ("CAS-TM"):
                    idCas = 37;
                    break;
                case ("CAS-TL"):
                    idCas = 38;
                    break;
                case ("CAS-VS"):
                    idCas = 39;
                    break;
                case ("CAS-VL"):
                    idCas = 40;
                    break;
                case ("CAS-VN"):
                    idCas = 41;
                    break;
                case ("CAS-B"):
                    idCas = 42;
                    break;
                // This case and the next one both return 43, so two different codes map to the
                // same id.
                case ("AOPSNAJ"):
                    idCas = 43;
                    break;
                case ("MLPTL"):
                    idCas = 43;
                    break;
            }
            return idCas;
        }
    }
}
