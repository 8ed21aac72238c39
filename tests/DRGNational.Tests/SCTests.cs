/*
 * Drives the continuous-stay chart forms the way a user would, against the seeded database. The
 * forms are the list with its filters, sorting, duplicate checks and delete, the person popup, and
 * the chart editor for new and existing charts, including its required-field checks. Each test
 * inserts its own person and charts straight into MySQL, then opens a form inside Ui.Run. It sets
 * private controls found by reflection, clicks buttons, and answers modal dialogs through
 * DialogAnswerer.Answer; the editor is itself modal and is driven from inside that callback.
 * Afterwards the test reads PacientFisa and its child tables back with small ADO helpers.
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
    /// Continuous-stay charts (SC): the list fListSC, the person picker fListPersoanePopup and the
    /// chart editor fEditSC, driven under Xvfb against the seeded database. Each test makes its own person
    /// and charts, named with a fresh suffix, so it does not depend on the rows of other tests.
    /// </summary>
    public class SCTests
    {
        // Seeded reference rows: hospital 1 (default) with its continuous-stay wards 1 and 2, doctor 1,
        // locality 1017 (Alba Iulia), diagnoses 1 and 2, procedure 4 (not surgical).
        private const int Spital = 1, Sectie1 = 1, Sectie2 = 2, Medic = 1, Localitate = 1017;

        /// <summary>
        /// xUnit creates a new instance for every test, so the static user id is set to 1 before
        /// each one. The saved charts' IdUtilizator comes from this field.
        /// </summary>
        public SCTests()
        {
            // Login sets the user; the charts store it.
            typeof(fEditSC).Assembly.GetType("DRGNational.Program")
                .GetField("idUtilizator", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, 1);
        }

        [Fact]
        public void ListSC_FiltersSortsFindsDuplicatesAndDeletes()
        {
            // Unique gives the prefix plus 9 uppercase hex digits, such as "LA1B2C3D4E", so the
            // name filter matches only this test's charts.
            string nume = Unique("L");
            string cnp = UniqueCnp();
            int idPers = InsertPersoana(nume, cnp);
            DateTime d = DateTime.Today.AddDays(-20);
            // This NFO is shared by charts b and c, which is what makes them the NFO duplicates.
            string nfoDublu = "D" + nume.Substring(1, 7);
            // Chart a is finalized and discharged from ward 1 on day d+2. Chart b is discharged
            // from ward 2 on d+7, and chart c from ward 1 on d+12.
            int a = InsertFisa(idPers, cnp, nume, "Ana", "A" + nume.Substring(1, 7), d, d.AddDays(2), Sectie1, true);
            int b = InsertFisa(idPers, cnp, nume, "Bogdan", nfoDublu, d.AddDays(5), d.AddDays(7), Sectie2, false);
            int c = InsertFisa(idPers, cnp, nume, "Cristi", nfoDublu, d.AddDays(10), d.AddDays(12), Sectie1, false);
            // Chart a gets the same secondary diagnosis twice, the case chkDoubleDS finds.
            Exec("INSERT INTO PacientDiagnosticeSecundare (IdPacientFisa, IdDiagnosticSecundar) VALUES (@f, 2), (@f, 2)", ("@f", a));
            // Chart b gets procedure 4 twice with EsteIC 0, the case chkDoublePSNonIC finds.
            Exec("INSERT INTO PacientProceduri (IdPacientFisa, IdProcedura, Cantitate, Invalid, EsteIC) VALUES (@f, 4, 1, 0, 0), (@f, 4, 1, 0, 0)", ("@f", b));

            Ui.Run(() =>
            {
                var f = new fListSC();
                using (var answerer = new DialogAnswerer())
                {
                    f.Show();
                    Ui.Pump();
                    var grid = Ctl<DataGridView>(f, "grdInternariC");

                    // The name filter stays set for every later filter step, so only these three
                    // charts are ever listed.
                    Ctl<TextBox>(f, "txtNume").Text = nume;
                    Filter(f);
                    Assert.Equal(3, grid.Rows.Count);

                    // Sort by first name, ascending then descending.
                    HeaderClick(f, grid, 4);
                    Assert.Equal(new[] { "Ana", "Bogdan", "Cristi" }, Column(grid, "colPrenume"));
                    HeaderClick(f, grid, 4);
                    Assert.Equal(new[] { "Cristi", "Bogdan", "Ana" }, Column(grid, "colPrenume"));

                    // CNP, NFO, first name.
                    Ctl<MaskedTextBox>(f, "mtxtCNP").Text = cnp;
                    Ctl<TextBox>(f, "txtNFO").Text = nfoDublu;
                    Filter(f);
                    // Sorted orders the names, so these assertions do not depend on the grid's row
                    // order.
                    Assert.Equal(new[] { "Bogdan", "Cristi" }, Sorted(grid));
                    Ctl<TextBox>(f, "txtNFO").Text = string.Empty;
                    Ctl<TextBox>(f, "txtPrenume").Text = "Bog";
                    Filter(f);
                    Assert.Equal(new[] { "Bogdan" }, Sorted(grid));
                    Ctl<TextBox>(f, "txtPrenume").Text = string.Empty;

                    // Discharge ward (the list holds the wards of the chosen hospital).
                    SelectValue(Ctl<ComboBox>(f, "cboSectieExternare"), Sectie2);
                    Filter(f);
                    Assert.Equal(new[] { "Bogdan" }, Sorted(grid));
                    // An index of -1 clears the ward filter again.
                    Ctl<ComboBox>(f, "cboSectieExternare").SelectedIndex = -1;

                    // Finalized: checked, unchecked, either.
                    var chkFinalizat = Ctl<CheckBox>(f, "chkFinalizat");
                    chkFinalizat.CheckState = CheckState.Checked;
                    Filter(f);
                    Assert.Equal(new[] { "Ana" }, Sorted(grid));
                    chkFinalizat.CheckState = CheckState.Unchecked;
                    Filter(f);
                    Assert.Equal(new[] { "Bogdan", "Cristi" }, Sorted(grid));
                    // Indeterminate means charts are listed whether finalized or not.
                    chkFinalizat.CheckState = CheckState.Indeterminate;

                    // Discharge dates.
                    var start = Ctl<DateTimePicker>(f, "dtpDataStart");
                    var stop = Ctl<DateTimePicker>(f, "dtpDataStop");
                    // The window from d+6 to d+8 holds only chart b's discharge on d+7, since
                    // chart a leaves on d+2 and chart c on d+12.
                    start.Value = d.AddDays(6);
                    start.Checked = true;
                    stop.Value = d.AddDays(8);
                    stop.Checked = true;
                    Filter(f);
                    Assert.Equal(new[] { "Bogdan" }, Sorted(grid));
                    start.Checked = false;
                    stop.Checked = false;

                    // Hospital: the charts are all in hospital 1.
                    SelectValue(Ctl<ComboBox>(f, "cboSpital"), 2);
                    Filter(f);
                    Assert.Equal(0, grid.Rows.Count);
                    SelectValue(Ctl<ComboBox>(f, "cboSpital"), Spital);
                    Filter(f);
                    Assert.Equal(3, grid.Rows.Count);

                    // The three duplicate filters (GetDoubleIds, GetDoubleDS, GetDoublePSNonIC).
                    Ctl<CheckBox>(f, "chkDoubleNFO").Checked = true;
                    Filter(f);
                    Assert.Equal(new[] { "Bogdan", "Cristi" }, Sorted(grid));
                    Ctl<CheckBox>(f, "chkDoubleNFO").Checked = false;
                    Ctl<CheckBox>(f, "chkDoubleDS").Checked = true;
                    Filter(f);
                    Assert.Equal(new[] { "Ana" }, Sorted(grid));
                    Ctl<CheckBox>(f, "chkDoubleDS").Checked = false;
                    Ctl<CheckBox>(f, "chkDoublePSNonIC").Checked = true;
                    Filter(f);
                    Assert.Equal(new[] { "Bogdan" }, Sorted(grid));
                    Ctl<CheckBox>(f, "chkDoublePSNonIC").Checked = false;

                    // Delete the first chart, answering Yes.
                    Filter(f);
                    // The delete asks for confirmation, and the answerer replies Yes to it.
                    answerer.Answer = dlg => DialogResult.Yes;
                    // Setting CurrentCell on the row makes chart a the grid's current row, which
                    // btnSterge deletes.
                    SelectRow(grid, "colIdPacientFisa", a);
                    Ctl<Button>(f, "btnSterge").PerformClick();
                    // The list is refilled after the delete, so only charts b and c remain.
                    Assert.Equal(2, grid.Rows.Count);
                    f.Close();
                }
            });

            // The database check runs after Ui.Run has returned.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM PacientFisa WHERE IdPacientFisa=@id", ("@id", a)));
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM PacientFisa WHERE IdPacientFisa IN (@b, @c)", ("@b", b), ("@c", c)));
        }

        [Fact]
        public void EditSC_NewChartFromListAddWithCnp_SavedWithDiagnosisProcedureAndTwoTransfers()
        {
            string nume = Unique("N");
            string cnp = UniqueCnp();
            int idPers = InsertPersoana(nume, cnp);
            string nfo = "N" + nume.Substring(1, 7);
            DateTime internare = DateTime.Today.AddDays(-6).AddHours(8);
            var seen = new List<string>();

            Ui.Run(() =>
            {
                var list = new fListSC();
                using (var answerer = new DialogAnswerer())
                {
                    // The callback runs when a modal dialog opens. Any dialog other than the
                    // editor is simply answered OK.
                    answerer.Answer = dlg =>
                    {
                        if (!(dlg is fEditSC)) return DialogResult.OK;
                        // The chart editor is modal: it is driven here, inside its own message loop, with
                        // a second answerer for the message boxes it opens.
                        using (var inner = new DialogAnswerer())
                        {
                            // Ten pump rounds let the editor load its lists before fields are set.
                            Ui.Pump(10);
                            FillNewChart(dlg, nfo, internare);
                            ShowPage(Ctl<ComboBox>(dlg, "cboDiagSec"));
                            SelectValue(Ctl<ComboBox>(dlg, "cboDiagSec"), 2);
                            Click(dlg, "btnAdaugaDiag");
                            ShowPage(Ctl<ComboBox>(dlg, "cboProc"));
                            SelectValue(Ctl<ComboBox>(dlg, "cboProc"), 4);
                            Ctl<MaskedTextBox>(dlg, "mtxtNrProc").Text = "1";
                            Click(dlg, "btnAdaugaProc");
                            // The two stays run back to back, ward 1 from admission to day 1 and
                            // ward 2 from day 1 to day 3. The last stay ends at the discharge date
                            // that FillNewChart set.
                            AddTransfer(dlg, Sectie1, internare, internare.AddDays(1));
                            AddTransfer(dlg, Sectie2, internare.AddDays(1), internare.AddDays(3));
                            Assert.Equal(2, Ctl<DataGridView>(dlg, "grdSectie").Rows.Count);
                            Click(dlg, "btnAdauga");
                            Ui.Pump();
                            seen.AddRange(inner.Seen);
                        }
                        // The editor has saved by now, and Cancel just closes it.
                        return DialogResult.Cancel;
                    };

                    list.Show();
                    Ui.Pump();
                    // With a CNP typed, the add finds the person by CNP and opens the editor
                    // directly, with no person popup.
                    Ctl<MaskedTextBox>(list, "mtxtCNP").Text = cnp;
                    Ctl<Button>(list, "btnAdauga").PerformClick();
                    Ui.Pump();
                    // The outer answerer's messages are collected too, so the success message is
                    // found wherever it was shown.
                    seen.AddRange(answerer.Seen);
                    // The list is refilled after the editor closes and shows the new chart.
                    Assert.Contains(nfo, Column(Ctl<DataGridView>(list, "grdInternariC"), "colNFO"));
                    list.Close();
                }
            });

            // The save's message must start with "Operatie reusita".
            Assert.Contains(seen, s => s.StartsWith("Operatie reusita"));
            var row = Row("SELECT IdPacientFisa, IdPersoana, CazID, CID, IdSectieInternare, IdSectieExternare, IdMedicCurant, IdUtilizator, DataExternare FROM PacientFisa WHERE NFO=@nfo", ("@nfo", nfo));
            Assert.NotNull(row);
            Assert.Equal(idPers, Convert.ToInt32(row["IdPersoana"]));
            // The new chart is saved with a CazID and a CID, although the test typed neither.
            Assert.False(string.IsNullOrEmpty(row["CazID"] as string));
            Assert.False(string.IsNullOrEmpty(row["CID"] as string));
            Assert.Equal(Sectie1, Convert.ToInt32(row["IdSectieInternare"]));
            // The discharge ward is the one from FillNewChart, ward 2, while the admission ward is
            // ward 1.
            Assert.Equal(Sectie2, Convert.ToInt32(row["IdSectieExternare"]));
            Assert.Equal(Medic, Convert.ToInt32(row["IdMedicCurant"]));
            Assert.Equal(internare.AddDays(3), Convert.ToDateTime(row["DataExternare"]));
            int id = Convert.ToInt32(row["IdPacientFisa"]);
            Assert.Equal("2", Scalar("SELECT GROUP_CONCAT(IdDiagnosticSecundar) FROM PacientDiagnosticeSecundare WHERE IdPacientFisa=@id", ("@id", id)));
            Assert.Equal("4:1", Scalar("SELECT GROUP_CONCAT(CONCAT(IdProcedura, ':', Cantitate)) FROM PacientProceduri WHERE IdPacientFisa=@id", ("@id", id)));
            // The two transfers are stored in the order they were added, by NrOrdine.
            Assert.Equal("1|2", Scalar("SELECT GROUP_CONCAT(IdSectie ORDER BY NrOrdine SEPARATOR '|') FROM PacientSectii WHERE IdPacientFisa=@id", ("@id", id)));
        }

        [Fact]
        public void ListSC_AddWithoutCnp_PopupPicksThePersonForTheNewChart()
        {
            string nume = Unique("P");
            int idPers = InsertPersoana(nume, UniqueCnp());
            // Both values start as sentinels that would fail the assertions if the dialogs never
            // opened.
            int pickedRows = -1;
            string editorPerson = null;

            Ui.Run(() =>
            {
                var list = new fListSC();
                using (var answerer = new DialogAnswerer())
                {
                    answerer.Answer = dlg =>
                    {
                        if (dlg is fListPersoanePopup)
                        {
                            Ui.Pump();
                            // The search text is this test's unique name, so the popup should list
                            // exactly one person.
                            Ctl<TextBox>(dlg, "txtCautare").Text = nume;
                            Click(dlg, "btnFiltru");
                            var grid = Ctl<DataGridView>(dlg, "grdPersoane");
                            pickedRows = grid.Rows.Count;
                            // Putting the current cell on row 0 selects that person before OK.
                            grid.CurrentCell = grid.Rows[0].Cells["colNume"];
                            Click(dlg, "btnOK");
                            return DialogResult.OK;
                        }
                        if (dlg is fEditSC)
                        {
                            Ui.Pump(10);
                            editorPerson = Ctl<TextBox>(dlg, "txtNume").Text + "|" + Ctl<TextBox>(dlg, "txtIdPersoana").Text;
                            return DialogResult.Cancel;
                        }
                        return DialogResult.OK;
                    };

                    list.Show();
                    Ui.Pump();
                    // An empty CNP makes the add open the person popup first.
                    Ctl<MaskedTextBox>(list, "mtxtCNP").Text = string.Empty;
                    Ctl<Button>(list, "btnAdauga").PerformClick();
                    Ui.Pump();
                    // The list keeps the chosen person's id in its public field.
                    Assert.Equal(idPers, list._IdPersoana);
                    list.Close();
                }
            });

            Assert.Equal(1, pickedRows);
            Assert.Equal(nume + "|" + idPers, editorPerson);
        }

        [Fact]
        public void EditSC_ReopenAndEdit()
        {
            string nume = Unique("R");
            string cnp = UniqueCnp();
            int idPers = InsertPersoana(nume, cnp);
            string nfo = "R" + nume.Substring(1, 7);
            DateTime internare = DateTime.Today.AddDays(-8).AddHours(9);
            // The chart is discharged from ward 1 on day 2 and has one stay row, so the editor's
            // grid starts with one row.
            int id = InsertFisa(idPers, cnp, nume, "Radu", nfo, internare, internare.AddDays(2), Sectie1, false);
            Exec("INSERT INTO PacientSectii (IdPacientFisa, IdSectie, DataInternare, DataExternare, NrOrdine) VALUES (@f, 1, @i, @e, 1)",
                ("@f", id), ("@i", internare), ("@e", internare.AddDays(2)));
            // The old CID is set by hand, so a changed CID after the save can only come from the
            // new CNP.
            Exec("UPDATE PacientFisa SET CID = 'CID VECHI' WHERE IdPacientFisa=@id", ("@id", id));
            string cnpNou = UniqueCnp();
            var seen = new List<string>();

            Ui.Run(() =>
            {
                var f = new fEditSC(id, idPers);
                using (var answerer = new DialogAnswerer())
                {
                    f.Show();
                    Ui.Pump(10);
                    Assert.Equal(nfo, Ctl<MaskedTextBox>(f, "mtxtNFO").Text);
                    Assert.Equal(Sectie1, Convert.ToInt32(Ctl<ComboBox>(f, "cboSectieInternare").SelectedValue));
                    Assert.Equal(1, Ctl<DataGridView>(f, "grdSectie").Rows.Count);

                    ShowPage(Ctl<TextBox>(f, "txtStrada"));
                    // The spaces around the street name are trimmed by the save.
                    Ctl<TextBox>(f, "txtStrada").Text = "  Strada Noua  ";
                    Ctl<MaskedTextBox>(f, "mtxtCNP").Text = cnpNou;
                    ShowPage(Ctl<ComboBox>(f, "cboTipExternare"));
                    SelectValue(Ctl<ComboBox>(f, "cboTipExternare"), 2);
                    Click(f, "btnAdauga");
                    Ui.Pump();
                    seen.AddRange(answerer.Seen);
                    f.Close();
                }
            });

            Assert.Contains(seen, s => s.StartsWith("Operatie reusita"));
            var row = Row("SELECT Strada, IdTipExternare, DataExternare, IdSectieExternare, CID FROM PacientFisa WHERE IdPacientFisa=@id", ("@id", id));
            Assert.Equal("Strada Noua", row["Strada"]);
            // The corrected CNP gets its own CID.
            Assert.Equal(Cnas.Siui.CidGen.CidGen.GetCidHash(cnpNou), row["CID"]);
            Assert.Equal(2, Convert.ToInt32(row["IdTipExternare"]));
            // The fields that were not touched keep their values.
            Assert.Equal(internare.AddDays(2), Convert.ToDateTime(row["DataExternare"]));
            Assert.Equal(Sectie1, Convert.ToInt32(row["IdSectieExternare"]));
        }

        [Fact]
        public void EditSC_MissingRequiredFieldIsReportedNotSaved()
        {
            string nume = Unique("M");
            // An insured person whose insurance type is not known yet.
            int idPers = InsertPersoana(nume, UniqueCnp(), tipAsigurareCNAS: false);
            string nfo = "M" + nume.Substring(1, 7);
            DateTime internare = DateTime.Today.AddDays(-4).AddHours(8);
            var seen = new List<string>();

            Ui.Run(() =>
            {
                var f = new fEditSC(-1, idPers);
                using (var answerer = new DialogAnswerer())
                {
                    f.Show();
                    Ui.Pump(10);
                    FillNewChart(f, nfo, internare);
                    ShowPage(Ctl<MaskedTextBox>(f, "mtxtNFO"));
                    Ctl<MaskedTextBox>(f, "mtxtNFO").Text = string.Empty;
                    // The citizenship type left empty, as the box of a bound list can be.
                    var cboTipCetatenie = Ctl<ComboBox>(f, "cboTipCetatenie");
                    ShowPage(cboTipCetatenie);
                    cboTipCetatenie.SelectedIndex = -1;
                    // The second assignment makes sure the box ends with no selection, even if the
                    // binding undid the first one.
                    cboTipCetatenie.SelectedIndex = -1;
                    Click(f, "btnAdauga");
                    Ui.Pump();
                    seen.AddRange(answerer.Seen);
                    f.Close();
                }
            });

            // One message lists the three missing fields.
            Assert.Contains(seen, s => s.StartsWith("Date incomplete sau incorecte") && s.Contains("\"NFO\"") && s.Contains("\"Tip asigurare CNAS\"")
                && s.Contains("\"Tip cetatenie\""));
            Assert.DoesNotContain(seen, s => s.StartsWith("Operatie reusita"));
            // Nothing is written, so the person still has no chart at all.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM PacientFisa WHERE IdPersoana=@p", ("@p", idPers)));
        }

        [Fact]
        public void EditSC_FinalizatRefusedWhileIncomplete()
        {
            string nume = Unique("F");
            string cnp = UniqueCnp();
            int idPers = InsertPersoana(nume, cnp);
            DateTime internare = DateTime.Today.AddDays(-3).AddHours(10);
            // Not discharged yet: no discharge date, ward, type or state.
            int id = InsertFisa(idPers, cnp, nume, "Florin", "F" + nume.Substring(1, 7), internare, null, null, false);
            var seen = new List<string>();
            // It starts as true so the assertion fails unless the click handler really clears the
            // box.
            bool tickedAfterClick = true;

            Ui.Run(() =>
            {
                var f = new fEditSC(id, idPers);
                using (var answerer = new DialogAnswerer())
                {
                    f.Show();
                    Ui.Pump(10);
                    var chk = Ctl<CheckBox>(f, "chkFinalizat");
                    ShowPage(chk);

                    // A user ticking the box: the checks run and the box is cleared again.
                    chk.Checked = true;
                    // The click handler is called directly because setting Checked does not raise
                    // Click. It runs the checks, reports the missing fields and unticks the box.
                    Invoke(f, "chkFinalizat_Click", chk, EventArgs.Empty);
                    tickedAfterClick = chk.Checked;

                    // Ticked without the click checks, the save refuses the chart all the same.
                    chk.Checked = true;
                    Click(f, "btnAdauga");
                    Ui.Pump();
                    seen.AddRange(answerer.Seen);
                    f.Close();
                }
            });

            Assert.False(tickedAfterClick);
            // Exactly two messages are expected, one from the click handler and one from the save,
            // and each names the discharge date and the discharge ward.
            Assert.Equal(2, seen.Count(s => s.StartsWith("Date incomplete sau incorecte") && s.Contains("Data externarii") && s.Contains("Sectie de externare")));
            Assert.DoesNotContain(seen, s => s.StartsWith("Operatie reusita"));
            // Finalizat stays 0 in the database.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT Finalizat FROM PacientFisa WHERE IdPacientFisa=@id", ("@id", id))));
        }

        #region form helpers

        /// <summary>
        /// Fills what a new chart needs besides the person's data (copied from Persoane): admission,
        /// discharge and diagnoses.
        /// </summary>
        private static void FillNewChart(Form f, string nfo, DateTime internare)
        {
            // Each group of fields starts by bringing its tab page forward, so its controls are
            // set as they would be after a user switched pages.
            ShowPage(Ctl<ComboBox>(f, "cboSpital"));
            SelectValue(Ctl<ComboBox>(f, "cboSpital"), Spital);
            Ctl<MaskedTextBox>(f, "mtxtNFO").Text = nfo;
            Ctl<DateTimePicker>(f, "dtpDataInternare").Value = internare;
            SelectValue(Ctl<ComboBox>(f, "cboTipInternare"), 1);
            SelectValue(Ctl<ComboBox>(f, "cboCriteriuInternare"), 1);
            SelectValue(Ctl<ComboBox>(f, "cboSursaInternare"), 1);
            SelectValue(Ctl<ComboBox>(f, "cboSectieInternare"), Sectie1);
            SelectValue(Ctl<ComboBox>(f, "cboDiagI"), 1);
            SelectValue(Ctl<ComboBox>(f, "cboMedicCurant"), Medic);

            ShowPage(Ctl<ComboBox>(f, "cboSectieExternare"));
            var externare = Ctl<DateTimePicker>(f, "dtpDataExternare");
            // The picker is ticked before its value is set. Its discharge date of admission plus 3
            // days is the date the transfer test expects to find saved.
            externare.Checked = true;
            externare.Value = internare.AddDays(3);
            SelectValue(Ctl<ComboBox>(f, "cboSectieExternare"), Sectie2);
            SelectValue(Ctl<ComboBox>(f, "cboTipExternare"), 1);
            SelectValue(Ctl<ComboBox>(f, "cboStareExternare"), 1);
            SelectValue(Ctl<ComboBox>(f, "cboDiagPrincCod1"), 1);
        }

        private static void AddTransfer(Form f, int idSectie, DateTime inceput, DateTime sfarsit)
        {
            // The ward and both dates are set before btnAdaugaSectie adds one row to grdSectie.
            ShowPage(Ctl<ComboBox>(f, "cboSectieTransfer"));
            SelectValue(Ctl<ComboBox>(f, "cboSectieTransfer"), idSectie);
            Ctl<DateTimePicker>(f, "dtpSectieInt").Value = inceput;
            Ctl<DateTimePicker>(f, "dtpSectieExt").Value = sfarsit;
            Click(f, "btnAdaugaSectie");
        }

        private static void Filter(fListSC f)
        {
            Ctl<Button>(f, "btnFiltru").PerformClick();
        }

        private static T Ctl<T>(Form f, string name) where T : class
        {
            // Only the form's own type is searched, unlike Camp in the reports tests. A missing
            // name fails with a message naming the form and the field.
            var field = f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.True(field != null, f.Name + " has no field " + name);
            return (T)field.GetValue(f);
        }

        private static object Invoke(Form f, string method, params object[] args)
        {
            // Only non-public instance methods are found, which covers the designer's event
            // handlers.
            return f.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args);
        }

        /// <summary>Brings the tab page holding the control to the front, as a user would.</summary>
        private static void ShowPage(Control c)
        {
            // Every tab page among the ancestors is selected, outer ones included, so nested tab
            // controls all show the control.
            for (Control p = c.Parent; p != null; p = p.Parent)
            {
                if (p is TabPage page && page.Parent is TabControl tabs && tabs.SelectedTab != page)
                {
                    tabs.SelectedTab = page;
                    // Two pump rounds let the page-change handlers run before the next control is
                    // touched.
                    Ui.Pump(2);
                }
            }
        }

        private static void Click(Form f, string button)
        {
            var b = Ctl<Button>(f, button);
            // The page is shown first, so the button is on the visible page when PerformClick
            // runs.
            ShowPage(b);
            b.PerformClick();
        }

        /// <summary>Selects the combo item whose ValueMember equals the id, whatever its numeric type.</summary>
        private static void SelectValue(ComboBox cbo, long id)
        {
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                object item = cbo.Items[i];
                object value = item.GetType().GetProperty(cbo.ValueMember).GetValue(item, null);
                // Convert.ToInt64 lets a byte, short or int ValueMember match the long id; for
                // example, the byte 2 equals 2L. A null value is skipped.
                if (value != null && Convert.ToInt64(value) == id)
                {
                    cbo.SelectedIndex = i;
                    return;
                }
            }
            throw new InvalidOperationException(cbo.Name + " has no item " + id);
        }

        private static void HeaderClick(Form f, DataGridView grid, int column)
        {
            // Row index -1 marks a header cell, and the column index picks the column to sort by.
            Invoke(f, "grdInternariC_ColumnHeaderMouseClick", grid,
                new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        private static string[] Column(DataGridView grid, string column)
        {
            // A null cell reads as an empty string through Convert.ToString.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private static string[] Sorted(DataGridView grid)
        {
            return Column(grid, "colPrenume").OrderBy(x => x).ToArray();
        }

        private static void SelectRow(DataGridView grid, string idColumn, int id)
        {
            // First throws when the id is not in the grid. The colNume cell is used to make that
            // row current.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[idColumn].Value) == id);
            grid.CurrentCell = row.Cells["colNume"];
        }

        #endregion

        #region database helpers

        private static string Unique(string prefix)
        {
            // The result is the prefix plus 9 hex digits, 10 characters in all. The tests build
            // NFOs from one letter and Substring(1, 7), giving 8 characters such as "A1B2C3D4".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpperInvariant();
        }

        /// <summary>A 13-digit CNP of a man born 1985-06-12, unique enough for the list's exact match.</summary>
        private static string UniqueCnp()
        {
            // The last 6 digits come from the GUID's hash modulo 1,000,000, left-padded with
            // zeros; a remainder of 4217 becomes "004217".
            return "1850612" + (Math.Abs(Guid.NewGuid().GetHashCode()) % 1000000).ToString("000000");
        }

        /// <summary>
        /// The connection is returned open, and callers dispose it with using.
        /// </summary>
        private static MySqlConnection Open()
        {
            var con = new MySqlConnection(ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString);
            con.Open();
            return con;
        }

        private static object Scalar(string sql, params (string, object)[] args)
        {
            using (var con = Open())
            using (var cmd = new MySqlCommand(sql, con))
            {
                // Values go in as given, so callers pass DBNull.Value themselves for NULLs.
                foreach (var a in args) cmd.Parameters.AddWithValue(a.Item1, a.Item2);
                object o = cmd.ExecuteScalar();
                // A SQL NULL comes back as null, which is how GROUP_CONCAT over no rows would be
                // returned.
                return o is DBNull ? null : o;
            }
        }

        private static void Exec(string sql, params (string, object)[] args)
        {
            using (var con = Open())
            using (var cmd = new MySqlCommand(sql, con))
            {
                foreach (var a in args) cmd.Parameters.AddWithValue(a.Item1, a.Item2);
                cmd.ExecuteNonQuery();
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
                    // Only the first row is read. No row gives null, and NULL columns become null
                    // entries.
                    if (!r.Read()) return null;
                    var d = new Dictionary<string, object>();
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

        /// <summary>An insured Romanian man born 1985-06-12 in Alba Iulia, insured with CAS 1 unless told otherwise.</summary>
        private static int InsertPersoana(string nume, string cnp, bool tipAsigurareCNAS = true)
        {
            // The insurance type and CAS are both 1, or both NULL when tipAsigurareCNAS is false.
            return Insert(@"INSERT INTO Persoane (CNP, Nume, Prenume, IdLocalitate, Strada, NrStrada, DataNastere, Sex,
                            IdTipCetatenie, IdCetatenie, IdStatutAsigurat, IdTipAsigurareCNAS, IdCAS)
                            VALUES (@cnp, @nume, 'Test', @loc, 'Strada Mare', '1', '1985-06-12', 1, 1, 1, 1, @tip, @cas)",
                ("@cnp", cnp), ("@nume", nume), ("@loc", Localitate),
                ("@tip", tipAsigurareCNAS ? (object)1 : DBNull.Value), ("@cas", tipAsigurareCNAS ? (object)1 : DBNull.Value));
        }

        /// <summary>
        /// A valid chart of hospital 1, admitted to ward 1; with a discharge date it is discharged from the
        /// given ward (type 1, state 1), without one it is still open.
        /// </summary>
        private static int InsertFisa(int idPers, string cnp, string nume, string prenume, string nfo, DateTime internare,
            DateTime? externare, int? sectieExternare, bool finalizat)
        {
            // The chart is always admitted to ward 1, validation state 1, not selected for export,
            // with a database-generated UUID as CazID. The discharge type and state are 1 only
            // when a discharge date is given.
            return Insert(@"INSERT INTO PacientFisa (IdSpital, NFO, DataInternare, IdTipInternare, IdCriteriuInternare, IdSectieInternare,
                            DataExternare, IdTipExternare, IdStareExternare, IdSectieExternare, CNP, Nume, Prenume, IdLocalitate, Strada,
                            NrStrada, DataNastere, Sex, IdTipCetatenie, IdCetatenie, IdStatutAsigurat, IdTipAsigurareCNAS, IdCAS,
                            IdMedicCurant, IdDI, IdDP1, IdStareValidare, IdStareRecord, SelectieExport, Finalizat, IdUtilizator,
                            IdSursaInternare, IdPersoana, CazID)
                            VALUES (@sp, @nfo, @di, 1, 1, @sec, @de, @te, @se, @secExt, @cnp, @nume, @prenume, @loc, 'Strada Mare',
                            '1', '1985-06-12', 1, 1, 1, 1, 1, 1, @med, 1, 1, 1, 1, 0, @fin, 1, 1, @pers, UUID())",
                ("@sp", Spital), ("@nfo", nfo), ("@di", internare), ("@sec", Sectie1), ("@de", (object)externare ?? DBNull.Value),
                ("@te", externare.HasValue ? (object)1 : DBNull.Value), ("@se", externare.HasValue ? (object)1 : DBNull.Value),
                ("@secExt", (object)sectieExternare ?? DBNull.Value), ("@cnp", cnp), ("@nume", nume), ("@prenume", prenume),
                ("@loc", Localitate), ("@med", Medic), ("@fin", finalizat), ("@pers", idPers));
        }

        #endregion
    }
}
