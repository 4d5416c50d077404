/*
 * Serves per-table row lists, each limited to rows whose id_tbl_sale_mali_FK equals
 * frm_login.id_tbl_sale_mali, through a read-through cache kept in static fields of GetAlls.lst.
 * Each public method checks its own cached field and returns it when it holds any rows. When the
 * field is empty, or when Getdb is true, the method calls the matching private loader instead.
 * Each loader opens a short-lived DatabaseContext, runs the filtered query, stores the result in
 * the shared field and returns that same list. Because the fields are static, whatever one caller
 * loads is what later callers receive, until a call with Getdb true replaces it.
 */
using Classic.DTOs;
using GetAlls = Classic.DTOs.GetAlls;
using Classic.Models;
using Classic.form;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Classic.Result.GetAll
{
    /// <summary>
    /// Holds no state of its own. All caching lives in the GetAlls.lst fields, so these static
    /// methods share that state with anything else that reads or writes those fields.
    /// </summary>
    public class GetAll
    {
        /// <summary>
        /// Gets its result in one of three ways. Getdb true forces a fresh query. Otherwise a
        /// non-empty cached list is returned with no query. Otherwise the cache is filled from the
        /// database. Example: with frm_login.id_tbl_sale_mali at 3, the first call queries the rows
        /// whose FK is 3 and caches them, say 2 rows. The next call returns those same 2 rows
        /// without touching the database, and tbl_setting(true) queries again and replaces the
        /// cached list.
        /// </summary>
        public static List<tbl_setting> tbl_setting(bool Getdb = false)
        {
            // Getdb skips the cache check entirely. A cached list keeps the rows for the id that
            // frm_login.id_tbl_sale_mali held when it was loaded, so after rows are written or
            // that id changes, only a call with true brings the list in line.
            if (Getdb)
                return getall_tbl_setting_from_db();
            // Any() is the only "already loaded" test, so the field must not be null here, because
            // Enumerable.Any throws on a null source. An empty list counts as not loaded, so when
            // no rows match, every call runs the query again.
            if (GetAlls.lst._tbl_setting.Any())
                return GetAlls.lst._tbl_setting;
            else
                return getall_tbl_setting_from_db();
        }
        public static List<tbl_anbarha> tbl_anbarha(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_anbarha_from_db();
            if (GetAlls.lst._tbl_anbarha.Any())
                return GetAlls.lst._tbl_anbarha;
            else
                return getall_tbl_anbarha_from_db();
        }
        public static List<tbl_net> tbl_net(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_net_from_db();
            if (GetAlls.lst._tbl_net.Any())
                return GetAlls.lst._tbl_net;
            else
                return getall_tbl_net_from_db();
        }
        public static List<tbl_hesab> tbl_hesab(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_hesab_from_db();
            if (GetAlls.lst._tbl_hesab.Any())
                return GetAlls.lst._tbl_hesab;
            else
                return getall_tbl_hesab_from_db();
        }
        
        public static List<tbl_factor> tbl_factor(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_factor_from_db();
            if (GetAlls.lst._tbl_factor.Any())
                return GetAlls.lst._tbl_factor;
            else
                return getall_tbl_factor_from_db();
        }
        public static List<tbl_khazaneh> tbl_khazaneh(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_khazaneh_from_db();
            if (GetAlls.lst._tbl_khazaneh.Any())
                return GetAlls.lst._tbl_khazaneh;
            else
                return getall_tbl_khazaneh_from_db();
        }
        /// <summary>
        /// Cached apart from tbl_factor. Refreshing one of the two with Getdb true leaves the
        /// other's cached rows as they were.
        /// </summary>
        public static List<tbl_factor_item> tbl_factor_item(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_factor_item_from_db();
            if (GetAlls.lst._tbl_factor_item.Any())
                return GetAlls.lst._tbl_factor_item;
            else
                return getall_tbl_factor_item_from_db();
        }
        public static List<tbl_col> tbl_col(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_col_from_db();
            if (GetAlls.lst._tbl_col.Any())
                return GetAlls.lst._tbl_col;
            else
                return getall_tbl_col_from_db();
        }
        public static List<tbl_moien> tbl_moien(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_moien_from_db();
            if (GetAlls.lst._tbl_moien.Any())
                return GetAlls.lst._tbl_moien;
            else
                return getall_tbl_moien_from_db();
        }
        /// <summary>
        /// The element type is tblgroup, while the method and cache field use the name tbl_group.
        /// </summary>
        public static List<tblgroup> tbl_group(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_group_from_db();
            if (GetAlls.lst._tbl_group.Any())
                return GetAlls.lst._tbl_group;
            else
                return getall_tbl_group_from_db();
        }
        public static List<tbl_tafsil> tbl_tafsil(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_tafsil_from_db();
            if (GetAlls.lst._tbl_tafsil.Any())
                return GetAlls.lst._tbl_tafsil;
            else
                return getall_tbl_tafsil_from_db();
        }
        public static List<tbl_mirilor> tbl_mirilor(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_mirilor_from_db();
            if (GetAlls.lst._tbl_mirilor.Any())
                return GetAlls.lst._tbl_mirilor;
            else
                return getall_tbl_mirilor_from_db();
        }
        public static List<tbl_baskool_sabt> tbl_baskool_sabt(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_baskool_sabt_from_db();
            if (GetAlls.lst._tbl_baskool_sabt.Any())
                return GetAlls.lst._tbl_baskool_sabt;
            else
                return getall_tbl_baskool_sabt_from_db();
        }
        public static List<tbl_tafsil_end> tbl_tafsil_end(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_tafsil_end_from_db();
            if (GetAlls.lst._tbl_tafsil_end.Any())
                return GetAlls.lst._tbl_tafsil_end;
            else
                return getall_tbl_tafsil_end_from_db();
        }
        public static List<tbl_group_asli> tbl_group_asli(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_group_asli_from_db();
            if (GetAlls.lst._tbl_group_asli.Any())
                return GetAlls.lst._tbl_group_asli;
            else
                return getall_tbl_group_asli_from_db();
        }
        /// <summary>
        /// Login rows are filtered by id_tbl_sale_mali_FK like every other table here, so this
        /// returns only rows for the id that frm_login.id_tbl_sale_mali holds when the cache is
        /// filled.
        /// </summary>
        public static List<tbl_login> tbl_login(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_login_from_db();
            if (GetAlls.lst._tbl_login.Any())
                return GetAlls.lst._tbl_login;
            else
                return getall_tbl_login_from_db();
        }
        public static List<tbl_company> tbl_company(bool Getdb = false)
        {
            if (Getdb)
                return getall_tbl_company_from_db();
            if (GetAlls.lst._tbl_company.Any())
                return GetAlls.lst._tbl_company;
            else
                return getall_tbl_company_from_db();
        }





        /// <summary>
        /// Every loader follows one pattern: a new DatabaseContext per call, a Where on
        /// id_tbl_sale_mali_FK against the value frm_login.id_tbl_sale_mali holds at query time,
        /// and ToList to run the query. The result is written to the shared field before it is
        /// returned, which is how the public method's next Any() check finds it.
        /// </summary>
        private static List<tbl_khazaneh> getall_tbl_khazaneh_from_db()
        {
            // The context is disposed when the using block ends, and that includes the case where
            // the query throws.
            using (DatabaseContext db = new DatabaseContext())
            {

                // Set before the query runs. If the query throws, the field is left as this empty
                // list, so the next call without Getdb sees Any() as false and queries again.
                GetAlls.lst._tbl_khazaneh = new List<tbl_khazaneh>();
                // ToList runs the query while the context is still open. A deferred query carried
                // past the using block would be enumerated against a disposed context.
                GetAlls.lst._tbl_khazaneh = db.tbl_khazaneh.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_khazaneh;
            }
        }
        private static List<tbl_anbarha> getall_tbl_anbarha_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_anbarha = new List<tbl_anbarha>();
                GetAlls.lst._tbl_anbarha = db.tbl_anbarha.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_anbarha;
            }
        }
        private static List<tbl_net> getall_tbl_net_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_net = new List<tbl_net>();
                GetAlls.lst._tbl_net = db.tbl_net.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_net;
            }
        }
        
        private static List<tbl_login> getall_tbl_login_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_login = new List<tbl_login>();
                GetAlls.lst._tbl_login = db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_login;
            }

        }
        private static List<tbl_setting> getall_tbl_setting_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_setting = new List<tbl_setting>();
                GetAlls.lst._tbl_setting = db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_setting;
            }

        }
        private static List<tbl_baskool_sabt> getall_tbl_baskool_sabt_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_baskool_sabt = new List<tbl_baskool_sabt>();
                GetAlls.lst._tbl_baskool_sabt = db.tbl_baskool_sabt.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_baskool_sabt;
            }

        }
        private static List<tbl_mirilor> getall_tbl_mirilor_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_mirilor = new List<tbl_mirilor>();
                GetAlls.lst._tbl_mirilor = db.tbl_mirilor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_mirilor;
            }

        }
        /// <summary>
        /// Reads the db.tblgroups set, whose name differs from the _tbl_group field it fills.
        /// </summary>
        private static List<tblgroup> getall_tbl_group_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_group = new List<tblgroup>();
                GetAlls.lst._tbl_group = db.tblgroups.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_group;
            }

        }
        private static List<tbl_hesab> getall_tbl_hesab_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_hesab = new List<tbl_hesab>();
                GetAlls.lst._tbl_hesab = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_hesab;
            }

        }
        

        private static List<tbl_col> getall_tbl_col_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_col = new List<tbl_col>();
                GetAlls.lst._tbl_col = db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_col;
            }

        }
        private static List<tbl_moien> getall_tbl_moien_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_moien = new List<tbl_moien>();
                GetAlls.lst._tbl_moien = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_moien;
            }

        }
        private static List<tbl_tafsil> getall_tbl_tafsil_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_tafsil = new List<tbl_tafsil>();
                GetAlls.lst._tbl_tafsil = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_tafsil;
            }

        }
        /// <summary>
        /// Reads the db.group_asli set while filling _tbl_group_asli.
        /// </summary>
        private static List<tbl_group_asli> getall_tbl_group_asli_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_group_asli = new List<tbl_group_asli>();
                GetAlls.lst._tbl_group_asli = db.group_asli.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_group_asli;
            }

        }
        private static List<tbl_tafsil_end> getall_tbl_tafsil_end_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_tafsil_end = new List<tbl_tafsil_end>();
                GetAlls.lst._tbl_tafsil_end = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_tafsil_end;
            }

        }
        private static List<tbl_company> getall_tbl_company_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_company = new List<tbl_company>();
                GetAlls.lst._tbl_company = db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_company;
            }

        }
        /// <summary>
        /// Loads only these rows. Rows for tbl_factor_item come from their own loader, with a
        /// separate query and context.
        /// </summary>
        private static List<tbl_factor> getall_tbl_factor_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_factor = new List<tbl_factor>();
                GetAlls.lst._tbl_factor = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_factor;
            }

        }
        /// <summary>
        /// Items are filtered on their own id_tbl_sale_mali_FK column, not through a join to
        /// tbl_factor. Which items come back depends only on that column matching.
        /// </summary>
        private static List<tbl_factor_item> getall_tbl_factor_item_from_db()
        {
            using (DatabaseContext db = new DatabaseContext())
            {

                GetAlls.lst._tbl_factor_item = new List<tbl_factor_item>();
                GetAlls.lst._tbl_factor_item = db.tbl_factor_item.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                return GetAlls.lst._tbl_factor_item;
            }

        }
    }
}
