-- Template of the internal export of day-stay charts (SZ), frmExportIntern_SZ, read back by
-- frmImportInternSZ: FisierExportInternSZ_Template.mdb. The .mdb is a SQLite database here; this
-- text is shipped as the template file and the System.Data.OleDb stand-in makes the database from
-- it on first open. One table per result set of SELECT_PacientFisaSZ_ExportIntern, with its column
-- names.
CREATE TABLE Lista_Spitale___Filtrat (
  CodSpital TEXT(255), DenSpital TEXT(255)
);
CREATE TABLE Lista_Sectii___Filtrat (
  CodSpital TEXT(255), CodSectie TEXT(255), DenSectie TEXT(255), NumarSectie INT, IdTipFinantareSectie SMALLINT
);
CREATE TABLE Lista_Medici (
  DenMedic TEXT(255), CodParafa TEXT(255), IdSpecialitate INT
);
CREATE TABLE Pacient_Fisa___SZ (
  CazID TEXT(255), CodSpital TEXT(255), CodSectie TEXT(255), NrSectie INT, NFO TEXT(255),
  DataDeschidereFisa DATETIME, DataInchidereFisa DATETIME, CNP TEXT(255), Nume TEXT(255), Prenume TEXT(255),
  IdLocalitate INT, Strada TEXT(255), NrStrada TEXT(255), DataNastere DATETIME, Sex BIT, IdNivelInstruire TINYINT,
  IdOcupatie TINYINT, IdTipCetatenie TINYINT, IdCetatenie TINYINT, IdStatutAsigurat TINYINT,
  IdTipAsigurareCNAS TINYINT, IdCAS TINYINT, CodMedic TEXT(255), CodDP1 TEXT(255), CodDP2 TEXT(255),
  IdStareRecord TINYINT, IdTipFinantare SMALLINT, SelectieExport BIT, Finalizat BIT, NrCardEuropean TEXT(255),
  NrCardNational TEXT(255), NrPasaport TEXT(255), IdTipCazRezolvat TINYINT, IdCazRezolvatChirurgical INT,
  IDCazRezolvatAfectiune INT, Ord1782 BIT, IdTipInternare TINYINT, IDCriteriuInternare TINYINT, SerieBI TEXT(255),
  NrBI TEXT(255), UPU BIT, IdTipServiciuUPU TINYINT, IdStareValidare TINYINT
);
CREATE TABLE Pacient_Vizite___SZ (
  CazID TEXT(255), DataVizita DATETIME, Descriere MEMO, DataSfarsitVizita DATETIME, IdStareRecord TINYINT,
  VizID TEXT(255), IdStareValidare TINYINT, IdPacientVizita INT
);
CREATE TABLE Pacient_DiagnosticeSecundare___SZ (
  CazID TEXT(255), CodDiagnosticSecundar TEXT(255), IdPacientDiagnosticSecundar INT
);
CREATE TABLE Pacient_Proceduri___SZ (
  CazID TEXT(255), CodProcedura TEXT(255), Cantitate SMALLINT, VizID TEXT(255), IdPacientProcedura INT
);
CREATE TABLE Pacient_AnalizeLaborator___SZ (
  CazID TEXT(255), CodAnaliza TEXT(255), Cantitate SMALLINT, VizID TEXT(255), IdPacientAnaliza INT
);
CREATE TABLE Pacient_TipServicii___SZ (
  CazID TEXT(255), IdTipServiciu TINYINT, VizID TEXT(255), IdPacientTipServiciuGuid TEXT(255), IdPacientTipServiciu INT
);
CREATE TABLE Pacient_TipServicii_Cerinte___SZ (
  IdPacientTipServiciuGuid TEXT(255), IdTipServiciuCerinta SMALLINT, IdPacientTipServiciu INT
);
