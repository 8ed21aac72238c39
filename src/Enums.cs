/*
 * Named integer constants for this namespace. The three top-level enums give zero-based positions,
 * and the enums nested in the static Enums class give codes that start at 1. colgrdDS and
 * colgrdDSZ number their members the same way, button at 0 through description at 4. No nested
 * enum defines 0, so a default value of any of them matches no member.
 */
namespace DRGNational
{
	enum colgrdLD
	{
		colIdDiagnostic = 0,
		colCodDiagnostic = 1,
		colDenDiagnostic = 2
	}

	enum colgrdDS
	{
		colBtnSterge = 0,
		colIdPacientDiagSecundar = 1,
		colIdDIagnosticSecundar = 2,
		colCodDiagnostic = 3,
		colDenDiagnostic = 4
	}

    enum colgrdDSZ
    {
        colBtnSterge = 0,
        colIdPacientDiagnosticSecundar = 1,
        colIdDIagnosticSecundar = 2,
        colCodDiagnostic = 3,
        colDenDiagnostic = 4
    }

    static class Enums
    {
        public enum SursaDeschidere
        {
            EditInternariC = 1,
            Meniu = 2,
            EditInternariUPU = 3
        }

        public enum StareRecord
        {
            Normala = 1,
            Anulata = 2,
            CerereConfirmare = 3,
            AnulataSiCerereDeRetransmitere = 4
        }

        public enum TipFinantare
        {
            Serviciu = 1,
            CazRezolvat = 2
        }

        public enum CazRezolvat:int
        {
            Chirurgical = 1,
            Medical = 2
        }
    }
}
