/*
 * Declares named integer constants for the program: column positions for a series of tables,
 * aggregation levels, report kinds and a sort direction. The column enums each start at 0 and
 * count up by one with no gaps, so each value works as a zero-based position. The enums reference
 * nothing else, and nothing here holds state or needs calls in any order.
 */
namespace DRGNational {
    /// <summary>
    /// The values run 0 to 12 in declared order, so inserting or moving a member shifts the value
    /// of every member after it.
    /// </summary>
    internal enum colgrdLP {
        colBtnIntC=0,
        colBtnIntZ=1,
        colIdPersoana=2,
        colNume=3,
        colPrenume=4,
        colCNP=5,
        colSex=6,
        colDataNastere=7,
        colLocalitate=8,
        colStatutAsigurat=9,
        colTipAsigurare=10,
        colStrada=11,
        colNrStrada=12,
    }

    /// <summary>
    /// Holds the same column names as colgrdLP without its first two members, so each shared name
    /// sits two lower here: colNume is 3 in colgrdLP but 1 in this enum.
    /// </summary>
    internal enum colgrdLPPopup {
        colIdPersoana=0,
        colNume=1,
        colPrenume=2,
        colCNP=3,
        colSex=4,
        colDataNastere=5,
        colLocalitate=6,
        colStatutAsigurat=7,
        colTipAsigurare=8,
        colStrada=9,
        colNrStrada=10,
    }

    internal enum colgrdSpFiltrat {
        colBtnSterge=0,
        colIdSpital=1,
        colCodSpital=2,
        colCodSpitalCNAS=3,
        colDenSpital=4,
        colDenJudet=5,
        colCUI=6,
        colNumarPaturi=7,
        colImplicit=8,
    }

    internal enum colgrdScFiltrat {
        colBtnSterge=0,
        colIdSpital=1,
        colIdSectie=2,
        colCodSectie=3,
        colDenSectie=4,
        colNumarSectie=5,
        colDenTipSectie=6,
        colDenTipFinantareSectie=7,
        colImplicit=8,
    }

    internal enum colgrdLIC {
        colIdPersoana=0,
        colIdPacientFisa=1,
        colDenSpital=2,
        colNume=3,
        colPrenume=4,
        colCNP=5,
        colNFO=6,
        colDenSectie=7,
        colDataInternare=8,
        colDataExternare=9,
        colCID=10,
        colConfirmare=11,
        colSelectieExport=12,
    }

    /// <summary>
    /// Matches colgrdLIC member for member except at 8 and 9, where the opening and closing dates
    /// of a file replace admission and discharge dates.
    /// </summary>
    internal enum colgrdLIZ {
        colIdPersoana=0,
        colIdPacientFisa=1,
        colDenSpital=2,
        colNume=3,
        colPrenume=4,
        colCNP=5,
        colNFO=6,
        colDenSectie=7,
        colDataDeschidereFisa=8,
        colDataInchidereFisa=9,
        colCID=10,
        colConfirmare=11,
        colSelectieExport=12,
    }

    /// <summary>
    /// The only enum here declared public; the rest are internal, some explicitly and some by
    /// default.
    /// </summary>
    public enum colgrdMedici {
        colBtnStergeMedic=0,
        colIdMedic=1,
        colDenMedic=2,
        colCodParafa=3,
        colDenSpecialitate=4,
        colBtnEdit=5,
    }

    internal enum colgrdUser {
        colBtnSterge=0,
        colIdUtilizator=1,
        colDenUtilizator=2,
        colParola=3,
    }

    enum colgrdProc {
        colBtnSterge = 0,
        colIdPacientProcedura = 1,
        colIdProcedura = 2,
        colCodProcedura = 3,
        colDenProcedura = 4,
        colCantitate = 5,
        colEsteIC = 6,
        colDataInceputIC = 7,
        colDataSfarsitIC = 8
    }

    enum colgrdLProc {
        colIdProcedura = 0,
        colCodProcedura = 1,
        colDenProcedura = 2
    }

