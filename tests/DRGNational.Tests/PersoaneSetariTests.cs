/*
 * Drives the WinForms list and editor forms for persons, hospitals, wards, doctors and users the
 * way a user would, then checks the outcome in the database. Controls and private handlers are
 * reached by reflection through Get and Call. Dialogs are answered by a DialogAnswerer, or by
 * Editor, which also fills in and saves an editor form. Rows the forms do not create are inserted
 * with raw SQL through MySqlConnector (Persoana, Fixture), and results are read back with fresh EF
 * contexts. The tests must keep their test markers in every name so that CleanUp, which runs
 * before and after each test, can find and delete their rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRGNational.DBModel;
using MySqlConnector;
using Xunit;

namespace DRGNational.Tests
{
    /// <summary>
    /// Persons and settings: fListPersoane with fEditPersoane, fListSpitaleFiltrat with
    /// fEditSpitalFiltrat, fListSectiiFiltrat with fEditSectiiFiltrat, fListMedici with
    /// fEditMedici, and fUsersList. Every row these tests make is marked "TS" (hospital codes,
    /// person names, stamp codes) or "ts" (user names) and removed before and after each test.
    /// </summary>
    public class PersoaneSetariTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this constructor and Dispose clean up
        /// around every test, including after a failed run left rows behind.
        /// </summary>
        public PersoaneSetariTests() { CleanUp(); }

        public void Dispose() { CleanUp(); }

        #region Persoane

        [Fact]
        public void Persoane_AddAndEditThroughEditor()
        {
            // Cnp appends a matching control digit, so the editor's CNP check accepts this value.
            string cnp = Cnp("177070740771");
            Ui.Run(() =>
            {
                var list = new fListPersoane();
                list.Show();
                Ui.Pump();
                var grd = Get<DataGridView>(list, "grdPersoane");

                // The fill action runs once btnAdauga opens the editor. It sets every field and
                // then saves.
                using (var a = Editor<fEditPersoane>(ed =>
                {
                    Get<MaskedTextBox>(ed, "mtxtCNP").Text = cnp;
                    Get<TextBox>(ed, "txtNume").Text = "TSTadd";
                    Get<TextBox>(ed, "txtPrenume").Text = "Ion";
                    Get<ComboBox>(ed, "cboJudet").SelectedValue = 1;
                    Get<ComboBox>(ed, "cboLocalitate").SelectedValue = 1020;
                    Get<TextBox>(ed, "txtStrada").Text = "Str. Test";
                    Get<DateTimePicker>(ed, "dtpDataNastere").Value = new DateTime(1977, 7, 7);
                    Get<RadioButton>(ed, "rdbM").Checked = true;
                    // The casts match the type of each combo's value member. A boxed int 1 does
                    // not equal a boxed byte 1, so an uncast value would select nothing.
                    Get<ComboBox>(ed, "cboTipCetatenie").SelectedValue = (byte)1;
                    Get<ComboBox>(ed, "cboStatutAsigurat").SelectedValue = (byte)1;
                    Get<ComboBox>(ed, "cboCAS").SelectedValue = (byte)1;
                }))
                {
                    Get<Button>(list, "btnAdauga").PerformClick();
                    Assert.Contains(a.Seen, s => s.Contains("Salvarea a fost realizata"));
                }

                Persoane p;
                using (var db = new DRGNationalDBEntities())
                    p = db.Persoanes.AsNoTracking().Single(x => x.CNP == cnp);
                Assert.Equal("TSTadd", p.Nume);
                Assert.Equal(1020, p.IdLocalitate);
                Assert.Equal(new DateTime(1977, 7, 7), p.DataNastere);
                Assert.True(p.Sex);
                Assert.Equal((byte?)1, p.IdCAS);
                // The editor tells the list which person to reselect after the reload.
                Assert.Equal(p.IdPersoana, list.LastEditedPersId);
                // After the reload, the grid must have the saved person selected; column 2 holds
                // the person id.
                Assert.Equal(p.IdPersoana, (int)grd.SelectedRows[0].Cells[2].Value);

                // Edit: the editor opens on the saved person, county and locality included.
                grd.CurrentCell = grd.Rows[RowOf(grd, 2, p.IdPersoana)].Cells[3];
                // The loaded values are captured while the editor is open and checked only after
                // the list is closed.
                object judetIncarcat = null, localitateIncarcata = null;
                bool barbatIncarcat = false;
                using (var a = Editor<fEditPersoane>(ed =>
                {
                    judetIncarcat = Get<ComboBox>(ed, "cboJudet").SelectedValue;
                    localitateIncarcata = Get<ComboBox>(ed, "cboLocalitate").SelectedValue;
                    barbatIncarcat = Get<RadioButton>(ed, "rdbM").Checked;
                    Get<TextBox>(ed, "txtStrada").Text = "Str. Noua";
                    // Switching to rdbF must store Sex as false.
                    Get<RadioButton>(ed, "rdbF").Checked = true;
                }))
                {
                    Get<Button>(list, "btnModifica").PerformClick();
                    Assert.Contains(a.Seen, s => s.Contains("Salvarea a fost realizata"));
                }
                list.Close();

                Assert.Equal(1, judetIncarcat);
                Assert.Equal(1020, localitateIncarcata);
                Assert.True(barbatIncarcat);
                using (var db = new DRGNationalDBEntities())
                    p = db.Persoanes.AsNoTracking().Single(x => x.IdPersoana == p.IdPersoana);
                Assert.Equal("Str. Noua", p.Strada);
                Assert.False(p.Sex);
                Assert.Equal(1020, p.IdLocalitate);
            });
        }

        [Fact]
        public void Persoane_FilterAndSort()
        {
            // Persons are inserted with SQL, not through the editor. Their TST prefix lets CleanUp
            // remove them.
            Persoana("TSTflt", "Dan", null);
            Persoana("TSTflt", "Ana", null);
            Persoana("TSTflt", "Bogdan", null);
            Persoana("TSTother", "Ana", null);

            var result = Ui.Run(() =>
            {
                var list = new fListPersoane();
                list.Show();
                Ui.Pump();
                var grd = Get<DataGridView>(list, "grdPersoane");

                // The name filter matches a prefix. "TSTflt" finds three persons, while "TST"
                // below also finds TSTother, which gives the 4 expected later.
                Get<TextBox>(list, "txtNume").Text = "TSTflt";
                Get<Button>(list, "btnFiltru").PerformClick();
                string numar = Get<Label>(list, "lblNRecords").Text;

                // Column 4 is Prenume: the first click sorts it ascending, the second descending.
                var header = new DataGridViewCellMouseEventArgs(4, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The private header handler is called directly with the same arguments twice. The
                // first call sorts ascending and the second descending.
                Call(list, "grdPersoane_ColumnHeaderMouseClick", grd, header);
                string asc = Prenume(grd);
                Call(list, "grdPersoane_ColumnHeaderMouseClick", grd, header);
                string desc = Prenume(grd);

                // A button column's header sorts nothing; the next sorted column takes the only glyph.
                string erori;
                // Any message box raised by these two clicks is recorded. The test expects none:
                // clicking button column 0 must neither sort nor fail, and column 3 must sort
                // quietly.
                using (var answerer = new DialogAnswerer())
                {
                    Call(list, "grdPersoane_ColumnHeaderMouseClick", grd, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Call(list, "grdPersoane_ColumnHeaderMouseClick", grd, new DataGridViewCellMouseEventArgs(3, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    erori = string.Join(";", answerer.Seen);
                }
                // The indexes of all columns still showing a sort glyph; only "3" is expected, so
                // sorting column 3 must clear the glyph on column 4.
                string glife = string.Join(",", grd.Columns.Cast<DataGridViewColumn>().Where(c => c.HeaderCell.SortGlyphDirection != SortOrder.None).Select(c => c.Index));

                Get<TextBox>(list, "txtNume").Text = "TST";
                Get<Button>(list, "btnFiltru").PerformClick();
                int prefix = grd.Rows.Count;
                list.Close();
                // Values are taken out of the form work and asserted afterwards.
                return new object[] { numar, asc, desc, prefix, erori, glife };
            });

            Assert.Equal("3 inregistrari", result[0]);
            Assert.Equal("Ana,Bogdan,Dan", result[1]);
            Assert.Equal("Dan,Bogdan,Ana", result[2]);
            Assert.Equal(4, result[3]);
            Assert.Equal("", result[4]);
            Assert.Equal("3", result[5]);
        }

        [Fact]
        public void Persoane_Delete()
        {
            int id = Persoana("TSTdel", "Ion", null);
            // The helper filters on this name, deletes the first row found and answers Yes to
            // every dialog.
            var seen = DeleteFromPersonList("TSTdel");
            Assert.Contains(seen, s => s.StartsWith("Confirmare stergere"));
            using (var db = new DRGNationalDBEntities())
                Assert.False(db.Persoanes.Any(p => p.IdPersoana == id));
        }

        [Fact]
        public void Persoane_DeleteRefusedWhileCharted()
        {
            // The fixture person is referred to by a chart, so the delete must be refused.
            var fx = Fixture.Create();
            var seen = DeleteFromPersonList(fx.Nume);
            Assert.Contains(seen, s => s.Contains("Persoana nu poate fi stearsa"));
            using (var db = new DRGNationalDBEntities())
                Assert.True(db.Persoanes.Any(p => p.IdPersoana == fx.IdPersoana));
        }

        [Fact]
        public void Persoane_OpensThePersonsSCAndSZLists()
        {
            string cnp = Cnp("277070740772");
            int id = Persoana("TSTlst", "Ana", cnp);

            var result = Ui.Run(() =>
            {
                var list = new fListPersoane();
                list.Show();
                Ui.Pump();
                var grd = Get<DataGridView>(list, "grdPersoane");
                int row = RowOf(grd, 2, id);
                grd.CurrentCell = grd.Rows[row].Cells[3];

                // Clicking cells in columns 0 and 1 opens the SC and SZ lists as separate forms.
                // These are found in Application.OpenForms, and Single requires exactly one of
                // each.
                Call(list, "grdPersoane_CellClick", grd, new DataGridViewCellEventArgs(0, row));
                Call(list, "grdPersoane_CellClick", grd, new DataGridViewCellEventArgs(1, row));
                Ui.Pump();
                var sc = Application.OpenForms.OfType<fListSC>().Single();
                var sz = Application.OpenForms.OfType<fListSZ>().Single();
                var r = new object[] { Get<MaskedTextBox>(sc, "mtxtCNP").Text, Get<MaskedTextBox>(sc, "mtxtCNP").Enabled,
                                       Get<MaskedTextBox>(sz, "mtxtCNP").Text, Get<MaskedTextBox>(sz, "mtxtCNP").Enabled };
                sc.Close();
                sz.Close();
                list.Close();
                return r;
            });

            // Both lists must open on this person's CNP with the field locked.
            Assert.Equal(new object[] { cnp, false, cnp, false }, result);
        }

        [Fact]
        public void EditPersoane_RefusesAWrongControlDigit()
        {
            string cnp = Cnp("177070740773");
            // The last digit is replaced by the next digit modulo 10, so it always differs from
            // the true one; a control digit 2 becomes 3, and 9 becomes 0.
            string gresit = cnp.Substring(0, 12) + ((cnp[12] - '0' + 1) % 10);
            // A new-person editor is saved with this CNP. Only the dialog texts and the absence of
            // a row are checked.
            var seen = SaveNewPerson(gresit, "TSTcnp");
            Assert.Contains(seen, s => s.Contains("CNP-ul nu este valid."));
            using (var db = new DRGNationalDBEntities())
                Assert.False(db.Persoanes.Any(p => p.Nume == "TSTcnp"));
        }

        [Fact]
        public void EditPersoane_RefusesACNPAlreadyUsed()
        {
            string cnp = Cnp("177070740774");
            // The first person takes the CNP through SQL, so only the editor's duplicate check is
            // exercised.
            Persoana("TSTfirst", "Ion", cnp);
            var seen = SaveNewPerson(cnp, "TSTsecond");
            Assert.Contains(seen, s => s.Contains("Exista deja o persoana cu acest CNP."));
            using (var db = new DRGNationalDBEntities())
                Assert.False(db.Persoanes.Any(p => p.Nume == "TSTsecond"));
        }

        #endregion

        #region Spitale

        [Fact]
        public void Spitale_AddEditDelete()
        {
            Ui.Run(() =>
            {
                var list = new fListSpitaleFiltrat();
                list.Show();
                Ui.Pump();
                var grd = Get<DataGridView>(list, "grdSpFiltrat");

                using (var a = Editor<fEditSpitalFiltrat>(ed =>
                {
                    // Hospital codes start with "TS" so that CleanUp finds them.
                    Get<TextBox>(ed, "txtCodSpital").Text = "TSH-add";
                    Get<TextBox>(ed, "txtDenSpital").Text = "TS Spital adaugat";
                    Get<TextBox>(ed, "txtCodSpitalCNAS").Text = "TSCNAS";
                    Get<TextBox>(ed, "txtCUI").Text = "TSCUI";
                    Get<TextBox>(ed, "txtNumarPaturi").Text = "120";
                    Get<ComboBox>(ed, "cboJudet").SelectedValue = 1;
                    Get<CheckBox>(ed, "chkIsPublic").Checked = true;
                }))
                {
                    Get<Button>(list, "btnAdaugaSpital").PerformClick();
                    Assert.Contains(a.Seen, s => s.Contains("Salvarea a fost realizata"));
                }
                ListaSpitaleFiltrat h;
                using (var db = new DRGNationalDBEntities())
                    h = db.ListaSpitaleFiltrats.AsNoTracking().Single(x => x.CodSpital == "TSH-add");
                // Both sides are object arrays, so the boxed types must match the entity's
                // nullable types, such as short? for NumarPaturi. Implicit must be false because
                // chkImplicit is left unchecked.
                Assert.Equal(new object[] { "TS Spital adaugat", "TSCNAS", "TSCUI", (short?)120, (int?)1, true, false },
                             new object[] { h.DenSpital, h.CodSpitalCNAS, h.CUI, h.NumarPaturi, h.IdJudet, h.IsPublic, h.Implicit });
                // The save must also refresh the cached hospital list.
                Assert.Contains(Cache.Instance._listaSpitale, x => x.IdSpital == h.IdSpital);
                int row = RowOf(grd, 1, h.IdSpital);

                grd.CurrentCell = grd.Rows[row].Cells[4];
                string incarcat = null;
                using (var a = Editor<fEditSpitalFiltrat>(ed =>
                {
                    incarcat = Get<TextBox>(ed, "txtNumarPaturi").Text;
                    Get<TextBox>(ed, "txtDenSpital").Text = "TS Spital modificat";
                    // An empty bed count must be saved as null, as checked below.
                    Get<TextBox>(ed, "txtNumarPaturi").Text = "";
                }))
                    Get<Button>(list, "btnModifica").PerformClick();
                Assert.Equal("120", incarcat);
                using (var db = new DRGNationalDBEntities())
                    h = db.ListaSpitaleFiltrats.AsNoTracking().Single(x => x.IdSpital == h.IdSpital);
                Assert.Equal("TS Spital modificat", h.DenSpital);
                Assert.Null(h.NumarPaturi);
                // The grid must show the new name after the edit.
                Assert.Equal("TS Spital modificat", (string)grd.Rows[RowOf(grd, 1, h.IdSpital)].Cells[4].Value);

                // The row is looked up again because the grid was reloaded and the hospital's row
                // index may have changed.
                row = RowOf(grd, 1, h.IdSpital);
                grd.CurrentCell = grd.Rows[row].Cells[4];
                // Column 0 is the delete column.
                Call(list, "grdSpFiltrat_CellClick", grd, new DataGridViewCellEventArgs(0, row));
                list.Close();
                using (var db = new DRGNationalDBEntities())
                    Assert.False(db.ListaSpitaleFiltrats.Any(x => x.IdSpital == h.IdSpital));
            });
        }

        [Fact]
        public void EditSpital_ADefaultHospitalClearsTheOtherDefault()
        {
            // Saving a default hospital clears the others, so the current defaults are remembered
            // here and restored in finally.
            int[] implicitInainte;
            using (var db = new DRGNationalDBEntities())
                implicitInainte = db.ListaSpitaleFiltrats.Where(x => x.Implicit).Select(x => x.IdSpital).ToArray();
            try
            {
                var seen = Ui.Run(() =>
                {
                    using (var a = Editor<fEditSpitalFiltrat>(ed =>
                    {
                        Get<TextBox>(ed, "txtCodSpital").Text = "TSH-def";
                        Get<TextBox>(ed, "txtDenSpital").Text = "TS Spital implicit";
                        Get<TextBox>(ed, "txtCodSpitalCNAS").Text = "TSCNAS";
                        Get<CheckBox>(ed, "chkImplicit").Checked = true;
                    }))
                    {
                        // The editor is opened directly as a new record (-1) and shown modally;
                        // the answerer's fill runs while it is open.
                        new fEditSpitalFiltrat(-1).ShowDialog();
                        return a.Seen.ToList();
                    }
                });
                Assert.Contains(seen, s => s.Contains("Salvarea a fost realizata"));
                using (var db = new DRGNationalDBEntities())
                    Assert.Equal(new[] { "TSH-def" }, db.ListaSpitaleFiltrats.Where(x => x.Implicit).Select(x => x.CodSpital).ToArray());
            }
            finally
            {
                // The finally block restores the earlier defaults even when an assertion fails.
                // The new TSH-def hospital is left for CleanUp.
                foreach (int id in implicitInainte)
                    Sql("UPDATE ListaSpitaleFiltrat SET Implicit = 1 WHERE IdSpital = @id", ("@id", id));
            }
        }

        [Fact]
        public void Spitale_DeleteRefusedWhileInUse()
        {
            // The fixture chart refers to this hospital, so deleting it must be refused.
            var fx = Fixture.Create();
            var seen = Ui.Run(() =>
            {
                var list = new fListSpitaleFiltrat();
                list.Show();
                Ui.Pump();
                var grd = Get<DataGridView>(list, "grdSpFiltrat");
                int row = RowOf(grd, 1, fx.IdSpital);
                grd.CurrentCell = grd.Rows[row].Cells[4];
                using (var a = new DialogAnswerer())
                {
                    Call(list, "grdSpFiltrat_CellClick", grd, new DataGridViewCellEventArgs(0, row));
                    list.Close();
                    return a.Seen.ToList();
                }
            });
            Assert.Contains(seen, s => s.Contains("Spitalul nu poate fi sters"));
            using (var db = new DRGNationalDBEntities())
                Assert.True(db.ListaSpitaleFiltrats.Any(x => x.IdSpital == fx.IdSpital));
        }

        #endregion

        #region Sectii

        [Fact]
        public void Sectii_AddEditDelete()
        {
            // No chart is needed: the fixture hospital only gives the new ward somewhere to live.
            var fx = Fixture.Create(false);
            Ui.Run(() =>
            {
                // The fixture hospital was inserted with SQL after the cache was filled.
                // Refreshing the cached hospital list lets the combos below select it.
                Cache.Instance.RefreshListaSpitale();
                var list = new fListSectiiFiltrat();
                list.Show();
                Ui.Pump();
                Get<ComboBox>(list, "cboSpital").SelectedValue = fx.IdSpital;
                var grd = Get<DataGridView>(list, "grdScFiltrat");

                using (var a = Editor<fEditSectiiFiltrat>(ed =>
                {
                    Get<ComboBox>(ed, "cboSpital").SelectedValue = fx.IdSpital;
                    // Ward codes are strings. Code "1110" is expected to be stored with the name
                    // "Chirurgie generala".
                    Get<ComboBox>(ed, "cboSectie").SelectedValue = "1110";
                    Get<ComboBox>(ed, "cboTipSectie").SelectedValue = (byte)1;
                    Get<ComboBox>(ed, "cboTipFinantareSectie").SelectedValue = (short)1;
                    Get<TextBox>(ed, "txtNumarSectie").Text = "5";
                }))
                {
                    Get<Button>(list, "btnAdaugaSectie").PerformClick();
                    Assert.Contains(a.Seen, s => s.Contains("Salvarea a fost realizata"));
                }
                ListaSectiiFiltrat w;
                using (var db = new DRGNationalDBEntities())
                    w = db.ListaSectiiFiltrats.AsNoTracking().Single(x => x.IdSpital == fx.IdSpital && x.CodSectie == "1110");
                Assert.Equal(new object[] { "Chirurgie generala", 5, (byte?)1, (short?)1, false },
                             new object[] { w.DenSectie, w.NumarSectie, w.IdTipSectie, w.IdTipFinantareSectie, w.Implicit });
                // The save must add the ward to the cached ward list.
                Assert.Contains(Cache.Instance._listaSectiiFiltrateInt, x => x.IdSectie == w.IdSectie);
                // Column 2 holds the ward id in this grid.
                int row = RowOf(grd, 2, w.IdSectie);

                grd.CurrentCell = grd.Rows[row].Cells[3];
                using (var a = Editor<fEditSectiiFiltrat>(ed => Get<TextBox>(ed, "txtNumarSectie").Text = "6"))
                    Get<Button>(list, "btnModifica").PerformClick();
                using (var db = new DRGNationalDBEntities())
                    Assert.Equal(6, db.ListaSectiiFiltrats.AsNoTracking().Single(x => x.IdSectie == w.IdSectie).NumarSectie);

                row = RowOf(grd, 2, w.IdSectie);
                grd.CurrentCell = grd.Rows[row].Cells[3];
                Call(list, "grdScFiltrat_CellClick", grd, new DataGridViewCellEventArgs(0, row));
                list.Close();
                using (var db = new DRGNationalDBEntities())
                    Assert.False(db.ListaSectiiFiltrats.Any(x => x.IdSectie == w.IdSectie));
            });
        }

        [Fact]
        public void EditSectie_ADefaultWardClearsTheOtherDefaults()
        {
            var fx = Fixture.Create(false);
            int[] implicitInainte;
            using (var db = new DRGNationalDBEntities())
                implicitInainte = db.ListaSectiiFiltrats.Where(x => x.Implicit).Select(x => x.IdSectie).ToArray();
            try
            {
                Ui.Run(() =>
                {
                    Cache.Instance.RefreshListaSpitale();
                    using (var a = Editor<fEditSectiiFiltrat>(ed =>
                    {
                        Get<ComboBox>(ed, "cboSpital").SelectedValue = fx.IdSpital;
                        Get<ComboBox>(ed, "cboSectie").SelectedValue = "1160";
                        Get<ComboBox>(ed, "cboTipSectie").SelectedValue = (byte)2;
                        Get<TextBox>(ed, "txtNumarSectie").Text = "1";
                        Get<CheckBox>(ed, "chkImplicit").Checked = true;
                    }))
                        new fEditSectiiFiltrat(-1).ShowDialog();
                });
                using (var db = new DRGNationalDBEntities())
                {
                    // The check covers wards of every hospital, so one default ward must remain in
                    // the whole table and not just one per hospital.
                    var implicite = db.ListaSectiiFiltrats.Where(x => x.Implicit).ToList();
                    Assert.Single(implicite);
                    Assert.Equal(new object[] { fx.IdSpital, "1160" }, new object[] { implicite[0].IdSpital, implicite[0].CodSectie });
                }
            }
            finally
            {
                // The earlier default wards are restored by SQL whatever the outcome.
                foreach (int id in implicitInainte)
                    Sql("UPDATE ListaSectiiFiltrat SET Implicit = 1 WHERE IdSectie = @id", ("@id", id));
            }
        }

        [Fact]
        public void Sectii_DeleteRefusedWhileInUse()
        {
            // The fixture chart uses the fixture ward as its admission ward, so the delete must be
            // refused.
            var fx = Fixture.Create();
            var seen = Ui.Run(() =>
            {
                Cache.Instance.RefreshListaSpitale();
                var list = new fListSectiiFiltrat();
                list.Show();
                Ui.Pump();
                Get<ComboBox>(list, "cboSpital").SelectedValue = fx.IdSpital;
                var grd = Get<DataGridView>(list, "grdScFiltrat");
                int row = RowOf(grd, 2, fx.IdSectie);
                grd.CurrentCell = grd.Rows[row].Cells[3];
                using (var a = new DialogAnswerer())
                {
                    Call(list, "grdScFiltrat_CellClick", grd, new DataGridViewCellEventArgs(0, row));
                    list.Close();
                    return a.Seen.ToList();
                }
            });
            Assert.Contains(seen, s => s.Contains("Sectia nu poate fi stearsa"));
            using (var db = new DRGNationalDBEntities())
                Assert.True(db.ListaSectiiFiltrats.Any(x => x.IdSectie == fx.IdSectie));
        }

        [Fact]
        public void NewWardAndDoctor_AppearInTheSCChartEditorLists()
        {
            var fx = Fixture.Create(false);
            var result = Ui.Run(() =>
            {
                Cache.Instance.RefreshListaSpitale();
                // A ward and a doctor are added through their own editors before the chart editor
                // opens. This shows that the chart editor picks them up without a restart.
                using (Editor<fEditSectiiFiltrat>(ed =>
                {
                    Get<ComboBox>(ed, "cboSpital").SelectedValue = fx.IdSpital;
                    Get<ComboBox>(ed, "cboSectie").SelectedValue = "1500";
                    Get<ComboBox>(ed, "cboTipSectie").SelectedValue = (byte)3;
                    Get<TextBox>(ed, "txtNumarSectie").Text = "2";
                }))
                    new fEditSectiiFiltrat(-1).ShowDialog();
                using (Editor<fEditMedici>(ed =>
                {
                    Get<TextBox>(ed, "txtDenMedic").Text = "TS Medic nou";
                    Get<TextBox>(ed, "txtCodParafa").Text = "TSNOU";
                    Get<ComboBox>(ed, "cboSpital").SelectedValue = fx.IdSpital;
                }))
                    new fEditMedici(-1).ShowDialog();

                // A new chart editor (-1) is opened for the fixture person.
                var sc = new fEditSC(-1, fx.IdPersoana);
                sc.Show();
                Ui.Pump();
                // After the hospital changes, the ward and doctor combos are read from their
                // DataSource and not from the items shown.
                Get<ComboBox>(sc, "cboSpital").SelectedValue = fx.IdSpital;
                Ui.Pump();
                // Each ward is reduced to code and number, so the ward saved above appears as
                // "1500-2".
                var sectii = ((IEnumerable)Get<ComboBox>(sc, "cboSectieInternare").DataSource).Cast<ListaSectiiFiltrat>().Select(s => s.CodSectie + "-" + s.NumarSectie).ToList();
                var medici = ((IEnumerable)Get<ComboBox>(sc, "cboMedicCurant").DataSource).Cast<ListaMedici>().Select(m => m.CodParafa).ToList();
                sc.Close();
                return new[] { sectii, medici };
            });
            Assert.Contains("1500-2", result[0]);
            Assert.Contains("TSNOU", result[1]);
        }

        #endregion

        #region Medici

        [Fact]
        public void Medici_AddEditDelete()
        {
            var fx = Fixture.Create(false);
            Ui.Run(() =>
            {
                // The fixture hospital is refreshed into the cache so that both hospital combos
                // can select it.
                Cache.Instance.RefreshListaSpitale();
                var list = new fListMedici();
                list.Show();
                Ui.Pump();
                Get<ComboBox>(list, "cboSpital").SelectedValue = fx.IdSpital;
                var grd = Get<DataGridView>(list, "grdMedici");

                using (var a = Editor<fEditMedici>(ed =>
                {
                    Get<TextBox>(ed, "txtDenMedic").Text = "TS Medic adaugat";
                    Get<TextBox>(ed, "txtCodParafa").Text = "TSADD";
                    Get<ComboBox>(ed, "cboSpital").SelectedValue = fx.IdSpital;
                    // Specialty is selected with a plain int, the type the entity's IdSpecialitate
                    // holds.
                    Get<ComboBox>(ed, "cboSpecialitate").SelectedValue = 2;
                }))
                {
                    Get<Button>(list, "btnAdauga").PerformClick();
                    Assert.Contains(a.Seen, s => s.Contains("Salvarea a fost realizata"));
                }
                ListaMedici m;
                using (var db = new DRGNationalDBEntities())
                    m = db.ListaMedicis.AsNoTracking().Single(x => x.CodParafa == "TSADD");
                Assert.Equal(new object[] { "TS Medic adaugat", (int?)fx.IdSpital, (int?)2 }, new object[] { m.DenMedic, m.IdSpital, m.IdSpecialitate });
                // The save must add the doctor to the cached doctor list.
                Assert.Contains(Cache.Instance._listaMedici, x => x.IdMedic == m.IdMedic);
                // Column 1 holds the doctor id in this grid.
                int row = RowOf(grd, 1, m.IdMedic);

                grd.CurrentCell = grd.Rows[row].Cells[2];
                using (var a = Editor<fEditMedici>(ed => Get<TextBox>(ed, "txtDenMedic").Text = "TS Medic modificat"))
                    Get<Button>(list, "btnModifica").PerformClick();
                using (var db = new DRGNationalDBEntities())
                    Assert.Equal("TS Medic modificat", db.ListaMedicis.AsNoTracking().Single(x => x.IdMedic == m.IdMedic).DenMedic);

                row = RowOf(grd, 1, m.IdMedic);
                grd.CurrentCell = grd.Rows[row].Cells[2];
                Call(list, "grdMedici_CellClick", grd, new DataGridViewCellEventArgs(0, row));
                list.Close();
                using (var db = new DRGNationalDBEntities())
                    Assert.False(db.ListaMedicis.Any(x => x.IdMedic == m.IdMedic));
            });
        }

        [Fact]
        public void Medici_DeleteRefusedWhileInUse()
        {
            // The fixture chart names the fixture doctor as attending doctor, so the delete must
            // be refused.
            var fx = Fixture.Create();
            var seen = Ui.Run(() =>
            {
                Cache.Instance.RefreshListaSpitale();
                var list = new fListMedici();
                list.Show();
                Ui.Pump();
                Get<ComboBox>(list, "cboSpital").SelectedValue = fx.IdSpital;
                var grd = Get<DataGridView>(list, "grdMedici");
                int row = RowOf(grd, 1, fx.IdMedic);
                grd.CurrentCell = grd.Rows[row].Cells[2];
                using (var a = new DialogAnswerer())
                {
                    Call(list, "grdMedici_CellClick", grd, new DataGridViewCellEventArgs(0, row));
                    list.Close();
                    return a.Seen.ToList();
                }
            });
            Assert.Contains(seen, s => s.Contains("Medicul nu poate fi sters"));
            using (var db = new DRGNationalDBEntities())
                Assert.True(db.ListaMedicis.Any(x => x.IdMedic == fx.IdMedic));
        }

        [Fact]
        public void EditMedici_RefusesAStampCodeUsedInTheSameHospital()
        {
            var fx = Fixture.Create(false);
            var seen = Ui.Run(() =>
            {
                Cache.Instance.RefreshListaSpitale();
                using (var a = Editor<fEditMedici>(ed =>
                {
                    Get<TextBox>(ed, "txtDenMedic").Text = "TS Medic dublu";
                    // The stamp code is reused in the fixture doctor's own hospital, which the
                    // editor must refuse. The count of 1 shows nothing was saved.
                    Get<TextBox>(ed, "txtCodParafa").Text = fx.CodParafa;
                    Get<ComboBox>(ed, "cboSpital").SelectedValue = fx.IdSpital;
                }))
                {
                    new fEditMedici(-1).ShowDialog();
                    return a.Seen.ToList();
                }
            });
            Assert.Contains(seen, s => s.Contains("Exista deja un medic cu aceasta parafa."));
            using (var db = new DRGNationalDBEntities())
                Assert.Equal(1, db.ListaMedicis.Count(x => x.CodParafa == fx.CodParafa));
        }

        #endregion

        #region Utilizatori

        [Fact]
        public void Users_AddEditDelete()
        {
            Ui.Run(() =>
            {
                var form = new fUsersList();
                form.Show();
                Ui.Pump();
                var grd = Get<DataGridView>(form, "grdUsers");

                // Add: Adauga gives an empty row to type in, then Salveaza.
                Get<Button>(form, "btnAdauga").PerformClick();
                // Adauga appends an empty row, and the last row is the one typed into. Column 2
                // takes the user name and column 3 the password.
                int nou = grd.Rows.Count - 1;
                Type(grd, nou, 2, "tsuser");
                Type(grd, nou, 3, "secret1");
                using (var a = new DialogAnswerer())
                {
                    Get<Button>(form, "btnSalveaza").PerformClick();
                    Assert.Contains(a.Seen, s => s.Contains("Salvarea a fost realizata"));
                }
                ListaUtilizatori u;
                using (var db = new DRGNationalDBEntities())
                    u = db.ListaUtilizatoris.AsNoTracking().Single(x => x.DenUtilizator == "tsuser");
                Assert.Equal("secret1", u.Parola);

                // Edit: a new password in the user's row.
                Type(grd, RowOf(grd, 1, u.IdUtilizator), 3, "secret2");
                // The confirmation is answered but not checked this time.
                using (new DialogAnswerer())
                    Get<Button>(form, "btnSalveaza").PerformClick();
                using (var db = new DRGNationalDBEntities())
                    Assert.Equal("secret2", db.ListaUtilizatoris.AsNoTracking().Single(x => x.IdUtilizator == u.IdUtilizator).Parola);

                // Delete: the button column.
                using (var a = new DialogAnswerer())
                {
                    // Column 0 is the delete column. No Answer is set here, so the test relies on
                    // the answerer's default answer confirming the delete.
                    int row = RowOf(grd, 1, u.IdUtilizator);
                    Call(form, "grdUsers_CellClick", grd, new DataGridViewCellEventArgs(0, row));
                    Assert.Contains(a.Seen, s => s.StartsWith("Confirmare stergere"));
                }
                form.Close();
                using (var db = new DRGNationalDBEntities())
                    Assert.False(db.ListaUtilizatoris.Any(x => x.IdUtilizator == u.IdUtilizator));
            });
        }

        [Fact]
        public void Users_DeleteRefusedWhileCharted()
        {
            // The fixture chart is recorded under the fixture user, so that user must not be
            // deletable.
            var fx = Fixture.Create();
            var seen = Ui.Run(() =>
            {
                var form = new fUsersList();
                form.Show();
                Ui.Pump();
                var grd = Get<DataGridView>(form, "grdUsers");
                using (var a = new DialogAnswerer())
                {
                    Call(form, "grdUsers_CellClick", grd, new DataGridViewCellEventArgs(0, RowOf(grd, 1, fx.IdUtilizator)));
                    form.Close();
                    return a.Seen.ToList();
                }
            });
            Assert.Contains(seen, s => s.Contains("Utilizatorul nu poate fi sters"));
            using (var db = new DRGNationalDBEntities())
                Assert.True(db.ListaUtilizatoris.Any(x => x.IdUtilizator == fx.IdUtilizator));
        }

        #endregion

        #region Ajutoare

        /// <summary>
        /// Reads an instance field by name, public or not, which is how designer controls are
        /// reached. A misspelt name makes GetField return null and the call fail with a
        /// NullReferenceException.
        /// </summary>
        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Invokes a non-public instance handler by name. The TargetInvocationException wrapper is
        /// stripped so that the handler's own exception or failed assertion reaches the test.
        /// </summary>
        private static void Call(object o, string method, params object[] args)
        {
            try { o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>
        /// Answers the dialogs opened while in scope: an editor of type TForm is filled by fill and
        /// saved (then closed with Iesire if the save was refused); message boxes are answered Yes/OK.
        /// The editor is driven through BeginInvoke, so its own message boxes open outside the timer
        /// tick and are answered too.
        /// </summary>
        private static DialogAnswerer Editor<TForm>(Action<TForm> fill) where TForm : Form
        {
            // The answer is chosen per opened form. Any form that is not the editor is treated as
            // a message box: "Confirmare stergere" gets Yes and everything else gets OK. The
            // editor gets None and is driven by the queued action instead.
            var a = new DialogAnswerer();
            a.Answer = f =>
            {
                var ed = f as TForm;
                if (ed == null)
                    return f.Text == "Confirmare stergere" ? DialogResult.Yes : DialogResult.OK;
                ed.BeginInvoke((Action)(() =>
                {
                    fill(ed);
                    Get<Button>(ed, "btnSalveaza").PerformClick();
                    // A successful save leaves the editor closed. If it is still showing, the save
                    // was refused, and Iesire closes it so that ShowDialog returns and the test
                    // does not wait forever.
                    if (!ed.IsDisposed && ed.Visible)
                        Get<Button>(ed, "btnIesire").PerformClick();
                }));
                return DialogResult.None;
            };
            return a;
        }

        /// <summary>
        /// Opens a new-person editor, fills the required fields with the given CNP and name, saves,
        /// and returns every dialog text seen. No county is chosen, only locality 1017.
        /// </summary>
        private static List<string> SaveNewPerson(string cnp, string nume)
        {
            return Ui.Run(() =>
            {
                using (var a = Editor<fEditPersoane>(ed =>
                {
                    Get<MaskedTextBox>(ed, "mtxtCNP").Text = cnp;
                    Get<TextBox>(ed, "txtNume").Text = nume;
                    Get<TextBox>(ed, "txtPrenume").Text = "Ion";
                    Get<ComboBox>(ed, "cboLocalitate").SelectedValue = 1017;
                    Get<ComboBox>(ed, "cboTipCetatenie").SelectedValue = (byte)1;
                    Get<ComboBox>(ed, "cboStatutAsigurat").SelectedValue = (byte)1;
                }))
                {
                    new fEditPersoane(-1).ShowDialog();
                    return a.Seen.ToList();
                }
            });
        }

        /// <summary>
        /// Filters the person list by name, selects the first row and presses Sterge, answering Yes
        /// to every dialog. The filter must find at least one row, or Rows[0] throws.
        /// </summary>
        private static List<string> DeleteFromPersonList(string nume)
        {
            return Ui.Run(() =>
            {
                var list = new fListPersoane();
                list.Show();
                Ui.Pump();
                Get<TextBox>(list, "txtNume").Text = nume;
                Get<Button>(list, "btnFiltru").PerformClick();
                var grd = Get<DataGridView>(list, "grdPersoane");
                grd.CurrentCell = grd.Rows[0].Cells[3];
                using (var a = new DialogAnswerer { Answer = f => DialogResult.Yes })
                {
                    Get<Button>(list, "btnSterge").PerformClick();
                    list.Close();
                    return a.Seen.ToList();
                }
            });
        }

        /// <summary>Types text into a grid cell as a user would: edit, type, leave the cell.</summary>
        private static void Type(DataGridView grd, int row, int col, string text)
        {
            // BeginEdit(true) opens the cell's editing control with its text selected. The new
            // text is put straight into that control.
            grd.CurrentCell = grd.Rows[row].Cells[col];
            grd.BeginEdit(true);
            grd.EditingControl.Text = text;
            // Marking the cell dirty makes EndEdit commit the typed text to the cell; setting the
            // control's text alone does not raise that notification.
            grd.NotifyCurrentCellDirty(true);
            grd.EndEdit();
        }

        /// <summary>
        /// Scans the given column for the id and returns the first matching row index.
        /// Convert.ToInt32 accepts whichever integer type the cell holds, and empty cells such as a
        /// new row are skipped. A missing id throws with the grid's name in the message.
        /// </summary>
        private static int RowOf(DataGridView grd, int col, int id)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
                if (grd.Rows[i].Cells[col].Value != null && Convert.ToInt32(grd.Rows[i].Cells[col].Value) == id)
                    return i;
            throw new InvalidOperationException("Row " + id + " is not in " + grd.Name);
        }

        private static string Prenume(DataGridView grd)
        {
            // Column 4 is the first-name column, joined in grid order.
            return string.Join(",", grd.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value));
        }

        /// <summary>A CNP with its control digit computed from the first 12 digits.</summary>
        private static string Cnp(string first12)
        {
            // Each of the 12 digits is multiplied by the digit at the same position in cheie and
            // the products are summed. For "177070740771" the products are 2, 49, 63, 0, 28, 0,
            // 21, 20, 0, 14, 49 and 9, which sum to 255.
            const string cheie = "279146358279";
            int suma = 0;
            for (int i = 0; i < 12; i++)
                suma += (first12[i] - '0') * (cheie[i] - '0');
            int control = suma % 11;
            // 255 % 11 is 2, so the example becomes "1770707407712". A remainder of 10 becomes 1,
            // so the result is always one digit.
            return first12 + (control == 10 ? 1 : control);
        }

        private static int Persoana(string nume, string prenume, string cnp)
        {
            // Inserts a minimal person with fixed locality, birth date and sex, and returns its
            // id. A null cnp is stored as NULL through Sql.
            return Sql("INSERT INTO Persoane (CNP, Nume, Prenume, IdLocalitate, DataNastere, Sex, IdTipCetatenie, IdStatutAsigurat) " +
                       "VALUES (@cnp, @nume, @prenume, 1017, '1980-01-01', 1, 1, 1)",
                       ("@cnp", cnp), ("@nume", nume), ("@prenume", prenume));
        }

        /// <summary>Runs one statement on the test database; gives the id an INSERT made.</summary>
        private static int Sql(string sql, params (string, object)[] parameters)
        {
            // Uses the "conDRGNational" connection string from the test configuration, with a new
            // connection for every statement.
            using (var con = new MySqlConnection(ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString))
            using (var cmd = new MySqlCommand(sql, con))
            {
                con.Open();
                foreach (var p in parameters)
                    cmd.Parameters.AddWithValue(p.Item1, p.Item2 ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                // LastInsertedId is cast to int and returned. Callers use it only after an INSERT,
                // and ignore it after the UPDATE and DELETE statements.
                return (int)cmd.LastInsertedId;
            }
        }

        private static void CleanUp()
        {
            // The hospitals made by the tests, identified by code, serve as a subquery in the
            // first three deletes.
            const string spitale = "SELECT IdSpital FROM ListaSpitaleFiltrat WHERE CodSpital LIKE 'TS%'";
            // Deletes run from the rows that refer to others toward the rows they refer to. Charts
            // go first because the fixture chart names the hospital, ward, doctor, person and user
            // removed after it. Then come doctors and wards, and only then their hospitals.
            Sql("DELETE FROM PacientFisa WHERE IdPersoana IN (SELECT IdPersoana FROM Persoane WHERE Nume LIKE 'TST%') OR IdSpital IN (" + spitale + ")");
            Sql("DELETE FROM ListaMedici WHERE CodParafa LIKE 'TS%' OR IdSpital IN (" + spitale + ")");
            Sql("DELETE FROM ListaSectiiFiltrat WHERE IdSpital IN (" + spitale + ")");
            Sql("DELETE FROM ListaSpitaleFiltrat WHERE CodSpital LIKE 'TS%'");
            Sql("DELETE FROM Persoane WHERE Nume LIKE 'TST%'");
            Sql("DELETE FROM ListaUtilizatori WHERE DenUtilizator LIKE 'ts%'");
        }

        /// <summary>
        /// A hospital with a ward and a doctor, a person and a user, and (unless asked otherwise) a
        /// chart of that person which refers to all of them.
        /// </summary>
        private sealed class Fixture
        {
            /// <summary>
            /// Filled by Create from the ids the inserts return.
            /// </summary>
            public int IdSpital, IdSectie, IdMedic, IdPersoana, IdUtilizator;
            /// <summary>
            /// The fixed names carry the markers CleanUp looks for. Only one fixture can exist at a
            /// time, which the cleanup around each test ensures.
            /// </summary>
            public string Nume = "TSTfix", CodParafa = "TSFIX";

            public static Fixture Create(bool cuFisa = true)
            {
                var fx = new Fixture();
                // The hospital is inserted first, because the ward, the doctor and the chart refer
                // to its id.
                fx.IdSpital = Sql("INSERT INTO ListaSpitaleFiltrat (CodSpital, DenSpital, IdJudet, IsPublic, NumarPaturi, Implicit, CUI, CodSpitalCNAS) " +
                                  "VALUES ('TSH-fix', 'TS Spital fixture', 1, 1, 10, 0, 'TSCUI', 'TSCNAS')");
                fx.IdSectie = Sql("INSERT INTO ListaSectiiFiltrat (IdSpital, CodSectie, DenSectie, NumarSectie, IdTipFinantareSectie, Implicit, IdTipSectie) " +
                                  "VALUES (@s, '1010', 'Medicina interna', 9, 1, 0, 1)", ("@s", fx.IdSpital));
                fx.IdMedic = Sql("INSERT INTO ListaMedici (DenMedic, CodParafa, IdSpecialitate, IdSpital) VALUES ('TS Medic fixture', @p, 1, @s)",
                                 ("@p", fx.CodParafa), ("@s", fx.IdSpital));
                fx.IdPersoana = Persoana(fx.Nume, "Ion", null);
                fx.IdUtilizator = Sql("INSERT INTO ListaUtilizatori (DenUtilizator, Parola) VALUES ('tsfix', 'ts')");
                // The chart is inserted with INSERT ... SELECT so that IdDI takes
                // MIN(IdDiagnostic), an existing diagnosis, without knowing its id. An aggregate
                // without GROUP BY yields exactly one row, so exactly one chart is inserted,
                // admitted NOW() and not finalized.
                if (cuFisa)
                    Sql("INSERT INTO PacientFisa (IdSpital, DataInternare, IdTipInternare, IdSectieInternare, IdLocalitate, IdTipCetatenie, IdStatutAsigurat, " +
                        "IdMedicCurant, IdDI, IdStareRecord, Finalizat, IdUtilizator, IdSursaInternare, IdPersoana, NFO, Nume, Prenume) " +
                        "SELECT @s, NOW(), 1, @sc, 1017, 1, 1, @m, MIN(IdDiagnostic), 1, 0, @u, 1, @p, 'TSNFO', 'TSTfix', 'Ion' FROM ListaDiagnostice",
                        ("@s", fx.IdSpital), ("@sc", fx.IdSectie), ("@m", fx.IdMedic), ("@u", fx.IdUtilizator), ("@p", fx.IdPersoana));
                return fx;
            }
        }

        #endregion
    }
}
