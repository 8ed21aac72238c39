-- Schema of the DRGNational database (MariaDB), one table per entity class of src/DBModel.
-- Made from the entity classes; columns the code only reads are computed by the database.

CREATE TABLE IF NOT EXISTS ListaLocalitati (
  IdLocalitate INT NOT NULL AUTO_INCREMENT,
  CodLocalitateSIRUTA INT NOT NULL,
  DenLocalitateSIRUTA VARCHAR(255) NULL,
  Mediu VARCHAR(255) NULL,
  IdJudet INT NULL,
  PRIMARY KEY (IdLocalitate)
);

CREATE TABLE IF NOT EXISTS ListaSectii (
  CodSectie VARCHAR(255) NOT NULL,
  DenSectie VARCHAR(255) NULL,
  Acut TINYINT(1) NOT NULL DEFAULT 0,
  CodSectieInt VARCHAR(255) NULL,
  DataExpirare DATETIME NULL,
  PRIMARY KEY (CodSectie)
);

CREATE TABLE IF NOT EXISTS ListaSectiiFiltrat (
  IdSectie INT NOT NULL AUTO_INCREMENT,
  IdSpital INT NOT NULL,
  CodSectie VARCHAR(255) NULL,
  DenSectie VARCHAR(255) NULL,
  NumarSectie INT NOT NULL,
  IdTipFinantareSectie SMALLINT NULL,
  Implicit TINYINT(1) NOT NULL DEFAULT 0,
  IdTipSectie TINYINT UNSIGNED NULL,
  DenNrSectie VARCHAR(255) AS (CONCAT(DenSectie, ' - ', NumarSectie)) VIRTUAL,
  PRIMARY KEY (IdSectie)
);

CREATE TABLE IF NOT EXISTS ListaSpecialitati (
  IdSpecialitate INT NOT NULL AUTO_INCREMENT,
  DenSpecialitate VARCHAR(255) NULL,
  PRIMARY KEY (IdSpecialitate)
);

CREATE TABLE IF NOT EXISTS ListaMedici (
  IdMedic INT NOT NULL AUTO_INCREMENT,
  DenMedic VARCHAR(255) NULL,
  CodParafa VARCHAR(255) NULL,
  IdSpecialitate INT NULL,
  IdSpital INT NULL,
  PRIMARY KEY (IdMedic)
);

CREATE TABLE IF NOT EXISTS ListaNivelInstruire (
  IdNivelInstruire TINYINT UNSIGNED NOT NULL,
  DenNivelInstruire VARCHAR(255) NULL,
  PRIMARY KEY (IdNivelInstruire)
);

CREATE TABLE IF NOT EXISTS ListaOcupatii (
  IdOcupatie TINYINT UNSIGNED NOT NULL,
  DenOcupatie VARCHAR(255) NULL,
  PRIMARY KEY (IdOcupatie)
);

CREATE TABLE IF NOT EXISTS ListaProceduri (
  IdProcedura INT NOT NULL AUTO_INCREMENT,
  CodProcedura VARCHAR(255) NULL,
  DenProcedura VARCHAR(255) NULL,
  IdBloc INT NOT NULL,
  EsteInterventieChirurgicala TINYINT(1) NOT NULL DEFAULT 0,
  CodDenProcedura VARCHAR(255) AS (CONCAT(CodProcedura, ' - ', DenProcedura)) VIRTUAL,
  PRIMARY KEY (IdProcedura)
);

CREATE TABLE IF NOT EXISTS ListaProceduriBlocuri (
  IdBloc INT NOT NULL AUTO_INCREMENT,
  DenBloc VARCHAR(255) NULL,
  IdCapitol TINYINT UNSIGNED NOT NULL,
  PRIMARY KEY (IdBloc)
);

CREATE TABLE IF NOT EXISTS ListaProceduriCapitole (
  IdCapitol TINYINT UNSIGNED NOT NULL,
  DenCapitol VARCHAR(255) NULL,
  PRIMARY KEY (IdCapitol)
);

CREATE TABLE IF NOT EXISTS ListaRapoarte (
  IdRaport TINYINT UNSIGNED NOT NULL,
  DenRaport VARCHAR(255) NULL,
  FisierExportat VARCHAR(255) NULL,
  PRIMARY KEY (IdRaport)
);

CREATE TABLE IF NOT EXISTS ListaRapoarteSZ (
  IdRaport TINYINT UNSIGNED NOT NULL,
  DenRaport VARCHAR(255) NULL,
  FisierExportat VARCHAR(255) NULL,
  PRIMARY KEY (IdRaport)
);

CREATE TABLE IF NOT EXISTS DBVersion (
  IdVersion INT NOT NULL AUTO_INCREMENT,
  CurrentVersion VARCHAR(255) NULL,
  PRIMARY KEY (IdVersion)
);

CREATE TABLE IF NOT EXISTS ListaAccidente (
  IdAccident TINYINT UNSIGNED NOT NULL,
  DenAccident VARCHAR(255) NULL,
  PRIMARY KEY (IdAccident)
);

CREATE TABLE IF NOT EXISTS ListaAnalize (
  IdAnaliza INT NOT NULL AUTO_INCREMENT,
  CodAnaliza VARCHAR(255) NULL,
  DenAnaliza VARCHAR(255) NULL,
  CodDenAnaliza VARCHAR(255) AS (CONCAT(CodAnaliza, ' - ', DenAnaliza)) VIRTUAL,
  PRIMARY KEY (IdAnaliza)
);

CREATE TABLE IF NOT EXISTS ListaCA (
  IdCAS TINYINT UNSIGNED NOT NULL,
  DenCAS VARCHAR(255) NULL,
  PRIMARY KEY (IdCAS)
);

CREATE TABLE IF NOT EXISTS ListaCazRezolvatAfectiuni (
  IDCazRezolvatAfectiune INT NOT NULL AUTO_INCREMENT,
  DenCazRezolvatAfectiune VARCHAR(255) NULL,
  CodDiagnostic VARCHAR(255) NULL,
  DataValabilitate DATETIME NULL,
  DenCazRezolvatAfectiuneComplet VARCHAR(255) AS (CONCAT(IFNULL(CodDiagnostic, ''), ' ', DenCazRezolvatAfectiune)) VIRTUAL,
  PRIMARY KEY (IDCazRezolvatAfectiune)
);

