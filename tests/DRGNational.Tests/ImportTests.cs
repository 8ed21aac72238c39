/*
 * Drives the import forms end to end against a live MySQL database. Each test seeds charts through
 * the entity context or raw SQL, writes an export or XML file into its own temp folder, shows a
 * form, fills its private controls by reflection, clicks its button, then checks the dialog texts
 * and the rows left behind. Ruleaza is the only path into a form; Exporta, ImportaIntern,
 * ImportaXml and ImportaRaspuns differ only in which fields they set before the click. Every row a
 * test creates carries the instance's marca prefix, and Dispose deletes by that prefix, charts
 * first. The constructor must run first: it makes the folder and sets the static user id that
 * imported charts store.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRGNational.DBModel;
using MySqlConnector;
using Xunit;

namespace DRGNational.Tests
{
    /// <summary>
    /// The imports: import intern SC / SZ (a file written by the export-intern form of the same kind),
    /// the validation results SC / SZ and the SIUI XML SC / SZ (files made here). Every chart, person,
    /// doctor and ward of a test carries the test's mark (CazID, NFO, Nume, CodParafa, DenSectie), so it
    /// is found and removed afterwards; the seed's reference rows are used as they are (hospital 1 =
    /// 1001 / AB01, hospital 2 = 2002 / AB02).
    /// </summary>
    public class ImportTests : IDisposable
    {
        // The charts of the tests are discharged in this window, which the forms' filters use.
        static readonly DateTime Start = new DateTime(2003, 7, 1);
        /// <summary>
        /// Charts are closed as late as Stop plus 20 hours, and the tests expect them imported, so
        /// the forms' period check must count the stop date as a whole day.
        /// </summary>
        static readonly DateTime Stop = new DateTime(2003, 7, 31);

        /// <summary>
        /// "tsimp" plus the first 8 hex digits of a fresh GUID gives a 13-character prefix. It is
        /// put on CazID, NFO, Nume, CodParafa and DenSectie and matched with LIKE marca% on
        /// cleanup. Because xUnit builds a new instance per test, no two tests share it.
        /// </summary>
        readonly string marca = "tsimp" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// One temp folder per test instance, named after marca. Every export and XML file of the
        /// test is written under it, and Dispose removes it.
        /// </summary>
        readonly string folder;
        /// <summary>
        /// Unseeded, so the ward numbers and CNPs it yields differ on every run.
        /// </summary>
        readonly Random rnd = new Random();

        public ImportTests()
        {
            // Created before any test body runs; Exporta and Xml write into it without checking
            // that it exists.
            folder = Path.Combine(Path.GetTempPath(), marca);
            Directory.CreateDirectory(folder);
            // Login sets the user; the imported charts store it.
            typeof(frmImportInternSC).Assembly.GetType("DRGNational.Program")
                .GetField("idUtilizator", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, 1);
        }

        /// <summary>
        /// xUnit calls this after every test, failed or not. Charts go first so that no chart is
        /// left pointing at a person, doctor or ward removed in the next statements.
        /// </summary>
        public void Dispose()
        {
            // Removes the SC and SZ charts and all their child rows; persons, doctors and wards
            // follow by their own prefixed columns.
            StergeFise();
            Exec("DELETE FROM Persoane WHERE Nume LIKE @m", ("@m", marca + "%"));
            Exec("DELETE FROM ListaMedici WHERE CodParafa LIKE @m", ("@m", marca + "%"));
            Exec("DELETE FROM ListaSectiiFiltrat WHERE DenSectie LIKE @m", ("@m", marca + "%"));
            // Only an IOException is swallowed, such as a file still held open, so cleanup of the
            // database above is never undone by a leftover file.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        #region Import intern

        /// <summary>
        /// Round-trips a whole SC chart through export and import, after deleting its doctor and
        /// ward so the import has to recreate them from the file.
        /// </summary>
        [Fact]
        public void ImportInternSC_AduceInapoiFisaCuCopiiiMediculSiSectia()
        {
            // A random ward number, so the lookup by CodSectie '1110' plus NumarSectie below finds
            // only the ward this import recreated.
            int nrSectie = rnd.Next(100, 30000);
            // The ward gets IdTipSectie 1, which must survive the round trip (checked further
            // down).
            int idSectie = SectieNoua("1110", nrSectie, 1);
            int idMedic = MedicNou(marca + "M");
            // Closed at Stop plus 20 hours, inside the window that Interval sets on the export
            // form.
            var fisa = SalveazaSC("a", Stop.AddHours(20), idSectie, idMedic);
            // The export must happen before anything is deleted: the file is the only copy that
            // the import works from.
            string fisier = Exporta(new frmExportIntern());
            // Chart, person, doctor and ward are all removed, so every id the import writes is
            // freshly assigned. Ward 2 and doctor 2 are seed rows and stay.
            StergeFise();
            Exec("DELETE FROM Persoane WHERE Nume LIKE @m", ("@m", marca + "%"));
            Exec("DELETE FROM ListaMedici WHERE IdMedic=@id", ("@id", idMedic));
            Exec("DELETE FROM ListaSectiiFiltrat WHERE IdSectie=@id", ("@id", idSectie));

            // Hospital 1, keep mode and the default Start–Stop window.
            var mesaje = ImportaIntern(new frmImportInternSC(), fisier, 1, false);

            Assert.Contains(mesaje, m => m.Contains("Total: 1, Succes: 1, Erori: 0"));
            // The doctor is found again only by hospital and CodParafa, proving that the import
            // created it anew with the exported name.
            var medic = Row("SELECT IdMedic, DenMedic FROM ListaMedici WHERE IdSpital=1 AND CodParafa=@p", ("@p", marca + "M"));
            Assert.Equal(marca + " medic", medic["DenMedic"]);
            var sectie = Row("SELECT IdSectie, DenSectie, IdTipSectie FROM ListaSectiiFiltrat WHERE IdSpital=1 AND CodSectie='1110' AND NumarSectie=@n", ("@n", nrSectie));
            Assert.Equal(marca + " sectie", sectie["DenSectie"]);
            Assert.Equal(1, Convert.ToInt32(sectie["IdTipSectie"]));

            // IdSectieInternare must point at the recreated ward; IdSectieExternare and
            // IdMedicOperator still point at the seed rows 2 that were never deleted.
            var f = Row("SELECT * FROM PacientFisa WHERE CazID=@c", ("@c", fisa.CazID));
            Assert.Equal(sectie["IdSectie"], f["IdSectieInternare"]);
            Assert.Equal(2, f["IdSectieExternare"]);
            Assert.Equal(medic["IdMedic"], f["IdMedicCurant"]);
            Assert.Equal(2, f["IdMedicOperator"]);
            // The diagnosis, procedure and DRG ids are the values SalveazaSC saved: IdDI 1, IdDP1
            // 2, IdICP 2, IdDRG 1.
            Assert.Equal(new object[] { 1, 2, 2, 1 }, new[] { f["IdDI"], f["IdDP1"], f["IdICP"], f["IdDRG"] });
            Assert.Equal(Stop.AddHours(20), f["DataExternare"]);
            // CID and CIDMama must equal what CidGen.GetCidHash gives for the CNPs the chart was
            // saved with.
            Assert.Equal(Cnas.Siui.CidGen.CidGen.GetCidHash(fisa.CNP), f["CID"]);
            Assert.Equal(Cnas.Siui.CidGen.CidGen.GetCidHash(fisa.CNPMama), f["CIDMama"]);
            // The person row was deleted, so its CNP here proves that the import recreated the
            // person and linked it.
            Assert.Equal(fisa.CNP, Scalar("SELECT CNP FROM Persoane WHERE IdPersoana=@id", ("@id", f["IdPersoana"])));

            object id = f["IdPacientFisa"];
            // The single secondary diagnosis saved was 3.
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT IdDiagnosticSecundar FROM PacientDiagnosticeSecundare WHERE IdPacientFisa=@id", ("@id", id))));
            // Procedure 2 started at closing minus 30 hours: Stop plus 20 hours minus 30 hours is
            // Stop minus 10 hours. Procedure 4 has no start and shows as '-'.
            Assert.Equal("2:" + Stop.AddHours(-10).ToString("yyyy-MM-dd HH:mm") + "|4:-",
                Scalar("SELECT GROUP_CONCAT(IdProcedura, ':', IFNULL(DATE_FORMAT(DataInceputIC, '%Y-%m-%d %H:%i'), '-') ORDER BY IdProcedura SEPARATOR '|') FROM PacientProceduri WHERE IdPacientFisa=@id", ("@id", id)));
            // Ward stays are listed by NrOrdine: the recreated ward first, then seed ward 2.
            Assert.Equal(sectie["IdSectie"] + "|2",
                Scalar("SELECT GROUP_CONCAT(IdSectie ORDER BY NrOrdine SEPARATOR '|') FROM PacientSectii WHERE IdPacientFisa=@id", ("@id", id)));
        }

        /// <summary>
        /// The same round trip for an SZ chart, adding its visit with the visit's procedure,
        /// analysis, service and service requirements.
        /// </summary>
        [Fact]
        public void ImportInternSZ_AduceInapoiFisaCuVizitaSiCopiiiEi_MediculSiSectia()
        {
            int nrSectie = rnd.Next(100, 30000);
            // Ward code '1500' with IdTipSectie 3; the random number again makes the lookup below
            // unique.
            int idSectie = SectieNoua("1500", nrSectie, 3);
            int idMedic = MedicNou(marca + "M");
            var fisa = SalveazaSZ("a", Stop.AddHours(20), idSectie, idMedic);
            string fisier = Exporta(new frmExportIntern_SZ());
            StergeFise();
            Exec("DELETE FROM Persoane WHERE Nume LIKE @m", ("@m", marca + "%"));
            Exec("DELETE FROM ListaMedici WHERE IdMedic=@id", ("@id", idMedic));
            Exec("DELETE FROM ListaSectiiFiltrat WHERE IdSectie=@id", ("@id", idSectie));

            var mesaje = ImportaIntern(new frmImportInternSZ(), fisier, 1, false);

            // One chart in the file gives Total 1.
            Assert.Contains(mesaje, m => m.Contains("Total: 1, Succes: 1, Erori: 0"));
            // Fisiere.Deschis must report false for the imported file once the form has finished.
            Assert.False(Fisiere.Deschis(fisier));
            object idMedicNou = Scalar("SELECT IdMedic FROM ListaMedici WHERE IdSpital=1 AND CodParafa=@p", ("@p", marca + "M"));
            object idSectieNoua = Scalar("SELECT IdSectie FROM ListaSectiiFiltrat WHERE IdSpital=1 AND CodSectie='1500' AND NumarSectie=@n", ("@n", nrSectie));
            var f = Row("SELECT * FROM PacientFisaSZ WHERE CazID=@c", ("@c", fisa.CazID));
            Assert.Equal(idSectieNoua, f["IdSectie"]);
            Assert.Equal(idMedicNou, f["IdMedic"]);
            // DataInchidereFisa keeps the hour: Stop plus 20 hours.
            Assert.Equal(Stop.AddHours(20), f["DataInchidereFisa"]);
            Assert.Equal(Cnas.Siui.CidGen.CidGen.GetCidHash(fisa.CNP), f["CID"]);
            // SerieBilet 'SB9' was set only on the saved chart, so it must have travelled through
            // the file.
            Assert.Equal("SB9", f["SerieBilet"]);
            Assert.Equal(fisa.CNP, Scalar("SELECT CNP FROM Persoane WHERE IdPersoana=@id", ("@id", f["IdPersoana"])));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT IdDiagnosticSecundar FROM PacientDiagnosticeSecundareSZ WHERE IdPacientFisa=@id", ("@id", f["IdPacientFisa"]))));

            var v = Row("SELECT * FROM PacientViziteSZ WHERE IdPacientFisa=@id", ("@id", f["IdPacientFisa"]));
            // Visits are matched by VizID, which SalveazaSZ built as CazID plus "-v".
            Assert.Equal(fisa.CazID + "-v", v["VizID"]);
            // The visit started 3 hours before the closing time: Stop plus 20 hours minus 3 hours
            // is Stop plus 17 hours.
            Assert.Equal(Stop.AddHours(17), v["DataInceputVizita"]);
            object idV = v["IdPacientVizita"];
            Assert.Equal(4, Convert.ToInt32(Scalar("SELECT IdProcedura FROM PacientProceduriSZ WHERE IdPacientVizita=@id", ("@id", idV))));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT IdAnaliza FROM PacientAnalizeLaboratorSZ WHERE IdPacientVizita=@id", ("@id", idV))));
            var s = Row("SELECT * FROM PacientTipServiciiSZ WHERE IdPacientVizita=@id", ("@id", idV));
            Assert.Equal(2, Convert.ToInt32(s["IdTipServiciu"]));
            // The service keeps its own guid string, CazID plus "-g", which also links its
            // requirements.
            Assert.Equal(fisa.CazID + "-g", s["IdPacientTipServiciuGuid"]);
            // Both requirements, 1 and 2, come back under the service's new IdPacientTipServiciu.
            Assert.Equal("1,2", Scalar("SELECT GROUP_CONCAT(IdTipServiciuCerinta ORDER BY IdTipServiciuCerinta) FROM PacientTipServiciiCerinteSZ WHERE IdPacientTipServiciu=@id", ("@id", s["IdPacientTipServiciu"])));
        }

        /// <summary>
        /// Runs once per chart kind and checks that keep mode leaves an existing chart alone while
        /// overwrite replaces it with the file's copy.
        /// </summary>
        [Theory]
        [InlineData("SC")]
        [InlineData("SZ")]
        public void ImportIntern_PastrareLasaFisaExistenta_SuprascriereOInlocuieste(string tip)
        {
            // The flag picks both the table and the form pair; the SQL below is built by
            // concatenating the table name.
            bool sc = tip == "SC";
            string tabel = sc ? "PacientFisa" : "PacientFisaSZ";
            // The fourth day of the window; the chart closes at 15:00 that day.
            DateTime ziua = Start.AddDays(3);
            // SC charts use seed ward 1 and SZ charts seed ward 4, both with seed doctor 1.
            string cazId = sc ? SalveazaSC("k", ziua.AddHours(15), 1, 1).CazID : SalveazaSZ("k", ziua.AddHours(15), 4, 1).CazID;
            // The cast to Form gives both branches of the conditional one type.
            string fisier = Exporta(sc ? (Form)new frmExportIntern() : new frmExportIntern_SZ());
            // The old key is kept to prove later that overwrite inserts a new row instead of
            // updating this one.
            object idVechi = Scalar("SELECT IdPacientFisa FROM " + tabel + " WHERE CazID=@c", ("@c", cazId));
            // Changes a column in the database only, so the file still holds Prenume 'Test' and
            // the two modes give different results.
            Exec("UPDATE " + tabel + " SET Prenume='Schimbat' WHERE CazID=@c", ("@c", cazId));

            // Keep mode: the chart already exists, so nothing may change.
            ImportaIntern(sc ? (Form)new frmImportInternSC() : new frmImportInternSZ(), fisier, 1, false);
            Assert.Equal("Schimbat", Scalar("SELECT Prenume FROM " + tabel + " WHERE CazID=@c", ("@c", cazId)));
            // Children of the saved chart: SC 1 diagnosis, 2 procedures, 2 wards; SZ 1 diagnosis,
            // 1 visit, 1 service.
            Assert.Equal(sc ? "1|2|2" : "1|1|1", Copii(sc, cazId));

            // Overwritten for a one-day period: the day the chart was closed.
            var mesaje = ImportaIntern(sc ? (Form)new frmImportInternSC() : new frmImportInternSZ(), fisier, 1, true, f => Ziua(f, ziua));
            // Ziua narrows the period to the closing day only, and the chart is still picked up.
            Assert.Contains(mesaje, m => m.Contains("Total: 1, Succes: 1, Erori: 0"));
            var f = Row("SELECT IdPacientFisa, Prenume FROM " + tabel + " WHERE CazID=@c", ("@c", cazId));
            // Prenume is back to the file's 'Test' and the key is new, so the old row was
            // replaced, not edited.
            Assert.Equal("Test", f["Prenume"]);
            Assert.NotEqual(idVechi, f["IdPacientFisa"]);
            // Same child counts as before, so the replacement did not add its children on top of
            // the old ones.
            Assert.Equal(sc ? "1|2|2" : "1|1|1", Copii(sc, cazId));
        }

        /// <summary>
        /// Checks the refusals that come before any row is written: no file, empty hospital and
        /// reversed dates, an unreadable file, and a file of another hospital.
        /// </summary>
        [Fact]
        public void ImportIntern_FisierLipsaSauAlAltuiSpitalEsteRefuzat()
        {
            // With an empty path this is the only dialog, so the later checks do not run.
            string lipsa = "Date incomplete sau incorecte: Campul \"Fisier\" nu este completat.";
            Assert.Equal(new[] { lipsa }, ImportaIntern(new frmImportInternSC(), "", 1, false));
            Assert.Equal(new[] { lipsa }, ImportaIntern(new frmImportInternSZ(), "", 1, false));

            // The Spital box emptied and a start after the stop: the field checks answer, the window stays.
            string goluri = "Date incomplete sau incorecte: Campul \"Spital\" nu este completat." + Environment.NewLine
                + "Data de inceput trebuie sa fie mai mica decat data de sfarsit.";
            // Twice, as a bound box needs: the first -1 can move the list's position to its first hospital.
            Action<Form> golire = f => { Camp<ComboBox>(f, "cboSpital").SelectedIndex = -1; Camp<ComboBox>(f, "cboSpital").SelectedIndex = -1; Ziua(f, Stop); Camp<DateTimePicker>(f, "dtpDataStart").Value = Stop.AddDays(1); };
            // "x.mdb" is never opened: both field errors come in one message, joined by a newline,
            // before the file is touched.
            Assert.Equal(new[] { goluri }, ImportaIntern(new frmImportInternSC(), "x.mdb", 1, false, golire));
            Assert.Equal(new[] { goluri }, ImportaIntern(new frmImportInternSZ(), "x.mdb", 1, false, golire));

            // A file that cannot be opened is reported.
            Assert.Contains(ImportaIntern(new frmImportInternSC(), Path.Combine(folder, "lipsa.mdb"), 1, false), m => m.StartsWith("Eroare"));
            Assert.Contains(ImportaIntern(new frmImportInternSZ(), Path.Combine(folder, "lipsa.mdb"), 1, false), m => m.StartsWith("Eroare"));

            // A chart of each kind is exported from hospital 1 and then deleted, so any row found
            // afterwards could only have come from the import.
            string cazSC = SalveazaSC("r", Start.AddDays(4), 1, 1).CazID;
            string cazSZ = SalveazaSZ("r", Start.AddDays(4), 4, 1).CazID;
            string fisierSC = Exporta(new frmExportIntern());
            string fisierSZ = Exporta(new frmExportIntern_SZ());
            StergeFise();

            // Hospital 2 is chosen for a file exported from hospital 1.
            var mesajeSC = ImportaIntern(new frmImportInternSC(), fisierSC, 2, false);
            var mesajeSZ = ImportaIntern(new frmImportInternSZ(), fisierSZ, 2, false);

            string refuz = "Date incomplete sau incorecte: Spitalul selectat nu are acelasi cod ca cel din fisierul ales.";
            Assert.Equal(new[] { refuz }, mesajeSC);
            Assert.Equal(new[] { refuz }, mesajeSZ);
            // The refusal happened before any insert: neither chart exists.
            Assert.Null(Scalar("SELECT IdPacientFisa FROM PacientFisa WHERE CazID=@c", ("@c", cazSC)));
            Assert.Null(Scalar("SELECT IdPacientFisa FROM PacientFisaSZ WHERE CazID=@c", ("@c", cazSZ)));
        }

        /// <summary>
        /// Round-trips both chart kinds while the form thread runs under the ro-RO culture.
        /// </summary>
        [Fact]
        public void ImportIntern_SubCulturaRomana_ExportulSiImportulMerg()
        {
            // Romanian dates have dots (31.07.2003); Jet's #...# literals need slashes.
            var cultura = Ui.Run(() => Thread.CurrentThread.CurrentCulture);
            // The culture is set inside Ui.Run, on the thread that the forms run on in Ruleaza.
            Ui.Run(() => { Thread.CurrentThread.CurrentCulture = new CultureInfo("ro-RO"); });
            // The finally block restores the saved culture so later tests on that thread run as
            // before.
            try
            {
                var sc = SalveazaSC("c", Stop.AddHours(20), 1, 1);
                var sz = SalveazaSZ("c", Stop.AddHours(20), 4, 1);
                string fisierSC = Exporta(new frmExportIntern());
                string fisierSZ = Exporta(new frmExportIntern_SZ());
                // Only the charts are deleted; their persons remain and the import must still
                // succeed.
                StergeFise();

                Assert.Contains(ImportaIntern(new frmImportInternSC(), fisierSC, 1, false), m => m.Contains("Total: 1, Succes: 1, Erori: 0"));
                Assert.Contains(ImportaIntern(new frmImportInternSZ(), fisierSZ, 1, false), m => m.Contains("Total: 1, Succes: 1, Erori: 0"));
                // The closing time must come back exact, hour included, which fails if a date is
                // misread under the dotted format.
                Assert.Equal(Stop.AddHours(20), Scalar("SELECT DataExternare FROM PacientFisa WHERE CazID=@c", ("@c", sc.CazID)));
                Assert.Equal(Stop.AddHours(20), Scalar("SELECT DataInchidereFisa FROM PacientFisaSZ WHERE CazID=@c", ("@c", sz.CazID)));
            }
            finally { Ui.Run(() => { Thread.CurrentThread.CurrentCulture = cultura; }); }
        }

        #endregion

        #region Import rezultate validare

        /// <summary>
        /// Applies a validation response to SC charts: states, broken rules, DRG, VR and case type
        /// land on the matching chart only.
        /// </summary>
        [Fact]
        public void ImportRezultateValidareSC_SeteazaStarileRegulileCodulDRGSiVR()
        {
            // Two charts on the same day; the response names only the first, so the second shows
            // what must stay untouched.
            var fisa = SalveazaSC("v", Start.AddDays(2), 1, 1);
            var alta = SalveazaSC("w", Start.AddDays(2), 1, 1);
            // The case_id is upper-cased, so the match to the stored lower-case CazID must ignore
            // case. The second Hospitalization names a case that does not exist, and the import
            // must still report success.
            string xml = Xml("Raspuns", "",
                "<Hospitalizations>" +
                "<Hospitalization medicalSheetNo='" + fisa.NFO + "' case_id='" + fisa.CazID.ToUpper() + "' appID='7' stateCNAS='3' stateZALTALIX='3'" +
                " drgGroupCode='G07B' drgRelativeValue='1.2345' releasedCaseType='CR'>" +
                "<error errorType='E' code='12'/><error errorType='W' code='7'/></Hospitalization>" +
                "<Hospitalization case_id='" + marca + "lipsa' stateCNAS='2' stateZALTALIX='2'/>" +
                "</Hospitalizations>");

            // The response form needs only a file; it reads no hospital or period.
            var mesaje = ImportaRaspuns(new frmImportCoduriDRG_SC(), xml);

            Assert.Contains(mesaje, m => m.StartsWith("Operatie reusita"));
            var f = Row("SELECT * FROM PacientFisa WHERE CazID=@c", ("@c", fisa.CazID));
            Assert.Equal(3, Convert.ToInt32(f["IdStareValidareCNAS"]));
            Assert.Equal(3, Convert.ToInt32(f["IdStareValidare"]));
            // Each error becomes errorType|code#, in document order: E|12# then W|7#.
            Assert.Equal("E|12#W|7#", f["RegulaIncalcata"]);
            // IdDRG changes from the saved 1 to 2, taken from drgGroupCode.
            Assert.Equal(2, f["IdDRG"]);
            Assert.Equal(1.2345m, f["VR"]);
            Assert.Equal("CR", f["TipCaz"]);
            var neatinsa = Row("SELECT IdDRG, IdStareValidare, VR FROM PacientFisa WHERE CazID=@c", ("@c", alta.CazID));
            // The unnamed chart keeps what SalveazaSC saved: IdDRG 1, IdStareValidare 2 read back
            // as a byte, and no VR.
            Assert.Equal(new object[] { 1, (byte)2, null }, new[] { neatinsa["IdDRG"], neatinsa["IdStareValidare"], neatinsa["VR"] });
        }

        /// <summary>
        /// Applies a validation response to SZ charts, with chart states and visit states set from
        /// separate elements.
        /// </summary>
        [Fact]
        public void ImportRezultateValidareSZ_SeteazaStarileSiRegulileFiseiSiVizitei()
        {
            // Both charts are saved with visits; only the second named case holds a valid
            // response.
            var fisa = SalveazaSZ("v", Start.AddDays(2), 4, 1);
            var rea = SalveazaSZ("w", Start.AddDays(2), 4, 1);
            // The out-of-range case comes first, so a pass over the second proves that one bad
            // case does not stop the rest. The Services element is tied to its visit by visitID.
            string xml = Xml("Raspuns", "",
                "<Hospitalizations>" +
                "<Hospitalization case_id='" + rea.CazID + "' stateCNAS='2' stateZALTALIX='300'/>" +
                "<Hospitalization medicalSheetNo='" + fisa.NFO + "' case_id='" + fisa.CazID + "' tariffType='1' stateCNAS='2' stateZALTALIX='3'>" +
                "<error errorType='E' code='21'/>" +
                "<Services serviceCode='B32' stateCNAS='3' stateZALTALIX='2' visitID='" + fisa.CazID + "-v'><error errorType='W' code='5'/></Services>" +
                "</Hospitalization></Hospitalizations>");

            // Messages are ignored here; the rows below are the checks.
            ImportaRaspuns(new frmImportCoduriDRG_SZ(), xml);

            var f = Row("SELECT * FROM PacientFisaSZ WHERE CazID=@c", ("@c", fisa.CazID));
            // The chart gets stateCNAS 2, stateZALTALIX 3 and only its own error.
            Assert.Equal(new object[] { (byte)2, (byte)3, "E|21#" }, new[] { f["IdStareValidareCNAS"], f["IdStareValidare"], f["RegulaIncalcata"] });
            var v = Row("SELECT * FROM PacientViziteSZ WHERE VizID=@v", ("@v", fisa.CazID + "-v"));
            // The visit gets the Services element's states 3 and 2 and its own rule W|5#, separate
            // from the chart's.
            Assert.Equal(new object[] { (byte)3, (byte)2, "W|5#" }, new[] { v["IdStareValidareCNAS"], v["IdStareValidare"], v["RegulaIncalcata"] });
            // The case with a state out of range is skipped whole; a missing file is reported.
            Assert.Null(Scalar("SELECT IdStareValidareCNAS FROM PacientFisaSZ WHERE CazID=@c", ("@c", rea.CazID)));
            // A path in the test folder that was never created.
            Assert.Contains(ImportaRaspuns(new frmImportCoduriDRG_SZ(), Path.Combine(folder, "lipsa.xml")), m => m.Contains("Eroare la citirea documentului XML"));
        }

        #endregion

        #region Import XML SIUI

        /// <summary>
        /// Imports an SC SIUI export: Romanian and foreign patients, new persons and doctor,
        /// procedures, and only the cases inside the window.
        /// </summary>
        [Fact]
        public void ImportXmlSiuiSC_CreeazaPersoaneFiseSiProceduriDinInterval()
        {
            // Kept so that the person's CNP can be checked later.
            string cnp = Cnp();
            // hospitalCode AB01 is hospital 1's code in the seed. s1 lies inside the window, s2
            // after Stop. Its third Procedure has no dates, and f1 is a foreign person without a
            // CNP.
            string xml = Xml("Export", " hospitalCode='AB01'",
                "<PidLists>" +
                "<PidList case_id='" + marca + "s1' sheetNo='" + marca + "1' pid='" + cnp + "' lastName='" + marca + "' firstName='Ion'" +
                " birthDate='1970-05-06' sex='1' codeCAS='CAS-AB' insuranceType='1' internmentType='1' internmentCriteriaCode='2'" +
                " internmentDate='2003-07-03' internmentHour='10' releaseDate='2003-07-08' releaseHour='12' releaseType='2' releaseState='2'" +
                " internmentDiagCode='D_1_I10' mainDiagCode='D_1_I20.0' stencilNo='" + marca + "P' surgeonStencilNo='B23456'" +
                " hospitalDeptCode='1010' citizenship='ROM' serialCodeBi='SB' serialNoBi='5' mechanicalVentilationH='2.5' weightOnRelease='70'>" +
                "<Procedure procedureCode='J13201' procedureDate='2003-07-05' procedureStartHour='9' procedureEndDate='2003-07-05' procedureEndHour='11'/>" +
                "<Procedure procedureCode='H07002' procedureDate='2003-07-06' procedureStartHour='8' procedureEndDate='2003-07-06' procedureEndHour='8'/>" +
                "<Procedure procedureCode='J13202'/>" +
                "</PidList>" +
                "<PidList case_id='" + marca + "s2' sheetNo='" + marca + "2' pid='" + Cnp() + "' lastName='" + marca + "' firstName='Dan'" +
                " birthDate='1971-01-01' sex='1' internmentDate='2003-08-01' internmentHour='10' releaseDate='2003-08-05' releaseHour='12'" +
                " internmentDiagCode='D_1_I10' mainDiagCode='D_1_I10' stencilNo='A12345' hospitalDeptCode='1010'/>" +
                "</PidLists>" +
                "<ForeignPersons>" +
                "<ForeignPerson caseId='" + marca + "f1' medicalSheetNo='" + marca + "3' personLastName='" + marca + "' personFirstName='Hans'" +
                " birthDate='1965-02-03' internmentType='1' internmentDate='2003-07-20' internmentHour='7' releaseDate='2003-07-22' releaseHour='15'" +
                " internmentDiagCode='D_1_K35.8' mainDiagCode='D_1_K35.8' stencilNo='A12345' hospitalDeptCode='1110' citizenship='DEU'" +
                " passportNo='P123'>" +
                "<ForeignProcedure procedureCode='J13202' procedureDate='2003-07-21' procedureStartHour='9' procedureEndDate='2003-07-21' procedureEndHour='10'/>" +
                "</ForeignPerson>" +
                "</ForeignPersons>");
            // A person without a CNP, whom the foreign person must not be taken for.
            Exec("INSERT INTO Persoane (Nume, IdLocalitate, DataNastere, IdTipCetatenie, IdStatutAsigurat) VALUES (@m, 1017, '1960-01-01', 1, 1)", ("@m", marca + "nul"));

            // The Start–Stop window from Interval filters the cases.
            var mesaje = ImportaXml(new frmImportXmlSiui(), xml, 1);

            // Total 2: s1 and f1. s2 is left out by the window and is not counted at all.
            Assert.Contains(mesaje, m => m.Contains("Total: 2, Succes: 2, Erori: 0"));
            // stencilNo marca + "P" was unknown, so the import created this doctor under hospital
            // 1.
            object idMedic = Scalar("SELECT IdMedic FROM ListaMedici WHERE IdSpital=1 AND CodParafa=@p", ("@p", marca + "P"));
            Assert.NotNull(idMedic);
            var f = Row("SELECT * FROM PacientFisa WHERE CazID=@c", ("@c", marca + "s1"));
            Assert.Equal(marca + "1", f["NFO"]);
            // Date and hour attributes are joined: internmentHour 10 becomes 10:00 on the
            // admission day.
            Assert.Equal(new DateTime(2003, 7, 3, 10, 0, 0), f["DataInternare"]);
            Assert.Equal(new DateTime(2003, 7, 8, 12, 0, 0), f["DataExternare"]);
            // Ward code '1010' maps to ward 1, the new doctor is the attending doctor, and the
            // remaining ids are the seed's values.
            Assert.Equal(new object[] { 1, 1, idMedic, 2, 1, 2 },
                new[] { f["IdSectieInternare"], f["IdSectieExternare"], f["IdMedicCurant"], f["IdMedicOperator"], f["IdDI"], f["IdDP1"] });
            // mechanicalVentilationH 2.5 is stored as 3 in a smallint.
            Assert.Equal((short)3, f["OreVentilatie"]);
            Assert.Equal((byte)2, f["IdTipExternare"]);
            var p = Row("SELECT * FROM Persoane WHERE IdPersoana=@id", ("@id", f["IdPersoana"]));
            Assert.Equal(new object[] { cnp, marca, "Ion", new DateTime(1970, 5, 6) }, new[] { p["CNP"], p["Nume"], p["Prenume"], p["DataNastere"] });
            // Three procedures ordered by id; the one without dates shows '-', the others start at
            // their procedureDate plus procedureStartHour.
            Assert.Equal("2:2003-07-05 09:00|3:-|4:2003-07-06 08:00",
                Scalar("SELECT GROUP_CONCAT(IdProcedura, ':', IFNULL(DATE_FORMAT(DataInceputIC, '%Y-%m-%d %H:%i'), '-') ORDER BY IdProcedura SEPARATOR '|') FROM PacientProceduri WHERE IdPacientFisa=@id", ("@id", f["IdPacientFisa"])));

            // Outside the chosen window: not imported.
            Assert.Null(Scalar("SELECT IdPacientFisa FROM PacientFisa WHERE CazID=@c", ("@c", marca + "s2")));

            // The foreign case keeps its passport number and gets IdTipCetatenie 2, ward 2 for
            // code '1110' and IdDI 4.
            var s = Row("SELECT * FROM PacientFisa WHERE CazID=@c", ("@c", marca + "f1"));
            Assert.Equal(new object[] { "P123", (byte)2, 2, 4 }, new[] { s["NrPasaport"], s["IdTipCetatenie"], s["IdSectieInternare"], s["IdDI"] });
            // The new person is Hans, not the CNP-less person inserted above, so a missing CNP
            // must not match an existing person.
            Assert.Equal("Hans", Scalar("SELECT Prenume FROM Persoane WHERE IdPersoana=@id", ("@id", s["IdPersoana"])));
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT IdProcedura FROM PacientProceduri WHERE IdPacientFisa=@id", ("@id", s["IdPacientFisa"]))));
        }

        /// <summary>
        /// An overwrite whose insert fails must leave the old chart as it was, while the other case
        /// in the same file is still replaced.
        /// </summary>
        [Fact]
        public void ImportXmlSiuiSC_SuprascriereaEsuataPastreazaFisaVeche()
        {
            // Both charts are saved first with full children, so the child counts show which one
            // was replaced.
            var veche = SalveazaSC("x", Start.AddDays(5), 1, 1);
            var inlocuita = SalveazaSC("y", Start.AddDays(5), 1, 1);
            // The procedure code of x is unknown, so its insert fails; the file has no ForeignPersons section.
            Func<string, string, string> pidList = (sufix, cod) => "<PidList case_id='" + marca + sufix + "' sheetNo='" + marca + sufix + "' pid='" + Cnp() + "'" +
                " lastName='" + marca + "' birthDate='1970-05-06' sex='1' internmentType='1' internmentDate='2003-07-03' internmentHour='10' releaseDate='2003-07-08' releaseHour='12'" +
                " internmentDiagCode='D_1_I10' mainDiagCode='D_1_I10' stencilNo='A12345' hospitalDeptCode='1010'><Procedure procedureCode='" + cod + "'/></PidList>";
            // x gets an unknown procedure code and y a known one; each list has one procedure and
            // no diagnoses or wards.
            string xml = Xml("Export", " hospitalCode='AB01'", "<PidLists>" + pidList("x", "Z99999") + pidList("y", "J13201") + "</PidLists>");

            // The window must be set explicitly, since the preparation action replaces the default
            // Interval.
            var mesaje = ImportaXml(new frmImportXmlSiui(), xml, 1, f => { Interval(f); Camp<RadioButton>(f, "rdbSuprascriere").Checked = true; });

            // One replaced and one failed.
            Assert.Contains(mesaje, m => m.Contains("Total: 2, Succes: 1, Erori: 1"));
            // Still exactly two charts: the failed case did not lose its old row or gain a
            // duplicate.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM PacientFisa WHERE CazID LIKE @m", ("@m", marca + "%"))));
            // x keeps its original 1 diagnosis, 2 procedures and 2 wards.
            Assert.Equal("1|2|2", Copii(true, veche.CazID));
            // y now holds only what the file gave: no diagnosis, one procedure, no ward.
            Assert.Equal("0|1|0", Copii(true, inlocuita.CazID));
        }

        /// <summary>
        /// Imports an SZ SIUI export with one case inside the window, one after Stop, and one dated
        /// today for the pickers' opening state.
        /// </summary>
        [Fact]
        public void ImportXmlSiuiSZ_CreeazaPersoaneFiseDiagnosticeViziteSiServiciiDinInterval()
        {
            string cnp = Cnp();
            // Today's date in the same yyyy-MM-dd form as the other dates in the file.
            string azi = DateTime.Today.ToString("yyyy-MM-dd");
            // Attribute names such as Pid, intermentDate, releasedDate and internmentCriteriaCd
            // are written exactly as the SZ form expects them. z1 has two visits with services B31
            // and B32.
            string xml = Xml("Export", " hospitalCode='AB01'",
                "<Internships>" +
                "<Internship caseId='" + marca + "z1' medicalSheetNo='" + marca + "1' Pid='" + cnp + "' lastName='" + marca + "' firstName='Ana'" +
                " birthDate='1985-03-04' sex='2' insuranceType='1' intermentDate='2003-07-10' releasedDate='2003-07-12' stencilNo='" + marca + "P'" +
                " orgUnitCode='CAS-AB' mainDiagCode='D_1_I10' internmentCriteriaCd='1' internmentType='2' hospitalizationForm='0' tariffType='1'" +
                " deptCode='1500' citizenship='ROM' serialCodeBi='SB' serialNoBi='9'>" +
                "<secondaryDiagnostics secondaryDiagnostic='D_2_I20.0'/>" +
                "<Services visitId='" + marca + "z1-v1' serviceDate='2003-07-10' service='B31'/>" +
                "<Services visitId='" + marca + "z1-v2' serviceDate='2003-07-12' service='B32'/>" +
                "</Internship>" +
                "<Internship caseId='" + marca + "z2' medicalSheetNo='" + marca + "2' Pid='" + Cnp() + "' lastName='" + marca + "' firstName='Dan'" +
                " birthDate='1985-03-04' sex='1' intermentDate='2003-09-10' releasedDate='2003-09-12' stencilNo='A12345' mainDiagCode='D_1_I10'" +
                " hospitalizationForm='0' deptCode='1500'/>" +
                "<Internship caseId='" + marca + "z3' medicalSheetNo='" + marca + "3' Pid='" + Cnp() + "' lastName='" + marca + "' firstName='Ema'" +
                " birthDate='1985-03-04' sex='2' insuranceType='1' intermentDate='" + azi + "' releasedDate='" + azi + "' stencilNo='A12345'" +
                " orgUnitCode='CAS-AB' mainDiagCode='D_1_I10' hospitalizationForm='0' tariffType='1' deptCode='1500' citizenship='ROM'/>" +
                "</Internships>");

            // Only z1 lies inside the Start–Stop window.
            var mesaje = ImportaXml(new frmImportXmlSzSiui(), xml, 1);

            Assert.Contains(mesaje, m => m.Contains("Total: 1, Succes: 1, Erori: 0"));
            object idMedic = Scalar("SELECT IdMedic FROM ListaMedici WHERE IdSpital=1 AND CodParafa=@p", ("@p", marca + "P"));
            var f = Row("SELECT * FROM PacientFisaSZ WHERE CazID=@c", ("@c", marca + "z1"));
            // Ward code '1500' maps to ward 4; the new doctor, IdDP1, financing type and CAS
            // follow, compared with the column types the reader returns.
            Assert.Equal(new object[] { 4, idMedic, 1, (short)1, (byte)1 }, new[] { f["IdSectie"], f["IdMedic"], f["IdDP1"], f["IdTipFinantare"], f["IdCAS"] });
            // releasedDate has no hour, so the closing time is midnight of that day.
            Assert.Equal(new DateTime(2003, 7, 12), f["DataInchidereFisa"]);
            Assert.True(Convert.ToBoolean(f["Ord1782"]));
            var p = Row("SELECT * FROM Persoane WHERE IdPersoana=@id", ("@id", f["IdPersoana"]));
            Assert.Equal(new object[] { cnp, marca, "Ana" }, new[] { p["CNP"], p["Nume"], p["Prenume"] });
            object id = f["IdPacientFisa"];
            // D_2_I20.0 becomes secondary diagnosis 2.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT IdDiagnosticSecundar FROM PacientDiagnosticeSecundareSZ WHERE IdPacientFisa=@id", ("@id", id))));
            // Each visit carries its own service: v1 with type 1 and v2 with type 2, in VizID
            // order.
            Assert.Equal(marca + "z1-v1:1|" + marca + "z1-v2:2",
                Scalar(@"SELECT GROUP_CONCAT(v.VizID, ':', s.IdTipServiciu ORDER BY v.VizID SEPARATOR '|') FROM PacientViziteSZ v
                         JOIN PacientTipServiciiSZ s ON s.IdPacientVizita = v.IdPacientVizita WHERE v.IdPacientFisa=@id", ("@id", id)));

            // Outside the chosen window: not imported.
            Assert.Null(Scalar("SELECT IdPacientFisa FROM PacientFisaSZ WHERE CazID=@c", ("@c", marca + "z2")));

            // A start after the stop is refused; the one-day period the window opens with (today) imports that day's case.
            Assert.Equal("Date incomplete sau incorecte: Data de inceput trebuie sa fie mai mica decat data de sfarsit.",
                ImportaXml(new frmImportXmlSzSiui(), xml, 1, f => Camp<DateTimePicker>(f, "dtpDataStart").Value = DateTime.Today.AddDays(1)).First());
            // An empty preparation leaves the pickers as the form opened them, a single day of
            // today, so only z3 is imported.
            Assert.Contains(ImportaXml(new frmImportXmlSzSiui(), xml, 1, f => { }), m => m.Contains("Total: 1, Succes: 1, Erori: 0"));
            // z3 was released today with no hour, so it closes at midnight of today.
            Assert.Equal(DateTime.Today, Scalar("SELECT DataInchidereFisa FROM PacientFisaSZ WHERE CazID=@c", ("@c", marca + "z3")));
        }

        /// <summary>
        /// Three SZ cases, two of which cannot be saved; the import must count each one and still
        /// save the good one.
        /// </summary>
        [Fact]
        public void ImportXmlSiuiSZ_OFisaEsuataNuLeOpresteCeleLalte()
        {
            // A CNP-less person already in the table; case c, also without a CNP, must get a
            // person of its own.
            Exec("INSERT INTO Persoane (Nume, IdLocalitate, DataNastere, IdTipCetatenie, IdStatutAsigurat) VALUES (@m, 1017, '1960-01-01', 1, 1)", ("@m", marca + "nul"));
            // a: its person cannot be saved (the name is too long); b: an empty ward code; c: no CNP.
            Func<string, string, string> internship = (sufix, atribute) => "<Internship caseId='" + marca + sufix + "' medicalSheetNo='" + marca + sufix + "' firstName='Ema'" +
                " birthDate='1985-03-04' sex='2' insuranceType='1' intermentDate='2003-07-10' releasedDate='2003-07-12' stencilNo='A12345'" +
                " orgUnitCode='CAS-AB' mainDiagCode='D_1_I10' hospitalizationForm='0' tariffType='1' citizenship='ROM'" + atribute + "/>";
            // a has a 300-character last name, b has a blank ward code, and c has no Pid; all
            // three lie inside the window.
            string xml = Xml("Export", " hospitalCode='AB01'", "<Internships>" +
                internship("a", " Pid='" + Cnp() + "' lastName='" + new string('x', 300) + "' deptCode='1500'") +
                internship("b", " Pid='" + Cnp() + "' lastName='" + marca + "' deptCode=' '") +
                internship("c", " lastName='" + marca + "' deptCode='1500'") + "</Internships>");

            var mesaje = ImportaXml(new frmImportXmlSzSiui(), xml, 1);

            // Only c succeeds; a and b each count as one error.
            Assert.Contains(mesaje, m => m.Contains("Total: 3, Succes: 1, Erori: 2"));
            object idPersoana = Scalar("SELECT IdPersoana FROM PacientFisaSZ WHERE CazID=@c", ("@c", marca + "c"));
            // c's person has first name Ema, so it was created new and not matched to the existing
            // CNP-less person.
            Assert.Equal("Ema", Scalar("SELECT Prenume FROM Persoane WHERE IdPersoana=@id", ("@id", idPersoana)));
        }

        /// <summary>
        /// A SIUI file whose hospitalCode AB02 differs from the selected hospital 1 is refused
        /// before any case is read.
        /// </summary>
        [Fact]
        public void ImportXmlSiui_FisierulAltuiCodDeSpitalEsteRefuzat()
        {
            // The SC file also carries an empty ForeignPersons section.
            string xmlSC = Xml("Export", " hospitalCode='AB02'",
                "<PidLists><PidList case_id='" + marca + "s1' sheetNo='" + marca + "1' pid='" + Cnp() + "' lastName='" + marca + "'" +
                " birthDate='1970-05-06' sex='1' internmentDate='2003-07-03' internmentHour='10' releaseDate='2003-07-08' releaseHour='12'" +
                " internmentDiagCode='D_1_I10' mainDiagCode='D_1_I10' stencilNo='A12345' hospitalDeptCode='1010'/></PidLists><ForeignPersons/>");
            string xmlSZ = Xml("Export", " hospitalCode='AB02'",
                "<Internships><Internship caseId='" + marca + "z1' medicalSheetNo='" + marca + "1' Pid='" + Cnp() + "' lastName='" + marca + "'" +
                " birthDate='1985-03-04' sex='1' intermentDate='2003-07-10' releasedDate='2003-07-12' stencilNo='A12345' mainDiagCode='D_1_I10'" +
                " hospitalizationForm='0' deptCode='1500'/></Internships>");

            var mesajeSC = ImportaXml(new frmImportXmlSiui(), xmlSC, 1);
            var mesajeSZ = ImportaXml(new frmImportXmlSzSiui(), xmlSZ, 1);

            string refuz = "Date incomplete sau incorecte: Codul spitalului din fisierul XML (atributul \"hospitalCode\") difera de codul spitalului selectat.";
            Assert.Equal(new[] { refuz }, mesajeSC);
            // For SZ only the first dialog is checked to be the refusal.
            Assert.Equal(refuz, mesajeSZ.First());
            // Nothing was inserted for either kind.
            Assert.Null(Scalar("SELECT IdPacientFisa FROM PacientFisa WHERE CazID=@c", ("@c", marca + "s1")));
            Assert.Null(Scalar("SELECT IdPacientFisa FROM PacientFisaSZ WHERE CazID=@c", ("@c", marca + "z1")));
        }

        #endregion

        #region Helpers: forms

        /// <summary>
        /// Reads a form's private field by name; a wrong name ends in a NullReferenceException from
        /// GetValue on null, and a wrong type in an InvalidCastException.
        /// </summary>
        static T Camp<T>(object form, string nume)
        {
            return (T)form.GetType().GetField(nume, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Sets the pickers to the Start–Stop window and checks both, so neither is left as unset.
        /// </summary>
        static void Interval(Form form)
        {
            var dtpStart = Camp<DateTimePicker>(form, "dtpDataStart");
            dtpStart.Value = Start;
            dtpStart.Checked = true;
            var dtpStop = Camp<DateTimePicker>(form, "dtpDataStop");
            dtpStop.Value = Stop;
            dtpStop.Checked = true;
        }

        /// <summary>Picks <paramref name="zi"/> as start and stop, each picker keeping the time of day it opened with, as its calendar does.</summary>
        static void Ziua(Form form, DateTime zi)
        {
            // Example: a picker that opened at 14:35, given a midnight zi, gets zi at 14:35. Both
            // pickers then hold the same day.
            foreach (string nume in new[] { "dtpDataStart", "dtpDataStop" })
            {
                var dtp = Camp<DateTimePicker>(form, nume);
                dtp.Value = zi.Add(dtp.Value.TimeOfDay);
                dtp.Checked = true;
            }
        }

        /// <summary>Shows the form, lets <paramref name="pregatire"/> fill it, clicks the button; returns the dialogs' texts.</summary>
        static List<string> Ruleaza(Form form, string buton, Action<Form> pregatire)
        {
            // Everything runs inside Ui.Run, on the thread the forms need. The answerer exists
            // before Show so that dialogs raised while loading are also caught. Pump lets loading
            // finish before pregatire touches the controls, and again after the click so queued
            // work completes. The form is closed in finally even when a step throws.
            return Ui.Run(() =>
            {
                using (var answerer = new DialogAnswerer())
                {
                    try
                    {
                        form.Show();
                        Ui.Pump();
                        pregatire(form);
                        Camp<Button>(form, buton).PerformClick();
                        Ui.Pump();
                    }
                    finally { form.Close(); }
                    // The texts are copied before the answerer is disposed at the end of the using
                    // block.
                    return answerer.Seen.ToList();
                }
            });
        }

        /// <summary>The export-intern form's file of hospital 1 for the window, in a folder of its own.</summary>
        string Exporta(Form form)
        {
            // A fresh subfolder per export, so the single .mdb found below can only be this
            // export's file.
            string dir = Path.Combine(folder, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var mesaje = Ruleaza(form, "btnExporta", f =>
            {
                // Hospital 1, whose charts the Salveaza helpers create.
                Camp<ComboBox>(f, "cboSpital").SelectedValue = 1;
                Interval(f);
                // The file is expected in this folder, so the export must take its target from
                // fbDialog's SelectedPath.
                Camp<FolderBrowserDialog>(f, "fbDialog").SelectedPath = dir;
            });
            // Any dialog starting with "Eroare" fails the export here instead of at the Single
            // check.
            Assert.DoesNotContain(mesaje, m => m.StartsWith("Eroare"));
            // Exactly one .mdb must be written; the path is returned for the import.
            return Assert.Single(Directory.GetFiles(dir, "*.mdb"));
        }

        /// <summary>
        /// Fills the import-intern form: file path, hospital, period (Interval unless perioada is
        /// given) and the keep or overwrite radio.
        /// </summary>
        static List<string> ImportaIntern(Form form, string fisier, int idSpital, bool suprascriere, Action<Form> perioada = null)
        {
            return Ruleaza(form, "btnImporta", f =>
            {
                Camp<TextBox>(f, "txtFisierImp").Text = fisier;
                Camp<ComboBox>(f, "cboSpital").SelectedValue = idSpital;
                (perioada ?? Interval)(f);
                // rdbSuprascriere chooses overwrite, rdbPastrare keep.
                Camp<RadioButton>(f, suprascriere ? "rdbSuprascriere" : "rdbPastrare").Checked = true;
            });
        }

        /// <summary>Imports the file for the window, or for the pickers as <paramref name="perioada"/> leaves them.</summary>
        static List<string> ImportaXml(Form form, string fisier, int idSpital, Action<Form> perioada = null)
        {
            // Same flow for the SIUI forms, which have no keep or overwrite choice here.
            return Ruleaza(form, "btnImporta", f =>
            {
                Camp<TextBox>(f, "txtFisierImp").Text = fisier;
                // The path goes into both the text box and the open-file dialog, so it is in place
                // whichever one the form reads.
                Camp<OpenFileDialog>(f, "importFileDlg").FileName = fisier;
                Camp<ComboBox>(f, "cboSpital").SelectedValue = idSpital;
                (perioada ?? Interval)(f);
            });
        }

        static List<string> ImportaRaspuns(Form form, string fisier)
        {
            // The validation-response forms need only the path; hospital and period are never set.
            return Ruleaza(form, "btnImporta", f => Camp<TextBox>(f, "txtFisierImp").Text = fisier);
        }

        /// <summary>Writes an XML file whose elements are in the root's default namespace.</summary>
        string Xml(string radacina, string atribute, string continut)
        {
            // A GUID name in the test folder, so several files per test never collide.
            string fisier = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(fisier, ("<?xml version='1.0' encoding='utf-8'?><" + radacina + " xmlns='http://siui.example/drg'" + atribute + ">"
                + continut + "</" + radacina + ">").Replace('\'', '"'));
            return fisier;
        }

        #endregion

        #region Helpers: data

        string Cnp()
        {
            // "19" plus a 6-digit and a 5-digit number, 13 digits in all, new on each call.
            return "19" + rnd.Next(100000, 999999).ToString() + rnd.Next(10000, 99999).ToString();
        }

        /// <summary>
        /// Adds a doctor of hospital 1 with specialty 1 and returns its id.
        /// </summary>
        int MedicNou(string parafa)
        {
            Exec("INSERT INTO ListaMedici (DenMedic, CodParafa, IdSpecialitate, IdSpital) VALUES (@d, @p, 1, 1)", ("@d", marca + " medic"), ("@p", parafa));
            // The lookup is by CodParafa alone, so the parafa must be unique; the marca prefix
            // gives that.
            return Convert.ToInt32(Scalar("SELECT IdMedic FROM ListaMedici WHERE CodParafa=@p", ("@p", parafa)));
        }

        /// <summary>
        /// Adds a ward of hospital 1 with the given code, number and type, and returns its id.
        /// </summary>
        int SectieNoua(string cod, int numar, byte tip)
        {
            Exec("INSERT INTO ListaSectiiFiltrat (IdSpital, CodSectie, DenSectie, NumarSectie, IdTipFinantareSectie, Implicit, IdTipSectie) VALUES (1, @c, @d, @n, 1, 0, @t)",
                ("@c", cod), ("@d", marca + " sectie"), ("@n", numar), ("@t", tip));
            // Found again by name marca + " sectie", so only one ward per test may be made with
            // this helper.
            return Convert.ToInt32(Scalar("SELECT IdSectie FROM ListaSectiiFiltrat WHERE DenSectie=@d", ("@d", marca + " sectie")));
        }

        /// <summary>A continuous-stay chart of hospital 1 with a secondary diagnosis, two procedures (one surgical) and two wards.</summary>
        PacientFisa SalveazaSC(string sufix, DateTime externare, int idSectie, int idMedic)
        {
            // CazID and NFO are both marca plus the suffix, which makes the chart unique for this
            // test.
            string cazId = marca + sufix;
            // The person shares its CNP and birth date with the chart, whose copies of those
            // fields must agree.
            var persoana = new Persoane
            {
                CNP = Cnp(), Nume = marca, Prenume = "Test", IdLocalitate = 1017, DataNastere = new DateTime(1975, 4, 5),
                Sex = true, IdTipCetatenie = 1, IdStatutAsigurat = 1
            };
            // Admitted two days before discharge, discharged into seed ward 2, with the surgical
            // date 30 hours before discharge. Example: discharge at Stop plus 20 hours gives
            // admission at Stop minus 2 days plus 20 hours.
            var fisa = new PacientFisa
            {
                CazID = cazId, IdSpital = 1, NFO = cazId, DataInternare = externare.AddDays(-2), IdTipInternare = 1,
                IdSectieInternare = idSectie, DataExternare = externare, IdTipExternare = 1, IdStareExternare = 1, IdSectieExternare = 2,
                CNP = persoana.CNP, Nume = marca, Prenume = "Test", IdLocalitate = 1017, DataNastere = persoana.DataNastere, Sex = true,
                IdTipCetatenie = 1, IdStatutAsigurat = 1, IdCAS = 1, IdMedicCurant = idMedic, IdDI = 1, IdDP1 = 2, IdICP = 2,
                IdMedicOperator = 2, DataICP = externare.AddHours(-30), IdStareRecord = 1, SelectieExport = true, Finalizat = true,
                IdDRG = 1, IdUtilizator = 1, IdSursaInternare = 1, IdStareValidare = 2, CNPMama = Cnp(), Persoane = persoana
            };
            fisa.PacientDiagnosticeSecundares.Add(new PacientDiagnosticeSecundare { IdDiagnosticSecundar = 3 });
            // The surgical procedure lasts one hour from 30 hours before discharge; procedure 4
            // has no dates.
            fisa.PacientProceduris.Add(new PacientProceduri { IdProcedura = 2, Cantitate = 1, EsteIC = true, DataInceputIC = externare.AddHours(-30), DataSfarsitIC = externare.AddHours(-29) });
            fisa.PacientProceduris.Add(new PacientProceduri { IdProcedura = 4, Cantitate = 1 });
            // Two ward stays split one day before discharge; NrOrdine fixes their order.
            fisa.PacientSectiis.Add(new PacientSectii { IdSectie = idSectie, DataInternare = fisa.DataInternare, DataExternare = externare.AddDays(-1), NrOrdine = 1 });
            fisa.PacientSectiis.Add(new PacientSectii { IdSectie = 2, DataInternare = externare.AddDays(-1), DataExternare = externare, NrOrdine = 2 });
            // One SaveChanges inserts the person, the chart and all children together. The
            // returned entity is detached, but its CazID, NFO and CNPs stay readable.
            using (var db = new DRGNationalDBEntities())
            {
                db.PacientFisas.Add(fisa);
                db.SaveChanges();
            }
            return fisa;
        }

        /// <summary>A day-stay chart of hospital 1 with a secondary diagnosis and one visit holding a procedure, an analysis and a service with two requirements.</summary>
        PacientFisaSZ SalveazaSZ(string sufix, DateTime inchidere, int idSectie, int idMedic)
        {
            // The SZ chart uses the same marca-plus-suffix rule for CazID and NFO.
            string cazId = marca + sufix;
            var persoana = new Persoane
            {
                CNP = Cnp(), Nume = marca, Prenume = "Test", IdLocalitate = 1017, DataNastere = new DateTime(1982, 6, 7),
                Sex = false, IdTipCetatenie = 1, IdStatutAsigurat = 1
            };
            // The service is linked to its requirements by the shared guid string and to the visit
            // by VizID.
            var serviciu = new PacientTipServiciiSZ { IdTipServiciu = 2, VizID = cazId + "-v", IdPacientTipServiciuGuid = cazId + "-g" };
            serviciu.PacientTipServiciiCerinteSZs.Add(new PacientTipServiciiCerinteSZ { IdTipServiciuCerinta = 1, IdPacientTipServiciuGuid = cazId + "-g" });
            serviciu.PacientTipServiciiCerinteSZs.Add(new PacientTipServiciiCerinteSZ { IdTipServiciuCerinta = 2, IdPacientTipServiciuGuid = cazId + "-g" });
            // The visit starts 3 hours before closing and ends at closing; the chart opens 4 hours
            // before closing.
            var vizita = new PacientViziteSZ { DataInceputVizita = inchidere.AddHours(-3), DataSfarsitVizita = inchidere, VizID = cazId + "-v", IdStareRecord = 1, IdStareValidare = 2 };
            vizita.PacientProceduriSZs.Add(new PacientProceduriSZ { IdProcedura = 4, Cantitate = 1, VizID = vizita.VizID });
            vizita.PacientAnalizeLaboratorSZs.Add(new PacientAnalizeLaboratorSZ { IdAnaliza = 2, Cantitate = 1, VizID = vizita.VizID });
            vizita.PacientTipServiciiSZs.Add(serviciu);
            // The ticket fields and Ord1782 are set so the import tests can check that they
            // survive the round trip.
            var fisa = new PacientFisaSZ
            {
                CazID = cazId, IdSpital = 1, IdSectie = idSectie, NFO = cazId, DataDeschidereFisa = inchidere.AddHours(-4),
                DataInchidereFisa = inchidere, CNP = persoana.CNP, Nume = marca, Prenume = "Test", IdLocalitate = 1017,
                DataNastere = persoana.DataNastere, Sex = false, IdTipCetatenie = 1, IdStatutAsigurat = 1, IdMedic = idMedic,
                IdDP1 = 1, IdStareRecord = 1, SelectieExport = true, Finalizat = true, IdUtilizator = 1, SerieBilet = "SB9",
                NumarBilet = "9", Ord1782 = true, IdStareValidare = 2, Persoane = persoana
            };
            // The visit, with its procedure, analysis and service, is saved through the chart in
            // one SaveChanges below.
            fisa.PacientViziteSZs.Add(vizita);
            fisa.PacientDiagnosticeSecundareSZs.Add(new PacientDiagnosticeSecundareSZ { IdDiagnosticSecundar = 2 });
            using (var db = new DRGNationalDBEntities())
            {
                db.PacientFisaSZs.Add(fisa);
                db.SaveChanges();
            }
            return fisa;
        }

        /// <summary>Counts of the chart's children: SC diagnoses|procedures|wards, SZ diagnoses|visits|services.</summary>
        static string Copii(bool sc, string cazId)
        {
            // Returns the three counts joined by '|', e.g. "1|2|2". When no chart has the CazID
            // there is no row, and Scalar gives null.
            string sql = sc
                ? @"SELECT CONCAT((SELECT COUNT(*) FROM PacientDiagnosticeSecundare WHERE IdPacientFisa=f.IdPacientFisa), '|',
                           (SELECT COUNT(*) FROM PacientProceduri WHERE IdPacientFisa=f.IdPacientFisa), '|',
                           (SELECT COUNT(*) FROM PacientSectii WHERE IdPacientFisa=f.IdPacientFisa)) FROM PacientFisa f WHERE f.CazID=@c"
                : @"SELECT CONCAT((SELECT COUNT(*) FROM PacientDiagnosticeSecundareSZ WHERE IdPacientFisa=f.IdPacientFisa), '|',
                           (SELECT COUNT(*) FROM PacientViziteSZ WHERE IdPacientFisa=f.IdPacientFisa), '|',
                           (SELECT COUNT(*) FROM PacientTipServiciiSZ t JOIN PacientViziteSZ v ON v.IdPacientVizita=t.IdPacientVizita
                            WHERE v.IdPacientFisa=f.IdPacientFisa)) FROM PacientFisaSZ f WHERE f.CazID=@c";
            return (string)Scalar(sql, ("@c", cazId));
        }

        /// <summary>Removes this test's charts (by CazID) with all their children.</summary>
        void StergeFise()
        {
            // The deepest rows go first in each family: requirements, services, visit procedures
            // and analyses, visits, diagnoses, then the SZ chart; then the SC diagnoses,
            // procedures and wards before the SC chart. All statements share @m in one command.
            Exec(@"
DELETE c FROM PacientTipServiciiCerinteSZ c JOIN PacientTipServiciiSZ t ON t.IdPacientTipServiciu = c.IdPacientTipServiciu
  JOIN PacientViziteSZ v ON v.IdPacientVizita = t.IdPacientVizita JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @m;
DELETE t FROM PacientTipServiciiSZ t JOIN PacientViziteSZ v ON v.IdPacientVizita = t.IdPacientVizita JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @m;
DELETE p FROM PacientProceduriSZ p JOIN PacientViziteSZ v ON v.IdPacientVizita = p.IdPacientVizita JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @m;
DELETE a FROM PacientAnalizeLaboratorSZ a JOIN PacientViziteSZ v ON v.IdPacientVizita = a.IdPacientVizita JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @m;
DELETE v FROM PacientViziteSZ v JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @m;
DELETE d FROM PacientDiagnosticeSecundareSZ d JOIN PacientFisaSZ f ON f.IdPacientFisa = d.IdPacientFisa WHERE f.CazID LIKE @m;
DELETE FROM PacientFisaSZ WHERE CazID LIKE @m;
DELETE d FROM PacientDiagnosticeSecundare d JOIN PacientFisa f ON f.IdPacientFisa = d.IdPacientFisa WHERE f.CazID LIKE @m;
DELETE p FROM PacientProceduri p JOIN PacientFisa f ON f.IdPacientFisa = p.IdPacientFisa WHERE f.CazID LIKE @m;
DELETE s FROM PacientSectii s JOIN PacientFisa f ON f.IdPacientFisa = s.IdPacientFisa WHERE f.CazID LIKE @m;
DELETE FROM PacientFisa WHERE CazID LIKE @m;", ("@m", marca + "%"));
        }

        /// <summary>
        /// A new connection per call from the conDRGNational connection string, so no helper query
        /// shares a connection or transaction with the forms.
        /// </summary>
        static MySqlConnection Open()
        {
            var con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString);
            con.Open();
            return con;
        }

        static void Exec(string sql, params (string, object)[] args)
        {
            using (var con = Open())
            using (var cmd = new MySqlCommand(sql, con))
            {
                // AddWithValue takes the parameter type from the boxed value, e.g. an int, byte or
                // string.
                foreach (var a in args) cmd.Parameters.AddWithValue(a.Item1, a.Item2);
                cmd.ExecuteNonQuery();
            }
        }

        static object Scalar(string sql, params (string, object)[] args)
        {
            using (var con = Open())
            using (var cmd = new MySqlCommand(sql, con))
            {
                foreach (var a in args) cmd.Parameters.AddWithValue(a.Item1, a.Item2);
                object o = cmd.ExecuteScalar();
                // Both DBNull and an empty result come back as null, so Assert.Null covers a
                // missing row too.
                return o is DBNull ? null : o;
            }
        }

        /// <summary>
        /// Reads only the first row; fails the test when there is none. Keys are the column names,
        /// and values keep the provider's types, which is why the tests compare with byte, short
        /// and decimal.
        /// </summary>
        static Dictionary<string, object> Row(string sql, params (string, object)[] args)
        {
            using (var con = Open())
            using (var cmd = new MySqlCommand(sql, con))
            {
                foreach (var a in args) cmd.Parameters.AddWithValue(a.Item1, a.Item2);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read(), "No row for: " + sql);
                    var d = new Dictionary<string, object>();
                    // DBNull becomes null so the tests can compare plain values; a repeated column
                    // name keeps the later value.
                    for (int i = 0; i < r.FieldCount; i++) d[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
                    return d;
                }
            }
        }

        #endregion
    }
}
