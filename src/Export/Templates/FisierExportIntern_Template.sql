-- Template of the internal export of continuous-stay charts (SC), frmExportIntern:
-- FisierExportIntern_Template.mdb. The .mdb is a SQLite database here; this text is shipped as the
-- template file and the System.Data.OleDb stand-in makes the database from it on first open.
-- One table per result set of SELECT_PacientFisa_ExportIntern, with its column names.
CREATE TABLE Lista_Spitale___Filtrat (
  CodSpital TEXT(255), DenSpital TEXT(255)
);
CREATE TABLE Lista_Sectii___Filtrat (
  CodSpital TEXT(255), CodSectie TEXT(255), DenSectie TEXT(255), NumarSectie INT, IdTipFinantareSectie SMALLINT
);
CREATE TABLE Lista_Medici (
  DenMedic TEXT(255), CodParafa TEXT(255), IdSpecialitate INT
);
CREATE TABLE Pacient_Fisa (
  CazID TEXT(255), CodSpital TEXT(255), NFO TEXT(255), DataInternare DATETIME, IdTipInternare TINYINT,
  IdCriteriuInternare TINYINT, CodSectieInternare TEXT(255), NrSectieInternare INT, DataExternare DATETIME,
  IdTipExternare TINYINT, IdStareExternare TINYINT, CodSectieExternare TEXT(255), NrSectieExternare INT,
  CNP TEXT(255), Nume TEXT(255), Prenume TEXT(255), IdLocalitate INT, Strada TEXT(255), NrStrada TEXT(255),
  DataNastere DATETIME, Sex BIT, GreutateInternare SMALLINT, IdNivelInstruire TINYINT, IdOcupatie TINYINT,
  IdTipCetatenie TINYINT, IdCetatenie TINYINT, IdStatutAsigurat TINYINT, IdTipAsigurareCNAS TINYINT, IdCAS TINYINT,
  CodMedicCurant TEXT(255), CodDI TEXT(255), CodDP1 TEXT(255), CodDP2 TEXT(255), CodICP TEXT(255),
  CodMedicOperator TEXT(255), DataICP DATETIME, DataSfarsitICP DATETIME, IdAccident TINYINT, IdStareValidare TINYINT,
  IdStareRecord TINYINT, IdTipFinantareSectie SMALLINT, SelectieExport BIT, Finalizat BIT, CodDRG TEXT(255),
  SerieBilet TEXT(255), NumarBilet TEXT(255), CNPMama TEXT(255), NFOMama TEXT(255), ReinternatTransfer BIT,
  OreVentilatie SMALLINT, GreutateNastere INT, NrCardEuropean TEXT(255), NrCardNational TEXT(255),
  NrPasaport TEXT(255), IdTipDeces TINYINT, DataDeces DATETIME, IdSursaInternare TINYINT, TipCaz TEXT(255),
  SerieCI TEXT(255), NumarCI TEXT(255)
);
CREATE TABLE Pacient_DiagnosticeSecundare (
  CazID TEXT(255), CodDiagnosticSecundar TEXT(255), IdPacientDiagnosticSecundar INT
);
CREATE TABLE Pacient_Proceduri (
  CazID TEXT(255), CodProcedura TEXT(255), Cantitate SMALLINT, Invalid BIT, DataInceputIC DATETIME,
  DataSfarsitIC DATETIME, EsteIC BIT, IdPacientProcedura INT
);
CREATE TABLE Pacient_Sectii (
  CazID TEXT(255), CodSpital TEXT(255), CodSectie TEXT(255), NrSectie INT, DataInternare DATETIME,
  DataExternare DATETIME, NrOrdine SMALLINT, IdPacientSectie INT
);