CREATE TABLE IF NOT EXISTS ListaCazRezolvatInterventiiChirurgicale (
  IDCazRezolvatInterventiiChirurgicale INT NOT NULL AUTO_INCREMENT,
  DenCazRezolvatInterventiiChirurgicale VARCHAR(255) NULL,
  DataValabilitate DATETIME NULL,
  DenCazRezolvatInterventieComplet VARCHAR(255) AS (CONCAT(IDCazRezolvatInterventiiChirurgicale, ' - ', DenCazRezolvatInterventiiChirurgicale)) VIRTUAL,
  PRIMARY KEY (IDCazRezolvatInterventiiChirurgicale)
);

CREATE TABLE IF NOT EXISTS ListaCazRezolvatInterventiiChirurgicaleProceduri (
  IDCazRezolvatInterventiiChirurgicaleProceduri INT NOT NULL AUTO_INCREMENT,
  IDCazRezolvatInterventiiChirurgicale INT NULL,
  CodProcedura VARCHAR(255) NULL,
  PRIMARY KEY (IDCazRezolvatInterventiiChirurgicaleProceduri)
);

CREATE TABLE IF NOT EXISTS ListaCetatenii (
  IdCetatenie TINYINT UNSIGNED NOT NULL,
  DenCetatenie VARCHAR(255) NULL,
  PRIMARY KEY (IdCetatenie)
);

CREATE TABLE IF NOT EXISTS ListaCoduriDRG (
  IdDRG INT NOT NULL AUTO_INCREMENT,
  CodDRG VARCHAR(255) NULL,
  DenDRG VARCHAR(255) NULL,
  IdMDC INT NOT NULL,
  MC_COD VARCHAR(255) NULL,
  PRIMARY KEY (IdDRG)
);

CREATE TABLE IF NOT EXISTS ListaCoduriMDC (
  IdMDC INT NOT NULL AUTO_INCREMENT,
  DenMDC VARCHAR(255) NULL,
  PRIMARY KEY (IdMDC)
);

CREATE TABLE IF NOT EXISTS ListaCriteriiInternare (
  IdCriteriuInternare TINYINT UNSIGNED NOT NULL,
  DenCriteriuInternare VARCHAR(255) NULL,
  PRIMARY KEY (IdCriteriuInternare)
);

CREATE TABLE IF NOT EXISTS ListaCriteriiInternareSZ (
  IdCriteriuInternare TINYINT UNSIGNED NOT NULL,
  DenCriteriuInternare VARCHAR(255) NULL,
  PRIMARY KEY (IdCriteriuInternare)
);

CREATE TABLE IF NOT EXISTS ListaDiagnostice (
  IdDiagnostic INT NOT NULL AUTO_INCREMENT,
  CodDiagnostic VARCHAR(255) NULL,
  IdSubClasaDiagnostic INT NOT NULL,
  DenDiagnostic VARCHAR(255) NULL,
  Simplu TINYINT(1) NOT NULL DEFAULT 0,
  Dagger TINYINT(1) NOT NULL DEFAULT 0,
  Asterisk TINYINT(1) NOT NULL DEFAULT 0,
  Traumatism TINYINT(1) NOT NULL DEFAULT 0,
  CauzaExterna TINYINT(1) NOT NULL DEFAULT 0,
  Sechela TINYINT(1) NOT NULL DEFAULT 0,
  CodDenDiagnostic VARCHAR(255) AS (CONCAT(CodDiagnostic, ' - ', DenDiagnostic)) VIRTUAL,
  PRIMARY KEY (IdDiagnostic)
);

CREATE TABLE IF NOT EXISTS ListaDiagnosticeClase (
  IdClasaDiagnostic INT NOT NULL AUTO_INCREMENT,
  DenClasaDiagnostic VARCHAR(255) NULL,
  PRIMARY KEY (IdClasaDiagnostic)
);

CREATE TABLE IF NOT EXISTS ListaDiagnosticeCod1Cod2 (
  CodDiagnostic1 VARCHAR(255) NOT NULL,
  CodDiagnostic2 VARCHAR(255) NOT NULL,
  PRIMARY KEY (CodDiagnostic1, CodDiagnostic2)
);

CREATE TABLE IF NOT EXISTS ListaDiagnosticeSubClase (
  IdSubClasaDiagnostic INT NOT NULL AUTO_INCREMENT,
  IdClasaDiagnostic INT NOT NULL,
  DenSubClasaDiagnostic VARCHAR(255) NULL,
  PRIMARY KEY (IdSubClasaDiagnostic)
);

CREATE TABLE IF NOT EXISTS ListaJudete (
  IdJudet INT NOT NULL AUTO_INCREMENT,
  CodJudet VARCHAR(255) NULL,
  DenJudet VARCHAR(255) NULL,
  PRIMARY KEY (IdJudet)
);

CREATE TABLE IF NOT EXISTS ListaSpitaleFiltrat (
  IdSpital INT NOT NULL AUTO_INCREMENT,
  CodSpital VARCHAR(255) NULL,
  DenSpital VARCHAR(255) NULL,
  IdJudet INT NULL,
  IsPublic TINYINT(1) NOT NULL DEFAULT 0,
  NumarPaturi SMALLINT NULL,
  Implicit TINYINT(1) NOT NULL DEFAULT 0,
  CUI VARCHAR(255) NULL,
  CodSpitalCNAS VARCHAR(255) NULL,
  PRIMARY KEY (IdSpital)
);

CREATE TABLE IF NOT EXISTS ListaStareExternare (
  IdStareExternare TINYINT UNSIGNED NOT NULL,
  DenStareExternare VARCHAR(255) NULL,
  PRIMARY KEY (IdStareExternare)
);

CREATE TABLE IF NOT EXISTS ListaStareRecord (
  IdStareRecord TINYINT UNSIGNED NOT NULL,
  DenStareRecord VARCHAR(255) NULL,
  PRIMARY KEY (IdStareRecord)
);

CREATE TABLE IF NOT EXISTS ListaStareValidare (
  IdStareValidare TINYINT UNSIGNED NOT NULL,
  DenStareValidare VARCHAR(255) NULL,
  PRIMARY KEY (IdStareValidare)
);

CREATE TABLE IF NOT EXISTS ListaStareValidareCNA (
  IdStareValidareCNAS TINYINT UNSIGNED NOT NULL,
  DenStareValidareCNAS VARCHAR(255) NULL,
  PRIMARY KEY (IdStareValidareCNAS)
);

