/*
 * Tests the four Access exports end to end against a shared MySQL database. Each test saves charts
 * whose CazID starts with this instance's unique prefix, drives the export form through reflection
 * on the UI thread, and then queries the written file. Every query filters on that prefix or on an
 * exact CazID, so other rows in the shared database never affect the assertions. A test's folder,
 * its charts, and any persons created by SalveazaSC last until Dispose removes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRGNational.DBModel;
using MySqlConnector;
using Xunit;

namespace DRGNational.Tests
{
    /// <summary>
    /// The Access (.mdb) exports: internal SC / SZ and to SNSPMPDSP SC / SZ. Each test saves charts
    /// through EF with the seed's reference ids (hospital 1 = 1001 / AB01, hospital 2 = 2002), runs
    /// the form's export into a folder of its own, then reads the written file (a SQLite database)
    /// through Mono.Data.Sqlite.
    /// </summary>
    public class ExportTests : IDisposable
    {
        // Discharge window of the exports; the stop day is widened by the forms to 23:59:59.
        static readonly DateTime Start = new DateTime(2001, 2, 1);
        static readonly DateTime Stop = new DateTime(2001, 2, 28);

        /// <summary>
        /// "tsexp" plus 8 hex characters gives 13 characters, unique per test instance. It prefixes
        /// every CazID this instance saves and is the key Dispose deletes by.
        /// </summary>
        readonly string marca = "tsexp" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string folder;
        /// <summary>
        /// These are the person ids created by SalveazaSC. Their rows carry no CazID, so Dispose
        /// deletes them one by one after the charts.
        /// </summary>
        readonly List<int> persoane = new List<int>();

        public ExportTests()
        {
            folder = Path.Combine(Path.GetTempPath(), marca);
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Children are deleted before their parents: requirements, services, procedures,
            // analyses, visits and secondary diagnoses go before PacientFisaSZ, and diagnoses,
            // procedures and wards go before PacientFisa. "marca%" matches every chart of this
            // instance, including those outside the export window.
            using (var con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.Parameters.AddWithValue("@marca", marca + "%");
                cmd.CommandText = @"
DELETE c FROM PacientTipServiciiCerinteSZ c JOIN PacientTipServiciiSZ t ON t.IdPacientTipServiciu = c.IdPacientTipServiciu
  JOIN PacientViziteSZ v ON v.IdPacientVizita = t.IdPacientVizita JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @marca;
DELETE t FROM PacientTipServiciiSZ t JOIN PacientViziteSZ v ON v.IdPacientVizita = t.IdPacientVizita JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @marca;
DELETE p FROM PacientProceduriSZ p JOIN PacientViziteSZ v ON v.IdPacientVizita = p.IdPacientVizita JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @marca;
DELETE a FROM PacientAnalizeLaboratorSZ a JOIN PacientViziteSZ v ON v.IdPacientVizita = a.IdPacientVizita JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @marca;
DELETE v FROM PacientViziteSZ v JOIN PacientFisaSZ f ON f.IdPacientFisa = v.IdPacientFisa WHERE f.CazID LIKE @marca;
DELETE d FROM PacientDiagnosticeSecundareSZ d JOIN PacientFisaSZ f ON f.IdPacientFisa = d.IdPacientFisa WHERE f.CazID LIKE @marca;
DELETE FROM PacientFisaSZ WHERE CazID LIKE @marca;
DELETE d FROM PacientDiagnosticeSecundare d JOIN PacientFisa f ON f.IdPacientFisa = d.IdPacientFisa WHERE f.CazID LIKE @marca;
DELETE p FROM PacientProceduri p JOIN PacientFisa f ON f.IdPacientFisa = p.IdPacientFisa WHERE f.CazID LIKE @marca;
DELETE s FROM PacientSectii s JOIN PacientFisa f ON f.IdPacientFisa = s.IdPacientFisa WHERE f.CazID LIKE @marca;
DELETE FROM PacientFisa WHERE CazID LIKE @marca;";
                cmd.ExecuteNonQuery();
                // Persons are deleted only after PacientFisa, because the charts refer to them.
                foreach (int id in persoane)
                {
                    cmd.CommandText = "DELETE FROM Persoane WHERE IdPersoana = " + id;
                    cmd.ExecuteNonQuery();
                }
            }
            // An IOException, such as a file still in use, leaves the folder behind rather than
            // failing the test.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        #region Export intern SZ

        [Fact]
        public void ExportInternSZ_ScrieFiseleSpitaluluiDinIntervalCuCopiiLor()
        {
            // Closing is at Stop 22:00. That falls inside only because the forms widen Stop to
            // 23:59:59.
            var a = SalveazaSZ("a", 1, 4, 1, Stop.AddHours(22));       // last day, late: inside thanks to 23:59:59
            SalveazaSZ("b", 1, 4, 1, Stop.AddDays(1).AddHours(1));     // day after the stop
            SalveazaSZ("c", 2, 6, 3, Start.AddDays(9));                 // other hospital

            // Hospital 1 is selected, so chart c (hospital 2) must be left out along with b.
            var mesaje = Exporta(new frmExportIntern_SZ(), 1);

            string fisier = FisierExportat("ExportInternSZ_AB01_");
            Assert.DoesNotContain(mesaje, m => m.StartsWith("Eroare"));
            // Lista_Spitale___Filtrat holds the selected hospital's code. The test reads the first
            // row of that table.
            Assert.Equal("1001", Citeste(fisier, "SELECT CodSpital FROM Lista_Spitale___Filtrat").Rows[0]["CodSpital"]);
            var fise = Citeste(fisier, "SELECT * FROM Pacient_Fisa___SZ WHERE CazID LIKE '" + marca + "%'");
            Assert.Equal(new[] { a.CazID }, CazIDuri(fise));
            DataRow f = fise.Rows[0];
            Assert.Equal("1500", f["CodSectie"]);
            Assert.Equal("A12345", f["CodMedic"]);
            Assert.Equal("I10", f["CodDP1"]);
            Assert.Equal(a.CNP, f["CNP"]);
            Assert.Equal("SB1", f["SerieBI"]);
            Assert.Equal(Stop.AddHours(22), f["DataInchidereFisa"]);

            string cuFisa = " WHERE CazID = '" + a.CazID + "'";
            var vizita = Citeste(fisier, "SELECT * FROM Pacient_Vizite___SZ" + cuFisa);
            Assert.Equal(a.CazID + "-v", Unic(vizita)["VizID"]);
            // DataVizita comes from the visit's start, which SalveazaSZ sets 3 hours before
            // closing: 22:00 − 3 h = 19:00 on Stop.
            Assert.Equal(Stop.AddHours(19), vizita.Rows[0]["DataVizita"]);
            Assert.Equal("I20.0", Unic(Citeste(fisier, "SELECT * FROM Pacient_DiagnosticeSecundare___SZ" + cuFisa))["CodDiagnosticSecundar"]);
            Assert.Equal("H07002", Unic(Citeste(fisier, "SELECT * FROM Pacient_Proceduri___SZ" + cuFisa))["CodProcedura"]);
            Assert.Equal("2.33", Unic(Citeste(fisier, "SELECT * FROM Pacient_AnalizeLaborator___SZ" + cuFisa))["CodAnaliza"]);
            var serviciu = Unic(Citeste(fisier, "SELECT * FROM Pacient_TipServicii___SZ" + cuFisa));
            Assert.Equal(a.CazID + "-g", serviciu["IdPacientTipServiciuGuid"]);
            var cerinte = Citeste(fisier, "SELECT * FROM Pacient_TipServicii_Cerinte___SZ WHERE IdPacientTipServiciuGuid = '" + a.CazID + "-g'");
            // Both requirements saved under the service's guid must arrive. They are compared
            // sorted because the file's row order is not fixed.
            Assert.Equal(new long[] { 1, 2 }, cerinte.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["IdTipServiciuCerinta"])).OrderBy(x => x));
        }

        [Fact]
        public void ExportInternSZ_FiltreleSelectieSiValidare_SiDateleConfidentialeOmise()
        {
            var a = SalveazaSZ("a", 1, 4, 1, Start.AddDays(3));
            // Chart d differs from a only in SelectieExport = false, and e only in validation
            // state 1. Each filter should drop exactly one of them.
            SalveazaSZ("d", 1, 4, 1, Start.AddDays(3), selectie: false);
            SalveazaSZ("e", 1, 4, 1, Start.AddDays(3), stareValidare: 1);

            // These filters run after Exporta's default setup, so they add to the hospital, dates
            // and folder chosen there.
            Exporta(new frmExportIntern_SZ(), 1, form =>
            {
                Camp<CheckBox>(form, "chkSelectieExport").Checked = true;
                // The validation filter is set to 2, the state SalveazaSZ gives a by default.
                Camp<ComboBox>(form, "cboStareValidare").SelectedValue = (byte)2;
                Camp<CheckBox>(form, "chkExpConfidential").Checked = true;
            });

            var fise = Citeste(FisierExportat("ExportInternSZ_AB01_"), "SELECT * FROM Pacient_Fisa___SZ WHERE CazID LIKE '" + marca + "%'");
            Assert.Equal(new[] { a.CazID }, CazIDuri(fise));
            // With chkExpConfidential checked, identifying columns such as CNP and Nume are
            // written as NULL.
            Assert.Equal(DBNull.Value, fise.Rows[0]["CNP"]);
            Assert.Equal(DBNull.Value, fise.Rows[0]["Nume"]);
        }

        #endregion

        #region Export intern SC

        [Fact]
        public void ExportInternSC_ScrieFiseleSpitaluluiDinIntervalCuDiagnosticeProceduriSectii()
        {
            var a = SalveazaSC("a", 1, Start.AddDays(5));
            // Chart b is discharged the day before Start, and c belongs to hospital 2. Only a
            // should be exported.
            SalveazaSC("b", 1, Start.AddDays(-1));
            SalveazaSC("c", 2, Start.AddDays(5));

            var mesaje = Exporta(new frmExportIntern(), 1);

            string fisier = FisierExportat("ExportIntern_AB01_");
            Assert.DoesNotContain(mesaje, m => m.StartsWith("Eroare"));
            // The test expects Fisiere.Deschis to report false for the written file once the
            // export has finished.
            Assert.False(Fisiere.Deschis(fisier));
            var fise = Citeste(fisier, "SELECT * FROM Pacient_Fisa WHERE CazID LIKE '" + marca + "%'");
            Assert.Equal(new[] { a.CazID }, CazIDuri(fise));
            DataRow f = fise.Rows[0];
            Assert.Equal("1001", f["CodSpital"]);
            Assert.Equal("1010", f["CodSectieInternare"]);
            Assert.Equal("1110", f["CodSectieExternare"]);
            Assert.Equal("A12345", f["CodMedicCurant"]);
            Assert.Equal("B23456", f["CodMedicOperator"]);
            Assert.Equal("J13201", f["CodICP"]);
            Assert.Equal("F67B", f["CodDRG"]);
            Assert.Equal(a.CNP, f["CNP"]);

            string cuFisa = " WHERE CazID = '" + a.CazID + "'";
            Assert.Equal("I21.9", Unic(Citeste(fisier, "SELECT * FROM Pacient_DiagnosticeSecundare" + cuFisa))["CodDiagnosticSecundar"]);
            var proceduri = Citeste(fisier, "SELECT * FROM Pacient_Proceduri" + cuFisa + " ORDER BY CodProcedura");
            // Rows are ordered by code. H07002 is the non-surgical procedure and J13201 the
            // surgical one, so row 1's start is the chart's DataICP.
            Assert.Equal(new[] { "H07002", "J13201" }, proceduri.Rows.Cast<DataRow>().Select(r => (string)r["CodProcedura"]));
            // A procedure with no surgical dates gets Jet's empty date (#00:00:00#), not NULL.
            Assert.Equal(new DateTime(1899, 12, 30), proceduri.Rows[0]["DataInceputIC"]);
            // SalveazaSC sets the surgical start 30 hours before discharge.
            Assert.Equal(a.DataExternare.Value.AddHours(-30), proceduri.Rows[1]["DataInceputIC"]);
            var sectii = Citeste(fisier, "SELECT * FROM Pacient_Sectii" + cuFisa + " ORDER BY NrOrdine");
            Assert.Equal(new[] { "1010", "1110" }, sectii.Rows.Cast<DataRow>().Select(r => (string)r["CodSectie"]));
            // Every ward row repeats the chart's hospital code, even though PacientSectii rows are
            // saved without a hospital.
            Assert.All(sectii.Rows.Cast<DataRow>(), r => Assert.Equal("1001", r["CodSpital"]));
        }

        [Fact]
        public void ExportIntern_EsuatNuAnuntaSucces()
        {
            // Jet reads a ';' in the file's path as the end of Data Source, so the export fails.
            string dir = Path.Combine(folder, "a;b");
            Directory.CreateDirectory(dir);
            // Both internal forms are checked the same way: the failure must produce an "Eroare"
            // message and no success text.
            foreach (Form form in new Form[] { new frmExportIntern(), new frmExportIntern_SZ() })
            {
                // This filter runs after Exporta sets the folder, so it replaces the test folder
                // with the path containing ';'.
                var mesaje = Exporta(form, 1, f => Camp<FolderBrowserDialog>(f, "fbDialog").SelectedPath = dir);
                Assert.Contains(mesaje, m => m.StartsWith("Eroare"));
                Assert.DoesNotContain(mesaje, m => m.Contains("cu succes"));
            }
        }

        #endregion

        #region Export catre SNSPMPDSP

        [Fact]
        public void ExportZALTALIX_SZ_SeteazaCIDSiCripteazaParafa()
        {
            // Chart a is a UPU chart, so it also has to appear in Pacient_Fisa___UPU.
            var a = SalveazaSZ("a", 1, 4, 1, Start.AddDays(2), upu: true);
            SalveazaSZ("c", 2, 6, 3, Start.AddDays(2));

            var mesaje = Exporta(new frmExportZALTALIX_SZ(), 1);

            // The CID is recomputed from the CNP with the same library call. The export must store
            // this value back in the database and also write it to the file.
            string cid = Cnas.Siui.CidGen.CidGen.GetCidHash(a.CNP);
            using (var db = new DRGNationalDBEntities())
                Assert.Equal(cid, db.PacientFisaSZs.Single(f => f.CazID == a.CazID).CID);

            string fisier = FisierExportat("ExportSMDPZ_AB01_");
            Assert.DoesNotContain(mesaje, m => m.StartsWith("Eroare"));
            // The export file must hold the encrypted paraph that CriptareCodParafa returns for
            // the doctor's code, in place of the code itself.
            string parafa = new CriptareDate.CriptareInformatii().CriptareCodParafa("A12345");
            var fise = Citeste(fisier, "SELECT * FROM Pacient_Fisa___SZ WHERE CazID LIKE '" + marca + "%'");
            Assert.Equal(new[] { a.CazID }, CazIDuri(fise));
            Assert.Equal(cid, fise.Rows[0]["CID"]);
            Assert.Equal(parafa, fise.Rows[0]["CodMedic"]);
            // The file for SNSPMPDSP carries the CID and leaves CNP empty.
            Assert.Equal(DBNull.Value, fise.Rows[0]["CNP"]);
            var upu = Unic(Citeste(fisier, "SELECT * FROM Pacient_Fisa___UPU WHERE CazID LIKE '" + marca + "%'"));
            Assert.Equal(parafa, upu["CodMedic"]);
            Assert.Equal(cid, upu["CID"]);
            Assert.Single(Citeste(fisier, "SELECT * FROM Pacient_Vizite___SZ WHERE CazID = '" + a.CazID + "'").Rows);
            Assert.Single(Citeste(fisier, "SELECT * FROM Pacient_TipServicii___SZ WHERE CazID = '" + a.CazID + "'").Rows);
        }

        [Fact]
        public void ExportZALTALIX_SC_SeteazaCIDSiCripteazaParafele()
        {
            var a = SalveazaSC("a", 1, Start.AddDays(5));
            // Chart b is discharged 2 days after Stop, so only a is exported.
            SalveazaSC("b", 1, Stop.AddDays(2));

            var mesaje = Exporta(new frmExportZALTALIX(), 1);

            string cid = Cnas.Siui.CidGen.CidGen.GetCidHash(a.CNP);
            // The mother's CID is derived from CNPMama the same way the patient's CID is derived
            // from CNP.
            string cidMama = Cnas.Siui.CidGen.CidGen.GetCidHash(a.CNPMama);
            using (var db = new DRGNationalDBEntities())
            {
                var salvata = db.PacientFisas.Single(f => f.CazID == a.CazID);
                Assert.Equal(cid, salvata.CID);
                Assert.Equal(cidMama, salvata.CIDMama);
            }

            string fisier = FisierExportat("ExportSMDP_AB01_");
            Assert.DoesNotContain(mesaje, m => m.StartsWith("Eroare"));
            var criptare = new CriptareDate.CriptareInformatii();
            var fise = Citeste(fisier, "SELECT * FROM Pacient_Fisa WHERE CazID LIKE '" + marca + "%'");
            Assert.Equal(new[] { a.CazID }, CazIDuri(fise));
            DataRow f = fise.Rows[0];
            Assert.Equal(cid, f["CID"]);
            Assert.Equal(cidMama, f["CIDMama"]);
            Assert.Equal(criptare.CriptareCodParafa("A12345"), f["CodMedicCurant"]);
            Assert.Equal(criptare.CriptareCodParafa("B23456"), f["CodMedicOperator"]);
            Assert.Equal(DBNull.Value, f["CNP"]);
            string cuFisa = " WHERE CazID = '" + a.CazID + "'";
            Assert.Single(Citeste(fisier, "SELECT * FROM Pacient_DiagnosticeSecundare" + cuFisa).Rows);
            Assert.Equal(2, Citeste(fisier, "SELECT * FROM Pacient_Proceduri" + cuFisa).Rows.Count);
            Assert.Equal(2, Citeste(fisier, "SELECT * FROM Pacient_Sectii" + cuFisa).Rows.Count);
        }

        [Fact]
        public void ExportZALTALIX_FaraSpital_EsteRefuzat()
        {
            // With no hospital (SelectedIndex −1), the form must refuse with the message below and
            // write nothing.
            var mesaje = Exporta(new frmExportZALTALIX(), null);

            Assert.Contains("Date incomplete sau incorecte: Campul \"Spital\" nu este completat.", mesaje);
            Assert.Empty(Directory.GetFiles(folder));
        }

        #endregion

        #region Helpers

        static T Camp<T>(object form, string nume)
        {
            // The field can be instance and public or non-public. A name that is not found makes
            // GetField return null, so GetValue throws and the test fails.
            return (T)form.GetType().GetField(nume, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Shows the form, picks the hospital (none when null) and the discharge window, points the
        /// folder dialog at this test's folder and clicks Export; returns the dialogs' texts.
        /// </summary>
        List<string> Exporta(Form form, int? idSpital, Action<Form> filtre = null)
        {
            // The whole sequence runs inside Ui.Run, and the dialog texts collected by the
            // DialogAnswerer are returned.
            return Ui.Run(() =>
            {
                using (var answerer = new DialogAnswerer())
                {
                    try
                    {
                        // The form is shown and messages are pumped first, so its load-time setup
                        // has run before the controls are set.
                        form.Show();
                        Ui.Pump();
                        var cboSpital = Camp<ComboBox>(form, "cboSpital");
                        // For null, SelectedIndex −1 clears any hospital the form may have
                        // preselected.
                        if (idSpital.HasValue) cboSpital.SelectedValue = idSpital.Value;
                        else cboSpital.SelectedIndex = -1;
                        var dtpStart = Camp<DateTimePicker>(form, "dtpDataStart");
                        dtpStart.Value = Start;
                        // Checked is set after Value on both pickers.
                        dtpStart.Checked = true;
                        var dtpStop = Camp<DateTimePicker>(form, "dtpDataStop");
                        dtpStop.Value = Stop;
                        dtpStop.Checked = true;
                        Camp<FolderBrowserDialog>(form, "fbDialog").SelectedPath = folder;
                        // Filters run last, just before the click, so they can override any of the
                        // defaults above.
                        if (filtre != null) filtre(form);
                        Camp<Button>(form, "btnExporta").PerformClick();
                        // Pumping after the click processes messages the export queued before the
                        // form is closed.
                        Ui.Pump();
                    }
                    finally { form.Close(); }
                    // Seen is read after Close, so any dialog raised while closing is also
                    // returned.
                    return answerer.Seen.ToList();
                }
            });
        }

        string FisierExportat(string prefix)
        {
            // Because each test has its own folder, exactly one .mdb with this prefix must exist.
            // Assert.Single fails on zero or several.
            return Assert.Single(Directory.GetFiles(folder, prefix + "*.mdb"));
        }

        static DataTable Citeste(string fisier, string sql)
        {
            // The file is read through the "Mono.Data.Sqlite" provider factory. If that provider
            // is not registered, GetFactory throws.
            using (DbConnection con = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                con.ConnectionString = "Data Source=" + fisier + ";Version=3";
                con.Open();
                using (DbCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    var dt = new DataTable();
                    // DataTable.Load copies all rows before the reader and connection are
                    // disposed, so the table outlives them.
                    using (var r = cmd.ExecuteReader()) dt.Load(r);
                    return dt;
                }
            }
        }

        static DataRow Unic(DataTable tabel)
        {
            // The assertion fails unless the query returned exactly one row.
            return (DataRow)Assert.Single(tabel.Rows);
        }

        static string[] CazIDuri(DataTable fise)
        {
            // The IDs keep the file's row order. The tests compare them with a single-element
            // array, so order does not matter there.
            return fise.Rows.Cast<DataRow>().Select(r => (string)r["CazID"]).ToArray();
        }

        string Cnp(string sufix)
        {
            // The result is "18001" followed by the hash of marca+sufix reduced modulo 100000000
            // and padded to 8 digits. That makes 13 characters, distinct per instance and suffix
            // unless the hashes collide. Adding the suffix "m" gives SalveazaSC a separate
            // mother's CNP.
            return "18001" + (Math.Abs((marca + sufix).GetHashCode()) % 100000000).ToString("00000000");
        }

        /// <summary>A day-stay chart with one visit holding a procedure, an analysis and a service with two requirements.</summary>
        PacientFisaSZ SalveazaSZ(string sufix, int idSpital, int idSectie, int idMedic, DateTime inchidere,
            bool selectie = true, byte stareValidare = 2, bool upu = false)
        {
            // CazID, NFO and the VizID and guid links all derive from marca+sufix, so Dispose
            // finds the rows and the tests can query them by exact value.
            string cazId = marca + sufix;
            // The service and its requirements carry the visit's VizID and the service guid as
            // plain strings besides the EF navigation. The export file's rows are matched through
            // these strings.
            var serviciu = new PacientTipServiciiSZ { IdTipServiciu = 2, VizID = cazId + "-v", IdPacientTipServiciuGuid = cazId + "-g" };
            serviciu.PacientTipServiciiCerinteSZs.Add(new PacientTipServiciiCerinteSZ { IdTipServiciuCerinta = 1, IdPacientTipServiciuGuid = cazId + "-g" });
            serviciu.PacientTipServiciiCerinteSZs.Add(new PacientTipServiciiCerinteSZ { IdTipServiciuCerinta = 2, IdPacientTipServiciuGuid = cazId + "-g" });
            // The visit spans the 3 hours before closing, and the chart opens 4 hours before
            // closing. For a closing on Stop at 22:00, the visit starts at 19:00 and the chart
            // opens at 18:00.
            var vizita = new PacientViziteSZ { DataInceputVizita = inchidere.AddHours(-3), DataSfarsitVizita = inchidere, VizID = cazId + "-v", IdStareValidare = stareValidare };
            vizita.PacientProceduriSZs.Add(new PacientProceduriSZ { IdProcedura = 4, Cantitate = 1, VizID = vizita.VizID });
            vizita.PacientAnalizeLaboratorSZs.Add(new PacientAnalizeLaboratorSZ { IdAnaliza = 2, Cantitate = 1, VizID = vizita.VizID });
            vizita.PacientTipServiciiSZs.Add(serviciu);
            var fisa = new PacientFisaSZ
            {
                CazID = cazId, IdSpital = idSpital, IdSectie = idSectie, NFO = cazId, DataDeschidereFisa = inchidere.AddHours(-4),
                DataInchidereFisa = inchidere, CNP = Cnp(sufix), Nume = "Export", Prenume = "Test", IdLocalitate = 1017,
                DataNastere = new DateTime(1980, 1, 1), Sex = true, IdTipCetatenie = 1, IdStatutAsigurat = 1, IdMedic = idMedic,
                IdDP1 = 1, IdStareRecord = 1, SelectieExport = selectie, Finalizat = true, IdUtilizator = 1, SerieBilet = "SB1",
                NumarBilet = "1", UPU = upu, IdTipServiciuUPU = upu ? (byte?)3 : null, IdStareValidare = stareValidare
            };
            // The whole graph is added through navigation collections and saved in one SaveChanges
            // call, which inserts the parents before the children.
            fisa.PacientViziteSZs.Add(vizita);
            fisa.PacientDiagnosticeSecundareSZs.Add(new PacientDiagnosticeSecundareSZ { IdDiagnosticSecundar = 2 });
            // SZ charts carry their personal data inline and create no Persoane row, so nothing is
            // added to persoane.
            using (var db = new DRGNationalDBEntities())
            {
                db.PacientFisaSZs.Add(fisa);
                db.SaveChanges();
            }
            return fisa;
        }

        /// <summary>A continuous-stay chart with a secondary diagnosis, two procedures (one surgical) and two wards.</summary>
        PacientFisa SalveazaSC(string sufix, int idSpital, DateTime externare)
        {
            string cazId = marca + sufix;
            var persoana = new Persoane
            {
                CNP = Cnp(sufix), Nume = "Export", Prenume = "Test", IdLocalitate = 1017, DataNastere = new DateTime(1980, 1, 1),
                Sex = true, IdTipCetatenie = 1, IdStatutAsigurat = 1
            };
            // Hospital 1 uses wards 1 and 2, admission then discharge, while hospital 2 uses ward
            // 5 for both. The attending and operating doctors are 1 and 2 for hospital 1 and 3 for
            // hospital 2.
            int sectie1 = idSpital == 1 ? 1 : 5, sectie2 = idSpital == 1 ? 2 : 5;
            // The stay is admitted 3 days before discharge. The surgical procedure's date DataICP
            // is 30 hours before discharge, which the SC test checks in Pacient_Proceduri.
            var fisa = new PacientFisa
            {
                CazID = cazId, IdSpital = idSpital, NFO = cazId, DataInternare = externare.AddDays(-3), IdTipInternare = 1,
                IdSectieInternare = sectie1, DataExternare = externare, IdTipExternare = 1, IdStareExternare = 1,
                IdSectieExternare = sectie2, CNP = persoana.CNP, Nume = "Export", Prenume = "Test", IdLocalitate = 1017,
                DataNastere = persoana.DataNastere, Sex = true, IdTipCetatenie = 1, IdStatutAsigurat = 1,
                IdMedicCurant = idSpital == 1 ? 1 : 3, IdDI = 1, IdDP1 = 2, IdICP = 2, IdMedicOperator = idSpital == 1 ? 2 : 3,
                DataICP = externare.AddHours(-30), IdStareRecord = 1, SelectieExport = true, Finalizat = true, IdDRG = 1,
                IdUtilizator = 1, IdSursaInternare = 1, IdStareValidare = 2, CNPMama = Cnp(sufix + "m"), Persoane = persoana
            };
            fisa.PacientDiagnosticeSecundares.Add(new PacientDiagnosticeSecundare { IdDiagnosticSecundar = 3 });
            // The surgical procedure lasts 1 hour, from −30 h to −29 h. The second procedure has
            // no surgical dates, which produces Jet's empty date in the internal SC export.
            fisa.PacientProceduris.Add(new PacientProceduri { IdProcedura = 2, Cantitate = 1, EsteIC = true, DataInceputIC = externare.AddHours(-30), DataSfarsitIC = externare.AddHours(-29) });
            fisa.PacientProceduris.Add(new PacientProceduri { IdProcedura = 4, Cantitate = 2 });
            // The first ward runs from admission until one day before discharge, and the second
            // covers the last day. NrOrdine 1 and 2 fix the order the SC test reads.
            fisa.PacientSectiis.Add(new PacientSectii { IdSectie = sectie1, DataInternare = fisa.DataInternare, DataExternare = externare.AddDays(-1), NrOrdine = 1 });
            fisa.PacientSectiis.Add(new PacientSectii { IdSectie = sectie2, DataInternare = externare.AddDays(-1), DataExternare = externare, NrOrdine = 2 });
            using (var db = new DRGNationalDBEntities())
            {
                db.PacientFisas.Add(fisa);
                db.SaveChanges();
            }
            // IdPersoana is read only after SaveChanges, when EF has filled in the inserted
            // person's id.
            persoane.Add(persoana.IdPersoana);
            return fisa;
        }

        #endregion
    }
}
