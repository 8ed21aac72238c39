-- Seed rows: the fixed ids the code writes or tests, and a small set of reference rows so that
-- every job can run. No national nomenclatures.
SET FOREIGN_KEY_CHECKS = 0;

INSERT INTO DBVersion (IdVersion, CurrentVersion) VALUES (1, '1.20');
INSERT INTO ListaUtilizatori (IdUtilizator, DenUtilizator, Parola) VALUES (1, 'admin', 'admin');

INSERT INTO ListaJudete (IdJudet, CodJudet, DenJudet) VALUES (1, 'AB', 'Alba'), (40, 'B', 'Bucuresti'), (99, '99', 'Necunoscut');
INSERT INTO ListaLocalitati (IdLocalitate, CodLocalitateSIRUTA, DenLocalitateSIRUTA, Mediu, IdJudet) VALUES
 (1017, 1017, 'Alba Iulia', 'U', 1), (1020, 1020, 'Sebes', 'U', 1), (179132, 179132, 'Bucuresti Sector 1', 'U', 40),
 (3434, 0, 'Necunoscuta', 'U', 99), (999999, 999999, 'Nespecificata', 'U', NULL);

INSERT INTO ListaCA (IdCAS, DenCAS) SELECT seq, IF(seq = 0, 'Necunoscuta', CONCAT('CAS ', LPAD(seq, 2, '0'))) FROM seq_0_to_43;
INSERT INTO ListaTipInternare (IdTipInternare, DenTipInternare) VALUES (1, 'Urgenta'), (2, 'Trimitere medic de familie'),
 (3, 'Trimitere medic specialist'), (4, 'La cerere'), (99, 'Nu se stie');
INSERT INTO ListaCriteriiInternare (IdCriteriuInternare, DenCriteriuInternare) VALUES (1, 'Urgenta medico-chirurgicala'),
 (2, 'Diagnostic imposibil in ambulatoriu'), (3, 'Tratament imposibil in ambulatoriu');
INSERT INTO ListaCriteriiInternareSZ (IdCriteriuInternare, DenCriteriuInternare) VALUES (1, 'Necesita internare'),
 (2, 'Nu necesita internare'), (3, 'Necesita internare de urgenta');
INSERT INTO ListaTipExternare (IdTipExternare, DenTipExternare) VALUES (1, 'Externat'), (2, 'Externat la cerere'),
 (3, 'Transfer interspitalicesc'), (4, 'Decedat');
INSERT INTO ListaStareExternare (IdStareExternare, DenStareExternare) VALUES (1, 'Vindecat'), (2, 'Ameliorat'),
 (3, 'Stationar'), (4, 'Agravat'), (5, 'Decedat');
INSERT INTO ListaStatutAsigurare (IdStatutAsigurat, DenStatutAsigurat) VALUES (1, 'Asigurat'), (2, 'Neasigurat'),
 (3, 'Scutit Tarom'), (9, 'Nu se stie');
INSERT INTO ListaTipAsigurareCNA (IdTipAsigurareCNAS, DenTipAsigurareCNAS, DataValabilitate) VALUES (1, 'Obligatorie', NULL),
 (2, 'Facultativa', NULL), (3, 'Card european', NULL);
INSERT INTO ListaTipCetatenie (IdTipCetatenie, DenTipCetatenie) VALUES (1, 'Romana'), (2, 'Straina'), (9, 'Nestabilita');
INSERT INTO ListaCetatenii (IdCetatenie, DenCetatenie) VALUES (1, 'Romania'), (2, 'Republica Moldova'), (3, 'Ungaria');
INSERT INTO ListaNivelInstruire (IdNivelInstruire, DenNivelInstruire) VALUES (1, 'Fara studii'), (2, 'Primar'), (3, 'Gimnazial'),
 (4, 'Liceal'), (5, 'Superior');