CREATE TABLE IF NOT EXISTS ListaStatutAsigurare (
  IdStatutAsigurat TINYINT UNSIGNED NOT NULL,
  DenStatutAsigurat VARCHAR(255) NULL,
  PRIMARY KEY (IdStatutAsigurat)
);

CREATE TABLE IF NOT EXISTS ListaSursaInternare (
  IdSursaInternare TINYINT UNSIGNED NOT NULL,
  DenSursaInternare VARCHAR(255) NULL,
  PRIMARY KEY (IdSursaInternare)
);

CREATE TABLE IF NOT EXISTS ListaTipAsigurareCNA (
  IdTipAsigurareCNAS TINYINT UNSIGNED NOT NULL,
  DenTipAsigurareCNAS VARCHAR(255) NULL,
  DataValabilitate DATETIME NULL,
  PRIMARY KEY (IdTipAsigurareCNAS)
);

CREATE TABLE IF NOT EXISTS ListaTipCazRezolvat (
  IdTipCazRezolvat TINYINT UNSIGNED NOT NULL,
  DenTipCazRezolvat VARCHAR(255) NULL,
  PRIMARY KEY (IdTipCazRezolvat)
);

CREATE TABLE IF NOT EXISTS ListaTipCetatenie (
  IdTipCetatenie TINYINT UNSIGNED NOT NULL,
  DenTipCetatenie VARCHAR(255) NULL,
  PRIMARY KEY (IdTipCetatenie)
);

CREATE TABLE IF NOT EXISTS ListaTipDece (
  IdTipDeces TINYINT UNSIGNED NOT NULL,
  DenTipDeces VARCHAR(255) NULL,
  PRIMARY KEY (IdTipDeces)
);

CREATE TABLE IF NOT EXISTS ListaTipExternare (
  IdTipExternare TINYINT UNSIGNED NOT NULL,
  DenTipExternare VARCHAR(255) NULL,
  PRIMARY KEY (IdTipExternare)
);

CREATE TABLE IF NOT EXISTS ListaTipFinantare (
  IdTipFinantare SMALLINT NOT NULL,
  DenTipFinantare VARCHAR(255) NULL,
  PRIMARY KEY (IdTipFinantare)
);

CREATE TABLE IF NOT EXISTS ListaTipFinantareSectie (
  IdTipFinantareSectie SMALLINT NOT NULL,
  DenTipFinantareSectie VARCHAR(255) NULL,
  PRIMARY KEY (IdTipFinantareSectie)
);

CREATE TABLE IF NOT EXISTS ListaTipInternare (
  IdTipInternare TINYINT UNSIGNED NOT NULL,
  DenTipInternare VARCHAR(255) NULL,
  PRIMARY KEY (IdTipInternare)
);

CREATE TABLE IF NOT EXISTS ListaTipSectie (
  IdTipSectie TINYINT UNSIGNED NOT NULL,
  DenTipSectie VARCHAR(255) NULL,
  PRIMARY KEY (IdTipSectie)
);

CREATE TABLE IF NOT EXISTS ListaTipServicii (
  IdTipServiciu TINYINT UNSIGNED NOT NULL,
  DenTipServiciu VARCHAR(255) NULL,
  UPU TINYINT(1) NULL,
  Cod_SIUI VARCHAR(255) NULL,
  DataValabilitate DATETIME NULL,
  ListaNorme VARCHAR(255) NULL,
  IdDenDataTipServiciu VARCHAR(255) AS (CONCAT(IdTipServiciu, ' - ', DenTipServiciu, IFNULL(CONCAT(' (', DATE_FORMAT(DataValabilitate, '%d.%m.%Y'), ')'), ''))) VIRTUAL,
  PRIMARY KEY (IdTipServiciu)
);

CREATE TABLE IF NOT EXISTS ListaTipServiciiCerinte (
  IdTipServiciuCerinta SMALLINT NOT NULL,
  DenTipServiciuCerinta VARCHAR(255) NULL,
  PRIMARY KEY (IdTipServiciuCerinta)
);

CREATE TABLE IF NOT EXISTS ListaTipServiciuXCerinta (
  IdTipServiciuXCerinta INT NOT NULL AUTO_INCREMENT,
  IdTipServiciu TINYINT UNSIGNED NOT NULL,
  IdsTipServiciuCerinte VARCHAR(4000) NULL,
  PRIMARY KEY (IdTipServiciuXCerinta)
);

CREATE TABLE IF NOT EXISTS ListaUtilizatori (
  IdUtilizator INT NOT NULL AUTO_INCREMENT,
  DenUtilizator VARCHAR(255) NULL,
  Parola VARCHAR(255) NULL,
  PRIMARY KEY (IdUtilizator)
);

CREATE TABLE IF NOT EXISTS ListaUtilizatoriAccess (
  IdUtilizatorAccess INT NOT NULL AUTO_INCREMENT,
  DenUtilizator VARCHAR(255) NULL,
  PRIMARY KEY (IdUtilizatorAccess)
);

CREATE TABLE IF NOT EXISTS PacientAnalizeLaboratorSZ (
  IdPacientAnaliza INT NOT NULL AUTO_INCREMENT,
  IdPacientVizita INT NOT NULL,
  IdAnaliza INT NOT NULL,
  Cantitate SMALLINT NOT NULL,
  VizID VARCHAR(255) NULL,
  PRIMARY KEY (IdPacientAnaliza)
);

CREATE TABLE IF NOT EXISTS PacientDiagnosticeSecundare (
  IdPacientDiagnosticSecundar INT NOT NULL AUTO_INCREMENT,
  IdPacientFisa INT NOT NULL,
  IdDiagnosticSecundar INT NOT NULL,
  PRIMARY KEY (IdPacientDiagnosticSecundar)
);

CREATE TABLE IF NOT EXISTS PacientDiagnosticeSecundareSZ (
  IdPacientDiagnosticSecundar INT NOT NULL AUTO_INCREMENT,
  IdPacientFisa INT NOT NULL,
  IdDiagnosticSecundar INT NOT NULL,
  PRIMARY KEY (IdPacientDiagnosticSecundar)
);

