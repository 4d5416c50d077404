/*
 * Reads, numbers and posts accounting data through DatabaseContext, mostly within the fiscal year
 * that sal reads from the login form. Each read goes through ba_db, which opens a short-lived
 * context with proxies off and hands back finished lists, entities or sums. Each write opens its
 * own context and saves once at the end. Account balances come from mandeh as debit minus credit,
 * and stock balances from mandeh_kala as incoming minus outgoing quantities; sadeh trims both. The
 * login must have set the year and the user code before any of this runs, because each query reads
 * them when it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Classic._Utils;
using Classic.form;
using Classic.Models;

namespace Classic
{
    /// <summary>
    /// Lookups and postings on DatabaseContext, always inside the fiscal year chosen at login
    /// (frm_login.id_tbl_sale_mali). Balances are debit minus credit.
    /// </summary>
    public static partial class Class_pelvevio
    {
        /// <summary>
        /// sal is read from frm_login each time it is used, so a query picks up whatever year is
        /// current when it runs, not when the class loaded.
        /// </summary>
        static decimal sal => frm_login.id_tbl_sale_mali;

        /// <summary>
        /// Runs a lookup on a context of its own. Its rows outlive the context, so they come back
        /// as plain entities rather than lazy-loading proxies (which Mono's grids bind by the
        /// proxy's property order, showing one column's value under another's header).
        /// </summary>
        static T ba_db<T>(Func<DatabaseContext, T> kar)
        {
            // The context is disposed when the lambda returns, so each kar must finish its query
            // (ToList, FirstOrDefault, Any, Max or Sum) inside; a deferred IQueryable handed back
            // would run against a disposed context.
            using (var db = new DatabaseContext())
            {
                // With proxies off there is also no lazy loading, so navigation properties on
                // returned rows are not filled on access.
                db.Configuration.ProxyCreationEnabled = false;
                return kar(db);
            }
        }

        #region next ids and numbers
        /// <summary>
        /// These three pass an IdGeneratorService method as the kar delegate, so the generator runs
        /// on the same kind of short-lived, proxy-free context as every other lookup.
        /// </summary>
        public static decimal find_max_id_tbl_factor_in_tbl_factor() { return ba_db(IdGeneratorService.GetNextFactorId); }
        public static decimal find_max_id_tbl_factor_item() { return ba_db(IdGeneratorService.GetNextFactorItemId); }
        public static decimal find_max_id_yekta_in_tbl_hesab() { return ba_db(IdGeneratorService.GetNextHesabId); }

        public static decimal find_max_id_yekta_in_tbl_khazane()
        {
            // The cast to decimal? makes Max over an empty table return null instead of throwing;
            // ?? 0 then + 1 gives 1 for the first row and 58 after a maximum of 57. This one has
            // no year filter, so treasury ids run across all years.
            return ba_db(db => (db.tbl_khazaneh.Max(n => (decimal?)n.id_yekta_tbl_khazaneh) ?? 0m) + 1);
        }

        public static decimal find_max_id_yekta_in_tbl_company()
        {
            // Same pattern as the treasury id, also across all years: an empty table gives 1.
            return ba_db(db => (db.tbl_company.Max(n => (decimal?)n.id_tbl_company) ?? 0m) + 1);
        }

        /// <summary>Next voucher number of the year.</summary>
        public static decimal find_max_sh_sanad_in_tbl_hesab()
        {
            // Filtered by year, so voucher numbers restart at 1 in a new year; a year whose
            // highest voucher is 120 gets 121.
            return ba_db(db => (db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal).Max(n => (decimal?)n.sh_sanad) ?? 0m) + 1);
        }

        /// <summary>Next invoice number of one invoice type in the year.</summary>
        public static decimal find_max_sh_factor_by_noe_faktor_FK(decimal noe_faktor)
        {
            // Numbering is per invoice type within the year: with sales invoices up to 15 and
            // returns up to 3, the next sales number is 16 and the next return number is 4.
            return ba_db(db => (db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == sal && n.noe_faktor_FK == noe_faktor)
                .Max(n => n.sh_factor) ?? 0m) + 1);
        }

        public static decimal find_max_id_tbl_anbarha()
        {
            // Warehouse ids restart per year, starting at 1 when the year has none.
            return ba_db(db => (db.tbl_anbarha.Where(n => n.id_tbl_sale_mali_FK == sal).Max(n => (decimal?)n.id_tbl_anbar) ?? 0m) + 1);
        }

        /// <summary>Next one-digit group code: groups are stored as digit * 10000000.</summary>
        public static decimal find_max_id_tbl_group()
        {
            // The maximum stored code is read as a whole value and reduced to its leading digit
            // below.
            decimal max = ba_db(db => db.tblgroups.Where(n => n.id_tbl_sale_mali_FK == sal).Max(n => (decimal?)n.id_tbl_group)) ?? 0m;
            // Example: a highest code of 30000000 gives Truncate(3) + 1 = 4, and 35000000 also
            // gives 4; an empty year gives 0 + 1 = 1. The result is the digit, not the stored
            // code.
            return Math.Truncate(max / 10000000m) + 1;
        }

        public static decimal find_max_id_yekta_in_tbl_group_asli()
        {
            // Main group codes restart per year at 1.
            return ba_db(db => (db.group_asli.Where(n => n.id_tbl_sale_mali_FK == sal).Max(n => (decimal?)n.cod) ?? 0m) + 1);
        }

        /// <summary>Next sub-group code under a main group: main * 100 + n.</summary>
        public static decimal find_max_id_tbl_tafkiki_group(decimal cod_asli)
        {
            // Only sub-groups whose cod equals the main group count. When main group 12 has none,
            // the fallback 12 * 100 gives 1201; with 1207 already stored it gives 1208.
            return ba_db(db => (db.tbl_tafkik_group.Where(n => n.id_tbl_sale_mali_FK == sal && n.cod == cod_asli)
                .Max(n => (decimal?)n.id_tbl_tafkiki_group) ?? cod_asli * 100m) + 1);
        }
        #endregion

        #region accounts
        public static bool vojood_darad(decimal cod)
        {
            // True only when the account code exists in the current year; the same code in another
            // year does not count.
            return ba_db(db => db.tbl_tafsil.Any(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil == cod));
        }

        public static string name_by_id_in_tbl_tafsili(decimal cod)
        {
            // A missing account gives an empty string here, while
            // select_tbl_tafsili_by_name_for_lbl_sanad gives null for the same case.
            return ba_db(db => db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil == cod).Select(n => n.name).FirstOrDefault()) ?? string.Empty;
        }

        /// <summary>The name for the voucher label, or null when the account does not exist.</summary>
        public static string select_tbl_tafsili_by_name_for_lbl_sanad(decimal cod)
        {
            return ba_db(db => db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil == cod).Select(n => n.name).FirstOrDefault());
        }

        public static string name_by_id_in_tbl_col(decimal cod)
        {
            // Returns null, not an empty string, when the heading is missing in the year.
            return ba_db(db => db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_col == cod).Select(n => n.name).FirstOrDefault());
        }

        public static decimal find_moien_id(decimal cod)
        {
            // A missing account gives 0.
            return ba_db(db => db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil == cod).Select(n => (decimal?)n.id_tbl_moien_fk).FirstOrDefault()) ?? 0m;
        }

        static tbl_col col_of(DatabaseContext db, decimal cod)
        {
            // Walks account to ledger to heading, each filtered to the current year. When any link
            // is missing the result is null, and mahiat_hesab and noe_hesab then return 0.
            return (from t in db.tbl_tafsil
                    join m in db.tbl_moien on t.id_tbl_moien_fk equals m.id_tbl_moien
                    join c in db.tbl_col on m.id_tbl_col_fk equals c.id_tbl_col
                    where t.id_tbl_sale_mali_FK == sal && m.id_tbl_sale_mali_FK == sal && c.id_tbl_sale_mali_FK == sal && t.id_tbl_tafsil == cod
                    select c).FirstOrDefault();
        }

        /// <summary>Nature of the account's heading (tbl_col.mahiyat_hesab).</summary>
        public static decimal mahiat_hesab(decimal cod) { return ba_db(db => col_of(db, cod)?.mahiyat_hesab) ?? 0m; }

        /// <summary>Kind of the account's heading (tbl_col.noe_hesab): 0 permanent, 1 temporary.</summary>
        public static decimal noe_hesab(decimal cod) { return ba_db(db => col_of(db, cod)?.noe_hesab) ?? 0m; }

        /// <summary>A closed account is refused by the pickers.</summary>
        public static bool filtering_cod_sarfasl(decimal cod)
        {
            // Only an explicit C_closed of true counts as closed; false or null leaves the account
            // open.
            bool basteh = ba_db(db => db.tbl_tafsil.Any(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil == cod && n.C_closed == true));
            // The alert is shown here, so callers only act on the returned flag.
            if (basteh) rad_alert("سرفصل " + cod + " بسته شده است");
            return basteh;
        }

        public static decimal find_id_tbl_mirilor_by_name_sarfasl_and_id_tbl_sale_mali(string name_sarfasl, decimal id_sale_mali)
        {
            // Takes the year as an argument instead of sal, so it can look into any year. The name
            // must match exactly, and no match gives 0.
            return ba_db(db => db.tbl_mirilor.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali && n.name_sarfasl == name_sarfasl)
                .Select(n => (decimal?)n.id_tbl_mirilor).FirstOrDefault()) ?? 0m;
        }

        public static decimal find_reng_moien_in_tbl_mirilor(decimal id_tbl_mirilor, decimal id_sale_mali)
        {
            // The year is also passed in; a missing row or an empty reng_moien_FK gives 0.
            return ba_db(db => db.tbl_mirilor.Where(n => n.id_tbl_sale_mali_FK == id_sale_mali && n.id_tbl_mirilor == id_tbl_mirilor)
                .Select(n => n.reng_moien_FK).FirstOrDefault()) ?? 0m;
        }

        public static List<tblgroup> select_tbl_group()
        {
            // Groups of the year, in code order.
            return ba_db(db => db.tblgroups.Where(n => n.id_tbl_sale_mali_FK == sal).OrderBy(n => n.id_tbl_group).ToList());
        }

        public static string select_tbl_group_by_id(decimal id)
        {
            return ba_db(db => db.tblgroups.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_group == id).Select(n => n.name).FirstOrDefault());
        }

        public static List<tbl_col> select_tbl_col_by_id(decimal id_group)
        {
            // Headings under one group, in code order.
            return ba_db(db => db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_group_FK == id_group).OrderBy(n => n.id_tbl_col).ToList());
        }

        public static List<tbl_moien> select_tbl_moien_by_id(decimal id_col)
        {
            // Ledgers under one heading, in code order.
            return ba_db(db => db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_col_fk == id_col).OrderBy(n => n.id_tbl_moien).ToList());
        }

        public static List<tbl_tafsil> select_tbl_tafsili_by_id(decimal id_moien)
        {
            // Accounts under one ledger, in code order.
            return ba_db(db => db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_moien_fk == id_moien).OrderBy(n => n.id_tbl_tafsil).ToList());
        }

        public static List<tbl_tafsil> select_tbl_tafsili_by_moien_and_text2(decimal id_moien, string text)
        {
            // Null becomes empty so the filter below can still be built; Contains with an empty
            // string matches every name, so empty text lists the whole ledger.
            text = text ?? string.Empty;
            return ba_db(db => db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_moien_fk == id_moien && n.name.Contains(text))
                .OrderBy(n => n.id_tbl_tafsil).ToList());
        }

        public static tbl_tafsil_end select_tbl_tafsili_end_by_id(decimal cod)
        {
            // Null when the account has no details row in the year.
            return ba_db(db => db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod));
        }

        /// <summary>Item details found by barcode, or by code when no barcode matches.</summary>
        public static tbl_tafsil_end selected_tbl_tafsil_end_by_cod_tafsili_by_sale_mali(decimal cod)
        {
            // The barcode is tried first, so when one item's barcode equals another item's code,
            // the barcode owner is returned. A second query runs only when no barcode matches.
            return ba_db(db => db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.barcode == cod)
                            ?? db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod));
        }

        public static decimal select_zirvahed(decimal cod)
        {
            // A missing row or an empty zirvahed gives 0.
            return ba_db(db => db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod).Select(n => n.zirvahed).FirstOrDefault()) ?? 0m;
        }

        public static bool barcod_is_exist(decimal barcode)
        {
            // Looks only within the current year.
            return ba_db(db => db.tbl_tafsil_end.Any(n => n.id_tbl_sale_mali_FK == sal && n.barcode == barcode));
        }

        public static string adress_by_id(decimal cod)
        {
            // A missing row or an empty address gives an empty string.
            return ba_db(db => db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod).Select(n => n.adress).FirstOrDefault()) ?? string.Empty;
        }

        public static string name_visitor(decimal cod_visitor)
        {
            // Empty string when no visitor with that code exists in the year.
            return ba_db(db => db.tbl_add_visitor.Where(n => n.id_tbl_sale_mali_FK == sal && n.cod_visitor == cod_visitor).Select(n => n.name_).FirstOrDefault()) ?? string.Empty;
        }

        /// <summary>
        /// Accounts found by a typed number: the code itself when it has eight digits, otherwise every
        /// code ending in that number, plus items carrying it as barcode; the stock range only when
        /// Frm_Search.mahdodeh_anbar is set.
        /// </summary>
        public static List<class_report.rpt_search> search_filtering_by_adad(decimal adad, bool ba_barcode)
        {
            // The sign and fraction of the typed number are dropped, so -45.7 is searched as 45.
            adad = Math.Abs(Math.Truncate(adad));
            string t = adad.ToString(System.Globalization.CultureInfo.InvariantCulture);
            decimal mod = 1m;
            // mod is 10 raised to the number of digits: "45" gives 100, "0" gives 10.
            for (int i = 0; i < t.Length; i++) mod *= 10m;
            bool anbar = Frm_Search.mahdodeh_anbar;
            // Without a stock range the bounds 0 to 999999999999 let every code through.
            decimal az = anbar ? az_cod_anbar() : 0m, ta = anbar ? ta_cod_anbar() : 999999999999m;
            return ba_db(db =>
            {
                var q = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil >= az && n.id_tbl_tafsil <= ta);
                // With at least cod_length digits only the exact code is fetched; otherwise the
                // whole range is loaded and the % test runs in memory. Typed 45 keeps 10000145
                // (10000145 % 100 = 45) and drops 10000154. An exact code also passes the test,
                // because it is smaller than its mod.
                var hits = (t.Length >= cod_length ? q.Where(n => n.id_tbl_tafsil == adad) : q)
                    .OrderBy(n => n.id_tbl_tafsil).Select(n => new { n.id_tbl_tafsil, n.name }).ToList()
                    .Where(n => n.id_tbl_tafsil % mod == adad).ToList();
                // Barcode matches are joined to q, so they obey the same year and stock range as
                // the code matches.
                if (ba_barcode)
                {
                    var b = (from e in db.tbl_tafsil_end
                             join n in q on e.id_tbl_tafsil_FK equals n.id_tbl_tafsil
                             where e.id_tbl_sale_mali_FK == sal && e.barcode == adad
                             select new { n.id_tbl_tafsil, n.name }).ToList();
                    // Code matches come first in the Concat, so grouping by code keeps them in
                    // code order and adds barcode-only accounts after them, each once.
                    hits = hits.Concat(b).GroupBy(n => n.id_tbl_tafsil).Select(g => g.First()).ToList();
                }
                return hits.Select(n => new class_report.rpt_search { id_tbl_tafsil = n.id_tbl_tafsil, name = n.name }).ToList();
            });
        }

        public static List<class_report.rpt_search> search_filtering_by_adad(long adad, bool ba_barcode)
        {
            // Widens to decimal and runs the same search.
            return search_filtering_by_adad((decimal)adad, ba_barcode);
        }
        #endregion

        #region balances
        static decimal mandeh(IQueryable<tbl_hesab> q)
        {
            // Each Sum is nullable, so an account with no rows gives 0 - 0 = 0. Example: debits of
            // 1500 and credits of 800 give 700.
            return sadeh((q.Sum(n => n.mab_bed) ?? 0m) - (q.Sum(n => n.mab_bes) ?? 0m));
        }

        /// <summary>Drops the trailing zeros the column scale leaves (700.00000 becomes 700).</summary>
        static decimal sadeh(decimal d) { return d / 1.000000000000000000000000000000000m; }

        static IQueryable<tbl_hesab> hesab_of(DatabaseContext db, decimal cod)
        {
            // Every balance query starts from this: the account's ledger rows in the current year.
            return db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsili_FK == cod);
        }

        /// <summary>Balance of an account over all of the year's vouchers.</summary>
        public static decimal mandeh_hesab(decimal cod) { return ba_db(db => mandeh(hesab_of(db, cod))); }

        /// <summary>
        /// The same full-year balance under another name.
        /// </summary>
        public static decimal selected_mandeh_hesab_koli_by_cod_sarfasl(decimal cod) { return mandeh_hesab(cod); }

        /// <summary>Balance over final vouchers only (noe_sanad other than 0).</summary>
        public static decimal selected_mandeh_hesab_by_cod_sarfasl(decimal cod)
        {
            // This and the temporary balance below split the rows on noe_sanad 0, so where it is
            // set the two add up to mandeh_hesab.
            return ba_db(db => mandeh(hesab_of(db, cod).Where(n => n.noe_sanad != 0m)));
        }

        /// <summary>Balance over temporary vouchers (noe_sanad 0).</summary>
        public static decimal selected_mandeh_hesab_movaghat_by_cod_sarfasl(decimal cod)
        {
            // Only noe_sanad 0 rows, the ones update_vosoli_tbl_hesab_ekhtteam_by_id_yekta later
            // turns to 1.
            return ba_db(db => mandeh(hesab_of(db, cod).Where(n => n.noe_sanad == 0m)));
        }

        /// <summary>
        /// Stock balance of an item: invoice types 1-19 bring in, types above 19 take out;
        /// optionally up to a date and in one warehouse.
        /// </summary>
        static decimal mandeh_kala(decimal cod, string ta_tarikh, decimal? anbar)
        {
            // Both the invoice row and its invoice must belong to the current year.
            return ba_db(db =>
            {
                // Whole and part quantities are added, each counted as 0 when empty.
                var q = from fi in db.tbl_factor_item
                        join f in db.tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                        where fi.id_tbl_sale_mali_FK == sal && f.id_tbl_sale_mali_FK == sal && fi.id_tbl_tafsili_Fk == cod
                        select new { f.noe_faktor_FK, f.date_factor, fi.id_tbl_anbar_FK, tedad = (fi.tedad ?? 0m) + (fi.tedad_joz ?? 0m) };
                // Dates are compared as text, which orders correctly only for one fixed,
                // zero-padded format: "1402/05/09" sorts before "1402/05/10". Null means no date
                // limit.
                if (ta_tarikh != null) q = q.Where(n => string.Compare(n.date_factor, ta_tarikh) <= 0);
                // The warehouse is copied to a plain local first, so the query captures a decimal
                // instead of reading anbar.Value inside the expression.
                if (anbar.HasValue) { decimal a = anbar.Value; q = q.Where(n => n.id_tbl_anbar_FK == a); }
                // Types 1 to 19 add stock, types above 19 remove it, and types 0 or below count
                // neither way. Example: 10 + 2 in on a type 1 invoice and 5 out on type 21 give 7.
                decimal vorodi = q.Where(n => n.noe_faktor_FK > 0m && n.noe_faktor_FK <= 19m).Sum(n => (decimal?)n.tedad) ?? 0m;
                decimal khoroji = q.Where(n => n.noe_faktor_FK > 19m).Sum(n => (decimal?)n.tedad) ?? 0m;
                return sadeh(vorodi - khoroji);
            });
        }

        /// <summary>
        /// No date and no warehouse limit: stock over the whole year.
        /// </summary>
        public static decimal mandeh_tedadi_kala(decimal cod) { return mandeh_kala(cod, null, null); }
        public static decimal mandeh_tedadi_kala_seleted_by_anbar(decimal cod, decimal anbar) { return mandeh_kala(cod, null, anbar); }
        /// <summary>
        /// When contorol_format_tarikh returns null, the empty string is passed, so the date filter
        /// still applies instead of being dropped as it is for null.
        /// </summary>
        public static decimal mandeh_tedadi_kala_ta_date(string date, decimal cod) { return mandeh_kala(cod, contorol_format_tarikh(date) ?? string.Empty, null); }
        public static decimal mandeh_tedadi_kala_ta_date_by_anbar(string date, decimal cod, decimal anbar) { return mandeh_kala(cod, contorol_format_tarikh(date) ?? string.Empty, anbar); }
        #endregion

        #region vouchers
        /// <summary>
        /// The voucher's rows in id order.
        /// </summary>
        public static List<tbl_hesab> select_tbl_hesab_by_sh_sanad_and_id_sale_mali(decimal sh_sanad)
        {
            return ba_db(db => db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad).OrderBy(n => n.id_yekta_tbl_hesab).ToList());
        }

        public static decimal select_tbl_hesab_sum_mab_bed(decimal sh_sanad)
        {
            // The cast to decimal is done after the nullable Sum, so a voucher with no rows gives
            // 0.
            return sadeh(ba_db(db => db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad).Sum(n => n.mab_bed)) ?? 0m);
        }

        public static decimal select_tbl_hesab_sum_mab_bes(decimal sh_sanad)
        {
            return sadeh(ba_db(db => db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad).Sum(n => n.mab_bes)) ?? 0m);
        }

        /// <summary>True when the voucher has rows; the out value is the invoice its rows belong to (0 for none).</summary>
        public static bool selected_tbl_hesab_by_sh_sanad(decimal sh_sanad, out decimal id_tbl_factor)
        {
            // Only the invoice link of each row is fetched.
            var rows = ba_db(db => db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad)
                .Select(n => n.id_tbl_factor_Fk).ToList());
            // The first non-zero link wins: rows linked to null, 0 and 37 give 37.
            id_tbl_factor = rows.FirstOrDefault(n => n.HasValue && n.Value != 0m) ?? 0m;
            // A voucher with rows but no invoice link returns true with 0.
            return rows.Count > 0;
        }

        /// <summary>Deletes a voucher's rows and the treasury records that hang on them.</summary>
        public static void deleted_tbl_hesab_by_sh_sanad(decimal sh_sanad)
        {
            using (var db = new DatabaseContext())
            {
                // The rows are loaded first so their ids can select the treasury records.
                var rows = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad).ToList();
                var ids = rows.Select(n => n.id_yekta_tbl_hesab).ToList();
                // ids.Contains becomes an IN list. The treasury records are queued for removal
                // together with the rows they point to and go in the same SaveChanges.
                db.tbl_khazaneh.RemoveRange(db.tbl_khazaneh.Where(k => ids.Contains(k.id_yekta_tbl_hesab_FK)));
                db.tbl_hesab.RemoveRange(rows);
                // One save removes both sets; for an empty voucher nothing is queued.
                db.SaveChanges();
            }
        }

        /// <summary>Makes a temporary voucher final (noe_sanad 0 to 1).</summary>
        public static void update_vosoli_tbl_hesab_ekhtteam_by_id_yekta(decimal sh_sanad)
        {
            using (var db = new DatabaseContext())
            {
                // Only rows still at 0 change, so rows that are already final keep their value;
                // the tracked entities are written by the single save after the loop.
                foreach (var n in db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad && n.noe_sanad == 0m))
                    n.noe_sanad = 1m;
                db.SaveChanges();
            }
        }

        /// <summary>A voucher is locked while another machine holds it in tbl_net; the user is told who.</summary>
        public static bool ghofl_sanad(decimal sh_sanad)
        {
            string mashin = Environment.MachineName;
            // Rows held by this machine never lock; only the first row held by another machine is
            // reported.
            var net = ba_db(db => db.tbl_net.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.sh_sanad == sh_sanad && n.mashin != mashin));
            if (net == null) return false;
            msg_mirilor_info("سند شماره " + sh_sanad + " در حال حاضر توسط " + net.karbar + " در سیستم " + net.mashin + " باز است");
            return true;
        }
        #endregion

        #region cheques (tbl_cod_asnad, tbl_khazaneh)
        public static List<tbl_cod_asnad> select_tbl_cod_asnad(decimal cod)
        {
            // The account's rows in tbl_cod_asnad for the year; an empty list means it is no
            // cheque account.
            return ba_db(db => db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod).ToList());
        }

        /// <summary>True for a cheque account (listed in tbl_cod_asnad).</summary>
        public static bool cod_sarfasl_check_ast(decimal cod)
        {
            // Any row for the year makes the account a cheque account.
            return ba_db(db => db.tbl_cod_asnad.Any(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod));
        }

        /// <summary>True when the account is a cheque account of the given nature (1 receivable, 2 payable).</summary>
        public static bool contorl_check(decimal cod, decimal noe_check)
        {
            // Needs both the listing and the matching nature code.
            return ba_db(db => db.tbl_cod_asnad.Any(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod && n.mahiyat_cod == noe_check));
        }

        static IQueryable<tbl_khazaneh> check_ha(DatabaseContext db, decimal cod, string shomare_check)
        {
            // The cheque number is matched within the account's ledger rows through the join, so
            // the same number on another account is a different cheque.
            return from k in db.tbl_khazaneh
                   join h in db.tbl_hesab on k.id_yekta_tbl_hesab_FK equals h.id_yekta_tbl_hesab
                   where k.id_tbl_sale_mali_FK == sal && k.shomare_check == shomare_check && h.id_tbl_tafsili_FK == cod
                   select k;
        }

        /// <summary>
        /// True when the cheque is not in the treasury yet (outs all 0). Otherwise false, with the
        /// voucher that entered it, the voucher that cleared it, its treasury id, its ledger row and
        /// whether it is cleared.
        /// </summary>
        public static bool contorl_check_ba_tavajoh_mahiyat(decimal cod, string date_check, string shomare_check, decimal mab_bed, decimal mab_bes,
            out decimal? sanad_vorodi, out decimal? sanad_khoroji, out decimal? id_yekta_tbl_khazaneh, out decimal? id_yekta_tbl_hesab, out bool vosol_shodeh)
        {
            // The nature comes from the account's first cheque row; 0 when the account is not
            // listed.
            decimal mahiyat = select_tbl_cod_asnad(cod).Select(n => n.mahiyat_cod).FirstOrDefault();
            // A nature of 0 accepts treasury rows of any nature; among matches the lowest treasury
            // id is taken. A null number is searched as an empty string.
            var k = ba_db(db => check_ha(db, cod, shomare_check ?? string.Empty).Where(n => mahiyat == 0m || n.mahiyat_hesab_FK == mahiyat)
                .OrderBy(n => n.id_yekta_tbl_khazaneh).FirstOrDefault());
            // When nothing is found every out is 0 or false rather than null, and the method
            // returns true.
            sanad_vorodi = k?.sanad_vorodi ?? 0m;
            sanad_khoroji = k?.sanad_khoroji ?? 0m;
            id_yekta_tbl_khazaneh = k?.id_yekta_tbl_khazaneh ?? 0m;
            id_yekta_tbl_hesab = k?.id_yekta_tbl_hesab_FK ?? 0m;
            vosol_shodeh = k?.vosol_shodeh ?? false;
            return k == null;
        }

        /// <summary>True when a cheque with this number is already recorded on the account.</summary>
        public static bool contorl_sabt_check_az_ghabl_vojood_darad(decimal cod, string date_check, string shomare_check)
        {
            // A blank number never counts as already recorded.
            if (string.IsNullOrWhiteSpace(shomare_check)) return false;
            return ba_db(db => check_ha(db, cod, shomare_check).Any());
        }

        /// <summary>Checks a grid of cheques (account, number, date, amount): each needs a number and a date, none repeats or is on file already.</summary>
        static bool check_jadval(DataTable dt, string c_cod, string c_shomareh, string c_date)
        {
            // Keys are "account|number", so the same number may appear under two accounts but not
            // twice under one.
            var dideh = new HashSet<string>();
            foreach (DataRow r in dt.Rows)
            {
                // Rows without an account, or whose account is no cheque account, are skipped.
                decimal cod = r[c_cod] == DBNull.Value ? 0m : Convert.ToDecimal(r[c_cod]);
                if (cod == 0m || !cod_sarfasl_check_ast(cod)) continue;
                string sh = r[c_shomareh] == DBNull.Value ? "" : r[c_shomareh].ToString().Trim();
                string date = r[c_date] == DBNull.Value ? "" : r[c_date].ToString();
                // Checks run in order (number, date, repeat in the grid, already on file), and the
                // first failure alerts and ends the check. Example: two rows with account 5001 and
                // number 123 fail at the repeat check on the second row.
                if (sh.Length == 0) { rad_alert("شماره چک سرفصل " + cod + " را وارد نمائید"); return false; }
                if (!CheckingDate(date)) { rad_alert("تاریخ چک شماره " + sh + " را درست وارد نمائید"); return false; }
                if (!dideh.Add(cod + "|" + sh)) { rad_alert("شماره چک " + sh + "را تکراری ثبت کردید"); return false; }
                if (contorl_sabt_check_az_ghabl_vojood_darad(cod, date, sh)) { rad_alert("چک به شماره " + sh + "وجود دارد"); return false; }
            }
            return true;
        }

        /// <summary>
        /// Column names of the first cheque grid layout.
        /// </summary>
        public static bool control_check(DataTable dt) { return check_jadval(dt, "dgid_tbl_tafsili_FK", "dgshomare_check", "dgdate_check"); }
        /// <summary>
        /// Column names of the second cheque grid layout.
        /// </summary>
        public static bool control_check_new(DataTable dt) { return check_jadval(dt, "dg_cod_check", "dg_shomare_check", "dg_date_check"); }

        /// <summary>Undoes a clearing: the cheque goes back to uncleared when its clearing voucher is deleted.</summary>
        public static void update_tbl_khazaneh_by_id_yekta(decimal id_yekta_tbl_khazaneh, decimal sanad_khoroji)
        {
            using (var db = new DatabaseContext())
            {
                // Only this treasury row is changed.
                var k = db.tbl_khazaneh.FirstOrDefault(n => n.id_yekta_tbl_khazaneh == id_yekta_tbl_khazaneh);
                // A missing row is ignored, and so is a cheque cleared by a different non-zero
                // voucher. With sanad_khoroji 42, a call for 42 resets it and a call for 43 leaves
                // it as it is.
                if (k == null || (k.sanad_khoroji.HasValue && k.sanad_khoroji != 0m && k.sanad_khoroji != sanad_khoroji)) return;
                k.vosol_shodeh = false;
                k.sanad_khoroji = 0m;
                db.SaveChanges();
            }
        }
        #endregion

        #region settings and year
        public static List<tbl_setting> select_tbl_setting(decimal noe_faktor)
        {
            // Setting rows of one invoice type in the year.
            return ba_db(db => db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == sal && n.noe_faktor == noe_faktor).ToList());
        }

        public static List<tbl_setting> select_name_by_tbl_setting_by_noe_factor(decimal noe_faktor) { return select_tbl_setting(noe_faktor); }

        /// <summary>
        /// First setting row of the type, null when none.
        /// </summary>
        public static tbl_setting tbl_setting_by_noe_factor_in_sale_mali(decimal noe_faktor) { return select_tbl_setting(noe_faktor).FirstOrDefault(); }

        public static List<tbl_setting> select_tbl_setting_by_name_vorodi_or_khoroji(string name)
        {
            // Matched by exact name in the year.
            return ba_db(db => db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == sal && n.name_vorodi_or_khoroji == name).ToList());
        }

        public static List<tbl_setting_sood> select_tbl_setting_sood(int cod_sood_or_taraz)
        {
            // Profit-and-loss or trial balance setting rows of the year, chosen by code.
            return ba_db(db => db.tbl_setting_soods.Where(n => n.id_tbl_sale_mali_FK == sal && n.cod_sood_or_taraz == cod_sood_or_taraz).ToList());
        }

        public static tbl_baskool_noe_sabt select_tbl_baskool_noe_sabt_by_noe_baskool(int noe_baskool)
        {
            // First weighbridge setting for the kind, or null.
            return ba_db(db => db.tbl_baskool_noe_sabt.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.noe_baskool == noe_baskool));
        }

        public static tbl_pelvevio selected_tbl_pelvevio_by_id_sale_mali()
        {
            // The first row of the year's settings, or null.
            return ba_db(db => db.tbl_pelvevio.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal));
        }

        public static List<tbl_sale_mali> selecte_tbl_sale_mali_by_id(decimal id)
        {
            // Matches by id alone, with no sal filter.
            return ba_db(db => db.tbl_sale_mali.Where(n => n.id_tbl_sale_mali == id).ToList());
        }

        public static tbl_sms_setting GetTblSmsSetting()
        {
            // The first SMS setting of the year, or null.
            return ba_db(db => db.tbl_sms_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal));
        }

        public static List<tbl_order> tbl_order()
        {
            // The year's orders, unfiltered otherwise.
            return ba_db(db => db.tbl_order.Where(n => n.id_tbl_sale_mali_FK == sal).ToList());
        }

        public static IEnumerable<tbl_factor> find_id_yekta_in_tbl_factor_by_sh_factor_noe_factor(decimal sh_factor, decimal noe_faktor)
        {
            // The list is built before the context closes, so the result can be enumerated later.
            return ba_db(db => db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == sal && n.sh_factor == sh_factor && n.noe_faktor_FK == noe_faktor).ToList());
        }

        /// <summary>Id of the invoice with this number and type, 0 when there is none.</summary>
        public static decimal select_tbl_factor_by_sh_factor_noe_factor(decimal sh_factor, decimal noe_faktor)
        {
            // FirstOrDefault over decimals gives 0 when no invoice matches.
            return find_id_yekta_in_tbl_factor_by_sh_factor_noe_factor(sh_factor, noe_faktor).Select(n => n.id_tbl_factor).FirstOrDefault();
        }

        /// <summary>Stock transfers between warehouses (types 4 in, 23 out) get their setting rows in every year.</summary>
        public static void add_vorodi_and_khoroji_enteghali()
        {
            using (var db = new DatabaseContext())
            {
                // Types that already have rows are read first, so running this again adds nothing.
                var hast = db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == sal && (n.noe_faktor == 4m || n.noe_faktor == 23m)).Select(n => n.noe_faktor).ToList();
                // The goods range the invoice form reads for every type is the sales type's.
                var forosh = db.tbl_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.noe_faktor == 21m);
                // Adds only the missing types; increase_in_out is true for type 4 only. The goods
                // range is copied from the sales setting and stays null when the year has none.
                foreach (var (noe, name) in new[] { (4m, "ورودی انتقالی"), (23m, "خروجی انتقالی") })
                    if (!hast.Contains(noe))
                        db.tbl_setting.Add(new tbl_setting { id_tbl_sale_mali_FK = sal, noe_faktor = noe, name_vorodi_or_khoroji = name, sanad_darad = false, increase_in_out = noe == 4m,
                            id_tbl_tafsili_Fk = forosh?.id_tbl_tafsili_Fk, ta_id_tbl_tafsili_FK = forosh?.ta_id_tbl_tafsili_FK });
                // One save stores whatever was added.
                db.SaveChanges();
            }
        }
        #endregion

        #region users and company
        /// <summary>
        /// Read from the login form each time, like sal.
        /// </summary>
        static string karbar => frm_login.cod_karbar_tbl_sale_mali;

        public static string name_karbar()
        {
            // A user can have several rows; the first with a non-empty name is used, else an empty
            // string.
            return ba_db(db => db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == sal && n.username == karbar).Select(n => n.name_karbari)
                .FirstOrDefault(n => n != null && n != "")) ?? string.Empty;
        }

        public static List<tbl_login> return_tbl_login_by_id_tbl_sale_mali()
        {
            return ba_db(db => db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == sal).ToList());
        }

        static bool? haghe_karbar(string access_name)
        {
            // Null when no row exists for this user and right, or when its state is empty.
            return ba_db(db => db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == sal && n.username == karbar && n.access_name == access_name)
                .Select(n => n.access_state).FirstOrDefault());
        }

        /// <summary>The user's right to a part of the program (tbl_login); a right not stored counts as granted.</summary>
        public static bool dastresi(string access_name)
        {
            // Only an explicit false denies; a missing row or a null state passes.
            if (haghe_karbar(access_name) == false)
            {
                msg_mirilor_info("شما به بخش " + access_name + " دسترسی ندارید");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Purchased modules by word. "site" is the web module (tbl_pelvevio.ActiveWeb); no other word
        /// ("tala", "json") has a flag in this program's data, so those stay inactive.
        /// </summary>
        public static bool isActiveword(string word)
        {
            switch (word)
            {
                // True when any settings row of the year has ActiveWeb set.
                case "site": return ba_db(db => db.tbl_pelvevio.Any(n => n.id_tbl_sale_mali_FK == sal && n.ActiveWeb));
                default: return false;
            }
        }

        /// <summary>
        /// Only an explicit true hides purchase prices; a missing right shows them.
        /// </summary>
        public static bool DontShowNerkhKharid() { return haghe_karbar("قیمت خرید نمایش داده نشود") == true; }

        static tbl_company sherkat()
        {
            // First company row of the year, or null.
            return ba_db(db => db.tbl_company.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal));
        }

        /// <summary>Company name, or the placeholder "نام کمپانی" when none is set.</summary>
        public static string Co()
        {
            string name = sherkat()?.co_name;
            return string.IsNullOrWhiteSpace(name) ? "نام کمپانی" : name;
        }

        /// <summary>
        /// Empty string when no company row or no address id exists.
        /// </summary>
        public static string AddressIdIsExist() { return sherkat()?.AdressId ?? string.Empty; }
        #endregion
    }
}
