/*
 * Tests the program's accounting and utility rules against a freshly seeded database, calling
 * Class_pelvevio and class_report the way the forms do. FreshYear rebuilds the data and logs in
 * before any test that touches the database, and the Voucher and Invoice helpers read
 * Session.Year, so that order matters. Date, number-formatting, report-serialisation and
 * encryption tests run without the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Classic.DTOs.AI.reports.TrazDTOs;
using Classic.Models;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Classic.Tests
{
    // The rules the jobs rest on, through Class_pelvevio and class_report as the forms call them.
    [Collection("db")]
    public class RulesTests
    {
        /// <summary>
        /// Writes one balanced voucher: a debit row on bed and a credit row on bes for the same
        /// amount and voucher number, both saved by a single SaveChanges. noe_sanad defaults to 1,
        /// and the balance tests below separate vouchers by it.
        /// </summary>
        static void Voucher(DatabaseContext db, decimal sh, decimal bed, decimal bes, decimal mablagh, decimal noe_sanad = 1)
        {
            db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sh, date_sanad = "1403/02/01", id_tbl_tafsili_FK = bed, mab_bed = mablagh, mab_bes = 0, noe_sanad = noe_sanad, id_tbl_sale_mali_FK = Session.Year });
            db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sh, date_sanad = "1403/02/01", id_tbl_tafsili_FK = bes, mab_bed = 0, mab_bes = mablagh, noe_sanad = noe_sanad, id_tbl_sale_mali_FK = Session.Year });
            db.SaveChanges();
        }

        /// <summary>
        /// Writes one invoice of kind noe with a single line of tedad units of kala in warehouse
        /// anbar; the line takes the invoice id assigned before saving, so both are stored
        /// together.
        /// </summary>
        static void Invoice(DatabaseContext db, decimal noe, decimal sh, string date, decimal kala, decimal tedad, decimal anbar)
        {
            var f = new tbl_factor { id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(), sh_factor = sh, noe_faktor_FK = noe, date_factor = date, id_tbl_sale_mali_FK = Session.Year };
            db.tbl_factor.Add(f);
            db.tbl_factor_item.Add(new tbl_factor_item { id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(), id_tbl_factor_FK = f.id_tbl_factor, id_tbl_tafsili_Fk = kala, tedad = tedad, nerkh = 1000, id_tbl_anbar_FK = anbar, id_tbl_sale_mali_FK = Session.Year });
            db.SaveChanges();
        }

        /// <summary>
        /// Resets the database, then logs in so Session.Year is set, then ensures the database
        /// objects exist.
        /// </summary>
        static void FreshYear()
        {
            TestDb.Fresh();
            Session.Login();
            using (var db = new DatabaseContext())
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
        }

        [Fact]
        public void Voucher_numbers_follow_on_and_balances_are_debit_less_credit_by_voucher_kind()
        {
            FreshYear();
            // On an empty ledger the next voucher number is 1; after vouchers 1 and 2 it becomes
            // 3.
            Assert.Equal(1m, Class_pelvevio.find_max_sh_sanad_in_tbl_hesab());
            using (var db = new DatabaseContext())
            {
                Voucher(db, 1, 10010001, 20010001, 500000);
                Voucher(db, 2, 20010001, 10010001, 200000, noe_sanad: 0);
            }

            Assert.Equal(3m, Class_pelvevio.find_max_sh_sanad_in_tbl_hesab());
            // Account 10010001 is debited 500000 in voucher 1 and credited 200000 in voucher 2:
            // 500000 - 200000 = 300000, and the mirror account gets -300000.
            Assert.Equal(300000m, Class_pelvevio.mandeh_hesab(10010001));
            Assert.Equal(-300000m, Class_pelvevio.mandeh_hesab(20010001));
            // This call counts only the kind-1 voucher (the 500000 debit), while the movaghat call
            // counts only the kind-0 voucher, where the account was credited 200000.
            Assert.Equal(500000m, Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(10010001));
            Assert.Equal(-200000m, Class_pelvevio.selected_mandeh_hesab_movaghat_by_cod_sarfasl(10010001));
        }

        [Fact]
        public void A_detail_code_of_the_year_gives_its_ledger_and_general_account_and_an_unknown_code_none()
        {
            FreshYear();
            // Relies on the seeded chart of accounts: detail 10101001 maps to ledger 10101000 and
            // general account 10100000, while 10101999 is not in the chart and yields null.
            var data = class_report.GetDataByCodSarfasl.GetData(10101001);
            Assert.NotNull(data);
            Assert.Equal("صندوق", data.Name_tafsil);
            Assert.Equal(10101000m, data.Id_Moien);
            Assert.Equal(10100000m, data.Id_col);
            Assert.Equal("موجودی نقد و بانک", data.Name_col);
            Assert.Null(class_report.GetDataByCodSarfasl.GetData(10101999));
        }

        [Fact]
        public void Stock_is_purchases_less_sales_overall_up_to_a_date_and_by_warehouse()
        {
            FreshYear();
            using (var db = new DatabaseContext())
            {
                // Kind 1 adds stock and kind 21 removes it: 10 in at warehouse 1, 4 out at
                // warehouse 1, 3 in at warehouse 2.
                Invoice(db, 1, 1, "1403/01/10", 30010001, 10, 1);
                Invoice(db, 21, 1, "1403/02/01", 30010001, 4, 1);
                Invoice(db, 1, 2, "1403/02/05", 30010001, 3, 2);
            }

            // Overall 10 - 4 + 3 = 9; up to 1403/01/31 only the first invoice counts, giving 10;
            // warehouse 1 gives 10 - 4 = 6, and the 1403/02/01 sale falls before 1403/02/03; an
            // item with no lines gives 0.
            Assert.Equal(9m, Class_pelvevio.mandeh_tedadi_kala(30010001));
            Assert.Equal(10m, Class_pelvevio.mandeh_tedadi_kala_ta_date("1403/01/31", 30010001));
            Assert.Equal(6m, Class_pelvevio.mandeh_tedadi_kala_seleted_by_anbar(30010001, 1));
            Assert.Equal(6m, Class_pelvevio.mandeh_tedadi_kala_ta_date_by_anbar("1403/02/03", 30010001, 1));
            Assert.Equal(0m, Class_pelvevio.mandeh_tedadi_kala(30010002));
        }

        [Fact]
        public void Shamsi_dates_convert_both_ways_and_bad_dates_are_refused()
        {
            Assert.Equal("2024-03-20", Class_pelvevio.ConvertShamsiToMiladi("1403/01/01"));
            Assert.Equal("1403/01/01", Class_pelvevio.MiladiToShamsiNew(new DateTime(2024, 3, 20)));
            // 1403 has a 30th of Esfand and 1402 does not; month 13 and an unfilled input-mask
            // pattern are refused too.
            Assert.True(Class_pelvevio.CheckingDate("1403/12/30"));
            Assert.False(Class_pelvevio.CheckingDate("1402/12/30"));
            Assert.False(Class_pelvevio.CheckingDate("1403/13/01"));
            Assert.False(Class_pelvevio.CheckingDate("13__/__/__"));
            // Single-digit month and day are padded to two digits; day 32 fails validation, and
            // non-date text makes the converter throw.
            Assert.True(Class_pelvevio.contorol_format_tarikh_new("1403/1/5", out string tarikh));
            Assert.Equal("1403/01/05", tarikh);
            Assert.False(Class_pelvevio.contorol_format_tarikh_new("1403/02/32", out tarikh));
            Assert.Throws<FormatException>(() => Class_pelvevio.ConvertShamsiToMiladi("hello"));
        }

        [Fact]
        public void Amounts_get_thousands_separators_and_are_written_in_Persian_words()
        {
            // Zero still formats as "0" rather than an empty string.
            Assert.Equal("1,234,567", Class_pelvevio.seh_noghteh(1234567m));
            Assert.Equal("0", Class_pelvevio.seh_noghteh(0m));
            // Number words are joined with "و", for example 1250 as thousand, two hundred and
            // fifty.
            Assert.Equal("یک هزار و دویست و پنجاه", Class_pelvevio.num2str(1250m));
            Assert.Equal("دو میلیون و پانصد هزار", Class_pelvevio.num2str(2500000m));
        }

        [Fact]
        public void The_demo_limit_is_reached_at_its_voucher_count_and_not_before()
        {
            FreshYear();
            using (var db = new DatabaseContext())
            {
                // The first call only reads the limit; max - 1 vouchers stay under it, and the
                // max-th voucher reaches it.
                Class_pelvevio.ISDEMO(out int max);
                for (int sh = 1; sh < max; sh++)
                    Voucher(db, sh, 10010001, 20010001, 1000);
                Assert.False(Class_pelvevio.ISDEMO(out _));
                Voucher(db, max, 10010001, 20010001, 1000);
                Assert.True(Class_pelvevio.ISDEMO(out _));
            }
        }

        [Fact]
        public void A_trial_balance_request_sends_each_report_with_its_own_header_and_rows()
        {
            // The header's last two arguments are left at default. Two reports are added, and the
            // JSON must keep each header paired with its own rows, in the order they were added.
            var request = new TarasReportRequestDto();
            request.AddReport(new HeaderTarasReport("1405/01/01", "1405/06/31", default, default),
                new List<DetailTarasReport> { new DetailTarasReport(10101001, "صندوق", 500, 200, 300, 0) });
            request.AddReport(new HeaderTarasReport("1405/07/01", "1405/12/29", default, default),
                new List<DetailTarasReport> { new DetailTarasReport(30101001, "اسناد پرداختنی", 0, 100, 0, 100) });

            var reports = JToken.Parse(request.ToJson());
            Assert.Equal(new[] { "1405/01/01", "1405/07/01" }, reports.Select(r => (string)r["HeaderTarasReport"]["AzDate"]));
            Assert.Equal(new[] { "10101001", "30101001" }, reports.Select(r => string.Join(",", r["DetailTarasReports"].Select(d => (decimal)d["CodSarfasl"]))));
        }

        [Fact]
        public void What_the_program_encrypts_it_decrypts_and_the_text_does_not_show()
        {
            // Each sample must encrypt to text that neither equals nor contains the input, encrypt
            // the same way every time, and decrypt back exactly, Persian text and dates included.
            foreach (var text in new[] { "1234", "رمز عبور", "1403/12/29" })
            {
                string secret = class_report.new_EncryptString(text);
                Assert.NotEqual(text, secret);
                Assert.DoesNotContain(text, secret);
                Assert.Equal(secret, class_report.new_EncryptString(text));
                Assert.Equal(text, class_report.new_DecryptString(secret));
            }
        }
    }
}