INSERT INTO ListaOcupatii (IdOcupatie, DenOcupatie) VALUES (1, 'Salariat'), (2, 'Pensionar'), (3, 'Elev/student'), (4, 'Fara ocupatie');
INSERT INTO ListaAccidente (IdAccident, DenAccident) VALUES (1, 'Accident rutier'), (2, 'Accident de munca'), (3, 'Accident casnic');
INSERT INTO ListaStareRecord (IdStareRecord, DenStareRecord) VALUES (1, 'Normala'), (2, 'Anulata'), (3, 'Cerere confirmare'),
 (4, 'Anulata si cerere de retransmitere');
INSERT INTO ListaSursaInternare (IdSursaInternare, DenSursaInternare) VALUES (1, 'Domiciliu'), (2, 'Alt spital');
INSERT INTO ListaStareValidare (IdStareValidare, DenStareValidare) VALUES (1, 'Nevalidat'), (2, 'Validat'), (3, 'Invalidat');
INSERT INTO ListaStareValidareCNA (IdStareValidareCNAS, DenStareValidareCNAS) VALUES (1, 'Nevalidat CNAS'), (2, 'Validat CNAS'),
 (3, 'Invalidat CNAS');
INSERT INTO ListaTipDece (IdTipDeces, DenTipDeces) VALUES (1, 'Deces intraoperator'), (2, 'Deces postoperator'), (3, 'Alt deces');
INSERT INTO ListaTipSectie (IdTipSectie, DenTipSectie) VALUES (1, 'Spitalizare continua'), (2, 'ATI'), (3, 'Spitalizare de zi');
INSERT INTO ListaTipFinantareSectie (IdTipFinantareSectie, DenTipFinantareSectie) VALUES (1, 'Acuti'), (2, 'Cronici');
INSERT INTO ListaTipFinantare (IdTipFinantare, DenTipFinantare) VALUES (1, 'Serviciu'), (2, 'Caz rezolvat');
INSERT INTO ListaTipCazRezolvat (IdTipCazRezolvat, DenTipCazRezolvat) VALUES (1, 'Chirurgical'), (2, 'Medical');
INSERT INTO ListaSpecialitati (IdSpecialitate, DenSpecialitate) VALUES (1, 'Medicina interna'), (2, 'Chirurgie generala'), (3, 'Pediatrie');

INSERT INTO ListaSpitaleFiltrat (IdSpital, CodSpital, DenSpital, IdJudet, IsPublic, NumarPaturi, Implicit, CUI, CodSpitalCNAS) VALUES
 (1, '1001', 'Spitalul Judetean Alba', 1, 1, 500, 1, '1234567', 'AB01'),
 (2, '2002', 'Spitalul Municipal Sebes', 1, 1, 150, 0, '7654321', 'AB02');
INSERT INTO ListaSectii (CodSectie, DenSectie, Acut, CodSectieInt, DataExpirare) VALUES
 ('1010', 'Medicina interna', 1, '1010', NULL), ('1110', 'Chirurgie generala', 1, '1110', NULL),
 ('1160', 'ATI', 1, '1160', NULL), ('1500', 'Spitalizare de zi', 1, '1500', NULL);
INSERT INTO ListaSectiiFiltrat (IdSectie, IdSpital, CodSectie, DenSectie, NumarSectie, IdTipFinantareSectie, Implicit, IdTipSectie) VALUES
 (1, 1, '1010', 'Medicina interna', 1, 1, 1, 1), (2, 1, '1110', 'Chirurgie generala', 1, 1, 0, 1),
 (3, 1, '1160', 'ATI', 1, 1, 0, 2), (4, 1, '1500', 'Spitalizare de zi', 1, 1, 0, 3),
 (5, 2, '1010', 'Medicina interna', 1, 1, 1, 1), (6, 2, '1500', 'Spitalizare de zi', 1, 1, 0, 3);
INSERT INTO ListaMedici (IdMedic, DenMedic, CodParafa, IdSpecialitate, IdSpital) VALUES
 (1, 'Popescu Ion', 'A12345', 1, 1), (2, 'Ionescu Maria', 'B23456', 2, 1), (3, 'Georgescu Dan', 'C34567', 1, 2);