    enum colgrdSectie {
        colBtnStergeSectie = 0,
        colIdPacientSectie = 1,
        colIdSectie = 2,
        colCodSectie = 3,
        colDenNrSectie = 4,
        colDataInternare = 5,
        colDataExternare = 6,
        colNrOrdine = 7,
    }

	/// <summary>
	/// Here colNrOrdine is 8, while in colgrdSectie the same name is 7, so the value of one can't
	/// stand in for the other.
	/// </summary>
	enum colgrdVizite {
		colVBtnSterge = 0,
		colVBtnDetalii = 1,
		colVIdPacientVizita = 2,
		colVVizID = 3,
		colVIdPacientFisa = 4,
		colVDescriere = 5,
		colVDataInceputVizita = 6,
		colVDataSfarsitVizita = 7,
		colNrOrdine = 8,
	}

	enum colgrdVizitaProc {
		colBtnSterge = 0,
		colIdPacientProcedura = 1,
		colIdPacientVizita = 2,
		colIdProcedura = 3,
		colCodProcedura = 4,
		colDenProcedura = 5,
		colCantitate = 6,
	}

	internal enum colgrdVizitaServicii {
		colSBtnSterge = 0,
		colSIdPacientTipServiciu = 1,
		colSIdPacientVizita = 2,
		colSIdTipServiciu = 3,
		colSIdPacientTipServiciuGuid = 4,
		colSDenTipServiciu = 5,
	}

	/// <summary>
	/// Like colgrdVizitaServicii, this puts its Guid column at 4, right after the id columns.
	/// </summary>
	internal enum colgrdVizitaServiciiCerinte {
		colSCBtnSterge = 0,
		colSCIdPacientTipServiciuCerinta = 1,
		colSCIdPacientTipServiciu = 2,
		colSCIdTipServiciuCerinta = 3,
		colSCIdPacientTipServiciuGuid = 4,
		colSCDenTipServiciuCerinta = 5,
	}

	enum colgrdVizitaAnalize {
		colABtnSterge = 0,
		colAIdPacientAnaliza = 1,
		colAIdPacientVizita = 2,
		colAIdAnaliza = 3,
		colACodAnaliza = 4,
		colADenAnaliza = 5,
		colACantitate = 6,
	}
	/// <summary>
	/// Both aggregation enums start at 1 and name no 0, so an unassigned or default value of either
	/// enum is 0, which matches no member.
	/// </summary>
	enum enumTipAgregare {
		Spital=1,
		Sectie=2
	}
	enum enumTipAgregareSZ {
		Spital = 1,
		Sectie = 2
	}
	enum enumRapoarte {
		rapNrCazuri=1,
		rapNrTipInternare=2,
		rapNrTipExternare=3,
		rapNrStareExternare=4,
		rapNrCazuriSex=5,
		rapNrCazuriMedicCurant=6,
		rapNrCazuriLocalitate=7,
		rapNrCazuriCAS=8,
		rapNrCazuriStatutAsigurat=9,
		rapNrCazuriRezultateGrupare=10,
		rapNrCazuriPacientiNegrupati=11,
		rapListaCoduriDRG = 12,
		rapListaCoduriMDC = 13
	}
	/// <summary>
	/// Only the first member has an explicit value, so the rest count on from it: rapNrTipInternare
	/// is 2, rapNrCazuriSex is 3 and rapListaTipServicii is 9. The same name can differ from
	/// enumRapoarte, where rapNrCazuriSex is 5.
	/// </summary>
	enum enumRapoarteSZ{
		rapNrCazuri=1,
		rapNrTipInternare,
		rapNrCazuriSex,
		rapNrCazuriMedicCurant,
		rapNrCazuriLocalitate,
		rapNrCazuriCAS,
		rapNrCazuriStatutAsigurat,
		rapListaAnalizeLaborator,
		rapListaTipServicii
	}
	/// <summary>
	/// No values are given, so Ascending is 0 and Descending is 1, which makes Ascending the
	/// default value.
	/// </summary>
	enum enumSortOrder
	{
		Ascending,
		Descending
	}

}
