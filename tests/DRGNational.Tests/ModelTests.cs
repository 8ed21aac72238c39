/*
 * Checks the EF model against the live database: that the Cache singleton fills every lookup list,
 * that a chart (PacientFisa) with its child rows survives a save, reload, update and delete, and
 * that GetDoubleIds reports charts sharing an NFO within one hospital. Each step opens a new
 * DRGNationalDBEntities, so every read comes from the database and not from objects a previous
 * context is tracking. Rows are built by NewFisa, which only adds them to the context, so each
 * test saves them itself.
 */
using System;
using System.Data.Entity;
using System.Linq;
using DRGNational.DBModel;
using Xunit;

namespace DRGNational.Tests
{
    /// <summary>
    /// The EF model and its MariaDB provider, through the program's own context and Cache.
    /// </summary>
    public class ModelTests
    {
        [Fact]
        public void CacheLoadsEveryList()
        {
            var c = Cache.Instance;
            // Every public Cache field whose name starts with "_lista" is read by reflection and
            // cast to IList. Each must hold at least one item, and the field name is the failure
            // message so a failure names the empty list.
            foreach (var field in typeof(Cache).GetFields().Where(f => f.Name.StartsWith("_lista")))
                Assert.True(((System.Collections.IList)field.GetValue(c)).Count > 0, field.Name);
            // The UPU list must hold only entries flagged UPU.
            Assert.All(c._listaTipServiciiUPU, t => Assert.True(t.UPU));
            // The expected text is the ward name, " - " and its number; the chart test below
            // expects "Chirurgie generala - 1" for ward 2 in the same way.
            Assert.Equal("Medicina interna - 1", c._listaSectiiFiltrate.First(s => s.IdSectie == 1).DenNrSectie);
        }

        [Fact]
        public void ChartWithChildrenSavesReadsBackUpdatesAndDeletes()
        {
            // Ticks modulo 100000000 keeps the last eight digits, so ticks ending 123456789 give
            // "M23456789". This keeps charts from separate runs apart.
            string nfo = "M" + DateTime.Now.Ticks % 100000000;
            int id;
            using (var db = new DRGNationalDBEntities())
            {
                var fisa = NewFisa(db, nfo, 1);
                fisa.PacientDiagnosticeSecundares.Add(new PacientDiagnosticeSecundare { IdDiagnosticSecundar = 2 });
                fisa.PacientProceduris.Add(new PacientProceduri { IdProcedura = 1, Cantitate = 2 });
                fisa.PacientSectiis.Add(new PacientSectii { IdSectie = 2, DataInternare = fisa.DataInternare, DataExternare = fisa.DataInternare.AddDays(1), NrOrdine = 1 });
                // One SaveChanges inserts the person, the chart and its three children, after
                // which the generated key is on fisa.
                db.SaveChanges();
                id = fisa.IdPacientFisa;
                Assert.True(id > 0);
            }
            using (var db = new DRGNationalDBEntities())
            {
                // Only the ward list is loaded by Include. The diagnoses, procedures and lookup
                // rows read below are reached without it, so these assertions depend on them
                // loading when accessed.
                var fisa = db.PacientFisas.Include(f => f.PacientSectiis).Single(f => f.IdPacientFisa == id);
                Assert.Equal("I20.0", fisa.PacientDiagnosticeSecundares.Single().ListaDiagnostice.CodDiagnostic);
                Assert.Equal("H06001", fisa.PacientProceduris.Single().ListaProceduri.CodProcedura);
                Assert.Equal("Chirurgie generala - 1", fisa.PacientSectiis.Single().ListaSectiiFiltrat.DenNrSectie);
                // ListaSectiiFiltrat follows the admission ward (IdSectieInternare 1), while
                // ListaSectiiFiltrat1, checked after the update, follows IdSectieExternare.
                Assert.Equal("Medicina interna", fisa.ListaSectiiFiltrat.DenSectie);
                // DataOperare is set nowhere in this test, so the assertion expects it to be
                // filled in outside it.
                Assert.NotNull(fisa.DataOperare);
                fisa.Nume = "Modificat";
                fisa.IdSectieExternare = 2;
                db.SaveChanges();
            }
            using (var db = new DRGNationalDBEntities())
            {
                var fisa = db.PacientFisas.Single(f => f.IdPacientFisa == id);
                Assert.Equal("Modificat", fisa.Nume);
                Assert.Equal("Chirurgie generala", fisa.ListaSectiiFiltrat1.DenSectie);
                // Only the chart is removed, yet the check below expects its procedure rows gone
                // as well, so the delete must cascade to the children.
                db.PacientFisas.Remove(fisa);
                db.SaveChanges();
            }
            using (var db = new DRGNationalDBEntities())
            {
                Assert.False(db.PacientFisas.Any(f => f.IdPacientFisa == id));
                Assert.False(db.PacientProceduris.Any(p => p.IdPacientFisa == id));
            }
        }

        [Fact]
        public void GetDoubleIdsFindsChartsSharingAnNfoInOneHospital()
        {
            string nfo = "D" + DateTime.Now.Ticks % 100000000;
            using (var db = new DRGNationalDBEntities())
            {
                var a = NewFisa(db, nfo, 1);
                var b = NewFisa(db, nfo, 1);
                var other = NewFisa(db, nfo, 2);
                db.SaveChanges();
                // Charts a and b share an NFO in hospital 1 and must be reported. The chart in
                // hospital 2 has the same NFO but must not be, so duplicates are counted per
                // hospital.
                var ids = db.GetDoubleIds(1).ToList();
                Assert.Contains(a.IdPacientFisa, ids);
                Assert.Contains(b.IdPacientFisa, ids);
                Assert.DoesNotContain(other.IdPacientFisa, ids);
                db.PacientFisas.RemoveRange(new[] { a, b, other });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Builds a new person and a chart for it, both carrying nfo as the first name, and adds
        /// them to the context without saving. Admission ward 1 goes with hospital 1 and ward 5
        /// with any other hospital.
        /// </summary>
        private static PacientFisa NewFisa(DRGNationalDBEntities db, string nfo, int idSpital)
        {
            var persoana = new Persoane { Nume = "Test", Prenume = nfo, IdLocalitate = 1017, DataNastere = new DateTime(1980, 1, 1), Sex = true, IdTipCetatenie = 1, IdStatutAsigurat = 1 };
            var fisa = new PacientFisa
            {
                Persoane = persoana, NFO = nfo, IdSpital = idSpital, DataInternare = DateTime.Today.AddDays(-3), IdTipInternare = 1,
                IdSectieInternare = idSpital == 1 ? 1 : 5, IdLocalitate = 1017, IdTipCetatenie = 1, IdStatutAsigurat = 1, IdMedicCurant = 1,
                IdDI = 1, IdStareRecord = 1, IdSursaInternare = 1, IdUtilizator = 1, Nume = "Test", Prenume = nfo
            };
            db.PacientFisas.Add(fisa);
            return fisa;
        }
    }
}
