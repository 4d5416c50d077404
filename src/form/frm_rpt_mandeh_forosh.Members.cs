using System.Collections.Generic;
using System.IO;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_forosh
    {
        /// <summary>
        /// The print layouts of this fiscal year registered under the report's name (with or
        /// without its .mrt extension).
        /// </summary>
        private static List<tbl_factor_print> lst_gozaresh_print_dynamic(string report_name)
        {
            string bare = Path.GetFileNameWithoutExtension(report_name);
            decimal sal = frm_login.id_tbl_sale_mali;
            using (var db = new DatabaseContext())
            {
                return db.tbl_factor_print.Where(n => n.id_tbl_sale_mali_FK == sal
                    && (n.namegozaresh == report_name || n.namegozaresh == bare)).ToList();
            }
        }
    }
}
