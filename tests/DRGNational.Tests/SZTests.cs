/*
 * Exercises the day-stay chart screens end to end against a real MySQL database: each test seeds
 * its own rows with the raw SQL helpers, drives the forms inside Ui.Run, and checks the saved rows
 * after Ui.Run returns. Forms are reached only through their private fields and handlers, read
 * with Ctl and called with Invoke, so a renamed control or handler fails the test by name. Dialogs
 * are routed to a DialogAnswerer, whose Answer delegate picks each result and whose Seen texts
 * hold the messages shown. Modal editors are driven from inside that delegate, with a second
 * answerer for their own message boxes. The user id set in the constructor is the one saved charts
 * must carry.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace DRGNational.Tests
{
    /// <summary>
    /// Day-stay charts (SZ): the list fListSZ, the chart editor fEditSZ and the visit editor fEditVizita,
    /// driven under Xvfb against the seeded database. Each test makes its own person and charts, named
    /// with a fresh suffix, so it does not depend on the rows of other tests.
    /// </summary>
    public class SZTests
    {
        // Seeded reference rows: hospital 1 (default) with its day-stay ward 4 and doctor 1.
        private const int Spital = 1, Sectie = 4, Medic = 1, Localitate = 1017;

        /// <summary>
        /// xUnit builds a new instance for every test, so this reflection write runs before each
        /// one; the flags reach the static field whatever its visibility, and a missing type or
        /// field ends in a NullReferenceException here.
        /// </summary>
        public SZTests()
        {
            // Login sets the user; the charts store it.
            typeof(fEditSZ).Assembly.GetType("DRGNational.Program")
                .GetField("idUtilizator", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, 1);
        }

        [Fact]
        public void ListSZ_FiltersSortsFindsDuplicatesAndDeletes()
        {
            // Unique gives the prefix plus nine hex characters, so Substring(1, 7) keeps seven of
            // them; for "L3F9A0C21B" the chart numbers below become "A3F9A0C2" and "D3F9A0C2",
            // eight characters each.
            string nume = Unique("L");
            int idPers = InsertPersoana(nume);
            DateTime d = DateTime.Today.AddDays(-10);
            // The last argument is the validation state, 3, 1 and 2 here, so each chart shows a
            // different Confirmare label. Bogdan and Cristi share a "D" NFO and Ana does not,
            // which is the pair the duplicate filter must find.
            int a = InsertFisa(idPers, nume, "Ana", "A" + nume.Substring(1, 7), d, 3);
            int b = InsertFisa(idPers, nume, "Bogdan", "D" + nume.Substring(1, 7), d, 1);
            int c = InsertFisa(idPers, nume, "Cristi", "D" + nume.Substring(1, 7), d, 2);
            // The CIDs run against first-name order (Ana gets CID3, Bogdan CID1), so a CID sort
            // visibly reorders the rows. Only Ana is selected for export, which sets her apart
            // under the export-column sort.
            Scalar("UPDATE PacientFisaSZ SET CID = CASE IdPacientFisa WHEN @a THEN 'CID3' WHEN @b THEN 'CID1' ELSE 'CID2' END, SelectieExport = (IdPacientFisa = @a) WHERE IdPacientFisa IN (@a, @b, @c)",
                ("@a", a), ("@b", b), ("@c", c));

            Ui.Run(() =>
            {
                var f = new fListSZ();
                using (var answerer = new DialogAnswerer())
                {
                    f.Show();
                    Ui.Pump();
                    var grid = Ctl<DataGridView>(f, "grdInternariZ");

                    // The last name is unique to this test, so the filter yields exactly the three
                    // charts seeded above.
                    Ctl<TextBox>(f, "txtNume").Text = nume;
                    Ctl<Button>(f, "btnFiltru").PerformClick();
                    Assert.Equal(3, grid.Rows.Count);

                    // Sort by first name, ascending then descending.
                    HeaderClick(f, grid, 4);
                    Assert.Equal(new[] { "Ana", "Bogdan", "Cristi" }, Column(grid, "colPrenume"));
                    // A second click on the same header reverses the direction.
                    HeaderClick(f, grid, 4);
                    Assert.Equal(new[] { "Cristi", "Bogdan", "Ana" }, Column(grid, "colPrenume"));

                    // Each chart's CID shows in its column (index 10), which sorts by it.
                    HeaderClick(f, grid, 10);
                    Assert.Equal(new[] { "CID1", "CID2", "CID3" }, Column(grid, "colCID"));
                    // The names follow their CIDs, which proves that whole rows moved and not only
                    // the CID column.
                    Assert.Equal(new[] { "Bogdan", "Cristi", "Ana" }, Column(grid, "colPrenume"));

                    // "Confirmare" (index 11) and the export selection (index 12) sort by their own values.
                    HeaderClick(f, grid, 11);
                    Assert.Equal(new[] { "Invalidat", "Nevalidat", "Validat" }, Column(grid, "colConfirmare"));
                    HeaderClick(f, grid, 12);
                    // Only the last row is checked, because the two unselected charts tie on this
                    // column and their order between themselves is not fixed.
                    Assert.Equal("Ana", Column(grid, "colPrenume").Last());

                    // Duplicate NFO filter (GetDoubleIds_SZ).
                    Ctl<CheckBox>(f, "chkDoubleNFO").Checked = true;
                    Ctl<Button>(f, "btnFiltru").PerformClick();
                    // Sorted before comparing because the grid order after filtering is not part
                    // of the check.
                    Assert.Equal(new[] { "Bogdan", "Cristi" }, Column(grid, "colPrenume").OrderBy(x => x));

                    // Delete the first chart, answering Yes.
                    Ctl<CheckBox>(f, "chkDoubleNFO").Checked = false;
                    Ctl<Button>(f, "btnFiltru").PerformClick();
                    answerer.Answer = dlg => DialogResult.Yes;
                    // The delete button acts on the grid's current row, so the current cell is
                    // placed on Ana's row.
                    SelectRow(grid, "colIdPacientFisa", a);
                    Ctl<Button>(f, "btnSterge").PerformClick();
                    Assert.Equal(2, grid.Rows.Count);
                    f.Close();
                }
            });

            // Checked in the database as well as in the grid, to show that only the chart removed
            // from the grid is gone and its two siblings remain.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM PacientFisaSZ WHERE IdPacientFisa=@id", ("@id", a)));
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM PacientFisaSZ WHERE IdPacientFisa IN (@b, @c)", ("@b", b), ("@c", c)));
        }

        [Fact]
        public void ListaAnalizeSiProceduriSZ_HeaderClickWithTheDeleteCellCurrentDeletesNothing()
        {
            string nume = Unique("H");
            // The calls nest: person, then chart (state 1), then one closed visit numbered 1, all
            // named from the same unique string.
            int idViz = InsertVizita(InsertFisa(InsertPersoana(nume), nume, "Ana", "H" + nume.Substring(1, 7), DateTime.Today, 1), "v", DateTime.Today, 1);
            Insert("INSERT INTO PacientAnalizeLaboratorSZ (IdPacientVizita, IdAnaliza, Cantitate) VALUES (@v, 1, 1)", ("@v", idViz));
            // MIN(IdProcedura) picks a procedure that exists whatever ids the seed uses, so the
            // insert cannot break a foreign key.
            Insert("INSERT INTO PacientProceduriSZ (IdPacientVizita, IdProcedura, Cantitate) SELECT @v, MIN(IdProcedura), 1 FROM ListaProceduri", ("@v", idViz));
            // Counts the whole tables, not just this visit, so a deletion of any row by either
            // form changes the total.
            const string numar = "SELECT (SELECT COUNT(*) FROM PacientAnalizeLaboratorSZ) + (SELECT COUNT(*) FROM PacientProceduriSZ)";
            object inainte = Scalar(numar);

            Ui.Run(() =>
            {
                // Both list forms get the same check; each is paired with the name of its grid
                // field, which also names its CellClick handler.
                foreach (var (f, grila) in new (Form, string)[] { (new fListaAnalizeSZ(), "grdAnalSZ"), (new fListaProceduriSZ(), "grdProcSZ") })
                {
                    f.Show();
                    Ui.Pump();
                    var grid = Ctl<DataGridView>(f, grila);
                    // Column 0 is made current, the cell the test name calls the delete cell.
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    // Row index -1 marks a column-header click, here on column 2, while the
                    // current cell still sits in column 0.
                    Invoke(f, grila + "_CellClick", grid, new DataGridViewCellEventArgs(2, -1));
                    f.Close();
                }
            });

            // Both sides are boxed results of the same query, so object equality compares the two
            // totals.
            Assert.Equal(inainte, Scalar(numar));
        }

        [Fact]
        public void EditSZ_NewChartWithDiagnosisAndTwoVisitsIsSaved()
        {
            string nume = Unique("N");
            int idPers = InsertPersoana(nume);
            string nfo = "N" + nume.Substring(1, 7);
            // The chart opens at 08:00 three days ago; the visits start at 09:00 that day and at
            // 09:00 the next day, both after the opening.
            DateTime deschidere = DateTime.Today.AddDays(-3).AddHours(8);
            List<string> seen = null;

            Ui.Run(() =>
            {
                // -1 asks for a new chart for the given person.
                var f = new fEditSZ(-1, idPers);
                using (var answerer = new DialogAnswerer())
                {
                    f.Show();
                    Ui.Pump(10);
                    // The default hospital is chosen, with its ward still to be chosen among its
                    // day-stay and ATI wards.
                    var cboSectie = Ctl<ComboBox>(f, "cboSectie");
                    Assert.Equal(Spital, Convert.ToInt32(Ctl<ComboBox>(f, "cboSpital").SelectedValue));
                    // The ids are cast to long and sorted, so the check holds whatever numeric
                    // type and order the combo uses.
                    Assert.Equal(new[] { 3L, 4L }, cboSectie.Items.Cast<DBModel.ListaSectiiFiltrat>().Select(s => (long)s.IdSectie).OrderBy(x => x));
                    Assert.Equal(-1, cboSectie.SelectedIndex);
                    FillNewChart(f, nfo, deschidere);
                    // A dagger code 1 offers its paired code 2.
                    SelectValue(Ctl<ComboBox>(f, "cboDiagPrincCod1"), 6);
                    var cboDP2 = Ctl<ComboBox>(f, "cboDiagPrincCod2");
                    Assert.Equal(1, cboDP2.Items.Count);
                    SelectValue(cboDP2, 5);
                    SelectValue(Ctl<ComboBox>(f, "cboDiagSec"), 2);
                    // The secondary diagnosis is only chosen until this button adds it; the saved
                    // row is checked after the form closes.
                    Click(f, "btnAdaugaDiag");
                    AddVisit(f, "Prima vizita", deschidere.AddHours(1));
                    AddVisit(f, "A doua vizita", deschidere.AddDays(1).AddHours(1));
                    Click(f, "btnAdauga");
                    Ui.Pump();
                    // Copied while the answerer is still alive, before the using block disposes
                    // it.
                    seen = answerer.Seen.ToList();
                    f.Close();
                }
            });

            Assert.Contains(seen, s => s.StartsWith("Operatie reusita"));
            // Row returns null when no chart has this NFO, which is what the next assertion
            // catches.
            var row = Row("SELECT IdPacientFisa, CazID, CID, IdSectie, IdMedic, IdUtilizator, IdDP1, IdDP2 FROM PacientFisaSZ WHERE NFO=@nfo", ("@nfo", nfo));
            Assert.NotNull(row);
            // CazID and CID are not typed in by the test, so non-empty values show the save filled
            // them.
            Assert.False(string.IsNullOrEmpty(row["CazID"] as string));
            Assert.False(string.IsNullOrEmpty(row["CID"] as string));
            Assert.Equal(Sectie, Convert.ToInt32(row["IdSectie"]));
            Assert.Equal(Medic, Convert.ToInt32(row["IdMedic"]));
            // 1 is the user id the constructor put in Program.
            Assert.Equal(1, Convert.ToInt32(row["IdUtilizator"]));
            // Both diagnosis codes are checked in one string: 6 from code 1 and 5 from code 2.
            Assert.Equal("6/5", row["IdDP1"] + "/" + row["IdDP2"]);
            int id = Convert.ToInt32(row["IdPacientFisa"]);
            // Scalar returns only the first row's first column, so this checks the secondary
            // diagnosis of the chart.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT IdDiagnosticSecundar FROM PacientDiagnosticeSecundareSZ WHERE IdPacientFisa=@id", ("@id", id))));
            // Ordering by NrOrdine shows the visits were numbered in the order they were added.
            Assert.Equal("Prima vizita|A doua vizita", Scalar("SELECT GROUP_CONCAT(Descriere ORDER BY NrOrdine SEPARATOR '|') FROM PacientViziteSZ WHERE IdPacientFisa=@id", ("@id", id)));
        }

        [Fact]
        public void EditSZ_ReopenEditAndMoveVisit()
        {
            string nume = Unique("R");
            int idPers = InsertPersoana(nume);
            DateTime deschidere = DateTime.Today.AddDays(-5).AddHours(8);
            int id = InsertFisa(idPers, nume, "Radu", "R" + nume.Substring(1, 7), deschidere, 1);
            // Diagnosis codes 6 and 5, so the editor must load code 2 from the saved chart.
            Scalar("UPDATE PacientFisaSZ SET IdDP1 = 6, IdDP2 = 5 WHERE IdPacientFisa=@id", ("@id", id));
            InsertVizita(id, "Dimineata", deschidere.AddHours(1), 0);
            InsertVizita(id, "Dupa-amiaza", deschidere.AddHours(5), 1);
            // A marker CID, so the final check shows the save replaced it with one computed from
            // the new CNP.
            Scalar("UPDATE PacientFisaSZ SET CID = 'CID VECHI' WHERE IdPacientFisa=@id", ("@id", id));
            // Random.Next's upper bound is exclusive, so the suffix is always four digits and the
            // CNP always thirteen characters.
            string cnpNou = "185061201" + new Random().Next(1000, 9999);

            // Created here, not null, because the inner answerer's texts are added to it from
            // inside the delegate.
            List<string> seen = new List<string>();
            Ui.Run(() =>
            {
                var list = new fListSZ();
                using (var answerer = new DialogAnswerer())
                {
                    // The chart opens from the list with ShowDialog, as the user opens it; the modal
                    // editor is driven inside its own message loop.
                    answerer.Answer = f =>
                    {
                        // The delegate's return value is the dialog's result; dialogs other than
                        // the chart editor just get OK.
                        if (!(f is fEditSZ)) return DialogResult.OK;
                        using (var inner = new DialogAnswerer())
                        {
                            Ui.Pump(10);
                            Assert.Equal("R" + nume.Substring(1, 7), Ctl<MaskedTextBox>(f, "mtxtNFO").Text);
                            Assert.Equal(Sectie, Convert.ToInt32(Ctl<ComboBox>(f, "cboSectie").SelectedValue));
                            Assert.Equal(5, Convert.ToInt32(Ctl<ComboBox>(f, "cboDiagPrincCod2").SelectedValue));
                            // The padded street is saved trimmed, as the street check at the end
                            // expects.
                            Ctl<TextBox>(f, "txtStrada").Text = "  Strada Noua  ";
                            Ctl<MaskedTextBox>(f, "mtxtCNP").Text = cnpNou;

                            var grid = Ctl<DataGridView>(f, "grdVizite");
                            Assert.Equal(2, grid.Rows.Count);
                            ShowPage(f, grid);
                            // The second row, Dupa-amiaza, is made current and moved up by btnUp,
                            // so the two visits swap places.
                            grid.CurrentCell = grid.Rows[1].Cells["colVDescriere"];
                            Click(f, "btnUp");
                            Assert.Equal(new[] { "Dupa-amiaza", "Dimineata" }, Column(grid, "colVDescriere"));

                            // Of two unsaved visits the one deleted goes; opening a saved visit keeps
                            // the other and the move.
                            void ClickVisit(string descriere, int col)
                            {
                                // First throws when no row has that description, which fails the
                                // test at once.
                                var r = grid.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells["colVDescriere"].Value == descriere);
                                grid.CurrentCell = r.Cells["colVDescriere"];
                                Invoke(f, "grdVizite_CellClick", grid, new DataGridViewCellEventArgs(col, r.Index));
                            }
                            // Two unsaved visits, one and two days after the opening, to tell
                            // apart the one deleted from the one kept.
                            AddVisit((fEditSZ)f, "Seara", deschidere.AddDays(1));
                            AddVisit((fEditSZ)f, "Noaptea", deschidere.AddDays(2));
                            // Column 0 is the cell that deletes Noaptea; column 1 on Dimineata
                            // opens the saved visit.
                            ClickVisit("Noaptea", 0);
                            ClickVisit("Dimineata", 1);

                            Click(f, "btnAdauga");
                            Ui.Pump();
                            // The success message is shown while the inner answerer is active, so
                            // its texts are the ones to keep.
                            seen.AddRange(inner.Seen);
                        }
                        // Cancel is returned only after the editor's own save has run, so the
                        // database checks still see the saved chart.
                        return DialogResult.Cancel;
                    };
                    list.Show();
                    Ui.Pump();
                    Ctl<TextBox>(list, "txtNume").Text = nume;
                    Ctl<Button>(list, "btnFiltru").PerformClick();
                    // Only one chart matches the unique name, so this opens that chart.
                    Ctl<Button>(list, "btnModifica").PerformClick();
                    Ui.Pump();
                    list.Close();
                }
            });
            Assert.Contains(seen, s => s.StartsWith("Operatie reusita"));

            // Trimmed street and unchanged diagnosis codes are checked in one value.
            Assert.Equal("Strada Noua 6/5", Scalar("SELECT CONCAT(Strada, ' ', IdDP1, '/', IdDP2) FROM PacientFisaSZ WHERE IdPacientFisa=@id", ("@id", id)));
            // The expected CID is computed from the new CNP with the same library the application
            // references.
            Assert.Equal(Cnas.Siui.CidGen.CidGen.GetCidHash(cnpNou), Scalar("SELECT CID FROM PacientFisaSZ WHERE IdPacientFisa=@id", ("@id", id)));
            // Noaptea is gone and Seara follows the swapped pair, so both the delete and the move
            // were saved.
            Assert.Equal("Dupa-amiaza|Dimineata|Seara", Scalar("SELECT GROUP_CONCAT(Descriere ORDER BY NrOrdine SEPARATOR '|') FROM PacientViziteSZ WHERE IdPacientFisa=@id", ("@id", id)));
        }

        [Fact]
        public void EditSZ_MissingRequiredFieldIsReportedNotSaved()
        {
            string nume = Unique("M");
            int idPers = InsertPersoana(nume);
            string nfo = "M" + nume.Substring(1, 7);
            DateTime deschidere = DateTime.Today.AddDays(-2).AddHours(8);
            List<string> seen = null;

            Ui.Run(() =>
            {
                var f = new fEditSZ(-1, idPers);
                using (var answerer = new DialogAnswerer())
                {
                    f.Show();
                    Ui.Pump(10);
                    // The chart and its visit are otherwise complete, so only the two cleared
                    // fields can make the save fail.
                    FillNewChart(f, nfo, deschidere);
                    AddVisit(f, "Vizita", deschidere.AddHours(1));
                    // The user clears the doctor with the Delete key.
                    var cboMedic = Ctl<ComboBox>(f, "cboMedic");
                    ShowPage(f, cboMedic);
                    // The handler is called directly with the Delete key, as the key-up event
                    // would call it.
                    Invoke(f, "cboMedic_KeyUp", cboMedic, new KeyEventArgs(Keys.Delete));
                    Assert.Equal(-1, cboMedic.SelectedIndex);
                    // And the citizenship type.
                    var cboTipCetatenie = Ctl<ComboBox>(f, "cboTipCetatenie");
                    ShowPage(f, cboTipCetatenie);
                    Invoke(f, "cboTipCetatenie_KeyUp", cboTipCetatenie, new KeyEventArgs(Keys.Delete));
                    Click(f, "btnAdauga");
                    Ui.Pump();
                    seen = answerer.Seen.ToList();
                    f.Close();
                }
            });

            // One message has to name both missing fields.
            Assert.Contains(seen, s => s.StartsWith("Date incomplete sau incorecte") && s.Contains("Medic") && s.Contains("Tip cetatenie"));
            Assert.DoesNotContain(seen, s => s.StartsWith("Operatie reusita"));
            // No chart with this NFO means the refused save wrote nothing.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM PacientFisaSZ WHERE NFO=@nfo", ("@nfo", nfo)));
        }

        [Fact]
        public void EditVizita_OpenedFromChart_SavesProcedureAnalysisServiceAndRequirement()
        {
            string nume = Unique("V");
            int idPers = InsertPersoana(nume);
            DateTime deschidere = DateTime.Today.AddDays(-4).AddHours(8);
            int id = InsertFisa(idPers, nume, "Vasile", "V" + nume.Substring(1, 7), deschidere, 1);
            // A visit still open (no end date), as btnAddVizita adds it with the end unchecked.
            int idVizita = InsertVizita(id, "Consult", deschidere.AddHours(1), 0, false);
            // Shared by both OpenVisit calls, so it gathers messages from the edit and from the
            // reopen.
            var seenInVisit = new List<string>();

            // Opens the chart and its visit (Detalii), which is modal: inVisit drives it inside its own
            // message loop, with a second answerer for the message boxes it opens.
            void OpenVisit(Action<Form> inVisit) => Ui.Run(() =>
            {
                var f = new fEditSZ(id, idPers);
                using (var answerer = new DialogAnswerer())
                {
                    answerer.Answer = dlg =>
                    {
                        if (!(dlg is fEditVizita)) return DialogResult.OK;
                        using (var inner = new DialogAnswerer())
                        {
                            // inVisit runs while the visit dialog is modal and its messages go to
                            // the inner answerer.
                            inVisit(dlg);
                            seenInVisit.AddRange(inner.Seen);
                        }
                        return DialogResult.OK;
                    };

                    f.Show();
                    Ui.Pump(10);
                    var grid = Ctl<DataGridView>(f, "grdVizite");
                    ShowPage(f, grid);
                    grid.CurrentCell = grid.Rows[0].Cells["colVDescriere"];
                    // Column 1 of the first visit row opens the visit dialog.
                    Invoke(f, "grdVizite_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
                    Ui.Pump();
                    f.Close();
                }
            });

            OpenVisit(dlg =>
            {
                SelectValue(Ctl<ComboBox>(dlg, "cboProc"), 4);
                Click(dlg, "btnAdaugaProc");
                SelectValue(Ctl<ComboBox>(dlg, "cboAnaliza"), 2);
                Ctl<MaskedTextBox>(dlg, "mtxtNrAnalize").Text = "3";
                Click(dlg, "btnAdaugaAnaliza");
                SelectValue(Ctl<ComboBox>(dlg, "cboTipServiciu"), 2);
                Click(dlg, "btnAdaugaServiciu");
                // First save, after procedure 4, analysis 2 with quantity 3 and service type 2 are
                // added.
                Click(dlg, "btnSalveazaVizita");
                Ui.Pump();
                SelectValue(Ctl<ComboBox>(dlg, "cboTipServiciuCerinte"), 1);
                Click(dlg, "cmdAdaugaCerinta");
                // Second save, with requirement 1 under the service; two saves give the two
                // success messages counted at the end.
                Click(dlg, "btnSalveazaVizita");
                Ui.Pump();
            });

            // Reopened, the visit shows its selected service's requirements at once.
            string[] cerinte = null;
            // Nothing is clicked in the reopened dialog, so the requirements grid must already be
            // filled when it opens.
            OpenVisit(dlg => cerinte = Column(Ctl<DataGridView>(dlg, "grdTipServiciiCerinte"), "colSCIdTipServiciuCerinta"));
            Assert.Equal(new[] { "1" }, cerinte);

            // Exactly two, which also means reopening the visit showed no success message.
            Assert.Equal(2, seenInVisit.Count(s => s.StartsWith("Operatie reusita")));
            Assert.Equal(4L, Convert.ToInt64(Scalar("SELECT IdProcedura FROM PacientProceduriSZ WHERE IdPacientVizita=@v", ("@v", idVizita))));
            Assert.Equal("2:3", Scalar("SELECT CONCAT(IdAnaliza, ':', Cantitate) FROM PacientAnalizeLaboratorSZ WHERE IdPacientVizita=@v", ("@v", idVizita)));
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT IdTipServiciu FROM PacientTipServiciiSZ WHERE IdPacientVizita=@v", ("@v", idVizita))));
            // Joined through IdPacientTipServiciu, so requirement 1 must hang under this visit's
            // service.
            Assert.Equal(1L, Convert.ToInt64(Scalar(
                "SELECT c.IdTipServiciuCerinta FROM PacientTipServiciiCerinteSZ c JOIN PacientTipServiciiSZ s ON s.IdPacientTipServiciu = c.IdPacientTipServiciu WHERE s.IdPacientVizita=@v",
                ("@v", idVizita))));
        }

        [Fact]
        public void EditVizita_NewVisitIsInserted_RequirementIsDeletedUnderItsService()
        {
            string nume = Unique("W");
            int idPers = InsertPersoana(nume);
            DateTime deschidere = DateTime.Today.AddDays(-4).AddHours(8);
            int id = InsertFisa(idPers, nume, "Wilhelm", "W" + nume.Substring(1, 7), deschidere, 1);
            // A saved visit with two services, each with requirement 1.
            int idVizita = InsertVizita(id, "Consult", deschidere.AddHours(1), 0, false);
            // The inner Insert adds the service and returns its id, which the outer Insert uses as
            // the owner of requirement 1. Both services carry the same requirement id, so deleting
            // by requirement id alone cannot tell them apart.
            foreach (int tip in new[] { 1, 3 })
                Insert("INSERT INTO PacientTipServiciiCerinteSZ (IdPacientTipServiciu, IdTipServiciuCerinta, IdPacientTipServiciuGuid) VALUES (@s, 1, UUID())",
                    ("@s", Insert("INSERT INTO PacientTipServiciiSZ (IdPacientVizita, IdTipServiciu, IdPacientTipServiciuGuid) VALUES (@v, @t, UUID())", ("@v", idVizita), ("@t", tip))));
            var seen = new List<string>();

            Ui.Run(() =>
            {
                // The visit editor is given the chart entity itself, loaded by primary key.
                var fisa = new DBModel.DRGNationalDBEntities().PacientFisaSZs.Find(id);
                // Every dialog, the save-first question included, is answered Yes.
                using (var answerer = new DialogAnswerer { Answer = dlg => DialogResult.Yes })
                {
                    // A new visit: a second service asks to save the first; that save fails (a start
                    // before the chart opens), so the second service is not added.
                    var v = new fEditVizita(-1, fisa);
                    v.Show();
                    Ui.Pump();
                    var inceput = Ctl<DateTimePicker>(v, "dtpDataInceputVizita");
                    // A start one day before the chart opens is what makes the save of the first
                    // service fail.
                    inceput.Value = deschidere.AddDays(-1);
                    SelectValue(Ctl<ComboBox>(v, "cboTipServiciu"), 1);
                    Click(v, "btnAdaugaServiciu");
                    SelectValue(Ctl<ComboBox>(v, "cboTipServiciu"), 3);
                    Click(v, "btnAdaugaServiciu");
                    Assert.Equal(1, Ctl<DataGridView>(v, "grdTipServicii").Rows.Count);
                    // Three hours after the opening is a valid start, so this save succeeds and is
                    // the first success counted.
                    inceput.Value = deschidere.AddHours(3);
                    Click(v, "btnSalveazaVizita");
                    v.Close();

                    // The saved visit: the requirement deleted under the first service is its own.
                    v = new fEditVizita(idVizita, fisa);
                    v.Show();
                    Ui.Pump();
                    var servicii = Ctl<DataGridView>(v, "grdTipServicii");
                    servicii.CurrentCell = servicii.Rows[0].Cells[5];
                    // Clicking column 5 of the first service row selects that service, so the
                    // requirements grid shows its requirement.
                    Invoke(v, "grdTipServicii_CellClick", servicii, new DataGridViewCellEventArgs(5, 0));
                    var cerinte = Ctl<DataGridView>(v, "grdTipServiciiCerinte");
                    cerinte.CurrentCell = cerinte.Rows[0].Cells["colSCDenTipServiciuCerinta"];
                    // Column 0 of the requirement row deletes it; the final check expects only the
                    // type 3 service to keep a requirement.
                    Invoke(v, "grdTipServiciiCerinte_CellClick", cerinte, new DataGridViewCellEventArgs(0, 0));
                    // The second save, and the second success message counted below.
                    Click(v, "btnSalveazaVizita");
                    v.Close();
                    seen.AddRange(answerer.Seen);
                }
            });

            Assert.Equal(2, seen.Count(s => s.StartsWith("Operatie reusita")));
            // Any visit of the chart other than the seeded one is the new visit, and it must hold
            // only service type 1.
            Assert.Equal("1", Scalar("SELECT GROUP_CONCAT(s.IdTipServiciu) FROM PacientViziteSZ v JOIN PacientTipServiciiSZ s ON s.IdPacientVizita = v.IdPacientVizita WHERE v.IdPacientFisa=@f AND v.IdPacientVizita<>@v",
                ("@f", id), ("@v", idVizita)));
            // Only the service of type 3 still has a requirement.
            Assert.Equal("3", Scalar("SELECT GROUP_CONCAT(s.IdTipServiciu) FROM PacientTipServiciiSZ s JOIN PacientTipServiciiCerinteSZ c ON c.IdPacientTipServiciu = s.IdPacientTipServiciu WHERE s.IdPacientVizita=@v",
                ("@v", idVizita)));
        }

        #region form helpers

        /// <summary>Fills what a new Ord. 1782 chart, financed per service, needs besides the person's data.</summary>
        private static void FillNewChart(fEditSZ f, string nfo, DateTime deschidere)
        {
            // The hospital is chosen before the ward so the ward combo can list that hospital's
            // wards.
            SelectValue(Ctl<ComboBox>(f, "cboSpital"), Spital);
            SelectValue(Ctl<ComboBox>(f, "cboSectie"), Sectie);
            SelectValue(Ctl<ComboBox>(f, "cboMedic"), Medic);
            Ctl<MaskedTextBox>(f, "mtxtNFO").Text = nfo;
            Ctl<DateTimePicker>(f, "dtpDataDeschidereFisa").Value = deschidere;
            SelectValue(Ctl<ComboBox>(f, "cboDiagPrincCod1"), 1);
            Ctl<CheckBox>(f, "rdbOrd1782").Checked = true;
            SelectValue(Ctl<ComboBox>(f, "cboTipFinantare"), 1);
            SelectValue(Ctl<ComboBox>(f, "cboStatutAsigurat"), 1);
            SelectValue(Ctl<ComboBox>(f, "cboTipAsigurareCNAS"), 1);
            SelectValue(Ctl<ComboBox>(f, "cboCAS"), 1);
        }

        private static void AddVisit(fEditSZ f, string descriere, DateTime inceput)
        {
            Ctl<TextBox>(f, "txtDescriereVizita").Text = descriere;
            Ctl<DateTimePicker>(f, "dtpDataInceputVizita").Value = inceput;
            var sfarsit = Ctl<DateTimePicker>(f, "dtpDataSfarsitVizita");
            // The end is set two hours after the start and ticked; the visit goes into the grid
            // and is saved only with the chart.
            sfarsit.Value = inceput.AddHours(2);
            sfarsit.Checked = true;
            Click(f, "btnAddVizita");
        }

        private static T Ctl<T>(Form f, string name) where T : class
        {
            // Private and public instance fields are both searched, since designer controls are
            // private fields.
            var field = f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // Fails with the form and field name, clearer than the null-reference error that would
            // follow.
            Assert.True(field != null, f.Name + " has no field " + name);
            // The cast throws InvalidCastException when the field is of another type.
            return (T)field.GetValue(f);
        }

        private static object Invoke(Form f, string method, params object[] args)
        {
            // Only non-public instance methods are found. An exception thrown by the handler
            // reaches the test wrapped in TargetInvocationException.
            return f.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args);
        }

        /// <summary>Brings the tab page holding the control to the front, as a user would.</summary>
        private static void ShowPage(Form f, Control c)
        {
            // Every ancestor is checked, so a control inside nested tab controls has each
            // enclosing page brought forward.
            for (Control p = c.Parent; p != null; p = p.Parent)
            {
                if (p is TabPage page && page.Parent is TabControl tabs && tabs.SelectedTab != page)
                {
                    tabs.SelectedTab = page;
                    Ui.Pump(2);
                }
            }
        }

        private static void Click(Form f, string button)
        {
            var b = Ctl<Button>(f, button);
            // PerformClick raises Click only when the button can be selected, so its tab page has
            // to be in front first.
            ShowPage(f, b);
            b.PerformClick();
        }

        /// <summary>Selects the combo item whose ValueMember equals the id, whatever its numeric type.</summary>
        private static void SelectValue(ComboBox cbo, long id)
        {
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                object item = cbo.Items[i];
                // The ValueMember property is read by reflection from each item, so bound entities
                // and other item types work alike.
                object value = item.GetType().GetProperty(cbo.ValueMember).GetValue(item, null);
                // Convert.ToInt64 lets an int, short or long key equal the id; items with a null
                // value are skipped.
                if (value != null && Convert.ToInt64(value) == id)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, so the form's dependent
                    // combos update as for a user.
                    cbo.SelectedIndex = i;
                    return;
                }
            }
            // No matching item fails the step with the combo's name and the missing id.
            throw new InvalidOperationException(cbo.Name + " has no item " + id);
        }

        private static void HeaderClick(Form f, DataGridView grid, int column)
        {
            // Row -1 marks a header; a single left click is passed, as the sorting handler
            // receives from a user.
            Invoke(f, "grdInternariZ_ColumnHeaderMouseClick", grid,
                new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        private static string[] Column(DataGridView grid, string column)
        {
            // Convert.ToString turns a null cell into an empty string, so blank cells compare as
            // "".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static void SelectRow(DataGridView grid, string idColumn, int id)
        {
            // First throws when no row carries the id.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[idColumn].Value) == id);
            grid.CurrentCell = row.Cells["colNume"];
        }

        #endregion

        #region database helpers

        private static string Unique(string prefix)
        {
            // Format "N" gives 32 hex digits without dashes; nine of them follow the prefix, so
            // "L" gives a name such as "L3F9A0C21B".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpperInvariant();
        }

        private static MySqlConnection Open()
        {
            // The caller owns the open connection and disposes it.
            var con = new MySqlConnection(ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString);
            con.Open();
            return con;
        }

        private static object Scalar(string sql, params (string, object)[] args)
        {
            using (var con = Open())
            using (var cmd = new MySqlCommand(sql, con))
            {
                // Every helper opens its own connection, so nothing is shared between statements
                // or left open.
                foreach (var a in args) cmd.Parameters.AddWithValue(a.Item1, a.Item2);
                object o = cmd.ExecuteScalar();
                // DBNull becomes null; when the query returns no row ExecuteScalar gives null too.
                return o is DBNull ? null : o;
            }
        }

        private static Dictionary<string, object> Row(string sql, params (string, object)[] args)
        {
            using (var con = Open())
            using (var cmd = new MySqlCommand(sql, con))
            {
                foreach (var a in args) cmd.Parameters.AddWithValue(a.Item1, a.Item2);
                using (var r = cmd.ExecuteReader())
                {
                    // Only the first row is read; no row gives null.
                    if (!r.Read()) return null;
                    var d = new Dictionary<string, object>();
                    // Keys are the column names as the query returns them; NULL columns become
                    // null.
                    for (int i = 0; i < r.FieldCount; i++) d[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
                    return d;
                }
            }
        }

        private static int Insert(string sql, params (string, object)[] args)
        {
            using (var con = Open())
            using (var cmd = new MySqlCommand(sql + "; SELECT LAST_INSERT_ID();", con))
            {
                foreach (var a in args) cmd.Parameters.AddWithValue(a.Item1, a.Item2);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        private static int InsertPersoana(string nume)
        {
            // Each person gets a random four-digit CNP suffix; the other fields are fixed valid
            // references.
            return Insert(@"INSERT INTO Persoane (CNP, Nume, Prenume, IdLocalitate, Strada, NrStrada, DataNastere, Sex,
                            IdTipCetatenie, IdCetatenie, IdStatutAsigurat, IdTipAsigurareCNAS, IdCAS)
                            VALUES (@cnp, @nume, 'Test', @loc, 'Strada Mare', '1', '1985-06-12', 1, 1, 1, 1, 1, 1)",
                ("@cnp", "185061201" + new Random().Next(1000, 9999)), ("@nume", nume), ("@loc", Localitate));
        }

        /// <summary>A valid Ord. 1782 chart of hospital 1, financed per service, open since the given date.</summary>
        private static int InsertFisa(int idPers, string nume, string prenume, string nfo, DateTime deschidere, int idStareValidare)
        {
            // The chart stores its own fixed CNP, not the person's; SelectieExport and Finalizat
            // start at 0, and CazID comes from UUID().
            return Insert(@"INSERT INTO PacientFisaSZ (IdSpital, IdSectie, NFO, DataDeschidereFisa, CNP, Nume, Prenume, IdLocalitate,
                            Strada, NrStrada, DataNastere, Sex, IdTipCetatenie, IdCetatenie, IdStatutAsigurat, IdTipAsigurareCNAS, IdCAS,
                            IdMedic, IdDP1, IdStareRecord, IdTipFinantare, SelectieExport, Finalizat, IdUtilizator, Ord1782, AvizComisie,
                            UPU, IdStareValidare, IdPersoana, CazID)
                            VALUES (@sp, @sec, @nfo, @d, '1850612012345', @nume, @prenume, @loc, 'Strada Mare', '1', '1985-06-12', 1, 1, 1,
                            1, 1, 1, @med, 1, 1, 1, 0, 0, 1, 1, 0, 0, @val, @pers, UUID())",
                ("@sp", Spital), ("@sec", Sectie), ("@nfo", nfo), ("@d", deschidere), ("@nume", nume), ("@prenume", prenume),
                ("@loc", Localitate), ("@med", Medic), ("@val", idStareValidare), ("@pers", idPers));
        }

        private static int InsertVizita(int idFisa, string descriere, DateTime inceput, int nrOrdine, bool inchisa = true)
        {
            return Insert(@"INSERT INTO PacientViziteSZ (IdPacientFisa, DataInceputVizita, Descriere, VizID, DataSfarsitVizita,
                            IdStareRecord, AvizComisie, NrOrdine) VALUES (@f, @i, @d, UUID(), @s, 1, 0, @n)",
                ("@f", idFisa), ("@i", inceput), ("@d", descriere), ("@s", inchisa ? (object)inceput.AddHours(2) : DBNull.Value), ("@n", nrOrdine));
        }

        #endregion
    }
}