CREATE TABLE IF NOT EXISTS PacientFisa (
  IdPacientFisa INT NOT NULL AUTO_INCREMENT,
  CazID VARCHAR(255) NULL,
  IdSpital INT NOT NULL,
  NFO VARCHAR(255) NULL,
  DataInternare DATETIME NOT NULL,
  IdTipInternare TINYINT UNSIGNED NOT NULL,
  IdCriteriuInternare TINYINT UNSIGNED NULL,
  IdSectieInternare INT NOT NULL,
  DataExternare DATETIME NULL,
  IdTipExternare TINYINT UNSIGNED NULL,
  IdStareExternare TINYINT UNSIGNED NULL,
  IdSectieExternare INT NULL,
  CNP VARCHAR(255) NULL,
  Nume VARCHAR(255) NULL,
  Prenume VARCHAR(255) NULL,
  IdLocalitate INT NOT NULL,
  Strada VARCHAR(255) NULL,
  NrStrada VARCHAR(255) NULL,
  DataNastere DATETIME NULL,
  Sex TINYINT(1) NULL,
  GreutateInternare SMALLINT NULL,
  IdNivelInstruire TINYINT UNSIGNED NULL,
  IdOcupatie TINYINT UNSIGNED NULL,
  IdTipCetatenie TINYINT UNSIGNED NOT NULL,
  IdCetatenie TINYINT UNSIGNED NULL,
  IdStatutAsigurat TINYINT UNSIGNED NOT NULL,
  IdTipAsigurareCNAS TINYINT UNSIGNED NULL,
  IdCAS TINYINT UNSIGNED NULL,
  IdMedicCurant INT NOT NULL,
  IdDI INT NOT NULL,
  IdDP1 INT NULL,
  IdDP2 INT NULL,
  IdICP INT NULL,
  IdMedicOperator INT NULL,
  DataICP DATETIME NULL,
  IdAccident TINYINT UNSIGNED NULL,
  IdStareValidare TINYINT UNSIGNED NULL,
  IdStareRecord TINYINT UNSIGNED NOT NULL,
  IdTipFinantareSectie SMALLINT NULL,
  SelectieExport TINYINT(1) NULL,
  Finalizat TINYINT(1) NOT NULL DEFAULT 0,
  IdDRG INT NULL,
  CodValiditateDRG SMALLINT NULL,
  CodValiditateICP TINYINT(1) NULL,
  CodValiditateDP1 TINYINT(1) NULL,
  CodValiditateDP2 TINYINT(1) NULL,
  VR DECIMAL(18,4) NULL,
  DMS DECIMAL(18,4) NULL,
  LI DECIMAL(18,4) NULL,
  LS DECIMAL(18,4) NULL,
  RegulaIncalcata VARCHAR(4000) NULL,
  IdUtilizator INT NOT NULL,
  DataOperare DATETIME NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP,
  SerieBilet VARCHAR(255) NULL,
  NumarBilet VARCHAR(255) NULL,
  CNPMama VARCHAR(255) NULL,
  NFOMama VARCHAR(255) NULL,
  ReinternatTransfer TINYINT(1) NULL,
  AvizComisie TINYINT(1) NULL,
  OreVentilatie SMALLINT NULL,
  GreutateNastere INT NULL,
  NrCardEuropean VARCHAR(255) NULL,
  NrCardNational VARCHAR(255) NULL,
  NrPasaport VARCHAR(255) NULL,
  DataSfarsitICP DATETIME NULL,
  IdTipDeces TINYINT UNSIGNED NULL,
  DataDeces DATETIME NULL,
  IdSursaInternare TINYINT UNSIGNED NOT NULL,
  TipCaz VARCHAR(255) NULL,
  IdStareValidareCNAS TINYINT UNSIGNED NULL,
  IdPersoana INT NOT NULL,
  SerieCI VARCHAR(255) NULL,
  NumarCI VARCHAR(255) NULL,
  CID VARCHAR(255) NULL,
  CIDMama VARCHAR(255) NULL,
  PRIMARY KEY (IdPacientFisa)
);

CREATE TABLE IF NOT EXISTS PacientFisaSZ (
  IdPacientFisa INT NOT NULL AUTO_INCREMENT,
  CazID VARCHAR(255) NULL,
  IdSpital INT NOT NULL,
  IdSectie INT NOT NULL,
  NFO VARCHAR(255) NULL,
  DataDeschidereFisa DATETIME NOT NULL,
  DataInchidereFisa DATETIME NULL,
  CNP VARCHAR(255) NULL,
  Nume VARCHAR(255) NULL,
  Prenume VARCHAR(255) NULL,
  IdLocalitate INT NOT NULL,
  Strada VARCHAR(255) NULL,
  NrStrada VARCHAR(255) NULL,
  DataNastere DATETIME NOT NULL,
  Sex TINYINT(1) NOT NULL DEFAULT 0,
  IdNivelInstruire TINYINT UNSIGNED NULL,
  IdOcupatie TINYINT UNSIGNED NULL,
  IdTipCetatenie TINYINT UNSIGNED NOT NULL,
  IdCetatenie TINYINT UNSIGNED NULL,
  IdStatutAsigurat TINYINT UNSIGNED NOT NULL,
  IdTipAsigurareCNAS TINYINT UNSIGNED NULL,
  IdCAS TINYINT UNSIGNED NULL,
  IdCategorieAsiguratCNAS SMALLINT NULL,
  IdMedic INT NOT NULL,
  IdDP1 INT NOT NULL,
  IdDP2 INT NULL,
  IdAccident TINYINT UNSIGNED NULL,
  IdStareRecord TINYINT UNSIGNED NOT NULL,
  IdTipFinantare SMALLINT NULL,
  SelectieExport TINYINT(1) NOT NULL DEFAULT 0,
  Finalizat TINYINT(1) NOT NULL DEFAULT 0,
  IdUtilizator INT NOT NULL,
  DataOperare DATETIME NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP,
  NrCardEuropean VARCHAR(255) NULL,
  NrCardNational VARCHAR(255) NULL,
  NrPasaport VARCHAR(255) NULL,
  IdTipCazRezolvat TINYINT UNSIGNED NULL,
  Ord1782 TINYINT(1) NOT NULL DEFAULT 0,
  AvizComisie TINYINT(1) NOT NULL DEFAULT 0,
  RegulaIncalcata VARCHAR(4000) NULL,
  IdTipInternare TINYINT UNSIGNED NULL,
  IdCriteriuInternare TINYINT UNSIGNED NULL,
  SerieBilet VARCHAR(255) NULL,
  NumarBilet VARCHAR(255) NULL,
  IdCazRezolvatAfectiune INT NULL,
  IdCazRezolvatChirurgical INT NULL,
  UPU TINYINT(1) NOT NULL DEFAULT 0,
  IdTipServiciuUPU TINYINT UNSIGNED NULL,
  IdStareValidare TINYINT UNSIGNED NULL,
  IdStareValidareCNAS TINYINT UNSIGNED NULL,
  IdPersoana INT NULL,
  SerieCI VARCHAR(255) NULL,
  NumarCI VARCHAR(255) NULL,
  CID VARCHAR(255) NULL,
  PRIMARY KEY (IdPacientFisa)
);

