/*
 * Turns one hospitalization record's raw text fields into typed values and stores them on this
 * object, alongside lists of secondary diagnoses and visits. Each Set_ method checks for blank
 * input, parses the text or looks it up in the shared Cache.Instance lists, and logs any exception
 * through Trace instead of throwing. Some setters write a default before the lookup, so an
 * unmatched value leaves that default. Others leave the earlier value untouched when input is
 * blank or does not match. Lookups only succeed once the matching cache lists hold data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace DRGNational
{
	public class InternshipSZ
	{
		/// <summary>
		/// Both lists start empty so callers can add diagnoses and visits without a null check.
		/// </summary>
		public InternshipSZ()
		{
			DiagSecSZ = new List<DiagSecSZ>();
			ViziteSZ  = new List<VizitaSZ>();
		}

		/// <summary>
		/// Internal, so only code in this assembly can read or replace the visit list.
		/// </summary>
		internal List<VizitaSZ> ViziteSZ
		{
			get
			{
				return _viziteSZ;
			}
			set
			{
				_viziteSZ = value;
			}
		}

		internal List<DiagSecSZ> DiagSecSZ
		{
			get
			{
				return _diagSecSZ;
			}
			set
			{
				_diagSecSZ = value;
			}
		}

		public string NumarBilet
		{
			get
			{
				return _numarBilet;
			}
			set
			{
				_numarBilet = value;
			}
		}

		public string SerieBilet
		{
			get
			{
				return _serieBilet;
			}
			set
			{
				_serieBilet = value;
			}
		}

		/// <summary>
		/// Set by Set_IdTipCetatenie: the roman enum value for "ROM" or blank input, 2 for any
		/// other non-blank code.
		/// </summary>
		public byte IdTipCetatenie
		{
			get
			{
				return _idTipCetatenie;
			}
			set
			{
				_idTipCetatenie = value;
			}
		}

		/// <summary>
		/// True only when Set_Sex received exactly "1"; any other non-blank text gives false.
		/// </summary>
		public bool Sex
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

		public int IdSpital
		{
			get
			{
				return _idSpital;
			}
			set
			{
				_idSpital = value;
			}
		}

		public int IdUtilizator
		{
			get
			{
				return _idUtilizator;
			}
			set
			{
				_idUtilizator = value;
			}
		}

		public byte IdStareRecord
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

		public int IdLocalitate
		{
			get
			{
				return _idLocalitate;
			}
			set
			{
				_idLocalitate = value;
			}
		}

		public byte IdStatutAsigurat
		{
			get
			{
				return _idStatutAsigurat;
			}
			set
			{
				_idStatutAsigurat = value;
			}
		}

		/// <summary>
		/// Set_IdTipFisaSz sets UPU and Ord1782 together, so after a "0" or "1" exactly one of them
		/// is true.
		/// </summary>
		public bool UPU
		{
			get
			{
				return _uPU;
			}
			set
			{
				_uPU = value;
			}
		}

		public bool Ord1782
		{
			get
			{
				return _ord1782;
			}
			set
			{
				_ord1782 = value;
			}
		}

		public int IdSectie
		{
			get
			{
				return _idSectie;
			}
			set
			{
				_idSectie = value;
			}
		}

		/// <summary>
		/// Stays null unless Set_IdTipFinantare receives "0" or "1".
		/// </summary>
		public short? IdTipFinantare
		{
			get
			{
				return _idTipFinantare;
			}
			set
			{
				_idTipFinantare = value;
			}
		}

		public string CazID
		{
			get
			{
				return _cazID;
			}
			set
			{
				_cazID = value;
			}
		}

		public byte? IdTipInternare
		{
			get
			{
				return _idTipInternare;
			}
			set
			{
				_idTipInternare = value;
			}
		}

		public byte? IdCriteriuInternare
		{
			get
			{
				return _idCriteriuInternare;
			}
			set
			{
				_idCriteriuInternare = value;
			}
		}

		/// <summary>
		/// Set_IdDP1 writes 99999 before its lookup, so an unmatched or malformed code leaves 99999
		/// here.
		/// </summary>
		public int IdDP1
		{
			get
			{
				return _idDP1;
			}
			set
			{
				_idDP1 = value;
			}
		}

		public byte? IdCAS
		{
			get
			{
				return _idCAS;
			}
			set
			{
				_idCAS = value;
			}
		}

		public int IdMedic
		{
			get
			{
				return _idMedic;
			}
			set
			{
				_idMedic = value;
			}
		}

		/// <summary>
		/// Nullable, so the closing date stays null until Set_DataInchidereFisa parses a value.
		/// </summary>
		public DateTime? DataInchidereFisa
		{
			get
			{
				return _dataInchidereFisa;
			}
			set
			{
				_dataInchidereFisa = value;
			}
		}

		/// <summary>
		/// Not nullable: if Set_DataDeschidereFisa is never given parseable text, this keeps
		/// DateTime.MinValue or its last value.
		/// </summary>
		public DateTime DataDeschidereFisa
		{
			get
			{
				return _dataDeschidereFisa;
			}
			set
			{
				_dataDeschidereFisa = value;
			}
		}

		public byte? IdTipAsigurareCNAS
		{
			get
			{
				return _idTipAsigurareCNAS;
			}
			set
			{
				_idTipAsigurareCNAS = value;
			}
		}

		public DateTime DataNastere
		{
			get
			{
				return _dataNastere;
			}
			set
			{
				_dataNastere = value;
			}
		}

		public string Prenume
		{
			get
			{
				return _prenume;
			}
			set
			{
				_prenume = value;
			}
		}

		public string Nume
		{
			get
			{
				return _nume;
			}
			set
			{
				_nume = value;
			}
		}

		public string CID
		{
			get
			{
				return _cID;
			}
			set
			{
				_cID = value;
			}
		}

		public string CNP
		{
			get
			{
				return _cNP;
			}
			set
			{
				_cNP = value;
			}
		}

		public int? IdPersoana
		{
			get
			{
				return _idPersoana;
			}
			set
			{
				_idPersoana = value;
			}
		}

		public string NFO
		{
			get
			{
				return _nFO;
			}
			set
			{
				_nFO = value;
			}
		}

		/// <summary>
		/// Blank or unparseable text stores DateTime.MaxValue rather than leaving the previous
		/// date. DateTime.Parse follows the current culture, so the same string can succeed on one
		/// machine and fail on another.
		/// </summary>
		public void Set_DataNastere(string birthDate)
		{
			if (!string.IsNullOrWhiteSpace(birthDate))
			{
				try
				{
					DataNastere = DateTime.Parse(birthDate);
				}
				catch (Exception ex)
				{
					// The parse failure is recorded and then flushed so the message reaches the
					// trace listeners at once.
					DataNastere = DateTime.MaxValue;
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "DataNastere", birthDate, ex.Message);
					Trace.Flush();
				}
			}
			else
			{
				DataNastere = DateTime.MaxValue;
			}
		}

		public void Set_IdTipAsigurareCNAS(string insuranceType)
		{
			// Both fields get their asigurat defaults first; IdStatutAsigurat is never changed
			// after this, whatever the input.
			IdTipAsigurareCNAS = (byte)TIP_ASIGURARE_CNAS.asigurat;
			IdStatutAsigurat   = (byte)STATUT_ASIGURAT.asigurat;
			if (!string.IsNullOrWhiteSpace(insuranceType))
			{
				try
				{
					// The code is accepted only if it equals the text form of an id in the cached
					// list. For example, "3" passes only when some entry's id prints as "3";
					// otherwise the default stays.
					if (null != Cache.Instance._listaTipAsigurareCNAS.FirstOrDefault(ti => ti.IdTipAsigurareCNAS.ToString() == insuranceType))
					{
						IdTipAsigurareCNAS = byte.Parse(insuranceType);
					}
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipAsigurareCNAS", insuranceType, ex.Message);
					Trace.Flush();
				}
			}
		}

		public void Set_IdTipInternare(string internmentType)
		{
			// Resets to NU_SE_STIE on every call, so blank or unknown input overwrites an earlier
			// value.
			IdTipInternare = (byte)TIP_INTERNARE.NU_SE_STIE;
			if (!string.IsNullOrWhiteSpace(internmentType))
			{
				try
				{
					// Same text match against the cached ids as in Set_IdTipAsigurareCNAS; on no
					// match the reset value remains.
					if (null != Cache.Instance._listaTipInternare.FirstOrDefault(ti => ti.IdTipInternare.ToString() == internmentType))
					{
						IdTipInternare = byte.Parse(internmentType);
					}
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipInternare", internmentType, ex.Message);
					Trace.Flush();
				}
			}
		}

		/// <summary>
		/// On blank or unparseable input the opening date keeps its previous value; the error is
		/// only traced.
		/// </summary>
		public void Set_DataDeschidereFisa(string internmentDate)
		{
			if (!string.IsNullOrWhiteSpace(internmentDate))
			{
				try
				{
					DataDeschidereFisa = DateTime.Parse(internmentDate);
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "DataDeschidere", internmentDate, ex.Message);
					Trace.Flush();
				}
			}
		}

		/// <summary>
		/// Like Set_DataDeschidereFisa, a failed parse leaves the closing date as it was, null if
		/// never set.
		/// </summary>
		public void Set_DataInchidereFisa(string releaseDate)
		{
			if (!string.IsNullOrWhiteSpace(releaseDate))
			{
				try
				{
					DataInchidereFisa = DateTime.Parse(releaseDate);
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "DataInchidere", releaseDate, ex.Message);
					Trace.Flush();
				}
			}
		}

		public void Set_IdMedic(string stencilNo)
		{
			if (!string.IsNullOrWhiteSpace(stencilNo))
			{
				try
				{
					// Finds the doctor whose CodParafa equals the text exactly and copies that
					// entry's IdMedic. With no match IdMedic keeps its earlier value, 0 by
					// default.
					if (null != Cache.Instance._listaMedici.FirstOrDefault(m => m.CodParafa == stencilNo))
					{
						IdMedic = Cache.Instance._listaMedici.FirstOrDefault(m => m.CodParafa == stencilNo).IdMedic;
					}
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdMedic", stencilNo, ex.Message);
					Trace.Flush();
				}
			}
		}

		public void Set_IdCriteriuInternare(string internmentCriteriaCode)
		{
			if (!string.IsNullOrWhiteSpace(internmentCriteriaCode))
			{
				try
				{
					// The criterion is stored only when the text matches a cached id; otherwise
					// IdCriteriuInternare stays unchanged.
					if (null != Cache.Instance._listaCriteriiInternare.FirstOrDefault(m => m.IdCriteriuInternare.ToString() == internmentCriteriaCode))
						IdCriteriuInternare = byte.Parse(internmentCriteriaCode);
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdCriteriuInternare", internmentCriteriaCode, ex.Message);
					Trace.Flush();
				}
			}
		}

		public void Set_IdTipFisaSz(string hospitalizationForm)
		{
			if (!string.IsNullOrWhiteSpace(hospitalizationForm))
			{
				try
				{
					// Only "0" and "1" are handled; any other text leaves both flags as they were.
					if (hospitalizationForm == "0")
					{
						Ord1782 = true;
						UPU     = false;
					}
					else if (hospitalizationForm == "1")
					{
						Ord1782 = false;
						UPU     = true;
					}
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipFinantare", hospitalizationForm, ex.Message);
					Trace.Flush();
				}
			}
		}

		public void Set_IdSectie(int idSpital, string codSectie, int nrSectie)
		{
			if (!string.IsNullOrWhiteSpace(codSectie))
			{
				try
				{
					// A section matches only when hospital id, section code and section number all
					// agree. If none does, IdSectie is left unchanged.
					if (null != Cache.Instance._listaSectiiFiltrate.FirstOrDefault(s => s.IdSpital == idSpital && s.CodSectie == codSectie && s.NumarSectie == nrSectie))
					{
						IdSectie = Cache.Instance._listaSectiiFiltrate.FirstOrDefault(s => s.IdSpital == idSpital && s.CodSectie == codSectie && s.NumarSectie == nrSectie).IdSectie;
					}
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdSectie", codSectie, ex.Message);
					Trace.Flush();
				}
			}
		}

		public void Set_IdDP1(string mainDiagCode)
		{
			// Written before the checks, so blank input also ends with 99999.
			IdDP1 = 99999;
			if (!string.IsNullOrWhiteSpace(mainDiagCode))
			{
				try
				{
					// The code is split on underscores and the third piece is compared, so "A_B_C"
					// compares "C". With fewer than two underscores the index throws, and the
					// catch logs it and keeps 99999.
					if (null != Cache.Instance._listaDiagnosticeInt.FirstOrDefault(d => d.CodDiagnostic == mainDiagCode.Split("_".ToCharArray())[2]))
					{
						IdDP1 = Cache.Instance._listaDiagnosticeInt.FirstOrDefault(d => d.CodDiagnostic == mainDiagCode.Split("_".ToCharArray())[2]).IdDiagnostic;
					}
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdDP1", mainDiagCode, ex.Message);
					Trace.Flush();
				}
			}
		}

		/// <summary>
		/// "0" maps to CazRezolvat and "1" to Serviciu; other text leaves IdTipFinantare unchanged.
		/// </summary>
		public void Set_IdTipFinantare(string tariffType)
		{
			if (!string.IsNullOrWhiteSpace(tariffType))
			{
				try
				{
					if (tariffType == "0")
					{
						IdTipFinantare = (short)Enums.TipFinantare.CazRezolvat;
					}
					else if (tariffType == "1") IdTipFinantare = (short)Enums.TipFinantare.Serviciu;
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipFinantare", tariffType, ex.Message);
					Trace.Flush();
				}
			}
		}

		public void Set_Sex(string sex)
		{
			if (!string.IsNullOrWhiteSpace(sex))
			{
				try
				{
					// Blank input skips this, so Sex keeps its previous value; "0" and "2" both
					// give false.
					Sex = sex == "1";
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "Sex", sex, ex.Message);
					Trace.Flush();
				}
			}
		}

		public void Set_IdTipCetatenie(string citizenship)
		{
			if (!string.IsNullOrWhiteSpace(citizenship))
			{
				try
				{
					// Comparison is exact and case-sensitive: "rom" takes the else branch and
					// stores 2.
					if (citizenship == "ROM")
						IdTipCetatenie = (byte)TIP_CETATENIE.roman;
					else
						IdTipCetatenie = 2;
				}
				catch (Exception ex)
				{
					Trace.TraceInformation("\r\nEroare setare camp {0} cu valoarea {1}: {2}", "IdTipCetatenie", citizenship, ex.Message);
					Trace.Flush();
				}
			}
			else
			{
				// Blank citizenship is treated the same as "ROM".
				IdTipCetatenie = (byte)TIP_CETATENIE.roman;
			}
		}

		/// <summary>
		/// Returns the id for a code without storing it; the caller must assign IdCAS itself.
		/// Matching is exact and case-sensitive, so "CAS-CJ" gives 13 while "cas-cj" gives 0.
		/// </summary>
		public byte? GetIdCAS(string casCode)
		{
			// Zero is returned for blank input and for any code the switch does not list, never
			// null.
			byte? iDCAS = 0;
			if (string.IsNullOrWhiteSpace(casCode)) return iDCAS;
			switch (casCode)
			{
				case "CAS-AB":
					iDCAS = 1;
					break;
				case "CAS-AR":
					iDCAS = 2;
					break;
				case "CAS-AG":
					iDCAS = 3;
					break;
				case "CAS-BC":
					iDCAS = 4;
					break;
				case "CAS-BH":
					iDCAS = 5;
					break;
				case "CAS-BN":
					iDCAS = 6;
					break;
				case "CAS-BT":
					iDCAS = 7;
					break;
				case "CAS-BV":
					iDCAS = 8;
					break;
				case "CAS-BR":
					iDCAS = 9;
					break;
				case "CAS-BZ":
					iDCAS = 10;
					break;
				case "CAS-CS":
					iDCAS = 11;
					break;
				case "CAS-CL":
					iDCAS = 12;
					break;
				case "CAS-CJ":
					iDCAS = 13;
					break;
				case "CAS-CT":
					iDCAS = 14;
					break;
				case "CAS-CV":
					iDCAS = 15;
					break;
				case "CAS-DB":
					iDCAS = 16;
					break;
				case "CAS-DJ":
					iDCAS = 17;
					break;
				case "CAS-GL":
					iDCAS = 18;
					break;
				case "CAS-GR":
					iDCAS = 19;
					break;
				case "CAS-GJ":
					iDCAS = 20;
					break;
				case "CAS-HR":
					iDCAS = 21;
					break;
				case "CAS-HD":
					iDCAS = 22;
					break;
				case "CAS-IL":
					iDCAS = 23;
					break;
				case "CAS-IS":
					iDCAS = 24;
					break;
				case "CAS-IF":
					iDCAS = 25;
					break;
				case "CAS-MM":
					iDCAS = 26;
					break;
				case "CAS-MH":
					iDCAS = 27;
					break;
				case "CAS-MS":
					iDCAS = 28;
					break;
				case "CAS-NT":
					iDCAS = 29;
					break;
				case "CAS-OT":
					iDCAS = 30;
					break;
				case "CAS-PH":
					iDCAS = 31;
					break;
				case "CAS-SM":
					iDCAS = 32;
					break;
				case "CAS-SJ":
					iDCAS = 33;
					break;
				case "CAS-SB":
					iDCAS = 34;
					break;
				case "CAS-SV":
					iDCAS = 35;
					break;
				case "CAS-TR":
					iDCAS = 36;
					break;
				case "CAS-TM":
					iDCAS = 37;
					break;
				case "CAS-TL":
					iDCAS = 38;
					break;
				case "CAS-VS":
					iDCAS = 39;
					break;
				case "CAS-VL":
					iDCAS = 40;
					break;
				case "CAS-VN":
					iDCAS = 41;
					break;
				case "CAS-B":
					iDCAS = 42;
					break;
				// Two different codes share 43, so the id alone cannot tell them apart.
				case "AOPSNAJ":
					iDCAS = 43;
					break;
				case "MLPTL":
					iDCAS = 43;
					break;
			}
			return iDCAS;
		}

		/// <summary>
		/// Backing fields for the properties above; the list fields are set in the constructor and
		/// otherwise only through the internal setters.
		/// </summary>
		private string _nFO;
		private int?   _idPersoana;
		private string _cNP;
		private string _cID;
		private string _nume;
		private string _prenume;
		private DateTime _dataNastere;
		private byte? _idTipAsigurareCNAS;
		private DateTime _dataDeschidereFisa;
		private DateTime? _dataInchidereFisa;
		private int _idMedic;
		private byte? _idCAS;
		private int _idDP1;
		private byte? _idCriteriuInternare;
		private byte? _idTipInternare;
		private string _cazID;
		private short? _idTipFinantare;
		private int _idSectie;
		private bool _ord1782;
		private bool _uPU;
		private byte _idStatutAsigurat;
		private int _idLocalitate;
		private byte _idStareRecord;
		private int _idUtilizator;
		private int _idSpital;
		private bool _sex;
		private byte _idTipCetatenie;
		private string _serieBilet;
		private string _numarBilet;
		private List<DiagSecSZ> _diagSecSZ;
		private List<VizitaSZ> _viziteSZ;
	}
}