INSERT INTO ListaDiagnosticeClase (IdClasaDiagnostic, DenClasaDiagnostic) VALUES (1, 'Boli ale aparatului circulator'),
 (2, 'Boli ale aparatului digestiv'), (99, 'Nespecificat');
INSERT INTO ListaDiagnosticeSubClase (IdSubClasaDiagnostic, IdClasaDiagnostic, DenSubClasaDiagnostic) VALUES
 (1, 1, 'Boli hipertensive'), (2, 1, 'Cardiopatia ischemica'), (3, 2, 'Boli ale apendicelui'), (99, 99, 'Nespecificat');
INSERT INTO ListaDiagnostice (IdDiagnostic, CodDiagnostic, IdSubClasaDiagnostic, DenDiagnostic, Simplu, Dagger, Asterisk, Traumatism, CauzaExterna, Sechela) VALUES
 (1, 'I10', 1, 'Hipertensiunea esentiala (primara)', 1, 0, 0, 0, 0, 0),
 (2, 'I20.0', 2, 'Angina instabila', 1, 0, 0, 0, 0, 0),
 (3, 'I21.9', 2, 'Infarct miocardic acut, nespecificat', 1, 0, 0, 0, 0, 0),
 (4, 'K35.8', 3, 'Apendicita acuta, alta si nespecificata', 1, 0, 0, 0, 0, 0),
 (5, 'I32.0', 2, 'Pericardita in boli bacteriene', 0, 0, 1, 0, 0, 0),
 (6, 'A18.8', 2, 'Tuberculoza altor organe specificate', 0, 1, 0, 0, 0, 0),
 (99999, '99999', 99, 'Diagnostic nespecificat', 1, 0, 0, 0, 0, 0);
INSERT INTO ListaDiagnosticeCod1Cod2 (CodDiagnostic1, CodDiagnostic2) VALUES ('A18.8', 'I32.0');

INSERT INTO ListaProceduriCapitole (IdCapitol, DenCapitol) VALUES (1, 'Proceduri pe sistemul cardiovascular'), (2, 'Proceduri pe sistemul digestiv');
INSERT INTO ListaProceduriBlocuri (IdBloc, DenBloc, IdCapitol) VALUES (1, 'Coronarografie', 1), (2, 'Apendicectomie', 2);
INSERT INTO ListaProceduri (IdProcedura, CodProcedura, DenProcedura, IdBloc, EsteInterventieChirurgicala) VALUES
 (1, 'H06001', 'Coronarografie', 1, 0), (2, 'J13201', 'Apendicectomie laparoscopica', 2, 1),
 (3, 'J13202', 'Apendicectomie deschisa', 2, 1), (4, 'H07002', 'Electrocardiograma', 1, 0);

INSERT INTO ListaCoduriMDC (IdMDC, DenMDC) VALUES (5, 'Boli si tulburari ale sistemului circulator'), (6, 'Boli si tulburari ale sistemului digestiv');
INSERT INTO ListaCoduriDRG (IdDRG, CodDRG, DenDRG, IdMDC, MC_COD) VALUES (1, 'F67B', 'Hipertensiune fara CC catastrofale sau severe', 5, 'M'),
 (2, 'G07B', 'Apendicectomie fara CC catastrofale sau severe', 6, 'C');

INSERT INTO ListaAnalize (IdAnaliza, CodAnaliza, DenAnaliza) VALUES (1, '2.1', 'Hemoleucograma completa'), (2, '2.33', 'Glicemie'),
 (3, '2.40', 'Colesterol seric total');