CREATE TABLE IF NOT EXISTS PacientProceduri (
  IdPacientProcedura INT NOT NULL AUTO_INCREMENT,
  IdPacientFisa INT NOT NULL,
  IdProcedura INT NOT NULL,
  Cantitate SMALLINT NOT NULL,
  Invalid TINYINT(1) NOT NULL DEFAULT 0,
  DataInceputIC DATETIME NULL,
  DataSfarsitIC DATETIME NULL,
  EsteIC TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (IdPacientProcedura)
);

CREATE TABLE IF NOT EXISTS PacientProceduriSZ (
  IdPacientProcedura INT NOT NULL AUTO_INCREMENT,
  IdPacientVizita INT NOT NULL,
  IdProcedura INT NOT NULL,
  Cantitate SMALLINT NOT NULL,
  VizID VARCHAR(255) NULL,
  PRIMARY KEY (IdPacientProcedura)
);

CREATE TABLE IF NOT EXISTS PacientSectii (
  IdPacientSectie INT NOT NULL AUTO_INCREMENT,
  IdPacientFisa INT NOT NULL,
  IdSectie INT NOT NULL,
  DataInternare DATETIME NOT NULL,
  DataExternare DATETIME NOT NULL,
  NrOrdine SMALLINT NULL,
  PRIMARY KEY (IdPacientSectie)
);

CREATE TABLE IF NOT EXISTS PacientTipServiciiCerinteSZ (
  IdPacientTipServiciuCerinte INT NOT NULL AUTO_INCREMENT,
  IdPacientTipServiciu INT NOT NULL,
  IdPacientTipServiciuGuid VARCHAR(255) NULL,
  IdTipServiciuCerinta SMALLINT NOT NULL,
  PRIMARY KEY (IdPacientTipServiciuCerinte)
);

CREATE TABLE IF NOT EXISTS PacientTipServiciiSZ (
  IdPacientTipServiciu INT NOT NULL AUTO_INCREMENT,
  IdPacientVizita INT NOT NULL,
  IdTipServiciu TINYINT UNSIGNED NOT NULL,
  VizID VARCHAR(255) NULL,
  IdPacientTipServiciuGuid VARCHAR(255) NULL,
  PRIMARY KEY (IdPacientTipServiciu)
);

CREATE TABLE IF NOT EXISTS PacientViziteSZ (
  IdPacientVizita INT NOT NULL AUTO_INCREMENT,
  IdPacientFisa INT NOT NULL,
  DataInceputVizita DATETIME NOT NULL,
  Descriere VARCHAR(4000) NULL,
  VizID VARCHAR(255) NULL,
  DataSfarsitVizita DATETIME NULL,
  IdStareRecord TINYINT UNSIGNED NOT NULL,
  IdStareValidare TINYINT UNSIGNED NULL,
  AvizComisie TINYINT(1) NOT NULL DEFAULT 0,
  RegulaIncalcata VARCHAR(4000) NULL,
  IdStareValidareCNAS TINYINT UNSIGNED NULL,
  NrOrdine SMALLINT NULL,
  PRIMARY KEY (IdPacientVizita)
);

CREATE TABLE IF NOT EXISTS Persoane (
  IdPersoana INT NOT NULL AUTO_INCREMENT,
  CNP VARCHAR(255) NULL,
  Nume VARCHAR(255) NULL,
  Prenume VARCHAR(255) NULL,
  IdLocalitate INT NOT NULL,
  Strada VARCHAR(255) NULL,
  NrStrada VARCHAR(255) NULL,
  DataNastere DATETIME NOT NULL,
  Sex TINYINT(1) NOT NULL DEFAULT 0,
  IdNivelInstruire TINYINT UNSIGNED NULL,
  IdOcupatie TINYINT UNSIGNED NULL,
  IdTipCetatenie TINYINT UNSIGNED NOT NULL,
  IdCetatenie TINYINT UNSIGNED NULL,
  IdStatutAsigurat TINYINT UNSIGNED NOT NULL,
  IdTipAsigurareCNAS TINYINT UNSIGNED NULL,
  IdCAS TINYINT UNSIGNED NULL,
  IdCategorieAsiguratCNAS TINYINT UNSIGNED NULL,
  NrCardEuropean VARCHAR(255) NULL,
  NrCardNational VARCHAR(255) NULL,
  NrPasaport VARCHAR(255) NULL,
  SerieCI VARCHAR(255) NULL,
  NumarCI VARCHAR(255) NULL,
  PRIMARY KEY (IdPersoana)
);

CREATE TABLE IF NOT EXISTS Rapoarte (
  IdRaport INT NOT NULL AUTO_INCREMENT,
  DenRaport VARCHAR(255) NULL,
  IdParinte INT NULL,
  TipRaport VARCHAR(255) NULL,
  Parametrii VARCHAR(4000) NULL,
  Locatie VARCHAR(4000) NULL,
  PRIMARY KEY (IdRaport)
);

