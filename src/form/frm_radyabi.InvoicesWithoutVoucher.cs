/*
 * Checks, for the fiscal year chosen at login, that every factor of each flagged type has at least
 * one matching tbl_hesab row, and reports each factor that does not. ButtonX1_Click loads the
 * flagged settings, the year's factors and the factor ids referenced by tbl_hesab once, then
 * matches them in memory. For each type it either shows one message per unmatched factor plus a
 * total, or calls alarm_by_noe_factor to report that the type is fine.
 */
using Classic.Models;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_radyabi : Form
    {
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                var saleMaliId = frm_login.id_tbl_sale_mali;
                // Only settings with sanad_darad set and a non-null factor type are checked; if
                // none qualify, one info message ends the check.
                var settings = db.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == saleMaliId && a.sanad_darad.Value && a.noe_faktor != null).Select(a => new { a.noe_faktor, a.name_vorodi_or_khoroji }).ToList();

                if (settings.Count == 0)
                {
                    Class_pelvevio.msg_mirilor_info("خطایی موجود نیست");
                    return;
                }

                var factors = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == saleMaliId).Select(a => new { a.id_tbl_factor, a.noe_faktor_FK, a.sh_factor }).ToList();
                // A factor counts as having a voucher if any tbl_hesab row points to its id, and
                // the set makes each lookup in the loop cheap.
                var hesabsHashSet = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == saleMaliId).Select(a => a.id_tbl_factor_Fk).ToHashSet();

                foreach (var setting in settings)
                {
                    var temp_factors = factors.Where(a => a.noe_faktor_FK == setting.noe_faktor).ToList();
                    // A type with no factors at all is reported as having no problems.
                    if (temp_factors.Count == 0)
                    {
                        alarm_by_noe_factor(setting.noe_faktor);
                        continue;
                    }

                    // For example, three unmatched factors give three messages, then a summary
                    // with a total of 3.
                    decimal countErorr = 0;
                    foreach (var factor in temp_factors)
                    {
                        if (!hesabsHashSet.Contains(factor.id_tbl_factor))
                        {
                            countErorr++;
                            Class_pelvevio.msg_mirilor_info($"فاکتور {setting.name_vorodi_or_khoroji} به شماره {factor.sh_factor} سند آن با مشکل مواجه شده، لطفا شماره فاکتور را دوبار ذخیره نمائید");
                        }
                    }

                    if (countErorr == 0)
                    {
                        alarm_by_noe_factor(setting.noe_faktor);
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info($"پایان کنترل فاکتور {setting.name_vorodi_or_khoroji}\nکل خطا در این نوع فاکتور: {countErorr}");
                    }
                }
                Class_pelvevio.msg_mirilor_info("کنترل انجام شد");
            }
        }

        private void alarm_by_noe_factor(decimal? noe_factor)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                // The display name is looked up again by type; FirstOrDefault takes the first of
                // several matches, and with none the name is null and shows as empty.
                var name_vorodi_or_khoroji = db.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor == noe_factor).Select(a => a.name_vorodi_or_khoroji).FirstOrDefault();
                Class_pelvevio.msg_mirilor_info("سند فاکتورهای " + name_vorodi_or_khoroji + " مشکل ندارند");
            }
        }
    }
}
