/*
 * Checks the data layer directly, without forms. It verifies that every mapped table can be
 * queried and that rows saved through DatabaseContext read back through the Get and GetAll result
 * classes. It also checks that the id counters EnsureDatabaseObjects creates hand out increasing,
 * distinct ids. IdGeneratorService draws each id from those counters, so EnsureDatabaseObjects
 * must run before any id is asked for.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Classic._Utils;
using Classic.Models;
using Classic.Result.GetAll;
using Xunit;
using Get = Classic.Result.Get.Get;

namespace Classic.Tests
{
    // The data core on MariaDB standing in for SQL Server: the schema the program's model builds,
    // the Result classes the forms read through, and the T-SQL the program sends at every start.
    [Collection("db")]
    public class DatabaseTests
    {
        [Fact]
        public void The_whole_schema_is_built_and_a_year_a_detail_account_and_an_invoice_round_trip()
        {
            TestDb.Fresh();
            using (var db = new DatabaseContext())
            {
                // Enumerating every DbSet sends one query per mapped entity, so any table or
                // column that the model expects but the schema lacks fails the test here.
                foreach (var set in typeof(DatabaseContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                    foreach (var row in db.Set(set.PropertyType.GetGenericArguments()[0])) { }
            }

            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                // Creates the counters that GetNextFactorId and GetNextFactorItemId read.
                DatabaseInitializer.EnsureDatabaseObjects(db);
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = 20010001, name = "علی رضایی", id_tbl_moien_fk = 2001, id_tbl_sale_mali_FK = year });
                var factor = new tbl_factor { id_tbl_factor = IdGeneratorService.GetNextFactorId(db), sh_factor = 1, noe_faktor_FK = 21, id_tbl_tafsili_Fk = 20010001, date_factor = "1403/02/01", id_tbl_sale_mali_FK = year };
                db.tbl_factor.Add(factor);
                foreach (var (kala, tedad, nerkh) in new[] { (30010001m, 2m, 150000m), (30010002m, 1m, 99000m) })
                    db.tbl_factor_item.Add(new tbl_factor_item { id_tbl_faktor_item = IdGeneratorService.GetNextFactorItemId(db), id_tbl_factor_FK = factor.id_tbl_factor, id_tbl_tafsili_Fk = kala, tedad = tedad, nerkh = nerkh, id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }

            // The year's name, the detail account and the invoice with number 1 and type 21 must
            // all come back as they were saved.
            Assert.Equal("1403", Get.tbl_sale_mali(true).name_sale_mali);
            Assert.Equal("علی رضایی", GetAll.tbl_tafsil(true).Single(n => n.id_tbl_tafsil == 20010001).name);
            var invoice = Get.tbl_factor(1, 21);
            Assert.Equal(20010001m, invoice.id_tbl_tafsili_Fk);
            var items = GetAll.tbl_factor_item(true).Where(n => n.id_tbl_factor_FK == invoice.id_tbl_factor).ToList();
            // The two items total 2 x 150,000 + 1 x 99,000 = 399,000.
            Assert.Equal(399000m, items.Sum(n => n.tedad * n.nerkh));
        }

        [Fact]
        public void Start_objects_are_seeded_from_the_current_maxima_and_the_id_procedure_counts_on()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                db.tbl_factor.Add(new tbl_factor { id_tbl_factor = 57, sh_factor = 1, noe_faktor_FK = 21, id_tbl_sale_mali_FK = year });
                db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = 12, sh_sanad = 1, id_tbl_sale_mali_FK = year });
                db.SaveChanges();

                // Run twice, the second run must not reset the counters already created, or the
                // next ids would repeat.
                DatabaseInitializer.EnsureDatabaseObjects(db);
                DatabaseInitializer.EnsureDatabaseObjects(db);

                // Each call moves on: 57 gives 58 and then 59, 12 gives 13, and the empty item
                // table starts at 1.
                Assert.Equal(58m, IdGeneratorService.GetNextFactorId(db));
                Assert.Equal(59m, IdGeneratorService.GetNextFactorId(db));
                Assert.Equal(13m, IdGeneratorService.GetNextHesabId(db));
                Assert.Equal(1m, IdGeneratorService.GetNextFactorItemId(db));
            }
        }

        [Fact]
        public void Two_connections_asking_at_once_get_distinct_ids()
        {
            TestDb.Fresh();
            using (var db = new DatabaseContext())
                DatabaseInitializer.EnsureDatabaseObjects(db);

            var ids = new ConcurrentBag<decimal>();
            // Two workers on separate connections each ask for 25 item ids at the same time.
            Parallel.For(0, 2, _ =>
            {
                using (var db = new DatabaseContext())
                    for (int i = 0; i < 25; i++)
                        ids.Add(IdGeneratorService.GetNextFactorItemId(db));
            });

            // All 50 ids must differ, and since the item table is empty they must be exactly 1 to
            // 50, so none was skipped.
            Assert.Equal(50, ids.Distinct().Count());
            Assert.Equal(50m, ids.Max());
        }
    }
}
