/*
 * Removes accounting rows and restores related tbl_khazaneh rows for the document being edited,
 * and picks the id_yekta_tbl_hesab key for the current document number. delete_record works
 * through three pending DataTables in turn. For each row it reads a key, loads the matching
 * tbl_hesab rows through db and removes them. Rows in dt_vosul_shodeh also reset a tbl_khazaneh
 * row. Afterwards the tables are reset, and return_fid_yekta_in_hesab chooses between an existing
 * key and the value from the Class_pelvevio helper.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;
using System.Data.Entity;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Each of the three passes is skipped when its table is null. The tables are emptied at
        /// the end, so a second call with no new rows deletes nothing.
        /// </summary>
        private void delete_record()
        {
            if (dt_delete_record_az_hesab != null)
            {
                for (int i = 0; i < dt_delete_record_az_hesab.Rows.Count; i++)
                {
                    // This anonymous instance fixes the shape {decimal idYekta} so that the
                    // reassignment below compiles; its 0m is overwritten at once.
                    var idYekta = new
                    {
                        idYekta = 0m
                    };

                    // Both null and DBNull are checked here; either one yields 0.
                    idYekta = new
                    {
                        idYekta = dt_delete_record_az_hesab.Rows[i]["id_yekta_tbl_hesab"] != null && dt_delete_record_az_hesab.Rows[i]["id_yekta_tbl_hesab"] != DBNull.Value ? Convert.ToDecimal(dt_delete_record_az_hesab.Rows[i]["id_yekta_tbl_hesab"]) : 0
                    };

                    // A key of 0 still runs the query and matches only rows whose
                    // id_yekta_tbl_hesab is 0. ToList loads the rows before any removal starts.
                    List<tbl_hesab> tbl_hesab_PRCDL = db.tbl_hesab.Where(c => c.id_yekta_tbl_hesab == idYekta.idYekta).ToList();
                
                    if (tbl_hesab_PRCDL.Count > 0)
                    {
                        foreach (var item_hesab in tbl_hesab_PRCDL)
                        {
                            // Each removal is saved on its own, so rows deleted before an
                            // exception stay deleted.
                            db.tbl_hesab.Remove(item_hesab);
                            db.SaveChanges();
                        }
                    }
                }
            }
            // بخاطر بر گشتن اقلام به خزانه
            // که پس از ویرایش سند خرجی باید
            // به خزانه برگردند
            // اگر وصول نشده باشد
            if (dt_delete_aghlam_baz_az_khazaneh != null)
            {
                for (int i = 0; i < dt_delete_aghlam_baz_az_khazaneh.Rows.Count; i++)
                {
                    var idYekta = new
                    {
                        idYekta = 0m
                    };
                    idYekta = new
                    {
                        idYekta = dt_delete_aghlam_baz_az_khazaneh.Rows[i]["id_yekta_tbl_hesab"] != null && dt_delete_aghlam_baz_az_khazaneh.Rows[i]["id_yekta_tbl_hesab"] != DBNull.Value ? Convert.ToDecimal(dt_delete_aghlam_baz_az_khazaneh.Rows[i]["id_yekta_tbl_hesab"]) : 0
                    };

                    // Unlike the first pass, a missing key falls back to the form's id_yekta. For
                    // example, a row holding DBNull deletes every tbl_hesab row of the current
                    // document.
                    if (idYekta.idYekta == 0)
                    {
                        idYekta = new
                        {
                            idYekta = id_yekta
                        };
                    }

                    List<tbl_hesab> list_hesab = db.tbl_hesab.Where(c => c.id_yekta_tbl_hesab == idYekta.idYekta).ToList();

                    if (list_hesab.Count > 0)
                    {
                        foreach (var item_hesab in list_hesab)
                        {
                            db.tbl_hesab.Remove(item_hesab);
                            db.SaveChanges();
                        }
                    }
                }
            }
            if (dt_vosul_shodeh != null)
            {

                for (int i = 0; i < dt_vosul_shodeh.Rows.Count; i++)
                {
                    var idYekta = new
                    {
                        idYekta = 0m
                    };

                    idYekta = new
                    {
                        idYekta = dt_vosul_shodeh.Rows[i]["id_yekta_tbl_hesab"] != null ? Convert.ToDecimal(dt_vosul_shodeh.Rows[i]["id_yekta_tbl_hesab"]) : 0
                    };


                    List<tbl_hesab> list_hesab = db.tbl_hesab.Where(c => c.id_yekta_tbl_hesab == idYekta.idYekta).ToList();
                    if (list_hesab.Count > 0)
                    {
                        foreach (var item_hesab in list_hesab)
                        {
                            db.tbl_hesab.Remove(item_hesab);
                            db.SaveChanges();
                        }
                    }


                    // The same row also carries id_yekta_tbl_khazaneh, and idYekta is reused to
                    // hold this second key.
                    idYekta = new
                    {
                        idYekta = dt_vosul_shodeh.Rows[i]["id_yekta_tbl_khazaneh"] != null ? Convert.ToDecimal(dt_vosul_shodeh.Rows[i]["id_yekta_tbl_khazaneh"]) : 0
                    };

                    // Only the first matching row is reset; when none matches, nothing changes.
                    tbl_khazaneh khazaneh_delete = db.tbl_khazaneh.FirstOrDefault(c => c.id_yekta_tbl_khazaneh == idYekta.idYekta);

                    if (khazaneh_delete != null)
                    {
                        // Marks the item as not collected again and detaches it from the outgoing
                        // document by zeroing sanad_khoroji.
                        khazaneh_delete.vosol_shodeh = false;
                        khazaneh_delete.sanad_khoroji = 0;
                        db.SaveChanges();
                    }
                }
            }
            dt_delete_record_az_hesab = null;
            // Clone copies dt_f3's columns without its rows, giving an empty table with the same
            // schema for the next edit.
            dt_delete_record_az_hesab = dt_f3.Clone();

            dt_delete_aghlam_baz_az_khazaneh = null;
            dt_delete_aghlam_baz_az_khazaneh = dt_f3.Clone();

            // dt_vosul_shodeh is left null rather than re-cloned, so its pass is skipped until it
            // is assigned again.
            dt_vosul_shodeh = null;
            IsRecordDelete = false;
        }

        public decimal return_fid_yekta_in_hesab(bool is_edit)
        {
            // Text of "0" or empty gives 0. Any other text goes through decimal.Parse, which
            // throws on text such as "12a".
            var sh = new
            {
                sh = !(txt_sh_sanad.Text != "0" && txt_sh_sanad.Text != string.Empty) ? 0 : decimal.Parse(txt_sh_sanad.Text)
            };

            decimal ret=new decimal();
            // With no document number, the user sees an info message and gets the helper's value.
            if (sh.sh == 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفا شماره سند را چک کنید");
                ret = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();

                return ret;
            }
            if (is_edit)
            {
                // Matches on the fiscal year from frm_login, the date text and the number.
                // FirstOrDefault yields 0 when no row matches, so editing an unsaved document
                // falls through to the helper.
                decimal count = (from a in db.tbl_hesab
                                       where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                    && a.date_sanad == txt_tarikh.Text
                                    && a.sh_sanad == sh.sh
                                       select a.id_yekta_tbl_hesab).FirstOrDefault();
                if (count != 0)
                {
                    ret = count;

                }
                else
                {
                    ret = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();

                }
            }
            else
            {
                ret = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();

            }

            // If any branch produced 0, the helper is called once more.
            if (ret == 0)
            {
                ret = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();

            }
            return ret;
        }
    }
}
