/*
 * Clears the stored pick, then reads the year's login rows and keeps one row per username, sorted
 * by username. It passes them to the base show method with key and text selectors and a callback
 * that copies the chosen row into the two static fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Lists the users (tbl_login) of the fiscal year in use; the pick is read from _username
    /// and _nameKarbar (empty when nothing was picked).
    /// </summary>
    public class frm_search_Karbar : frm_search_base
    {
        public static string _username = string.Empty;
        public static string _nameKarbar = string.Empty;

        class row
        {
            public string username { get; set; }
            public string name_karbari { get; set; }
        }

        public frm_search_Karbar()
        {
            Name = "frm_search_Karbar";
            Text = "جستجوی کاربر";
            Load += frm_search_Karbar_Load;
        }

        private void frm_search_Karbar_Load(object sender, EventArgs e)
        {
            // Reset first, so a dialog closed without a pick leaves both fields empty rather than
            // holding the previous pick.
            _username = string.Empty;
            _nameKarbar = string.Empty;
            List<row> all;
            using (var db = new DatabaseContext())
            {
                // Distinct runs in the database on the (username, name) pair. The GroupBy after
                // ToList runs in memory and keeps one name per username, so rows (u1, A) and (u1,
                // B) show once; which name survives depends on the order the database returns.
                all = db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Select(n => new row { username = n.username, name_karbari = n.name_karbari })
                    .Distinct()
                    .ToList()
                    .GroupBy(n => n.username)
                    .Select(g => g.First())
                    .OrderBy(n => n.username)
                    .ToList();
            }
            // The null-coalescing keeps both static fields non-null even when a column is null.
            show(all, n => n.username, n => n.name_karbari,
                n => { _username = n.username ?? string.Empty; _nameKarbar = n.name_karbari ?? string.Empty; },
                null, "username", "کد کاربر", "name_karbari", "نام کاربر");
        }
    }
}
