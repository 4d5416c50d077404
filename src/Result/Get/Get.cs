/*
 * Fetches single rows scoped to the logged-in fiscal year held in form.frm_login.id_tbl_sale_mali.
 * The fiscal-year, pelvevio and company lookups share a cache in DTOs.GetAlls.lst. Each returns
 * the cached object unless Getdb is true or the cache is null; otherwise a private helper queries
 * a fresh DatabaseContext, writes the result into the cache and returns it. Setting and mirilor
 * lookups filter lists from GetAll.GetAll, while tbl_factor queries the database on every call.
 */
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Classic.Models;
using Classic.Result.GetAll;

namespace Classic.Result.Get
{
    public static class Get
    {
        /// <summary>
        /// Searches the cached setting list. The stored noe_faktor is nullable, and a null value
        /// never matches.
        /// </summary>
        public static tbl_setting tbl_setting(decimal noe_faktor)
        {
            return GetAll.GetAll.tbl_setting(false).FirstOrDefault(n => n.noe_faktor == noe_faktor);
        }

        public static tbl_sale_mali tbl_sale_mali(bool Getdb = false)
        {
            // Getdb true forces a reload and also replaces the cached value seen by later callers.
            if (Getdb == true)
            {
                return get_tbl_sale_mali_from_db();
            }

            // A null cache falls through to the database. The cache is null before any load, and
            // also after a query that found no row.
            if (DTOs.GetAlls.lst.Get_tbl_sale_mali != null)
            {
                return DTOs.GetAlls.lst.Get_tbl_sale_mali;
            }

            return get_tbl_sale_mali_from_db();
        }
        
        public static tbl_pelvevio tbl_pelvevio(bool Getdb = false)
        {
            if (Getdb == true)
            {
                return get_tbl_pelvevio_from_db();
            }

            if (DTOs.GetAlls.lst.Get_tbl_pelvevio != null)
            {
                return DTOs.GetAlls.lst.Get_tbl_pelvevio;
            }

            return get_tbl_pelvevio_from_db();
        }

        public static tbl_factor tbl_factor(decimal sh_factor, decimal noe_faktor, bool Getdb = false)
        {
            using (var db = new DatabaseContext())
            {
                // Matches on fiscal year, invoice type and invoice number together, and returns
                // null when no row has all three.
                return db.tbl_factor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == form.frm_login.id_tbl_sale_mali &&
                                                         n.noe_faktor_FK == noe_faktor &&
                                                         n.sh_factor == sh_factor);
            }
        }

        public static tbl_company tbl_company(bool Getdb = false)
        {
            if (Getdb == true)
                return get_tbl_company_from_db();
            
            if (DTOs.GetAlls.lst.Get_tbl_company != null)
            {
                return DTOs.GetAlls.lst.Get_tbl_company;
            }

            return get_tbl_company_from_db();
        }

        private static tbl_company get_tbl_company_from_db()
        {
            using (var db = new DatabaseContext())
            {
                DTOs.GetAlls.lst.Get_tbl_company = new tbl_company();
                // When the fiscal year has no company row, FirstOrDefault stores null, so each
                // later call without Getdb queries again.
                DTOs.GetAlls.lst.Get_tbl_company = db.tbl_company.FirstOrDefault(n =>
                    n.id_tbl_sale_mali_FK == form.frm_login.id_tbl_sale_mali);
                return DTOs.GetAlls.lst.Get_tbl_company;
            }
        }
        
        private static tbl_pelvevio get_tbl_pelvevio_from_db()
        {
            using (var db = new DatabaseContext())
            {
                DTOs.GetAlls.lst.Get_tbl_pelvevio = new tbl_pelvevio();
                DTOs.GetAlls.lst.Get_tbl_pelvevio = db.tbl_pelvevio.FirstOrDefault(n =>
                    n.id_tbl_sale_mali_FK == form.frm_login.id_tbl_sale_mali);
                return DTOs.GetAlls.lst.Get_tbl_pelvevio;
            }
        }
        
        private static tbl_sale_mali get_tbl_sale_mali_from_db()
        {
            using (var db = new DatabaseContext())
            {
                DTOs.GetAlls.lst.Get_tbl_sale_mali = new tbl_sale_mali();
                // Unlike the other helpers, this matches the table's own key, not a foreign key,
                // against the logged-in id.
                DTOs.GetAlls.lst.Get_tbl_sale_mali = db.tbl_sale_mali.FirstOrDefault(n =>
                    n.id_tbl_sale_mali == form.frm_login.id_tbl_sale_mali);
                return DTOs.GetAlls.lst.Get_tbl_sale_mali;
            }
        }

        public static tbl_setting tbl_setting_By_Name(string name_vorodi_or_khoroji)
        {
            // Exact string comparison in memory. The first matching setting wins when names
            // repeat, and null comes back when none match.
            return GetAll.GetAll.tbl_setting(false).FirstOrDefault(n => n.name_vorodi_or_khoroji == name_vorodi_or_khoroji);
        }

        /// <summary>
        /// Returns 0 when no mirilor row matches or its reng_moien_FK is null, because either case
        /// throws inside the try.
        /// </summary>
        public static decimal Get_reng_moien_ByIdMirilor(decimal id_tbl_mirilor = 0)
        {
            using (var db = new DatabaseContext())
            {
                try
                {
                    // With the default id of 0 this finds a row only if one has id 0; otherwise
                    // the null dereference lands in the catch.
                    return GetAll.GetAll.tbl_mirilor(false).FirstOrDefault(n => n.id_tbl_mirilor == id_tbl_mirilor)
                        .reng_moien_FK.Value;
                }
                catch
                {
                    return 0;
                }
            }
        }
    }
}
