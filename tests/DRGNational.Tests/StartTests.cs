/*
 * Drives the application's forms inside the test process against the database named by the
 * conDRGNational connection string. Each test builds the forms it needs, clicks their controls,
 * and then reads back three things: form state, the static fields of the Program type through
 * reflection, and database rows. Helpers seed rows with parameterized SQL, and finally blocks
 * remove those rows so a failed assertion leaves no test data behind. Login state lives in
 * Program.sUser, so each helper sets or clears that field before it creates a form. The messages
 * collected in a DialogAnswerer's Seen list are joined with semicolons into one string that the
 * tests compare.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace DRGNational.Tests
{
    /// <summary>
    /// Start: login, the main window's menu, the deselect jobs, the version check,
    /// backup and restore, and the diagnosis and procedure look-ups.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Read once when the class is initialized, so the port change made later by
        /// ServerInaccesibil_FereastraPrincipalaSeInchideFaraEroare never reaches the Sql helper.
        /// </summary>
        static readonly string conStr = ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString;
        /// <summary>
        /// Program is looked up by name in the Login assembly because the tests reach its static
        /// fields sUser and idUtilizator only through reflection.
        /// </summary>
        static readonly Type tipProgram = typeof(Login).Assembly.GetType("DRGNational.Program");

        static T Ctl<T>(Control parinte, string nume) where T : Control
        {
            // The search reaches controls inside nested containers, and Single throws when the
            // name matches zero controls or more than one, so a renamed or duplicated control
            // fails the test at once.
            return (T)parinte.Controls.Find(nume, true).Single();
        }

        /// <summary>
        /// Opens a fresh connection for every call and returns the first column of the first row of
        /// the first result set, or null when there are no rows.
        /// </summary>
        static object Sql(string sql, params object[] valori)
        {
            using (var con = new MySqlConnection(conStr))
            using (var cmd = new MySqlCommand(sql, con))
            {
                con.Open();
                // Values bind by position: in Sql("... @p0 ... @p1", nfo, idPersoana), nfo becomes
                // @p0 and idPersoana becomes @p1.
                for (int i = 0; i < valori.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valori[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A person with one continuous-stay chart and one day-stay chart, both selected for export.</summary>
        static int[] FiseNoi(string nfo)
        {
            // The INSERT yields no result set, so ExecuteScalar returns the trailing SELECT
            // LAST_INSERT_ID(), which is the new person's id because both statements run on one
            // connection. MIN(IdLocalitate) takes any existing locality, and the CNP is "1800101"
            // followed by the given NFO.
            int idPersoana = Convert.ToInt32(Sql("INSERT INTO Persoane (CNP, Nume, Prenume, IdLocalitate, DataNastere, Sex, IdTipCetatenie, IdStatutAsigurat) " +
                "SELECT @p0, 'Start', 'Test', MIN(IdLocalitate), '1980-01-01', 1, 1, 1 FROM ListaLocalitati; SELECT LAST_INSERT_ID();", "1800101" + nfo));
            // The continuous-stay chart is attached to the first section of ListaSectiiFiltrat by
            // IdSectie, with SelectieExport 1 and Finalizat 0, and belongs to the person inserted
            // above.
            int idSC = Convert.ToInt32(Sql("INSERT INTO PacientFisa (IdSpital, NFO, DataInternare, IdTipInternare, IdSectieInternare, IdLocalitate, IdTipCetatenie, IdStatutAsigurat, " +
                "IdMedicCurant, IdDI, IdStareRecord, SelectieExport, Finalizat, IdUtilizator, IdSursaInternare, IdPersoana) " +
                "SELECT s.IdSpital, @p0, '2024-01-10', 1, s.IdSectie, 1017, 1, 1, (SELECT MIN(IdMedic) FROM ListaMedici), 1, 1, 1, 0, 1, 1, @p1 FROM ListaSectiiFiltrat s ORDER BY s.IdSectie LIMIT 1; SELECT LAST_INSERT_ID();", nfo, idPersoana));
            // The day-stay chart takes the same section, doctor and person, again with
            // SelectieExport 1 and Finalizat 0.
            int idSZ = Convert.ToInt32(Sql("INSERT INTO PacientFisaSZ (IdSpital, IdSectie, NFO, DataDeschidereFisa, IdLocalitate, DataNastere, Sex, IdTipCetatenie, IdStatutAsigurat, " +
                "IdMedic, IdDP1, IdStareRecord, SelectieExport, Finalizat, IdUtilizator, Ord1782, AvizComisie, UPU, IdPersoana) " +
                "SELECT s.IdSpital, s.IdSectie, @p0, '2024-01-10', 1017, '1980-01-01', 1, 1, 1, (SELECT MIN(IdMedic) FROM ListaMedici), 1, 1, 1, 0, 1, 0, 0, 0, @p1 FROM ListaSectiiFiltrat s ORDER BY s.IdSectie LIMIT 1; SELECT LAST_INSERT_ID();", nfo, idPersoana));
            // The order is person, continuous-stay chart, day-stay chart; StergeFise and the tests
            // index the array by this order.
            return new[] { idPersoana, idSC, idSZ };
        }

        static void StergeFise(int[] id)
        {
            // Both charts are deleted before the person they reference. Note the binding: id[1]
            // becomes @p0, id[2] becomes @p1, and id[0] becomes @p2.
            Sql("DELETE FROM PacientFisa WHERE IdPacientFisa = @p0; DELETE FROM PacientFisaSZ WHERE IdPacientFisa = @p1; DELETE FROM Persoane WHERE IdPersoana = @p2;", id[1], id[2], id[0]);
        }

        /// <summary>Logs in through the Login form; returns the form and what the message boxes said.</summary>
        static Tuple<Login, string> Autentificare(string utilizator, string parola)
        {
            // Clearing sUser first keeps a value left by an earlier test from passing for a
            // successful login; ParolaGresita_refuzata expects it to stay null.
            tipProgram.GetField("sUser").SetValue(null, null);
            var f = new Login();
            using (var answerer = new DialogAnswerer())
            {
                // The form is shown before its fields are filled, so its Load handling has already
                // run, as it would for a user.
                f.Show();
                Ctl<TextBox>(f, "txtUtilizator").Text = utilizator;
                Ctl<TextBox>(f, "txtParola").Text = parola;
                Ctl<Button>(f, "btnAutentificare").PerformClick();
                Ui.Pump();
                // The messages are read while the answerer is still alive, before the using block
                // disposes it.
                return Tuple.Create(f, string.Join(";", answerer.Seen));
            }
        }

        /// <summary>Opens the main window as after a login of the given user; returns it and the messages it showed.</summary>
        static Tuple<DGRNationalMDI, string> DeschideMDI(string utilizator)
        {
            // Setting sUser directly puts the main window in the state a login would leave,
            // without going through the Login form.
            tipProgram.GetField("sUser").SetValue(null, utilizator);
            var mdi = new DGRNationalMDI();
            using (var answerer = new DialogAnswerer())
            {
                mdi.Show();
                Ui.Pump(20);
                return Tuple.Create(mdi, string.Join(";", answerer.Seen));
            }
        }

        /// <summary>Every menu item of the main window, at every level.</summary>
        static List<ToolStripMenuItem> Meniuri(Form mdi)
        {
            var toate = new List<ToolStripMenuItem>();
            // A depth-first walk with an explicit stack. Items that are not menu items, such as
            // separators, fail the cast and are skipped. The resulting order is not menu order, so
            // callers only look items up by name or count them.
            var deParcurs = new Stack<ToolStripItem>(mdi.MainMenuStrip.Items.Cast<ToolStripItem>());
            while (deParcurs.Count > 0)
            {
                var item = deParcurs.Pop() as ToolStripMenuItem;
                if (item == null) continue;
                toate.Add(item);
                foreach (ToolStripItem copil in item.DropDownItems) deParcurs.Push(copil);
            }
            return toate;
        }

        static ToolStripMenuItem Meniu(Form mdi, string nume)
        {
            // Single requires the name to be unique across every level of the menu.
            return Meniuri(mdi).Single(m => m.Name == nume);
        }

        [Fact]
        public void Autentificare_admin_si_utilizator_simplu()
        {
            // The operator account is removed in finally even when the form run throws.
            Sql("INSERT INTO ListaUtilizatori (DenUtilizator, Parola) VALUES ('ts_operator', 'ts_Parola')");
            try
            {
                var rezultat = Ui.Run(() =>
                {
                    var r = new List<object>();
                    // Each account appends four values: whether the login form was disposed,
                    // sUser, idUtilizator, and whether the settings menu is enabled.
                    foreach (var cont in new[] { new[] { "admin", "admin" }, new[] { "ts_operator", "ts_Parola" } })
                    {
                        var login = Autentificare(cont[0], cont[1]);
                        r.Add(login.Item1.IsDisposed);
                        r.Add(tipProgram.GetField("sUser").GetValue(null));
                        r.Add(tipProgram.GetField("idUtilizator").GetValue(null));
                        // The main window opens with whatever sUser the login actually set, so the
                        // menu state follows from the real login.
                        var mdi = DeschideMDI((string)tipProgram.GetField("sUser").GetValue(null)).Item1;
                        r.Add(Meniu(mdi, "setariToolStripMenuItem").Enabled);
                        mdi.Close();
                    }
                    return r;
                });
                // The operator's id is assigned by the database, so it is read after the insert
                // and compared as the expected idUtilizator.
                int idOperator = Convert.ToInt32(Sql("SELECT IdUtilizator FROM ListaUtilizatori WHERE DenUtilizator = 'ts_operator'"));
                // Expected values: admin closes the login form, gets id 1 and has settings
                // enabled; the operator closes the form, gets its own id and has settings
                // disabled.
                Assert.Equal(new object[] { true, "admin", 1, true, true, "ts_operator", idOperator, false }, rezultat.ToArray());
            }
            finally
            {
                Sql("DELETE FROM ListaUtilizatori WHERE DenUtilizator = 'ts_operator'");
            }
        }

        [Fact]
        public void ParolaGresita_refuzata()
        {
            var rezultat = Ui.Run(() =>
            {
                // "Admin" differs from the stored password only in case, so the refusal expected
                // below requires a case-sensitive comparison.
                var login = Autentificare("admin", "Admin");
                // A visible form and a null sUser show that the login form stayed open and
                // recorded no user; the ?? turns null into the text "null" for the comparison.
                string r = login.Item2 + "|" + login.Item1.Visible + "|" + (tipProgram.GetField("sUser").GetValue(null) ?? "null");
                // A refused login leaves the form open, so the test closes it itself.
                login.Item1.Close();
                return r;
            });
            Assert.Equal("Operatie imposibila: Utilizator sau parola incorecta.|True|null", rezultat);
        }

        [Fact]
        public void ServerInaccesibil_FereastraPrincipalaSeInchideFaraEroare()
        {
            // Both named connection strings are redirected, so neither connection path can reach
            // the server.
            var siruri = new[] { "conDRGNational", "DRGNationalDBEntities" }.Select(n => ConfigurationManager.ConnectionStrings[n]).ToList();
            var vechi = siruri.Select(s => s.ConnectionString).ToList();
            // Setting the private readOnly flag of ConfigurationElement to false is what allows
            // ConnectionString to be assigned at run time; a loaded configuration otherwise
            // rejects the change.
            var readOnly = typeof(ConfigurationElement).GetField("readOnly", BindingFlags.Instance | BindingFlags.NonPublic);
            // The server goes away after the lists were loaded (the main window's constructor loads them).
            Assert.NotNull(Cache.Instance);
            try
            {
                foreach (var s in siruri)
                {
                    readOnly.SetValue(s, false);
                    // Only the port changes: "Port=3306" becomes "Port=1". A string with no Port=
                    // part is left unchanged.
                    s.ConnectionString = System.Text.RegularExpressions.Regex.Replace(s.ConnectionString, @"Port=\d+", "Port=1");
                }
                // The Load handler runs as Show would run it (Mono's Show fails on a form closed during its own Load).
                var r = Ui.Run(() =>
                {
                    tipProgram.GetField("sUser").SetValue(null, "admin");
                    var mdi = new DGRNationalMDI();
                    using (var answerer = new DialogAnswerer())
                    {
                        // The Load handler is invoked through reflection, with the form as sender.
                        // Any exception it throws comes back wrapped in TargetInvocationException
                        // and fails the test.
                        typeof(DGRNationalMDI).GetMethod("DGRNationalMDI_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mdi, new object[] { mdi, EventArgs.Empty });
                        return Tuple.Create(mdi.IsDisposed, string.Join(";", answerer.Seen));
                    }
                });
                // IsDisposed true means the window closed itself once it could not reach the
                // server.
                Assert.True(r.Item1);
                Assert.Contains("Serverul de baze de date nu poate fi accesat", r.Item2);
            }
            finally
            {
                // The strings are restored by index, which works because siruri and vechi were
                // built in the same order.
                for (int i = 0; i < siruri.Count; i++) siruri[i].ConnectionString = vechi[i];
            }
        }

        [Fact]
        public void FiecareMeniu_deschideFormularul()
        {
            var nedeschise = Ui.Run(() =>
            {
                var mdi = DeschideMDI("admin").Item1;
                var r = new List<string>();
                // The two deselect items open no form: they have a test of their own.
                var frunze = Meniuri(mdi).Where(m => m.DropDownItems.Count == 0 && !m.Name.StartsWith("deselectare")).ToList();
                using (var answerer = new DialogAnswerer())
                    foreach (var item in frunze)
                    {
                        // Each leaf item must add exactly one MDI child. No new child, or more
                        // than one, records the item's text as a failure.
                        int inainte = mdi.MdiChildren.Length;
                        item.PerformClick();
                        Ui.Pump();
                        if (mdi.MdiChildren.Length != inainte + 1) r.Add(item.Text);
                        // All children are closed after each click, so the next item's count
                        // starts from the same baseline.
                        foreach (Form copil in mdi.MdiChildren) copil.Close();
                        Ui.Pump();
                    }
                mdi.Close();
                // The result reads "failures:names|leaves". The expected "0:|27" means no item
                // failed and 27 leaves were clicked, so adding or removing a menu item changes
                // that expected count.
                return r.Count + ":" + string.Join(", ", r) + "|" + frunze.Count;
            });
            Assert.Equal("0:|27", nedeschise);
        }

        [Fact]
        public void Deselectare_SC_si_SZ_goleste_SelectieExport()
        {
            int[] id = FiseNoi("TS_DES");
            try
            {
                string mesaje = Ui.Run(() =>
                {
                    var mdi = DeschideMDI("admin").Item1;
                    // Every prompt is answered Yes, so any confirmation question the deselect jobs
                    // raise is accepted.
                    using (var answerer = new DialogAnswerer { Answer = f => DialogResult.Yes })
                    {
                        Meniu(mdi, "deselectareFiseSelectatePentruExportToolStripMenuItem").PerformClick();
                        Meniu(mdi, "deselectareSelectieExportToolStripMenuItem").PerformClick();
                        mdi.Close();
                        return string.Join(";", answerer.Seen);
                    }
                });
                Assert.Contains("Operatie reusita: Deselectarea a fost realizata cu succes.", mesaje);
                // These counts cover the whole table, not only the seeded rows, so every chart
                // selected for export must be cleared.
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM PacientFisa WHERE SelectieExport <> 0")));
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM PacientFisaSZ WHERE SelectieExport <> 0")));
            }
            finally
            {
                StergeFise(id);
            }
        }

        /// <summary>Publishes a version file at the versionURL of App.config and returns what the main window said.</summary>
        static string VerificareVersiune(string exeVersion, string dbVersion)
        {
            // versionURL is used here as a local file path, because File.WriteAllText writes the
            // version file to it.
            string fisier = ConfigurationManager.AppSettings["versionURL"];
            Assert.False(string.IsNullOrEmpty(fisier), "App.config has no appSettings key versionURL");
            File.WriteAllText(fisier, string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<drgVersion><exeVersion>{0}</exeVersion><dbVersion>{1}</dbVersion></drgVersion>\n", exeVersion, dbVersion));
            try
            {
                return Ui.Run(() =>
                {
                    var deschis = DeschideMDI("admin");
                    deschis.Item1.Close();
                    return deschis.Item2;
                });
            }
            finally
            {
                // The version file is deleted in finally so main windows opened by later tests do
                // not read it.
                File.Delete(fisier);
            }
        }

        [Fact]
        public void VersiuneNoua_publicata_avertizeaza()
        {
            // The database version is taken from DBVersion, so only the application version
            // differs from the published file.
            string mesaje = VerificareVersiune("9.99", (string)Sql("SELECT CurrentVersion FROM DBVersion"));
            Assert.Equal("Date incomplete sau incorecte: Versiunea de aplicatie instalata " + DGRNationalMDI.ExeVersion +
                " este diferita de cea curenta 9.99. \r Vizitati 'www.updates.example/index.php?p=resurse' pentru a instala versiunea curenta.", mesaje);
        }

        [Fact]
        public void AceeasiVersiune_publicata_nu_avertizeaza()
        {
            // Matching versions produce no message at all, so the joined string is empty.
            Assert.Equal(string.Empty, VerificareVersiune(DGRNationalMDI.ExeVersion, (string)Sql("SELECT CurrentVersion FROM DBVersion")));
        }

        [Fact]
        public void Backup_stergere_restaurare_aduce_fisa_inapoi()
        {
            // A GUID in the file name keeps concurrent or repeated runs from sharing a backup
            // file.
            string fisier = Path.Combine(Path.GetTempPath(), "ts_backup_" + Guid.NewGuid().ToString("N") + ".bak");
            int[] id = FiseNoi("TS_BKP");
            try
            {
                // The static ConStr is set to the test's connection string before fBackupRestore
                // is created.
                DGRNationalMDI.ConStr = conStr;
                string rezultat = Ui.Run(() =>
                {
                    using (var answerer = new DialogAnswerer())
                    using (var f = new fBackupRestore())
                    {
                        bool backup = f.Backup(fisier);
                        // Only the continuous-stay chart is deleted between backup and restore;
                        // the read-back just after it must return null.
                        Sql("DELETE FROM PacientFisa WHERE IdPacientFisa = @p0", id[1]);
                        object stearsa = Sql("SELECT NFO FROM PacientFisa WHERE IdPacientFisa = @p0", id[1]);
                        bool restaurare = f.Restaurare(fisier);
                        return backup + "|" + (stearsa ?? "null") + "|" + restaurare + "|" + string.Join(";", answerer.Seen);
                    }
                });
                // "True|null|True|" means both operations returned true, the row was gone in
                // between, and no message was shown.
                Assert.Equal("True|null|True|", rezultat);
                // After the restore, the deleted row is back under the same id with its NFO.
                Assert.Equal("TS_BKP", Sql("SELECT NFO FROM PacientFisa WHERE IdPacientFisa = @p0", id[1]));
            }
            finally
            {
                StergeFise(id);
                File.Delete(fisier);
            }
        }

        /// <summary>Types the text into a look-up form's search box and returns the codes its grid shows.</summary>
        static List<string> Cauta(Form f, string grila, string text)
        {
            Ctl<TextBox>(f, "txtCautare").Text = text;
            // The grid is read right after Text is set, so the filtering must finish during that
            // assignment. Column 1 is taken as the code column.
            return Ctl<DataGridView>(f, grila).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToList();
        }

        [Fact]
        public void Cautare_diagnostice_si_proceduri_dupa_cod_si_denumire()
        {
            var rezultat = Ui.Run(() =>
            {
                var r = new List<List<string>>();
                using (var fd = new fListDiagnostice())
                using (var fp = new fListProceduri())
                {
                    fd.Show();
                    fp.Show();
                    // Lower-case "i2" and upper-case "ANGINA" both find upper-case codes, so the
                    // search ignores case and matches both codes and names.
                    r.Add(Cauta(fd, "grdDiagnostice", "i2"));
                    r.Add(Cauta(fd, "grdDiagnostice", "ANGINA"));
                    r.Add(Cauta(fp, "grdProceduri", "j132"));
                    r.Add(Cauta(fp, "grdProceduri", "electrocardio"));
                }
                return r;
            });
            Assert.Contains("I20.0", rezultat[0]);
            Assert.Contains("I21.9", rezultat[0]);
            // Every code found for "i2" must start with I2, which shows that codes are matched by
            // prefix.
            Assert.All(rezultat[0], c => Assert.StartsWith("I2", c));
            Assert.Equal(new[] { "I20.0" }, rezultat[1]);
            // The codes are sorted before the comparison because the grid's row order is not part
            // of the check.
            Assert.Equal(new[] { "J13201", "J13202" }, rezultat[2].OrderBy(c => c));
            Assert.Equal(new[] { "H07002" }, rezultat[3]);
        }
    }
}
