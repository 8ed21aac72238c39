/*
 * Drives the report and export forms against a hospital that each test inserts on its own, and
 * checks their grids, Excel files and export files. DateTest inserts the hospital, its wards,
 * doctor, person and charts, and points the forms' connection string and caches at them; Dispose
 * deletes all of it again. The helpers reach the forms' private controls through reflection: they
 * set the period and filters, click the form's buttons, and read back the grid's DataTable or the
 * single .xls file in the test's folder. Every form is opened and closed inside Ui.Run under a
 * DialogAnswerer, so its message boxes are collected and checked rather than blocking the test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace DRGNational.Tests
{
    /// <summary>
    /// Reports (fListDateSinteza, fListDateSintezaSZ), the Excel exports (frmExportExcel,
    /// frmExportExcelSZ), Centralizatoare and Export grupare, run on charts of a hospital of the
    /// test's own, discharged or closed in March 1987.
    /// </summary>
    public class RapoarteTests
    {
        /// <summary>
        /// Stop is midnight at the start of 31 March, yet charts at 18:30 and 20:00 on that day are
        /// expected in the results, so the forms count the whole last day. The Grupare import test
        /// has to extend its end to 23:59:59 by hand.
        /// </summary>
        static readonly DateTime Start = new DateTime(1987, 3, 1), Stop = new DateTime(1987, 3, 31);

        #region Date de test

        /// <summary>
        /// A hospital with two wards (Medicina interna nr. 1, Chirurgie generala nr. 2), a doctor and
        /// a person, and the charts the test adds; Dispose deletes them all.
        /// </summary>
        sealed class DateTest : IDisposable
        {
            /// <summary>
            /// The first 8 hex digits of a new GUID go into the hospital code, the names, the
            /// NFO-based CazIDs and the folder. Two DateTest instances, such as date and alta in
            /// the Centralizatoare test, therefore never share a row.
            /// </summary>
            public readonly string Sufix = Guid.NewGuid().ToString("N").Substring(0, 8);
            /// <summary>
            /// These ids come from LAST_INSERT_ID of the constructor's inserts, and Dispose deletes
            /// by IdSpital and IdPersoana.
            /// </summary>
            public readonly int IdSpital, IdSectieMed, IdSectieChir, IdMedic, IdPersoana;
            public readonly string DenSpital, CodSpitalCNAS, Parafa;
            /// <summary>
            /// The export tests expect exactly one file here, so every DateTest gets a folder of
            /// its own.
            /// </summary>
            public readonly string Folder;

            /// <summary>
            /// The hospital is inserted first because the wards and the doctor need its id. The
            /// caches are refreshed only after all inserts, so the forms' combo boxes list the new
            /// rows.
            /// </summary>
            public DateTest()
            {
                DenSpital = "Spital test rapoarte " + Sufix;
                CodSpitalCNAS = "TR" + Sufix;
                Parafa = "P" + Sufix;
                // CodSpitalCNAS is "TR" plus the suffix, for example "TRa1b2c3d4". The Grupare
                // test passes it to IsFisierXMLValid together with the exported file.
                IdSpital = Insert("INSERT INTO ListaSpitaleFiltrat (CodSpital, DenSpital, IdJudet, IsPublic, NumarPaturi, Implicit, CUI, CodSpitalCNAS) VALUES (@cod, @den, 1, 1, 10, 0, '1', @cnas)",
                    "@cod", Sufix, "@den", DenSpital, "@cnas", CodSpitalCNAS);
                // The report's ward labels are DenSectie and NumarSectie joined by " - ", so these
                // rows show up as "Medicina interna - 1" and "Chirurgie generala - 2".
                IdSectieMed = Insert("INSERT INTO ListaSectiiFiltrat (IdSpital, CodSectie, DenSectie, NumarSectie, IdTipFinantareSectie, Implicit, IdTipSectie) VALUES (@s, '1010', 'Medicina interna', 1, 1, 1, 1)", "@s", IdSpital);
                IdSectieChir = Insert("INSERT INTO ListaSectiiFiltrat (IdSpital, CodSectie, DenSectie, NumarSectie, IdTipFinantareSectie, Implicit, IdTipSectie) VALUES (@s, '1110', 'Chirurgie generala', 2, 1, 0, 1)", "@s", IdSpital);
                IdMedic = Insert("INSERT INTO ListaMedici (DenMedic, CodParafa, IdSpecialitate, IdSpital) VALUES (@den, @parafa, 1, @s)", "@den", "Medic " + Sufix, "@parafa", Parafa, "@s", IdSpital);
                IdPersoana = Insert("INSERT INTO Persoane (CNP, Nume, Prenume, IdLocalitate, DataNastere, Sex, IdTipCetatenie, IdStatutAsigurat) VALUES ('1870101010011', 'Test', @p, 1017, '1987-01-01', 1, 1, 1)", "@p", Sufix);
                Folder = Path.Combine(Path.GetTempPath(), "rapoarte_" + Sufix);
                Directory.CreateDirectory(Folder);
                // The report forms open their connection on the string the main window keeps.
                DGRNationalMDI.ConStr = ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString;
                Cache.Instance.RefreshListaSpitale();
                Cache.Instance.RefreshListaSectiiFiltrat();
                Cache.Instance.RefreshListaMedici();
            }

            /// <summary>A continuous-stay chart admitted two days before its discharge.</summary>
            public int FisaSC(string nfo, int idSectie, DateTime externare, bool sex, int? idDRG = null, bool selectie = true,
                byte? idStareValidare = null, byte idTipCetatenie = 1)
            {
                // The CazID is "C", the suffix and the NFO, which is how the export tests find
                // their rows. The first name is the NFO, and the chart is admitted to and
                // discharged from the same ward. A non-Romanian citizen (idTipCetatenie other than
                // 1) gets a null CNP and the passport "PAS" plus the NFO, so NFO "2" gives "PAS2".
                // A null idDRG or idStareValidare is stored as NULL by Exec.
                return Insert(@"INSERT INTO PacientFisa (CazID, IdSpital, NFO, DataInternare, IdTipInternare, IdSectieInternare, DataExternare,
                    IdTipExternare, IdStareExternare, IdSectieExternare, CNP, Nume, Prenume, IdLocalitate, DataNastere, Sex, IdTipCetatenie,
                    IdStatutAsigurat, IdTipAsigurareCNAS, IdCAS, IdMedicCurant, IdDI, IdDP1, IdStareRecord, Finalizat, IdUtilizator,
                    IdSursaInternare, IdPersoana, IdDRG, IdStareValidare, SelectieExport, NrPasaport)
                    VALUES (@caz, @s, @nfo, @int, 1, @sect, @ext, 1, 1, @sect, @cnp, 'Test', @nfo, 1017, '1987-01-01', @sex, @tc, 1, 1, 1,
                    @medic, 1, 3, 1, 1, 1, 1, @pers, @drg, @sv, @sel, @pas)",
                    "@caz", "C" + Sufix + nfo, "@s", IdSpital, "@nfo", nfo, "@int", externare.AddDays(-2), "@sect", idSectie, "@ext", externare,
                    "@cnp", idTipCetatenie == 1 ? "1870101010011" : null, "@sex", sex, "@tc", idTipCetatenie, "@medic", IdMedic,
                    "@pers", IdPersoana, "@drg", idDRG, "@sv", idStareValidare, "@sel", selectie, "@pas", idTipCetatenie == 1 ? null : "PAS" + nfo);
            }

            /// <summary>A day-stay chart with one visit per analysis quantity given.</summary>
            public int FisaSZ(string nfo, int idSectie, DateTime inchidere, bool selectie = true, params short[] analize)
            {
                // The CazID is "Z", the suffix and the NFO. The chart is opened one day before it
                // is closed, so a chart closed on 5 March was opened on 4 March.
                int id = Insert(@"INSERT INTO PacientFisaSZ (CazID, IdSpital, IdSectie, NFO, DataDeschidereFisa, DataInchidereFisa, CNP, Nume, Prenume,
                    IdLocalitate, DataNastere, Sex, IdTipCetatenie, IdStatutAsigurat, IdCAS, IdMedic, IdDP1, IdStareRecord, SelectieExport,
                    Finalizat, IdUtilizator, Ord1782, AvizComisie, UPU, IdTipInternare, IdPersoana)
                    VALUES (@caz, @s, @sect, @nfo, @desc, @inch, '1870101010011', 'Test', @nfo, 1017, '1987-01-01', 1, 1, 1, 1, @medic, 1, 1,
                    @sel, 1, 1, 0, 0, 0, 1, @pers)",
                    "@caz", "Z" + Sufix + nfo, "@s", IdSpital, "@sect", idSectie, "@nfo", nfo, "@desc", inchidere.AddDays(-1), "@inch", inchidere,
                    "@medic", IdMedic, "@sel", selectie, "@pers", IdPersoana);
                // Each quantity adds one visit and one row of analysis 2 with that quantity. The
                // quantities 2 and 1 give two visits, and a call with no quantities gives a chart
                // with no visits.
                foreach (short cantitate in analize)
                {
                    int idVizita = Insert("INSERT INTO PacientViziteSZ (IdPacientFisa, DataInceputVizita, IdStareRecord, AvizComisie) VALUES (@f, @d, 1, 0)",
                        "@f", id, "@d", inchidere.AddDays(-1));
                    Insert("INSERT INTO PacientAnalizeLaboratorSZ (IdPacientVizita, IdAnaliza, Cantitate) VALUES (@v, 2, @c)", "@v", idVizita, "@c", cantitate);
                }
                return id;
            }

            /// <summary>
            /// The stored interval always lasts one hour from its start, with EsteIC 1 and Invalid
            /// 0. Only the quantity changes from call to call.
            /// </summary>
            public void Procedura(int idFisa, int idProcedura, short cantitate, DateTime inceput)
            {
                Insert("INSERT INTO PacientProceduri (IdPacientFisa, IdProcedura, Cantitate, Invalid, DataInceputIC, DataSfarsitIC, EsteIC) VALUES (@f, @p, @c, 0, @i, @s, 1)",
                    "@f", idFisa, "@p", idProcedura, "@c", cantitate, "@i", inceput, "@s", inceput.AddHours(1));
            }

            public void Dispose()
            {
                // Deletes run from the leaf rows up: analyses, visits, day-stay charts,
                // procedures, charts, then doctors, wards, the hospital and last the person. No
                // row is removed while a row inserted by these helpers still points at it.
                Exec(@"DELETE a FROM PacientAnalizeLaboratorSZ a JOIN PacientViziteSZ v ON v.IdPacientVizita = a.IdPacientVizita
                    JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.IdSpital = @s;
                    DELETE v FROM PacientViziteSZ v JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.IdSpital = @s;
                    DELETE FROM PacientFisaSZ WHERE IdSpital = @s;
                    DELETE p FROM PacientProceduri p JOIN PacientFisa f ON f.IdPacientFisa = p.IdPacientFisa WHERE f.IdSpital = @s;
                    DELETE FROM PacientFisa WHERE IdSpital = @s;
                    DELETE FROM ListaMedici WHERE IdSpital = @s;
                    DELETE FROM ListaSectiiFiltrat WHERE IdSpital = @s;
                    DELETE FROM ListaSpitaleFiltrat WHERE IdSpital = @s;
                    DELETE FROM Persoane WHERE IdPersoana = @p;", "@s", IdSpital, "@p", IdPersoana);
                // The database rows are already gone at this point, so a folder that cannot be
                // removed does not fail the test.
                try { Directory.Delete(Folder, true); } catch (IOException) { }
            }

            /// <summary>
            /// The appended SELECT is the only statement that returns a row, so ExecuteScalar reads
            /// the new id. Exec returns a long, which is narrowed to int.
            /// </summary>
            static int Insert(string sql, params object[] parametri)
            {
                return (int)Exec(sql + "; SELECT LAST_INSERT_ID();", parametri);
            }

            /// <summary>
            /// The arguments alternate between a parameter name and its value, so an odd count has
            /// no value for its last name. A null value is sent as DBNull.Value. A statement that
            /// returns no row, such as the DELETEs in Dispose, yields 0.
            /// </summary>
            static long Exec(string sql, params object[] parametri)
            {
                using (var con = new MySqlConnection(ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString))
                using (var cmd = new MySqlCommand(sql, con))
                {
                    con.Open();
                    // Each call opens a new connection. Every insert is therefore committed before
                    // a form opens its own connection and reads it.
                    for (int i = 0; i < parametri.Length; i += 2)
                        cmd.Parameters.AddWithValue((string)parametri[i], parametri[i + 1] ?? DBNull.Value);
                    object r = cmd.ExecuteScalar();
                    return r == null || r == DBNull.Value ? 0 : Convert.ToInt64(r);
                }
            }
        }

        #endregion

        #region Ajutoare

        /// <summary>
        /// The SZ forms' controls are fields declared on their base form, so the search climbs
        /// BaseType until a type declares the name.
        /// </summary>
        static T Camp<T>(object form, string nume)
        {
            // The SZ forms inherit their controls from the SC forms, so the base types are searched too.
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                var camp = t.GetField(nume, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (camp != null) return (T)camp.GetValue(form);
            }
        }

        /// <summary>
        /// GetMethod searches the object's own type for instance methods of any visibility. Invoke
        /// writes ref and out values back into the args array it is given.
        /// </summary>
        static object Apel(object obj, string metoda, params object[] args)
        {
            return obj.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }

        /// <summary>
        /// Both pickers are ticked after their values are set, and an unticked picker leaves its
        /// end of the period open. ExportExcelSC_FaraDate_NuScrieFisier skips this call on purpose.
        /// </summary>
        static void Perioada(Form f, DateTime start, DateTime stop)
        {
            var dtpStart = Camp<DateTimePicker>(f, "dtpDataStart");
            var dtpStop = Camp<DateTimePicker>(f, "dtpDataStop");
            dtpStart.Value = start;
            dtpStop.Value = stop;
            dtpStart.Checked = true;
            dtpStop.Checked = true;
        }

        /// <summary>Runs a report on a shown report form and returns the rows of the test's hospital.</summary>
        static List<DataRow> Raport(Form f, DateTest date, byte idRaport, int indexAgregare)
        {
            // The report is chosen by its id through SelectedValue and the aggregation by
            // position. The tests use index 0 for per-hospital rows and 1 for per-ward rows.
            // Clicking Filtru binds the result as a DataTable to grdRaport.
            Camp<ComboBox>(f, "cboRaport").SelectedValue = idRaport;
            Camp<ComboBox>(f, "cboTipAgregare").SelectedIndex = indexAgregare;
            Camp<Button>(f, "btnFiltru").PerformClick();
            var dt = (DataTable)Camp<DataGridView>(f, "grdRaport").DataSource;
            // The database is shared with other hospitals' rows, so only rows whose Spital equals
            // this test's DenSpital are kept. Their order stays as the report returned it, and the
            // array assertions depend on that order.
            return dt.Rows.Cast<DataRow>().Where(r => (string)r["Spital"] == date.DenSpital).ToList();
        }

        static string Text(IRow row, int coloana)
        {
            // A missing row or cell gives null. A numeric cell is read as its double's text, so
            // 2.0 reads as "2", which is what the NrCazuri assertion compares against.
            ICell c = row == null ? null : row.GetCell(coloana);
            if (c == null) return null;
            return c.CellType == CellType.Numeric ? c.NumericCellValue.ToString() : c.StringCellValue;
        }

        /// <summary>The values of one column of a sheet, found by the header text, below the header.</summary>
        static List<string> Coloana(ISheet sheet, string antet)
        {
            // Row 0 holds the headers, and First throws when no header matches.
            IRow cap = sheet.GetRow(0);
            int c = Enumerable.Range(0, cap.LastCellNum).First(i => Text(cap, i) == antet);
            // LastRowNum is the zero-based index of the last row, so Range(1, LastRowNum) covers
            // rows 1 to LastRowNum. A sheet with only a header gives an empty list.
            return Enumerable.Range(1, sheet.LastRowNum).Select(r => Text(sheet.GetRow(r), c)).ToList();
        }

        static HSSFWorkbook Excel(string folder)
        {
            // Single fails the test when the export wrote no file or more than one. HSSF reads
            // only the binary .xls format, hence the extension check.
            string fisier = Directory.GetFiles(folder).Single();
            Assert.EndsWith(".xls", fisier);
            using (var fs = File.OpenRead(fisier))
                return new HSSFWorkbook(fs);
        }

        /// <summary>Shows an export form, picks the test's hospital and the period, clicks Export
        /// with the folder dialog answered by the test's folder; returns the dialogs seen.</summary>
        static List<string> Exporta(Func<Form> creeaza, DateTest date, Action<Form> filtre = null)
        {
            // The answerer lives until the form is closed, so every message box shown by the
            // export is in Seen. Callers run this inside Ui.Run.
            using (var answerer = new DialogAnswerer())
            {
                Form f = creeaza();
                f.Show();
                Ui.Pump();
                Camp<ComboBox>(f, "cboSpital").SelectedValue = date.IdSpital;
                Perioada(f, Start, Stop);
                if (filtre != null) filtre(f);
                // The path is put in the form's FolderBrowserDialog beforehand, so the export's
                // folder choice lands on the test's folder.
                Camp<FolderBrowserDialog>(f, "fbDialog").SelectedPath = date.Folder;
                Camp<Button>(f, "btnExporta").PerformClick();
                f.Close();
                return answerer.Seen;
            }
        }

        #endregion

        [Fact]
        public void RapoarteSC_PeSpitalSiPeSectie_NumaraFiseleSalvate()
        {
            using (var date = new DateTest())
            {
                // Charts 1 to 3 are in March, chart 3 at 18:30 on the last day. Only charts 1 and
                // 2 have a DRG, and chart 1 is male while charts 2 and 3 are female.
                date.FisaSC("1", date.IdSectieMed, new DateTime(1987, 3, 10, 12, 0, 0), true, idDRG: 1);
                date.FisaSC("2", date.IdSectieChir, new DateTime(1987, 3, 11), false, idDRG: 2);
                date.FisaSC("3", date.IdSectieChir, new DateTime(1987, 3, 31, 18, 30, 0), false);
                // Discharged after the period: counted by no report.
                date.FisaSC("4", date.IdSectieMed, new DateTime(1987, 4, 1), true);

                Ui.Run(() =>
                {
                    using (var answerer = new DialogAnswerer())
                    {
                        var f = new fListDateSinteza();
                        f.Show();
                        Ui.Pump();
                        Perioada(f, Start, Stop);

                        // Report 1 per hospital: charts 1, 2 and 3 give 3, and the April chart 4
                        // is left out.
                        var peSpital = Raport(f, date, 1, 0);
                        Assert.Equal(3L, Convert.ToInt64(peSpital.Single()["NrCazuri"]));

                        // Per ward: Chirurgie holds charts 2 and 3, Medicina holds chart 1.
                        var peSectie = Raport(f, date, 1, 1);
                        Assert.Equal(new[] { "Chirurgie generala - 2:2", "Medicina interna - 1:1" },
                            peSectie.Select(r => r["Sectie"] + ":" + r["NrCazuri"]).ToArray());

                        // Report 5 per ward and sex: Sex true is shown as "Masculin" and false as
                        // "Feminin".
                        var peSex = Raport(f, date, 5, 1);
                        Assert.Equal(new[] { "Chirurgie generala - 2:Feminin:2", "Medicina interna - 1:Masculin:1" },
                            peSex.Select(r => r["Sectie"] + ":" + r["Sex"] + ":" + r["NrCazuri"]).ToArray());

                        // Negrupati: the charts without a DRG.
                        Assert.Equal(1L, Convert.ToInt64(Raport(f, date, 11, 0).Single()["NrCazuri"]));

                        // Report 12 gives one row per DRG code, for the DRGs of charts 1 and 2.
                        var drg = Raport(f, date, 12, 0);
                        Assert.Equal(new[] { "F67B:1", "G07B:1" }, drg.Select(r => r["CodDRG"] + ":" + r["NrCazuri"]).ToArray());

                        Assert.Empty(answerer.Seen);
                        f.Close();
                        // Closing the form releases its report connection.
                        object con = Camp<object>(f, "_sqlConn");
                        // The connection's type is not referenced here, so its State is read
                        // through reflection.
                        Assert.Equal(System.Data.ConnectionState.Closed, con.GetType().GetProperty("State").GetValue(con));
                    }
                });
            }
        }

        [Fact]
        public void RaportSC_ExportExcel_ScrieRezultatulInFisier()
        {
            using (var date = new DateTest())
            {
                date.FisaSC("1", date.IdSectieMed, new DateTime(1987, 3, 10), true);
                date.FisaSC("2", date.IdSectieChir, new DateTime(1987, 3, 11), false);

                var seen = Ui.Run(() =>
                {
                    using (var answerer = new DialogAnswerer())
                    {
                        var f = new fListDateSinteza();
                        f.Show();
                        Ui.Pump();
                        Perioada(f, Start, Stop);
                        // Report 1 per ward, exported to Excel rather than shown.
                        Camp<ComboBox>(f, "cboRaport").SelectedValue = (byte)1;
                        Camp<ComboBox>(f, "cboTipAgregare").SelectedIndex = 1;
                        Camp<FolderBrowserDialog>(f, "fbDialog").SelectedPath = date.Folder;
                        Camp<Button>(f, "btnExportExcel").PerformClick();
                        f.Close();
                        return answerer.Seen;
                    }
                });

                Assert.Contains(seen, s => s.Contains("Exportul a fost realizat cu succes"));
                // The file name starts with the grid's column names joined by underscores.
                Assert.StartsWith("Sectie_NrCazuri", Path.GetFileName(Directory.GetFiles(date.Folder).Single()));
                ISheet sheet = Excel(date.Folder).GetSheetAt(0);
                var spitale = Coloana(sheet, "Spital");
                var sectii = Coloana(sheet, "Sectie");
                var cazuri = Coloana(sheet, "NrCazuri");
                // The three columns are read separately and zipped by index, keeping only this
                // hospital's rows.
                var aleTestului = Enumerable.Range(0, spitale.Count).Where(i => spitale[i] == date.DenSpital)
                    .Select(i => sectii[i] + ":" + cazuri[i]).ToArray();
                Assert.Equal(new[] { "Chirurgie generala - 2:1", "Medicina interna - 1:1" }, aleTestului);
            }
        }

        [Fact]
        public void RapoarteSZ_PeSpitalSiPeSectie_NumaraFiseleSalvate()
        {
            using (var date = new DateTest())
            {
                // Chart 1 has analyses with quantities 2 and 1, chart 2 has one with 3, and chart
                // 3 has none. Chart 4, closed on 28 February, carries 5 that must not be counted.
                date.FisaSZ("1", date.IdSectieMed, new DateTime(1987, 3, 5), true, 2, 1);
                date.FisaSZ("2", date.IdSectieMed, new DateTime(1987, 3, 6), true, 3);
                date.FisaSZ("3", date.IdSectieChir, new DateTime(1987, 3, 7));
                // Closed before the period.
                date.FisaSZ("4", date.IdSectieChir, new DateTime(1987, 2, 28), true, 5);

                Ui.Run(() =>
                {
                    using (var answerer = new DialogAnswerer())
                    {
                        var f = new fListDateSintezaSZ();
                        f.Show();
                        Ui.Pump();
                        Perioada(f, Start, Stop);

                        Assert.Equal(3L, Convert.ToInt64(Raport(f, date, 1, 0).Single()["NrCazuri"]));
                        Assert.Equal(new[] { "Chirurgie generala - 2:1", "Medicina interna - 1:2" },
                            Raport(f, date, 1, 1).Select(r => r["Sectie"] + ":" + r["NrCazuri"]).ToArray());

                        // Analize laborator: the charts that had the analysis and the quantities done.
                        var analize = Raport(f, date, 8, 0).Single();
                        Assert.Equal("2.33", analize["CodAnaliza"]);
                        // NrCazuri counts the charts with the analysis, charts 1 and 2. NrAnalize
                        // sums the quantities, 2 + 1 + 3 = 6.
                        Assert.Equal(2L, Convert.ToInt64(analize["NrCazuri"]));
                        Assert.Equal(6L, Convert.ToInt64(analize["NrAnalize"]));

                        Assert.Empty(answerer.Seen);
                        f.Close();
                    }
                });
            }
        }

        [Fact]
        public void ExportExcelSC_ScrieFiseleSelectate()
        {
            using (var date = new DateTest())
            {
                // Only charts 1 and 4 are selected for export, in validation state 2 and
                // discharged in March. Chart 2 is not selected, chart 3 is in state 3, and chart 5
                // is discharged in April.
                date.FisaSC("1", date.IdSectieMed, new DateTime(1987, 3, 10), true, selectie: true, idStareValidare: 2);
                date.FisaSC("2", date.IdSectieChir, new DateTime(1987, 3, 11), false, selectie: false, idStareValidare: 2);
                date.FisaSC("3", date.IdSectieChir, new DateTime(1987, 3, 12), false, selectie: true, idStareValidare: 3);
                int idFisa = date.FisaSC("4", date.IdSectieMed, new DateTime(1987, 3, 31, 20, 0, 0), true, selectie: true, idStareValidare: 2);
                date.FisaSC("5", date.IdSectieMed, new DateTime(1987, 4, 1), true, selectie: true, idStareValidare: 2);
                // The only procedure belongs to chart 4, so the Proceduri sheet must hold one row.
                date.Procedura(idFisa, 2, 1, new DateTime(1987, 3, 30, 9, 0, 0));

                var seen = Ui.Run(() => Exporta(() => new frmExportExcel(), date, f =>
                {
                    Camp<CheckBox>(f, "chkSelectieExport").Checked = true;
                    Camp<ComboBox>(f, "cboStareValidare").SelectedValue = (byte)2;
                }));

                Assert.Contains(seen, s => s.Contains("Exportul a fost realizat cu succes"));
                HSSFWorkbook wb = Excel(date.Folder);
                Assert.Equal(new[] { "C" + date.Sufix + "1", "C" + date.Sufix + "4" }, Coloana(wb.GetSheet("Fise"), "CazID").ToArray());
                Assert.Equal(new[] { "J13201" }, Coloana(wb.GetSheet("Proceduri"), "CodProcedura").ToArray());
                // No chart has a secondary diagnosis, yet the sheet is still written.
                Assert.NotNull(wb.GetSheet("DiagnosticeSecundare"));
            }
        }

        [Fact]
        public void ExportExcelSC_FaraDate_NuScrieFisier()
        {
            using (var date = new DateTest())
            {
                var seen = Ui.Run(() =>
                {
                    using (var answerer = new DialogAnswerer())
                    {
                        var f = new frmExportExcel();
                        f.Show();
                        Ui.Pump();
                        // Only the hospital is chosen. Without Perioada the export must stop with
                        // a message naming both dates and leave the folder empty.
                        Camp<ComboBox>(f, "cboSpital").SelectedValue = date.IdSpital;
                        Camp<Button>(f, "btnExporta").PerformClick();
                        f.Close();
                        return answerer.Seen;
                    }
                });

                Assert.Contains(seen, s => s.Contains("Data start") && s.Contains("Data stop"));
                Assert.Empty(Directory.GetFiles(date.Folder));
            }
        }

        [Fact]
        public void ExportExcelSZ_ScrieFiseleSelectate()
        {
            using (var date = new DateTest())
            {
                // Chart 1 is selected and has one visit. Chart 2 is not selected, and chart 3 is
                // closed in April.
                date.FisaSZ("1", date.IdSectieMed, new DateTime(1987, 3, 5), true, 1);
                date.FisaSZ("2", date.IdSectieMed, new DateTime(1987, 3, 6), false);
                date.FisaSZ("3", date.IdSectieChir, new DateTime(1987, 4, 7), true);

                var seen = Ui.Run(() => Exporta(() => new frmExportExcelSZ(), date, f => Camp<CheckBox>(f, "chkSelectieExport").Checked = true));

                Assert.Contains(seen, s => s.Contains("Exportul a fost realizat cu succes"));
                HSSFWorkbook wb = Excel(date.Folder);
                Assert.Equal(new[] { "Z" + date.Sufix + "1" }, Coloana(wb.GetSheet("Fise"), "CazID").ToArray());
                // The one visit of chart 1 is exported under its chart's CazID.
                Assert.Equal(new[] { "Z" + date.Sufix + "1" }, Coloana(wb.GetSheet("Vizite"), "CazID").ToArray());
            }
        }

        [Fact]
        public void Centralizatoare_ScrieRapoarteleSpitalului()
        {
            // A second DateTest supplies another hospital's chart in the same month. Both
            // instances are disposed in reverse order.
            using (var date = new DateTest())
            using (var alta = new DateTest())
            {
                date.FisaSC("1", date.IdSectieMed, new DateTime(1987, 3, 10), true, idDRG: 1);
                date.FisaSC("2", date.IdSectieChir, new DateTime(1987, 3, 11), false);
                // Another hospital's chart stays out of the file.
                alta.FisaSC("1", alta.IdSectieMed, new DateTime(1987, 3, 10), true);

                var seen = Ui.Run(() => Exporta(() => new frmExportCentralizatoare(), date));

                Assert.Contains(seen, s => s.Contains("Exportul a fost realizat cu succes"));
                HSSFWorkbook wb = Excel(date.Folder);
                // The workbook holds 13 sheets, and NrCazuri and ListaCoduriDRG are two of them.
                Assert.Equal(13, wb.NumberOfSheets);
                ISheet nrCazuri = wb.GetSheet("NrCazuri");
                Assert.Equal(new[] { date.DenSpital }, Coloana(nrCazuri, "Spital").ToArray());
                // Charts 1 and 2 count, alta's chart does not, and the numeric cell reads as "2".
                Assert.Equal(new[] { "2" }, Coloana(nrCazuri, "NrCazuri").ToArray());
                // Only chart 1 has a DRG, so a single code is listed.
                Assert.Equal(new[] { "F67B" }, Coloana(wb.GetSheet("ListaCoduriDRG"), "CodDRG").ToArray());
            }
        }

        [Fact]
        public void ExportGrupare_FisierulEsteCititDeImportulXmlSiui()
        {
            using (var date = new DateTest())
            {
                DateTime externare = new DateTime(1987, 3, 20, 14, 35, 0);
                // Chart 1 is in Chirurgie, has one procedure row with quantity 2, and its
                // discharge time 14:35 must survive the round trip.
                int idFisa = date.FisaSC("1", date.IdSectieChir, externare, true);
                date.Procedura(idFisa, 2, 2, new DateTime(1987, 3, 19, 9, 0, 0));
                // Chart 2 is a foreign citizen's and has a passport instead of a CNP. Chart 3 is
                // discharged in April and must not be exported.
                date.FisaSC("2", date.IdSectieMed, new DateTime(1987, 3, 21), false, idTipCetatenie: 2);
                date.FisaSC("3", date.IdSectieMed, new DateTime(1987, 4, 2), false);

                var seen = Ui.Run(() => Exporta(() => new frmExportGrupare(), date));
                Assert.Contains(seen, s => s.Contains("Exportul a fost realizat cu succes"));
                // The export writes one file, and the import form reads it back in a second
                // Ui.Run.
                string fisier = Directory.GetFiles(date.Folder).Single();

                Ui.Run(() =>
                {
                    using (var answerer = new DialogAnswerer())
                    {
                        var import = new frmImportXmlSiui();
                        import.Show();
                        Ui.Pump();
                        Camp<TextBox>(import, "txtFisierImp").Text = fisier;
                        Assert.True((bool)Apel(import, "IsFisierXMLValid", fisier, date.CodSpitalCNAS));

                        // PidListPF is reached by name through reflection, and a List of it is
                        // built to be passed to the import.
                        Type tipPF = typeof(Utils).Assembly.GetType("DRGNational.PidListPF");
                        var fise = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(tipPF));
                        // The end is 31 March 23:59:59. Apel is handed this very array, so a list
                        // written back through a ref or out parameter is read from args[0].
                        var args = new object[] { fise, date.IdSpital, Start, Stop.AddDays(1).AddSeconds(-1) };
                        Assert.True((bool)Apel(import, "LoadObjectsFromXML", args));
                        fise = (IList)args[0];
                        Func<object, string, object> p = (o, nume) => tipPF.GetProperty(nume).GetValue(o);

                        Assert.Equal(2, fise.Count);
                        object roman = fise.Cast<object>().Single(o => (string)p(o, "CazID") == "C" + date.Sufix + "1");
                        Assert.Equal("1", p(roman, "NFO"));
                        Assert.Equal("1870101010011", p(roman, "CNP"));
                        Assert.Equal(externare, p(roman, "DataExternare"));
                        Assert.Equal(date.IdSectieChir, p(roman, "IdSectieExternare"));
                        Assert.Equal(date.IdMedic, p(roman, "IdMedicCurant"));
                        // These values are the ones FisaSC writes: doctor, IdDP1 3, CAS 1 and Sex
                        // true.
                        Assert.Equal(3, p(roman, "IdDP1"));
                        Assert.Equal((byte?)1, p(roman, "IdCas"));
                        Assert.Equal(true, p(roman, "Sex"));
                        // The single procedure row with quantity 2 comes back as two items.
                        Assert.Equal(2, ((IList)p(roman, "ListProceduriPF")).Count);

                        object strain = fise.Cast<object>().Single(o => (string)p(o, "CazID") == "C" + date.Sufix + "2");
                        Assert.Equal((byte)2, p(strain, "IdTipCetatenie"));
                        // The passport "PAS" plus NFO "2" arrives unchanged, along with
                        // citizenship type 2.
                        Assert.Equal("PAS2", p(strain, "NrPasaport"));
                        Assert.Empty(answerer.Seen);
                        import.Close();
                    }
                });
            }
        }
    }
}
