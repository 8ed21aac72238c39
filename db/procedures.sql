-- Stored procedures of the DRGNational database, in MariaDB's SQL.
DELIMITER //

-- Charts (SC) whose NFO is used more than once in the same hospital; IdSpital -1 means all hospitals.
CREATE OR REPLACE PROCEDURE GetDoubleIds(IN IdSpital INT)
BEGIN
    SELECT p.IdPacientFisa FROM PacientFisa p
    JOIN (SELECT d.IdSpital, d.NFO FROM PacientFisa d GROUP BY d.IdSpital, d.NFO HAVING COUNT(*) > 1) x
        ON x.IdSpital = p.IdSpital AND x.NFO = p.NFO
    WHERE IdSpital = -1 OR p.IdSpital = IdSpital;
END //

-- Charts (SC) that hold the same secondary diagnosis more than once.
CREATE OR REPLACE PROCEDURE GetDoubleDS(IN IdSpital INT)
BEGIN
    SELECT DISTINCT p.IdPacientFisa FROM PacientFisa p
    JOIN (SELECT d.IdPacientFisa FROM PacientDiagnosticeSecundare d
          GROUP BY d.IdPacientFisa, d.IdDiagnosticSecundar HAVING COUNT(*) > 1) x ON x.IdPacientFisa = p.IdPacientFisa
    WHERE IdSpital = -1 OR p.IdSpital = IdSpital;
END //

-- Charts (SC) that hold the same non-surgical procedure more than once.
CREATE OR REPLACE PROCEDURE GetDoublePSNonIC(IN IdSpital INT)
BEGIN
    SELECT DISTINCT p.IdPacientFisa FROM PacientFisa p
    JOIN (SELECT pp.IdPacientFisa FROM PacientProceduri pp
          JOIN ListaProceduri lp ON lp.IdProcedura = pp.IdProcedura AND lp.EsteInterventieChirurgicala = 0
          GROUP BY pp.IdPacientFisa, pp.IdProcedura HAVING COUNT(*) > 1) x ON x.IdPacientFisa = p.IdPacientFisa
    WHERE IdSpital = -1 OR p.IdSpital = IdSpital;
END //

-- Day-stay charts (SZ) whose NFO is used more than once in the same hospital.
CREATE OR REPLACE PROCEDURE GetDoubleIds_SZ(IN IdSpital INT)
BEGIN
    SELECT p.IdPacientFisa FROM PacientFisaSZ p
    JOIN (SELECT d.IdSpital, d.NFO FROM PacientFisaSZ d GROUP BY d.IdSpital, d.NFO HAVING COUNT(*) > 1) x
        ON x.IdSpital = p.IdSpital AND x.NFO = p.NFO
    WHERE IdSpital = -1 OR p.IdSpital = IdSpital;
END //

-- Access exports (frmExportIntern, frmExportIntern_SZ, frmExportZALTALIX, frmExportZALTALIX_SZ):
-- each procedure returns its result sets in the order the form maps them (Table, Table1, ...) to the
-- tables of the .mdb template, with the Access column names. Charts of hospital IdSpital discharged
-- between DataStart and DataStop; SelectieExport 1 = only the charts selected for export, 99 = all;
-- IdStareValidare 99 = any validation state; ExpConfidential 1 = personal data left out. The
-- exports to SNSPMPDSP always leave the personal data out and give the CID instead.