ALTER TABLE ListaLocalitati ADD CONSTRAINT FK_ListaLocalitati_IdJudet FOREIGN KEY IF NOT EXISTS (IdJudet) REFERENCES ListaJudete (IdJudet);
ALTER TABLE ListaSectiiFiltrat ADD CONSTRAINT FK_ListaSectiiFiltrat_CodSectie FOREIGN KEY IF NOT EXISTS (CodSectie) REFERENCES ListaSectii (CodSectie);
ALTER TABLE ListaSectiiFiltrat ADD CONSTRAINT FK_ListaSectiiFiltrat_IdTipFinantareSectie FOREIGN KEY IF NOT EXISTS (IdTipFinantareSectie) REFERENCES ListaTipFinantareSectie (IdTipFinantareSectie);
ALTER TABLE ListaSectiiFiltrat ADD CONSTRAINT FK_ListaSectiiFiltrat_IdTipSectie FOREIGN KEY IF NOT EXISTS (IdTipSectie) REFERENCES ListaTipSectie (IdTipSectie);
ALTER TABLE ListaMedici ADD CONSTRAINT FK_ListaMedici_IdSpecialitate FOREIGN KEY IF NOT EXISTS (IdSpecialitate) REFERENCES ListaSpecialitati (IdSpecialitate);
ALTER TABLE ListaMedici ADD CONSTRAINT FK_ListaMedici_IdSpital FOREIGN KEY IF NOT EXISTS (IdSpital) REFERENCES ListaSpitaleFiltrat (IdSpital);
ALTER TABLE ListaProceduri ADD CONSTRAINT FK_ListaProceduri_IdBloc FOREIGN KEY IF NOT EXISTS (IdBloc) REFERENCES ListaProceduriBlocuri (IdBloc);
ALTER TABLE ListaProceduriBlocuri ADD CONSTRAINT FK_ListaProceduriBlocuri_IdCapitol FOREIGN KEY IF NOT EXISTS (IdCapitol) REFERENCES ListaProceduriCapitole (IdCapitol);
ALTER TABLE ListaCoduriDRG ADD CONSTRAINT FK_ListaCoduriDRG_IdMDC FOREIGN KEY IF NOT EXISTS (IdMDC) REFERENCES ListaCoduriMDC (IdMDC);
ALTER TABLE ListaDiagnostice ADD CONSTRAINT FK_ListaDiagnostice_IdSubClasaDiagnostic FOREIGN KEY IF NOT EXISTS (IdSubClasaDiagnostic) REFERENCES ListaDiagnosticeSubClase (IdSubClasaDiagnostic);
ALTER TABLE ListaDiagnosticeSubClase ADD CONSTRAINT FK_ListaDiagnosticeSubClase_IdClasaDiagnostic FOREIGN KEY IF NOT EXISTS (IdClasaDiagnostic) REFERENCES ListaDiagnosticeClase (IdClasaDiagnostic);
ALTER TABLE ListaSpitaleFiltrat ADD CONSTRAINT FK_ListaSpitaleFiltrat_IdJudet FOREIGN KEY IF NOT EXISTS (IdJudet) REFERENCES ListaJudete (IdJudet);
ALTER TABLE ListaTipServiciuXCerinta ADD CONSTRAINT FK_ListaTipServiciuXCerinta_IdTipServiciu FOREIGN KEY IF NOT EXISTS (IdTipServiciu) REFERENCES ListaTipServicii (IdTipServiciu);
ALTER TABLE PacientAnalizeLaboratorSZ ADD CONSTRAINT FK_PacientAnalizeLaboratorSZ_IdAnaliza FOREIGN KEY IF NOT EXISTS (IdAnaliza) REFERENCES ListaAnalize (IdAnaliza);
ALTER TABLE PacientAnalizeLaboratorSZ ADD CONSTRAINT FK_PacientAnalizeLaboratorSZ_IdPacientVizita FOREIGN KEY IF NOT EXISTS (IdPacientVizita) REFERENCES PacientViziteSZ (IdPacientVizita) ON DELETE CASCADE;
ALTER TABLE PacientDiagnosticeSecundare ADD CONSTRAINT FK_PacientDiagnosticeSecundare_IdDiagnosticSecundar FOREIGN KEY IF NOT EXISTS (IdDiagnosticSecundar) REFERENCES ListaDiagnostice (IdDiagnostic);
ALTER TABLE PacientDiagnosticeSecundare ADD CONSTRAINT FK_PacientDiagnosticeSecundare_IdPacientFisa FOREIGN KEY IF NOT EXISTS (IdPacientFisa) REFERENCES PacientFisa (IdPacientFisa) ON DELETE CASCADE;
ALTER TABLE PacientDiagnosticeSecundareSZ ADD CONSTRAINT FK_PacientDiagnosticeSecundareSZ_IdDiagnosticSecundar FOREIGN KEY IF NOT EXISTS (IdDiagnosticSecundar) REFERENCES ListaDiagnostice (IdDiagnostic);
ALTER TABLE PacientDiagnosticeSecundareSZ ADD CONSTRAINT FK_PacientDiagnosticeSecundareSZ_IdPacientFisa FOREIGN KEY IF NOT EXISTS (IdPacientFisa) REFERENCES PacientFisaSZ (IdPacientFisa) ON DELETE CASCADE;
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdAccident FOREIGN KEY IF NOT EXISTS (IdAccident) REFERENCES ListaAccidente (IdAccident);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdCAS FOREIGN KEY IF NOT EXISTS (IdCAS) REFERENCES ListaCA (IdCAS);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdCetatenie FOREIGN KEY IF NOT EXISTS (IdCetatenie) REFERENCES ListaCetatenii (IdCetatenie);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdDRG FOREIGN KEY IF NOT EXISTS (IdDRG) REFERENCES ListaCoduriDRG (IdDRG);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdCriteriuInternare FOREIGN KEY IF NOT EXISTS (IdCriteriuInternare) REFERENCES ListaCriteriiInternare (IdCriteriuInternare);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdDI FOREIGN KEY IF NOT EXISTS (IdDI) REFERENCES ListaDiagnostice (IdDiagnostic);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdDP1 FOREIGN KEY IF NOT EXISTS (IdDP1) REFERENCES ListaDiagnostice (IdDiagnostic);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdDP2 FOREIGN KEY IF NOT EXISTS (IdDP2) REFERENCES ListaDiagnostice (IdDiagnostic);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdLocalitate FOREIGN KEY IF NOT EXISTS (IdLocalitate) REFERENCES ListaLocalitati (IdLocalitate);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdMedicCurant FOREIGN KEY IF NOT EXISTS (IdMedicCurant) REFERENCES ListaMedici (IdMedic);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdMedicOperator FOREIGN KEY IF NOT EXISTS (IdMedicOperator) REFERENCES ListaMedici (IdMedic);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdNivelInstruire FOREIGN KEY IF NOT EXISTS (IdNivelInstruire) REFERENCES ListaNivelInstruire (IdNivelInstruire);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdOcupatie FOREIGN KEY IF NOT EXISTS (IdOcupatie) REFERENCES ListaOcupatii (IdOcupatie);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdICP FOREIGN KEY IF NOT EXISTS (IdICP) REFERENCES ListaProceduri (IdProcedura);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdSectieInternare FOREIGN KEY IF NOT EXISTS (IdSectieInternare) REFERENCES ListaSectiiFiltrat (IdSectie);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdSectieExternare FOREIGN KEY IF NOT EXISTS (IdSectieExternare) REFERENCES ListaSectiiFiltrat (IdSectie);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdSpital FOREIGN KEY IF NOT EXISTS (IdSpital) REFERENCES ListaSpitaleFiltrat (IdSpital);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdStareExternare FOREIGN KEY IF NOT EXISTS (IdStareExternare) REFERENCES ListaStareExternare (IdStareExternare);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdStareRecord FOREIGN KEY IF NOT EXISTS (IdStareRecord) REFERENCES ListaStareRecord (IdStareRecord);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdStareValidare FOREIGN KEY IF NOT EXISTS (IdStareValidare) REFERENCES ListaStareValidare (IdStareValidare);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdStareValidareCNAS FOREIGN KEY IF NOT EXISTS (IdStareValidareCNAS) REFERENCES ListaStareValidareCNA (IdStareValidareCNAS);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdStatutAsigurat FOREIGN KEY IF NOT EXISTS (IdStatutAsigurat) REFERENCES ListaStatutAsigurare (IdStatutAsigurat);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdSursaInternare FOREIGN KEY IF NOT EXISTS (IdSursaInternare) REFERENCES ListaSursaInternare (IdSursaInternare);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdTipAsigurareCNAS FOREIGN KEY IF NOT EXISTS (IdTipAsigurareCNAS) REFERENCES ListaTipAsigurareCNA (IdTipAsigurareCNAS);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdTipCetatenie FOREIGN KEY IF NOT EXISTS (IdTipCetatenie) REFERENCES ListaTipCetatenie (IdTipCetatenie);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdTipDeces FOREIGN KEY IF NOT EXISTS (IdTipDeces) REFERENCES ListaTipDece (IdTipDeces);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdTipExternare FOREIGN KEY IF NOT EXISTS (IdTipExternare) REFERENCES ListaTipExternare (IdTipExternare);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdTipFinantareSectie FOREIGN KEY IF NOT EXISTS (IdTipFinantareSectie) REFERENCES ListaTipFinantareSectie (IdTipFinantareSectie);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdTipInternare FOREIGN KEY IF NOT EXISTS (IdTipInternare) REFERENCES ListaTipInternare (IdTipInternare);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdUtilizator FOREIGN KEY IF NOT EXISTS (IdUtilizator) REFERENCES ListaUtilizatori (IdUtilizator);
ALTER TABLE PacientFisa ADD CONSTRAINT FK_PacientFisa_IdPersoana FOREIGN KEY IF NOT EXISTS (IdPersoana) REFERENCES Persoane (IdPersoana);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdAccident FOREIGN KEY IF NOT EXISTS (IdAccident) REFERENCES ListaAccidente (IdAccident);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdCAS FOREIGN KEY IF NOT EXISTS (IdCAS) REFERENCES ListaCA (IdCAS);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdCazRezolvatAfectiune FOREIGN KEY IF NOT EXISTS (IdCazRezolvatAfectiune) REFERENCES ListaCazRezolvatAfectiuni (IDCazRezolvatAfectiune);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdCazRezolvatChirurgical FOREIGN KEY IF NOT EXISTS (IdCazRezolvatChirurgical) REFERENCES ListaCazRezolvatInterventiiChirurgicale (IDCazRezolvatInterventiiChirurgicale);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdCetatenie FOREIGN KEY IF NOT EXISTS (IdCetatenie) REFERENCES ListaCetatenii (IdCetatenie);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdCriteriuInternare FOREIGN KEY IF NOT EXISTS (IdCriteriuInternare) REFERENCES ListaCriteriiInternareSZ (IdCriteriuInternare);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdDP1 FOREIGN KEY IF NOT EXISTS (IdDP1) REFERENCES ListaDiagnostice (IdDiagnostic);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdDP2 FOREIGN KEY IF NOT EXISTS (IdDP2) REFERENCES ListaDiagnostice (IdDiagnostic);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdLocalitate FOREIGN KEY IF NOT EXISTS (IdLocalitate) REFERENCES ListaLocalitati (IdLocalitate);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdMedic FOREIGN KEY IF NOT EXISTS (IdMedic) REFERENCES ListaMedici (IdMedic);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdNivelInstruire FOREIGN KEY IF NOT EXISTS (IdNivelInstruire) REFERENCES ListaNivelInstruire (IdNivelInstruire);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdOcupatie FOREIGN KEY IF NOT EXISTS (IdOcupatie) REFERENCES ListaOcupatii (IdOcupatie);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdSectie FOREIGN KEY IF NOT EXISTS (IdSectie) REFERENCES ListaSectiiFiltrat (IdSectie);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdSpital FOREIGN KEY IF NOT EXISTS (IdSpital) REFERENCES ListaSpitaleFiltrat (IdSpital);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdStareRecord FOREIGN KEY IF NOT EXISTS (IdStareRecord) REFERENCES ListaStareRecord (IdStareRecord);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdStareValidare FOREIGN KEY IF NOT EXISTS (IdStareValidare) REFERENCES ListaStareValidare (IdStareValidare);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdStareValidareCNAS FOREIGN KEY IF NOT EXISTS (IdStareValidareCNAS) REFERENCES ListaStareValidareCNA (IdStareValidareCNAS);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdStatutAsigurat FOREIGN KEY IF NOT EXISTS (IdStatutAsigurat) REFERENCES ListaStatutAsigurare (IdStatutAsigurat);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdTipAsigurareCNAS FOREIGN KEY IF NOT EXISTS (IdTipAsigurareCNAS) REFERENCES ListaTipAsigurareCNA (IdTipAsigurareCNAS);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdTipCazRezolvat FOREIGN KEY IF NOT EXISTS (IdTipCazRezolvat) REFERENCES ListaTipCazRezolvat (IdTipCazRezolvat);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdTipCetatenie FOREIGN KEY IF NOT EXISTS (IdTipCetatenie) REFERENCES ListaTipCetatenie (IdTipCetatenie);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdTipFinantare FOREIGN KEY IF NOT EXISTS (IdTipFinantare) REFERENCES ListaTipFinantare (IdTipFinantare);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdTipInternare FOREIGN KEY IF NOT EXISTS (IdTipInternare) REFERENCES ListaTipInternare (IdTipInternare);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdTipServiciuUPU FOREIGN KEY IF NOT EXISTS (IdTipServiciuUPU) REFERENCES ListaTipServicii (IdTipServiciu);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdUtilizator FOREIGN KEY IF NOT EXISTS (IdUtilizator) REFERENCES ListaUtilizatori (IdUtilizator);
ALTER TABLE PacientFisaSZ ADD CONSTRAINT FK_PacientFisaSZ_IdPersoana FOREIGN KEY IF NOT EXISTS (IdPersoana) REFERENCES Persoane (IdPersoana);
ALTER TABLE PacientProceduri ADD CONSTRAINT FK_PacientProceduri_IdProcedura FOREIGN KEY IF NOT EXISTS (IdProcedura) REFERENCES ListaProceduri (IdProcedura);
ALTER TABLE PacientProceduri ADD CONSTRAINT FK_PacientProceduri_IdPacientFisa FOREIGN KEY IF NOT EXISTS (IdPacientFisa) REFERENCES PacientFisa (IdPacientFisa) ON DELETE CASCADE;
ALTER TABLE PacientProceduriSZ ADD CONSTRAINT FK_PacientProceduriSZ_IdProcedura FOREIGN KEY IF NOT EXISTS (IdProcedura) REFERENCES ListaProceduri (IdProcedura);
ALTER TABLE PacientProceduriSZ ADD CONSTRAINT FK_PacientProceduriSZ_IdPacientVizita FOREIGN KEY IF NOT EXISTS (IdPacientVizita) REFERENCES PacientViziteSZ (IdPacientVizita) ON DELETE CASCADE;
ALTER TABLE PacientSectii ADD CONSTRAINT FK_PacientSectii_IdSectie FOREIGN KEY IF NOT EXISTS (IdSectie) REFERENCES ListaSectiiFiltrat (IdSectie);
ALTER TABLE PacientSectii ADD CONSTRAINT FK_PacientSectii_IdPacientFisa FOREIGN KEY IF NOT EXISTS (IdPacientFisa) REFERENCES PacientFisa (IdPacientFisa) ON DELETE CASCADE;
ALTER TABLE PacientTipServiciiCerinteSZ ADD CONSTRAINT FK_PacientTipServiciiCerinteSZ_IdTipServiciuCerinta FOREIGN KEY IF NOT EXISTS (IdTipServiciuCerinta) REFERENCES ListaTipServiciiCerinte (IdTipServiciuCerinta);
ALTER TABLE PacientTipServiciiCerinteSZ ADD CONSTRAINT FK_PacientTipServiciiCerinteSZ_IdPacientTipServiciu FOREIGN KEY IF NOT EXISTS (IdPacientTipServiciu) REFERENCES PacientTipServiciiSZ (IdPacientTipServiciu) ON DELETE CASCADE;
ALTER TABLE PacientTipServiciiSZ ADD CONSTRAINT FK_PacientTipServiciiSZ_IdTipServiciu FOREIGN KEY IF NOT EXISTS (IdTipServiciu) REFERENCES ListaTipServicii (IdTipServiciu);
ALTER TABLE PacientTipServiciiSZ ADD CONSTRAINT FK_PacientTipServiciiSZ_IdPacientVizita FOREIGN KEY IF NOT EXISTS (IdPacientVizita) REFERENCES PacientViziteSZ (IdPacientVizita) ON DELETE CASCADE;
ALTER TABLE PacientViziteSZ ADD CONSTRAINT FK_PacientViziteSZ_IdStareRecord FOREIGN KEY IF NOT EXISTS (IdStareRecord) REFERENCES ListaStareRecord (IdStareRecord);
ALTER TABLE PacientViziteSZ ADD CONSTRAINT FK_PacientViziteSZ_IdStareValidare FOREIGN KEY IF NOT EXISTS (IdStareValidare) REFERENCES ListaStareValidare (IdStareValidare);
ALTER TABLE PacientViziteSZ ADD CONSTRAINT FK_PacientViziteSZ_IdStareValidareCNAS FOREIGN KEY IF NOT EXISTS (IdStareValidareCNAS) REFERENCES ListaStareValidareCNA (IdStareValidareCNAS);
ALTER TABLE PacientViziteSZ ADD CONSTRAINT FK_PacientViziteSZ_IdPacientFisa FOREIGN KEY IF NOT EXISTS (IdPacientFisa) REFERENCES PacientFisaSZ (IdPacientFisa) ON DELETE CASCADE;
ALTER TABLE Persoane ADD CONSTRAINT FK_Persoane_IdCAS FOREIGN KEY IF NOT EXISTS (IdCAS) REFERENCES ListaCA (IdCAS);
ALTER TABLE Persoane ADD CONSTRAINT FK_Persoane_IdCetatenie FOREIGN KEY IF NOT EXISTS (IdCetatenie) REFERENCES ListaCetatenii (IdCetatenie);
ALTER TABLE Persoane ADD CONSTRAINT FK_Persoane_IdLocalitate FOREIGN KEY IF NOT EXISTS (IdLocalitate) REFERENCES ListaLocalitati (IdLocalitate);
ALTER TABLE Persoane ADD CONSTRAINT FK_Persoane_IdNivelInstruire FOREIGN KEY IF NOT EXISTS (IdNivelInstruire) REFERENCES ListaNivelInstruire (IdNivelInstruire);
ALTER TABLE Persoane ADD CONSTRAINT FK_Persoane_IdOcupatie FOREIGN KEY IF NOT EXISTS (IdOcupatie) REFERENCES ListaOcupatii (IdOcupatie);
ALTER TABLE Persoane ADD CONSTRAINT FK_Persoane_IdStatutAsigurat FOREIGN KEY IF NOT EXISTS (IdStatutAsigurat) REFERENCES ListaStatutAsigurare (IdStatutAsigurat);
ALTER TABLE Persoane ADD CONSTRAINT FK_Persoane_IdTipAsigurareCNAS FOREIGN KEY IF NOT EXISTS (IdTipAsigurareCNAS) REFERENCES ListaTipAsigurareCNA (IdTipAsigurareCNAS);
ALTER TABLE Persoane ADD CONSTRAINT FK_Persoane_IdTipCetatenie FOREIGN KEY IF NOT EXISTS (IdTipCetatenie) REFERENCES ListaTipCetatenie (IdTipCetatenie);