INSERT INTO ListaTipServicii (IdTipServiciu, DenTipServiciu, UPU, Cod_SIUI, DataValabilitate, ListaNorme) VALUES
 (1, 'Servicii medicale spitalicesti tip B.3.1', 0, 'B31', NULL, 'B.3.1'),
 (2, 'Servicii medicale spitalicesti tip B.3.2', 0, 'B32', NULL, 'B.3.2'),
 (3, 'Servicii UPU', 1, 'UPU1', NULL, 'B.3.1');
INSERT INTO ListaTipServiciiCerinte (IdTipServiciuCerinta, DenTipServiciuCerinta) VALUES (1, 'Consult de specialitate'), (2, 'Investigatii paraclinice');
INSERT INTO ListaTipServiciuXCerinta (IdTipServiciuXCerinta, IdTipServiciu, IdsTipServiciuCerinte) VALUES (1, 2, '1,2');
INSERT INTO ListaCazRezolvatAfectiuni (IDCazRezolvatAfectiune, DenCazRezolvatAfectiune, CodDiagnostic, DataValabilitate) VALUES
 (1, 'Afectiuni chirurgicale oncologice', 'C50.9', NULL), (2, 'Afectiuni chirurgicale non-oncologice', 'K35.8', NULL),
 (3, 'Afectiuni paramedicale', 'I10', NULL), (4, 'Afectiuni psihiatrice', 'F32.0', NULL);
INSERT INTO ListaCazRezolvatInterventiiChirurgicale (IDCazRezolvatInterventiiChirurgicale, DenCazRezolvatInterventiiChirurgicale, DataValabilitate) VALUES
 (1, 'Apendicectomie', NULL), (2, 'Coronarografie', NULL);
INSERT INTO ListaCazRezolvatInterventiiChirurgicaleProceduri (IDCazRezolvatInterventiiChirurgicaleProceduri, IDCazRezolvatInterventiiChirurgicale, CodProcedura) VALUES
 (1, 1, 'J13201'), (2, 2, 'H06001');

INSERT INTO ListaRapoarte (IdRaport, DenRaport, FisierExportat) VALUES
 (1, 'Numar cazuri', 'NrCazuri'), (2, 'Numar cazuri pe tip internare', 'NrTipInternare'),
 (3, 'Numar cazuri pe tip externare', 'NrTipExternare'), (4, 'Numar cazuri pe stare la externare', 'NrStareExternare'),
 (5, 'Numar cazuri pe sex', 'NrCazuriSex'), (6, 'Numar cazuri pe medic curant', 'NrCazuriMedicCurant'),
 (7, 'Numar cazuri pe localitate', 'NrCazuriLocalitate'), (8, 'Numar cazuri pe CAS', 'NrCazuriCAS'),
 (9, 'Numar cazuri pe statut asigurat', 'NrCazuriStatutAsigurat'), (10, 'Numar cazuri pe rezultate grupare', 'NrCazuriRezultateGrupare'),
 (11, 'Numar cazuri pacienti negrupati', 'NrCazuriPacientiNegrupati'), (12, 'Lista coduri DRG', 'ListaCoduriDRG'),
 (13, 'Lista coduri MDC', 'ListaCoduriMDC');
INSERT INTO ListaRapoarteSZ (IdRaport, DenRaport, FisierExportat) VALUES
 (1, 'Numar cazuri', 'NrCazuriSZ'), (2, 'Numar cazuri pe tip internare', 'NrTipInternareSZ'),
 (3, 'Numar cazuri pe sex', 'NrCazuriSexSZ'), (4, 'Numar cazuri pe medic curant', 'NrCazuriMedicCurantSZ'),
 (5, 'Numar cazuri pe localitate', 'NrCazuriLocalitateSZ'), (6, 'Numar cazuri pe CAS', 'NrCazuriCASSZ'),
 (7, 'Numar cazuri pe statut asigurat', 'NrCazuriStatutAsiguratSZ'), (8, 'Lista analize laborator', 'ListaAnalizeLaboratorSZ'),
 (9, 'Lista tipuri servicii', 'ListaTipServiciiSZ');

SET FOREIGN_KEY_CHECKS = 1;
