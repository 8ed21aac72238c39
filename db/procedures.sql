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

DELIMITER ;