-- The SC charts to export, into the session's temporary table tmpExportFiseSC.
CREATE OR REPLACE PROCEDURE ExportFise_SelectieSC(IN pIdSpital INT, IN pDataStart DATETIME, IN pDataStop DATETIME,
    IN pSelectieExport INT, IN pIdStareValidare INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmpExportFiseSC;
    CREATE TEMPORARY TABLE tmpExportFiseSC (IdPacientFisa INT NOT NULL PRIMARY KEY)
        SELECT f.IdPacientFisa FROM PacientFisa f
        WHERE f.IdSpital = pIdSpital AND f.DataExternare BETWEEN pDataStart AND pDataStop
          AND (pSelectieExport = 99 OR f.SelectieExport = 1)
          AND (pIdStareValidare = 99 OR f.IdStareValidare = pIdStareValidare);
END //

-- The children of the SC charts in tmpExportFiseSC: Pacient_DiagnosticeSecundare, Pacient_Proceduri, Pacient_Sectii.
CREATE OR REPLACE PROCEDURE ExportFise_CopiiSC()
BEGIN
    SELECT f.CazID, d.CodDiagnostic AS CodDiagnosticSecundar, ds.IdPacientDiagnosticSecundar
    FROM tmpExportFiseSC t
    JOIN PacientFisa f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN PacientDiagnosticeSecundare ds ON ds.IdPacientFisa = f.IdPacientFisa
    JOIN ListaDiagnostice d ON d.IdDiagnostic = ds.IdDiagnosticSecundar
    ORDER BY f.IdPacientFisa, ds.IdPacientDiagnosticSecundar;

    SELECT f.CazID, lp.CodProcedura, p.Cantitate, p.Invalid, p.DataInceputIC, p.DataSfarsitIC, p.EsteIC, p.IdPacientProcedura
    FROM tmpExportFiseSC t
    JOIN PacientFisa f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN PacientProceduri p ON p.IdPacientFisa = f.IdPacientFisa
    JOIN ListaProceduri lp ON lp.IdProcedura = p.IdProcedura
    ORDER BY f.IdPacientFisa, p.IdPacientProcedura;

    SELECT f.CazID, s.CodSpital, sf.CodSectie, sf.NumarSectie AS NrSectie, ps.DataInternare, ps.DataExternare, ps.NrOrdine,
        ps.IdPacientSectie
    FROM tmpExportFiseSC t
    JOIN PacientFisa f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital
    JOIN PacientSectii ps ON ps.IdPacientFisa = f.IdPacientFisa
    JOIN ListaSectiiFiltrat sf ON sf.IdSectie = ps.IdSectie
    ORDER BY f.IdPacientFisa, ps.NrOrdine, ps.IdPacientSectie;
END //

-- SC internal export: Lista_Spitale___Filtrat, Lista_Sectii___Filtrat, Lista_Medici, Pacient_Fisa,
-- Pacient_DiagnosticeSecundare, Pacient_Proceduri, Pacient_Sectii.
CREATE OR REPLACE PROCEDURE SELECT_PacientFisa_ExportIntern(IN IdSpital INT, IN DataStart DATETIME, IN DataStop DATETIME,
    IN SelectieExport INT, IN IdStareValidare INT, IN ExpConfidential INT)
BEGIN
    CALL ExportFise_SelectieSC(IdSpital, DataStart, DataStop, SelectieExport, IdStareValidare);

    SELECT s.CodSpital, s.DenSpital FROM ListaSpitaleFiltrat s WHERE s.IdSpital = IdSpital;

    SELECT s.CodSpital, sf.CodSectie, sf.DenSectie, sf.NumarSectie, sf.IdTipFinantareSectie
    FROM ListaSectiiFiltrat sf JOIN ListaSpitaleFiltrat s ON s.IdSpital = sf.IdSpital
    WHERE sf.IdSpital = IdSpital ORDER BY sf.CodSectie, sf.NumarSectie;

    SELECT m.DenMedic, m.CodParafa, m.IdSpecialitate FROM ListaMedici m WHERE m.IdSpital = IdSpital ORDER BY m.DenMedic;

    SELECT f.CazID, s.CodSpital, f.NFO, f.DataInternare, f.IdTipInternare, f.IdCriteriuInternare,
        si.CodSectie AS CodSectieInternare, si.NumarSectie AS NrSectieInternare, f.DataExternare, f.IdTipExternare,
        f.IdStareExternare, se.CodSectie AS CodSectieExternare, se.NumarSectie AS NrSectieExternare,
        IF(ExpConfidential = 1, NULL, f.CNP) AS CNP, IF(ExpConfidential = 1, NULL, f.Nume) AS Nume,
        IF(ExpConfidential = 1, NULL, f.Prenume) AS Prenume, f.IdLocalitate, IF(ExpConfidential = 1, NULL, f.Strada) AS Strada,
        IF(ExpConfidential = 1, NULL, f.NrStrada) AS NrStrada, f.DataNastere, f.Sex, f.GreutateInternare, f.IdNivelInstruire,
        f.IdOcupatie, f.IdTipCetatenie, f.IdCetatenie, f.IdStatutAsigurat, f.IdTipAsigurareCNAS, f.IdCAS,
        mc.CodParafa AS CodMedicCurant, di.CodDiagnostic AS CodDI, d1.CodDiagnostic AS CodDP1, d2.CodDiagnostic AS CodDP2,
        icp.CodProcedura AS CodICP, mo.CodParafa AS CodMedicOperator, f.DataICP, f.DataSfarsitICP, f.IdAccident,
        f.IdStareValidare, f.IdStareRecord, f.IdTipFinantareSectie, f.SelectieExport, f.Finalizat, drg.CodDRG,
        f.SerieBilet, f.NumarBilet, IF(ExpConfidential = 1, NULL, f.CNPMama) AS CNPMama, f.NFOMama, f.ReinternatTransfer,
        f.OreVentilatie, f.GreutateNastere, IF(ExpConfidential = 1, NULL, f.NrCardEuropean) AS NrCardEuropean,
        IF(ExpConfidential = 1, NULL, f.NrCardNational) AS NrCardNational, IF(ExpConfidential = 1, NULL, f.NrPasaport) AS NrPasaport,
        f.IdTipDeces, f.DataDeces, f.IdSursaInternare, f.TipCaz, IF(ExpConfidential = 1, NULL, f.SerieCI) AS SerieCI,
        IF(ExpConfidential = 1, NULL, f.NumarCI) AS NumarCI
    FROM tmpExportFiseSC t
    JOIN PacientFisa f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital
    LEFT JOIN ListaSectiiFiltrat si ON si.IdSectie = f.IdSectieInternare
    LEFT JOIN ListaSectiiFiltrat se ON se.IdSectie = f.IdSectieExternare
    LEFT JOIN ListaMedici mc ON mc.IdMedic = f.IdMedicCurant
    LEFT JOIN ListaMedici mo ON mo.IdMedic = f.IdMedicOperator
    LEFT JOIN ListaDiagnostice di ON di.IdDiagnostic = f.IdDI
    LEFT JOIN ListaDiagnostice d1 ON d1.IdDiagnostic = f.IdDP1
    LEFT JOIN ListaDiagnostice d2 ON d2.IdDiagnostic = f.IdDP2
    LEFT JOIN ListaProceduri icp ON icp.IdProcedura = f.IdICP
    LEFT JOIN ListaCoduriDRG drg ON drg.IdDRG = f.IdDRG
    ORDER BY f.IdPacientFisa;

    CALL ExportFise_CopiiSC();
    DROP TEMPORARY TABLE IF EXISTS tmpExportFiseSC;
END //

-- SC export to SNSPMPDSP: Lista_Spitale___Filtrat, Pacient_Fisa (with CID, CIDMama, without personal
-- data), Pacient_DiagnosticeSecundare, Pacient_Proceduri, Pacient_Sectii.
CREATE OR REPLACE PROCEDURE SELECT_PacientFisa_ExportZALTALIX(IN IdSpital INT, IN DataStart DATETIME, IN DataStop DATETIME,
    IN SelectieExport INT, IN IdStareValidare INT)
BEGIN
    CALL ExportFise_SelectieSC(IdSpital, DataStart, DataStop, SelectieExport, IdStareValidare);

    SELECT s.CodSpital, s.DenSpital FROM ListaSpitaleFiltrat s WHERE s.IdSpital = IdSpital;

    SELECT f.CazID, s.CodSpital, f.NFO, f.DataInternare, f.IdTipInternare, f.IdCriteriuInternare,
        si.CodSectie AS CodSectieInternare, si.NumarSectie AS NrSectieInternare, f.DataExternare, f.IdTipExternare,
        f.IdStareExternare, se.CodSectie AS CodSectieExternare, se.NumarSectie AS NrSectieExternare,
        CAST(NULL AS CHAR) AS CNP, CAST(NULL AS CHAR) AS Nume, CAST(NULL AS CHAR) AS Prenume, f.IdLocalitate,
        CAST(NULL AS CHAR) AS Strada, CAST(NULL AS CHAR) AS NrStrada, f.DataNastere, f.Sex, f.GreutateInternare,
        f.IdNivelInstruire, f.IdOcupatie, f.IdTipCetatenie, f.IdCetatenie, f.IdStatutAsigurat, f.IdTipAsigurareCNAS, f.IdCAS,
        mc.CodParafa AS CodMedicCurant, di.CodDiagnostic AS CodDI, d1.CodDiagnostic AS CodDP1, d2.CodDiagnostic AS CodDP2,
        icp.CodProcedura AS CodICP, mo.CodParafa AS CodMedicOperator, f.DataICP, f.DataSfarsitICP, f.IdAccident,
        f.IdStareValidare, f.IdStareRecord, f.IdTipFinantareSectie, f.SelectieExport, f.Finalizat, drg.CodDRG,
        f.SerieBilet, f.NumarBilet, CAST(NULL AS CHAR) AS CNPMama, f.NFOMama, f.ReinternatTransfer, f.OreVentilatie,
        f.GreutateNastere, CAST(NULL AS CHAR) AS NrCardEuropean, CAST(NULL AS CHAR) AS NrCardNational,
        CAST(NULL AS CHAR) AS NrPasaport, f.IdTipDeces, f.DataDeces, f.IdSursaInternare, f.TipCaz,
        CAST(NULL AS CHAR) AS SerieCI, CAST(NULL AS CHAR) AS NumarCI, f.CID, f.CIDMama
    FROM tmpExportFiseSC t
    JOIN PacientFisa f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital
    LEFT JOIN ListaSectiiFiltrat si ON si.IdSectie = f.IdSectieInternare
    LEFT JOIN ListaSectiiFiltrat se ON se.IdSectie = f.IdSectieExternare
    LEFT JOIN ListaMedici mc ON mc.IdMedic = f.IdMedicCurant
    LEFT JOIN ListaMedici mo ON mo.IdMedic = f.IdMedicOperator
    LEFT JOIN ListaDiagnostice di ON di.IdDiagnostic = f.IdDI
    LEFT JOIN ListaDiagnostice d1 ON d1.IdDiagnostic = f.IdDP1
    LEFT JOIN ListaDiagnostice d2 ON d2.IdDiagnostic = f.IdDP2
    LEFT JOIN ListaProceduri icp ON icp.IdProcedura = f.IdICP
    LEFT JOIN ListaCoduriDRG drg ON drg.IdDRG = f.IdDRG
    ORDER BY f.IdPacientFisa;

    CALL ExportFise_CopiiSC();
    DROP TEMPORARY TABLE IF EXISTS tmpExportFiseSC;
END //

-- The SZ charts to export, into the session's temporary table tmpExportFiseSZ.
CREATE OR REPLACE PROCEDURE ExportFise_SelectieSZ(IN pIdSpital INT, IN pDataStart DATETIME, IN pDataStop DATETIME,
    IN pSelectieExport INT, IN pIdStareValidare INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmpExportFiseSZ;
    CREATE TEMPORARY TABLE tmpExportFiseSZ (IdPacientFisa INT NOT NULL PRIMARY KEY)
        SELECT f.IdPacientFisa FROM PacientFisaSZ f
        WHERE f.IdSpital = pIdSpital AND f.DataInchidereFisa BETWEEN pDataStart AND pDataStop
          AND (pSelectieExport = 99 OR f.SelectieExport = 1)
          AND (pIdStareValidare = 99 OR f.IdStareValidare = pIdStareValidare);
END //

-- The children of the SZ charts in tmpExportFiseSZ: Pacient_Vizite___SZ, Pacient_DiagnosticeSecundare___SZ,
-- Pacient_Proceduri___SZ, Pacient_AnalizeLaborator___SZ, Pacient_TipServicii___SZ, Pacient_TipServicii_Cerinte___SZ.
CREATE OR REPLACE PROCEDURE ExportFise_CopiiSZ()
BEGIN
    SELECT f.CazID, v.DataInceputVizita AS DataVizita, v.Descriere, v.DataSfarsitVizita, v.IdStareRecord, v.VizID,
        v.IdStareValidare, v.IdPacientVizita
    FROM tmpExportFiseSZ t
    JOIN PacientFisaSZ f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN PacientViziteSZ v ON v.IdPacientFisa = f.IdPacientFisa
    ORDER BY f.IdPacientFisa, v.IdPacientVizita;

    SELECT f.CazID, d.CodDiagnostic AS CodDiagnosticSecundar, ds.IdPacientDiagnosticSecundar
    FROM tmpExportFiseSZ t
    JOIN PacientFisaSZ f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN PacientDiagnosticeSecundareSZ ds ON ds.IdPacientFisa = f.IdPacientFisa
    JOIN ListaDiagnostice d ON d.IdDiagnostic = ds.IdDiagnosticSecundar
    ORDER BY f.IdPacientFisa, ds.IdPacientDiagnosticSecundar;

    SELECT f.CazID, lp.CodProcedura, p.Cantitate, v.VizID, p.IdPacientProcedura
    FROM tmpExportFiseSZ t
    JOIN PacientFisaSZ f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN PacientViziteSZ v ON v.IdPacientFisa = f.IdPacientFisa
    JOIN PacientProceduriSZ p ON p.IdPacientVizita = v.IdPacientVizita
    JOIN ListaProceduri lp ON lp.IdProcedura = p.IdProcedura
    ORDER BY f.IdPacientFisa, p.IdPacientProcedura;

    SELECT f.CazID, la.CodAnaliza, a.Cantitate, v.VizID, a.IdPacientAnaliza
    FROM tmpExportFiseSZ t
    JOIN PacientFisaSZ f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN PacientViziteSZ v ON v.IdPacientFisa = f.IdPacientFisa
    JOIN PacientAnalizeLaboratorSZ a ON a.IdPacientVizita = v.IdPacientVizita
    JOIN ListaAnalize la ON la.IdAnaliza = a.IdAnaliza
    ORDER BY f.IdPacientFisa, a.IdPacientAnaliza;

    SELECT f.CazID, ts.IdTipServiciu, v.VizID, ts.IdPacientTipServiciuGuid, ts.IdPacientTipServiciu
    FROM tmpExportFiseSZ t
    JOIN PacientFisaSZ f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN PacientViziteSZ v ON v.IdPacientFisa = f.IdPacientFisa
    JOIN PacientTipServiciiSZ ts ON ts.IdPacientVizita = v.IdPacientVizita
    ORDER BY f.IdPacientFisa, ts.IdPacientTipServiciu;

    SELECT ts.IdPacientTipServiciuGuid, c.IdTipServiciuCerinta, c.IdPacientTipServiciu
    FROM tmpExportFiseSZ t
    JOIN PacientViziteSZ v ON v.IdPacientFisa = t.IdPacientFisa
    JOIN PacientTipServiciiSZ ts ON ts.IdPacientVizita = v.IdPacientVizita
    JOIN PacientTipServiciiCerinteSZ c ON c.IdPacientTipServiciu = ts.IdPacientTipServiciu
    ORDER BY ts.IdPacientTipServiciu, c.IdPacientTipServiciuCerinte;
END //

-- SZ internal export: Lista_Spitale___Filtrat, Lista_Sectii___Filtrat, Lista_Medici, Pacient_Fisa___SZ,
-- then the children (ExportFise_CopiiSZ).
CREATE OR REPLACE PROCEDURE SELECT_PacientFisaSZ_ExportIntern(IN IdSpital INT, IN DataStart DATETIME, IN DataStop DATETIME,
    IN SelectieExport INT, IN IdStareValidare INT, IN ExpConfidential INT)
BEGIN
    CALL ExportFise_SelectieSZ(IdSpital, DataStart, DataStop, SelectieExport, IdStareValidare);

    SELECT s.CodSpital, s.DenSpital FROM ListaSpitaleFiltrat s WHERE s.IdSpital = IdSpital;

    -- The hospital's day-stay wards, and any other ward an exported chart is on.
    SELECT s.CodSpital, sf.CodSectie, sf.DenSectie, sf.NumarSectie, sf.IdTipFinantareSectie
    FROM ListaSectiiFiltrat sf JOIN ListaSpitaleFiltrat s ON s.IdSpital = sf.IdSpital
    WHERE sf.IdSpital = IdSpital
      AND (sf.IdTipSectie = 3 OR sf.IdSectie IN (SELECT f.IdSectie FROM tmpExportFiseSZ t JOIN PacientFisaSZ f ON f.IdPacientFisa = t.IdPacientFisa))
    ORDER BY sf.CodSectie, sf.NumarSectie;

    SELECT m.DenMedic, m.CodParafa, m.IdSpecialitate FROM ListaMedici m WHERE m.IdSpital = IdSpital ORDER BY m.DenMedic;

    SELECT f.CazID, s.CodSpital, sc.CodSectie, sc.NumarSectie AS NrSectie, f.NFO, f.DataDeschidereFisa, f.DataInchidereFisa,
        IF(ExpConfidential = 1, NULL, f.CNP) AS CNP, IF(ExpConfidential = 1, NULL, f.Nume) AS Nume,
        IF(ExpConfidential = 1, NULL, f.Prenume) AS Prenume, f.IdLocalitate, IF(ExpConfidential = 1, NULL, f.Strada) AS Strada,
        IF(ExpConfidential = 1, NULL, f.NrStrada) AS NrStrada, f.DataNastere, f.Sex, f.IdNivelInstruire, f.IdOcupatie,
        f.IdTipCetatenie, f.IdCetatenie, f.IdStatutAsigurat, f.IdTipAsigurareCNAS, f.IdCAS, m.CodParafa AS CodMedic,
        d1.CodDiagnostic AS CodDP1, d2.CodDiagnostic AS CodDP2, f.IdStareRecord, f.IdTipFinantare, f.SelectieExport,
        f.Finalizat, IF(ExpConfidential = 1, NULL, f.NrCardEuropean) AS NrCardEuropean,
        IF(ExpConfidential = 1, NULL, f.NrCardNational) AS NrCardNational, IF(ExpConfidential = 1, NULL, f.NrPasaport) AS NrPasaport,
        f.IdTipCazRezolvat, f.IdCazRezolvatChirurgical, f.IdCazRezolvatAfectiune AS IDCazRezolvatAfectiune, f.Ord1782,
        f.IdTipInternare, f.IdCriteriuInternare AS IDCriteriuInternare, f.SerieBilet AS SerieBI, f.NumarBilet AS NrBI, f.UPU,
        f.IdTipServiciuUPU, f.IdStareValidare
    FROM tmpExportFiseSZ t
    JOIN PacientFisaSZ f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital
    LEFT JOIN ListaSectiiFiltrat sc ON sc.IdSectie = f.IdSectie
    LEFT JOIN ListaMedici m ON m.IdMedic = f.IdMedic
    LEFT JOIN ListaDiagnostice d1 ON d1.IdDiagnostic = f.IdDP1
    LEFT JOIN ListaDiagnostice d2 ON d2.IdDiagnostic = f.IdDP2
    ORDER BY f.IdPacientFisa;

    CALL ExportFise_CopiiSZ();
    DROP TEMPORARY TABLE IF EXISTS tmpExportFiseSZ;
END //

-- SZ export to SNSPMPDSP: Lista_Spitale___Filtrat, Pacient_Fisa___SZ (with CID, without personal
-- data), the children (ExportFise_CopiiSZ), then Pacient_Fisa___UPU (the exported emergency charts).
CREATE OR REPLACE PROCEDURE SELECT_PacientFisaSZ_ExportZALTALIX(IN IdSpital INT, IN DataStart DATETIME, IN DataStop DATETIME,
    IN SelectieExport INT, IN IdStareValidare INT)
BEGIN
    CALL ExportFise_SelectieSZ(IdSpital, DataStart, DataStop, SelectieExport, IdStareValidare);

    SELECT s.CodSpital, s.DenSpital FROM ListaSpitaleFiltrat s WHERE s.IdSpital = IdSpital;

    SELECT f.CazID, s.CodSpital, sc.CodSectie, sc.NumarSectie AS NrSectie, f.NFO, f.DataDeschidereFisa, f.DataInchidereFisa,
        CAST(NULL AS CHAR) AS CNP, CAST(NULL AS CHAR) AS Nume, CAST(NULL AS CHAR) AS Prenume, f.IdLocalitate,
        CAST(NULL AS CHAR) AS Strada, CAST(NULL AS CHAR) AS NrStrada, f.DataNastere, f.Sex, f.IdNivelInstruire, f.IdOcupatie,
        f.IdTipCetatenie, f.IdCetatenie, f.IdStatutAsigurat, f.IdTipAsigurareCNAS, f.IdCAS, m.CodParafa AS CodMedic,
        d1.CodDiagnostic AS CodDP1, d2.CodDiagnostic AS CodDP2, f.IdStareRecord, f.IdTipFinantare, f.SelectieExport,
        f.Finalizat, CAST(NULL AS CHAR) AS NrCardEuropean, CAST(NULL AS CHAR) AS NrCardNational,
        CAST(NULL AS CHAR) AS NrPasaport, f.IdTipCazRezolvat, f.IdCazRezolvatChirurgical,
        f.IdCazRezolvatAfectiune AS IDCazRezolvatAfectiune, f.Ord1782, f.IdTipInternare,
        f.IdCriteriuInternare AS IDCriteriuInternare, f.SerieBilet AS SerieBI, f.NumarBilet AS NrBI, f.UPU,
        f.IdTipServiciuUPU, f.IdStareValidare, f.CID
    FROM tmpExportFiseSZ t
    JOIN PacientFisaSZ f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital
    LEFT JOIN ListaSectiiFiltrat sc ON sc.IdSectie = f.IdSectie
    LEFT JOIN ListaMedici m ON m.IdMedic = f.IdMedic
    LEFT JOIN ListaDiagnostice d1 ON d1.IdDiagnostic = f.IdDP1
    LEFT JOIN ListaDiagnostice d2 ON d2.IdDiagnostic = f.IdDP2
    ORDER BY f.IdPacientFisa;

    CALL ExportFise_CopiiSZ();

    SELECT f.CazID, s.CodSpital, sc.CodSectie, sc.NumarSectie AS NrSectie, f.NFO, f.CID, f.DataDeschidereFisa,
        f.DataInchidereFisa, f.IdTipServiciuUPU, m.CodParafa AS CodMedic, d1.CodDiagnostic AS CodDP1, d2.CodDiagnostic AS CodDP2
    FROM tmpExportFiseSZ t
    JOIN PacientFisaSZ f ON f.IdPacientFisa = t.IdPacientFisa
    JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital
    LEFT JOIN ListaSectiiFiltrat sc ON sc.IdSectie = f.IdSectie
    LEFT JOIN ListaMedici m ON m.IdMedic = f.IdMedic
    LEFT JOIN ListaDiagnostice d1 ON d1.IdDiagnostic = f.IdDP1
    LEFT JOIN ListaDiagnostice d2 ON d2.IdDiagnostic = f.IdDP2
    WHERE f.UPU = 1
    ORDER BY f.IdPacientFisa;

    DROP TEMPORARY TABLE IF EXISTS tmpExportFiseSZ;
END //

-- Reports of fListDateSinteza (SC): one result set with the counts of report IdRaport (enumRapoarte),
-- by hospital (IdTipAgregare 1) or by hospital and discharge ward (2), over the charts discharged
-- between DataStart and DataStop. GetDateRaportSpital does the work and also takes IdSpital
-- (-1 = every hospital), which frmExportCentralizatoare uses.
CREATE OR REPLACE PROCEDURE GetDateRaportSpital(IN IdRaport TINYINT UNSIGNED, IN IdTipAgregare TINYINT UNSIGNED,
    IN IdSpital INT, IN DataStart DATETIME, IN DataStop DATETIME)
BEGIN
    -- coloane / grupare: the report's own columns and their grouping; legaturi: the joins they need.
    DECLARE coloane VARCHAR(1000) DEFAULT '';
    DECLARE grupare VARCHAR(1000) DEFAULT '';
    DECLARE legaturi VARCHAR(2000) DEFAULT '';
    DECLARE conditie VARCHAR(200) DEFAULT '';
    DECLARE textRaport TEXT;

    CASE IdRaport
        WHEN 1 THEN SET coloane = '';
        WHEN 2 THEN SET coloane = ', ti.DenTipInternare AS TipInternare', grupare = ', ti.IdTipInternare, ti.DenTipInternare',
            legaturi = ' LEFT JOIN ListaTipInternare ti ON ti.IdTipInternare = f.IdTipInternare';
        WHEN 3 THEN SET coloane = ', te.DenTipExternare AS TipExternare', grupare = ', te.IdTipExternare, te.DenTipExternare',
            legaturi = ' LEFT JOIN ListaTipExternare te ON te.IdTipExternare = f.IdTipExternare';
        WHEN 4 THEN SET coloane = ', se.DenStareExternare AS StareExternare', grupare = ', se.IdStareExternare, se.DenStareExternare',
            legaturi = ' LEFT JOIN ListaStareExternare se ON se.IdStareExternare = f.IdStareExternare';
        WHEN 5 THEN SET coloane = ', CASE f.Sex WHEN 1 THEN ''Masculin'' WHEN 0 THEN ''Feminin'' END AS Sex', grupare = ', f.Sex';
        WHEN 6 THEN SET coloane = ', m.DenMedic AS MedicCurant, m.CodParafa AS Parafa', grupare = ', m.IdMedic, m.DenMedic, m.CodParafa',
            legaturi = ' LEFT JOIN ListaMedici m ON m.IdMedic = f.IdMedicCurant';
        WHEN 7 THEN SET coloane = ', l.DenLocalitateSIRUTA AS Localitate, j.DenJudet AS Judet',
            grupare = ', l.IdLocalitate, l.DenLocalitateSIRUTA, j.DenJudet',
            legaturi = ' LEFT JOIN ListaLocalitati l ON l.IdLocalitate = f.IdLocalitate LEFT JOIN ListaJudete j ON j.IdJudet = l.IdJudet';
        WHEN 8 THEN SET coloane = ', c.DenCAS AS CAS', grupare = ', c.IdCAS, c.DenCAS',
            legaturi = ' LEFT JOIN ListaCA c ON c.IdCAS = f.IdCAS';
        WHEN 9 THEN SET coloane = ', sa.DenStatutAsigurat AS StatutAsigurat', grupare = ', sa.IdStatutAsigurat, sa.DenStatutAsigurat',
            legaturi = ' LEFT JOIN ListaStatutAsigurare sa ON sa.IdStatutAsigurat = f.IdStatutAsigurat';
        -- The grouping results are the validation state the validation-results import writes.
        WHEN 10 THEN SET coloane = ', sv.DenStareValidare AS RezultatGrupare', grupare = ', sv.IdStareValidare, sv.DenStareValidare',
            legaturi = ' LEFT JOIN ListaStareValidare sv ON sv.IdStareValidare = f.IdStareValidare';
        WHEN 11 THEN SET conditie = ' AND f.IdDRG IS NULL';
        WHEN 12 THEN SET coloane = ', d.CodDRG, d.DenDRG', grupare = ', d.IdDRG, d.CodDRG, d.DenDRG',
            legaturi = ' JOIN ListaCoduriDRG d ON d.IdDRG = f.IdDRG';
        WHEN 13 THEN SET coloane = ', mdc.IdMDC AS CodMDC, mdc.DenMDC', grupare = ', mdc.IdMDC, mdc.DenMDC',
            legaturi = ' JOIN ListaCoduriDRG d ON d.IdDRG = f.IdDRG JOIN ListaCoduriMDC mdc ON mdc.IdMDC = d.IdMDC';
        ELSE SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Raport necunoscut';
    END CASE;

    SET textRaport = CONCAT('SELECT s.DenSpital AS Spital',
        IF(IdTipAgregare = 2, ', sf.DenNrSectie AS Sectie', ''), coloane, ', COUNT(DISTINCT f.IdPacientFisa) AS NrCazuri',
        ' FROM PacientFisa f JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital',
        ' LEFT JOIN ListaSectiiFiltrat sf ON sf.IdSectie = f.IdSectieExternare', legaturi,
        ' WHERE f.DataExternare BETWEEN ? AND ? AND (? = -1 OR f.IdSpital = ?)', conditie,
        ' GROUP BY s.DenSpital, s.IdSpital', IF(IdTipAgregare = 2, ', sf.DenNrSectie, sf.IdSectie', ''), grupare,
        ' ORDER BY s.DenSpital, s.IdSpital', IF(IdTipAgregare = 2, ', sf.DenNrSectie, sf.IdSectie', ''), grupare);
    PREPARE cmdRaport FROM textRaport;
    EXECUTE cmdRaport USING DataStart, DataStop, IdSpital, IdSpital;
    DEALLOCATE PREPARE cmdRaport;
END //

CREATE OR REPLACE PROCEDURE GetDateRaport(IN IdRaport TINYINT UNSIGNED, IN IdTipAgregare TINYINT UNSIGNED,
    IN DataStart DATETIME, IN DataStop DATETIME)
BEGIN
    CALL GetDateRaportSpital(IdRaport, IdTipAgregare, -1, DataStart, DataStop);
END //

-- Reports of fListDateSintezaSZ (SZ): report IdRaport of enumRapoarteSZ, by hospital (1) or by
-- hospital and ward (2), over the day-stay charts closed between DataStart and DataStop. NrCazuri
-- counts charts; the two lists (8, 9) also count the analyses and services done in their visits.
CREATE OR REPLACE PROCEDURE GetDateRaportSZ(IN IdRaport TINYINT UNSIGNED, IN IdTipAgregare TINYINT UNSIGNED,
    IN DataStart DATETIME, IN DataStop DATETIME)
BEGIN
    DECLARE coloane VARCHAR(1000) DEFAULT '';
    DECLARE grupare VARCHAR(1000) DEFAULT '';
    DECLARE legaturi VARCHAR(2000) DEFAULT '';
    DECLARE textRaport TEXT;

    CASE IdRaport
        WHEN 1 THEN SET coloane = '';
        WHEN 2 THEN SET coloane = ', ti.DenTipInternare AS TipInternare', grupare = ', ti.IdTipInternare, ti.DenTipInternare',
            legaturi = ' LEFT JOIN ListaTipInternare ti ON ti.IdTipInternare = f.IdTipInternare';
        WHEN 3 THEN SET coloane = ', CASE f.Sex WHEN 1 THEN ''Masculin'' WHEN 0 THEN ''Feminin'' END AS Sex', grupare = ', f.Sex';
        WHEN 4 THEN SET coloane = ', m.DenMedic AS MedicCurant, m.CodParafa AS Parafa', grupare = ', m.IdMedic, m.DenMedic, m.CodParafa',
            legaturi = ' LEFT JOIN ListaMedici m ON m.IdMedic = f.IdMedic';
        WHEN 5 THEN SET coloane = ', l.DenLocalitateSIRUTA AS Localitate, j.DenJudet AS Judet',
            grupare = ', l.IdLocalitate, l.DenLocalitateSIRUTA, j.DenJudet',
            legaturi = ' LEFT JOIN ListaLocalitati l ON l.IdLocalitate = f.IdLocalitate LEFT JOIN ListaJudete j ON j.IdJudet = l.IdJudet';
        WHEN 6 THEN SET coloane = ', c.DenCAS AS CAS', grupare = ', c.IdCAS, c.DenCAS',
            legaturi = ' LEFT JOIN ListaCA c ON c.IdCAS = f.IdCAS';
        WHEN 7 THEN SET coloane = ', sa.DenStatutAsigurat AS StatutAsigurat', grupare = ', sa.IdStatutAsigurat, sa.DenStatutAsigurat',
            legaturi = ' LEFT JOIN ListaStatutAsigurare sa ON sa.IdStatutAsigurat = f.IdStatutAsigurat';
        WHEN 8 THEN SET coloane = ', la.CodAnaliza, la.DenAnaliza, SUM(a.Cantitate) AS NrAnalize',
            grupare = ', la.IdAnaliza, la.CodAnaliza, la.DenAnaliza',
            legaturi = ' JOIN PacientViziteSZ v ON v.IdPacientFisa = f.IdPacientFisa JOIN PacientAnalizeLaboratorSZ a ON a.IdPacientVizita = v.IdPacientVizita JOIN ListaAnalize la ON la.IdAnaliza = a.IdAnaliza';
        WHEN 9 THEN SET coloane = ', ts.DenTipServiciu AS TipServiciu, COUNT(*) AS NrServicii',
            grupare = ', ts.IdTipServiciu, ts.DenTipServiciu',
            legaturi = ' JOIN PacientViziteSZ v ON v.IdPacientFisa = f.IdPacientFisa JOIN PacientTipServiciiSZ pts ON pts.IdPacientVizita = v.IdPacientVizita JOIN ListaTipServicii ts ON ts.IdTipServiciu = pts.IdTipServiciu';
        ELSE SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Raport necunoscut';
    END CASE;

    SET textRaport = CONCAT('SELECT s.DenSpital AS Spital',
        IF(IdTipAgregare = 2, ', sf.DenNrSectie AS Sectie', ''), coloane, ', COUNT(DISTINCT f.IdPacientFisa) AS NrCazuri',
        ' FROM PacientFisaSZ f JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital',
        ' LEFT JOIN ListaSectiiFiltrat sf ON sf.IdSectie = f.IdSectie', legaturi,
        ' WHERE f.DataInchidereFisa BETWEEN ? AND ?',
        ' GROUP BY s.DenSpital, s.IdSpital', IF(IdTipAgregare = 2, ', sf.DenNrSectie, sf.IdSectie', ''), grupare,
        ' ORDER BY s.DenSpital, s.IdSpital', IF(IdTipAgregare = 2, ', sf.DenNrSectie, sf.IdSectie', ''), grupare);
    PREPARE cmdRaport FROM textRaport;
    EXECUTE cmdRaport USING DataStart, DataStop;
    DEALLOCATE PREPARE cmdRaport;
END //

-- Excel exports (frmExportExcel, frmExportExcelSZ): the charts that ExportFise_SelectieSC / SZ pick
-- with the parameters of the Access exports, with names in place of ids. SC result sets: the charts,
-- their secondary diagnoses, their procedures.
CREATE OR REPLACE PROCEDURE SELECT_PacientFisa_ExportExcel(IN IdSpital INT, IN DataStart DATETIME, IN DataStop DATETIME,
    IN SelectieExport INT, IN IdStareValidare INT)
BEGIN
    CALL ExportFise_SelectieSC(IdSpital, DataStart, DataStop, SelectieExport, IdStareValidare);

    SELECT f.CazID, f.NFO, s.DenSpital AS Spital, f.CNP, f.Nume, f.Prenume, f.DataNastere,
        CASE f.Sex WHEN 1 THEN 'M' WHEN 0 THEN 'F' END AS Sex, l.DenLocalitateSIRUTA AS Localitate,
        f.DataInternare, f.DataExternare, si.DenNrSectie AS SectieInternare, se.DenNrSectie AS SectieExternare,
        ti.DenTipInternare AS TipInternare, te.DenTipExternare AS TipExternare, sx.DenStareExternare AS StareExternare,
        m.DenMedic AS MedicCurant, di.CodDiagnostic AS CodDI, dp1.CodDiagnostic AS CodDP1, dp2.CodDiagnostic AS CodDP2,
        p.CodProcedura AS CodICP, d.CodDRG, f.VR, sv.DenStareValidare AS StareValidare, f.SelectieExport, f.Finalizat
    FROM tmpExportFiseSC x JOIN PacientFisa f ON f.IdPacientFisa = x.IdPacientFisa
        JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital
        LEFT JOIN ListaLocalitati l ON l.IdLocalitate = f.IdLocalitate
        LEFT JOIN ListaSectiiFiltrat si ON si.IdSectie = f.IdSectieInternare
        LEFT JOIN ListaSectiiFiltrat se ON se.IdSectie = f.IdSectieExternare
        LEFT JOIN ListaTipInternare ti ON ti.IdTipInternare = f.IdTipInternare
        LEFT JOIN ListaTipExternare te ON te.IdTipExternare = f.IdTipExternare
        LEFT JOIN ListaStareExternare sx ON sx.IdStareExternare = f.IdStareExternare
        LEFT JOIN ListaMedici m ON m.IdMedic = f.IdMedicCurant
        LEFT JOIN ListaDiagnostice di ON di.IdDiagnostic = f.IdDI
        LEFT JOIN ListaDiagnostice dp1 ON dp1.IdDiagnostic = f.IdDP1
        LEFT JOIN ListaDiagnostice dp2 ON dp2.IdDiagnostic = f.IdDP2
        LEFT JOIN ListaProceduri p ON p.IdProcedura = f.IdICP
        LEFT JOIN ListaCoduriDRG d ON d.IdDRG = f.IdDRG
        LEFT JOIN ListaStareValidare sv ON sv.IdStareValidare = f.IdStareValidare
    ORDER BY f.DataExternare, f.NFO;

    SELECT f.CazID, f.NFO, dg.CodDiagnostic, dg.DenDiagnostic
    FROM tmpExportFiseSC x JOIN PacientFisa f ON f.IdPacientFisa = x.IdPacientFisa
        JOIN PacientDiagnosticeSecundare ds ON ds.IdPacientFisa = f.IdPacientFisa
        JOIN ListaDiagnostice dg ON dg.IdDiagnostic = ds.IdDiagnosticSecundar
    ORDER BY f.DataExternare, f.NFO, ds.IdPacientDiagnosticSecundar;

    SELECT f.CazID, f.NFO, p.CodProcedura, p.DenProcedura, pp.Cantitate, pp.EsteIC, pp.DataInceputIC, pp.DataSfarsitIC
    FROM tmpExportFiseSC x JOIN PacientFisa f ON f.IdPacientFisa = x.IdPacientFisa
        JOIN PacientProceduri pp ON pp.IdPacientFisa = f.IdPacientFisa
        JOIN ListaProceduri p ON p.IdProcedura = pp.IdProcedura
    ORDER BY f.DataExternare, f.NFO, pp.IdPacientProcedura;

    DROP TEMPORARY TABLE IF EXISTS tmpExportFiseSC;
END //

-- SZ result sets: the charts, their secondary diagnoses, their visits.
CREATE OR REPLACE PROCEDURE SELECT_PacientFisaSZ_ExportExcel(IN IdSpital INT, IN DataStart DATETIME, IN DataStop DATETIME,
    IN SelectieExport INT, IN IdStareValidare INT)
BEGIN
    CALL ExportFise_SelectieSZ(IdSpital, DataStart, DataStop, SelectieExport, IdStareValidare);

    SELECT f.CazID, f.NFO, s.DenSpital AS Spital, sf.DenNrSectie AS Sectie, f.CNP, f.Nume, f.Prenume, f.DataNastere,
        CASE f.Sex WHEN 1 THEN 'M' WHEN 0 THEN 'F' END AS Sex, l.DenLocalitateSIRUTA AS Localitate,
        f.DataDeschidereFisa, f.DataInchidereFisa, ti.DenTipInternare AS TipInternare, tf.DenTipFinantare AS TipFinantare,
        m.DenMedic AS Medic, dp1.CodDiagnostic AS CodDP1, dp2.CodDiagnostic AS CodDP2,
        sv.DenStareValidare AS StareValidare, f.SelectieExport, f.Finalizat
    FROM tmpExportFiseSZ x JOIN PacientFisaSZ f ON f.IdPacientFisa = x.IdPacientFisa
        JOIN ListaSpitaleFiltrat s ON s.IdSpital = f.IdSpital
        LEFT JOIN ListaSectiiFiltrat sf ON sf.IdSectie = f.IdSectie
        LEFT JOIN ListaLocalitati l ON l.IdLocalitate = f.IdLocalitate
        LEFT JOIN ListaTipInternare ti ON ti.IdTipInternare = f.IdTipInternare
        LEFT JOIN ListaTipFinantare tf ON tf.IdTipFinantare = f.IdTipFinantare
        LEFT JOIN ListaMedici m ON m.IdMedic = f.IdMedic
        LEFT JOIN ListaDiagnostice dp1 ON dp1.IdDiagnostic = f.IdDP1
        LEFT JOIN ListaDiagnostice dp2 ON dp2.IdDiagnostic = f.IdDP2
        LEFT JOIN ListaStareValidare sv ON sv.IdStareValidare = f.IdStareValidare
    ORDER BY f.DataInchidereFisa, f.NFO;

    SELECT f.CazID, f.NFO, dg.CodDiagnostic, dg.DenDiagnostic
    FROM tmpExportFiseSZ x JOIN PacientFisaSZ f ON f.IdPacientFisa = x.IdPacientFisa
        JOIN PacientDiagnosticeSecundareSZ ds ON ds.IdPacientFisa = f.IdPacientFisa
        JOIN ListaDiagnostice dg ON dg.IdDiagnostic = ds.IdDiagnosticSecundar
    ORDER BY f.DataInchidereFisa, f.NFO, ds.IdPacientDiagnosticSecundar;

    SELECT f.CazID, f.NFO, v.VizID, v.DataInceputVizita, v.DataSfarsitVizita, v.Descriere, sv.DenStareValidare AS StareValidare
    FROM tmpExportFiseSZ x JOIN PacientFisaSZ f ON f.IdPacientFisa = x.IdPacientFisa
        JOIN PacientViziteSZ v ON v.IdPacientFisa = f.IdPacientFisa
        LEFT JOIN ListaStareValidare sv ON sv.IdStareValidare = v.IdStareValidare
    ORDER BY f.DataInchidereFisa, f.NFO, v.NrOrdine, v.DataInceputVizita;

    DROP TEMPORARY TABLE IF EXISTS tmpExportFiseSZ;
END //

DELIMITER ;
