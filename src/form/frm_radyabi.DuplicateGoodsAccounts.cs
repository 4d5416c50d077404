/*
 * Cleans the current fiscal year's rows in tbl_tafsil_end when ButtonX2 is clicked. It reads the
 * from/to warehouse code range from settings. It then walks the end rows whose tafsil code falls
 * in that range: where a code has several rows, all but one are deleted and counted, and a row
 * whose code has no tbl_tafsil record for the year is deleted. A second pass over a snapshot taken
 * before the loop removes remaining rows with such orphan codes, whatever their range.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_radyabi : Form
    {
        private void ButtonX2_Click(object sender, EventArgs e)
        {
            System.Threading.Thread c_cls = new System.Threading.Thread(Class_pelvevio.startig_thered);
            c_cls.Start();

            Class_pelvevio.msg_mirilor_info("لطفا تا زمانیکه پیغام داده ها ذخیره شدند را ندیدید فرم را نبندید");
            // Without a warehouse code range in settings nothing can be filtered, so the form
            // closes and no rows are touched.
            if (Class_pelvevio.cod_anbar_in_tbl_setting_vojood_darad())
            {
                az_cod_anbar = Class_pelvevio.az_cod_anbar();
                ta_cod_anbar = Class_pelvevio.ta_cod_anbar();
            }
            else
            {
                Close();
                return;
            }
            using (DatabaseContext db = new DatabaseContext())
            {
                // Only the ids are kept; they serve as the lookup of valid codes for both deletion
                // passes.
                var list_kala =
                    (from n in db.tbl_tafsil
                     where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                     select new { n.id_tbl_tafsil }).ToList();
                // Snapshot of the year's end rows taken before any deletion; being loaded in the
                // same context, its entities are the same tracked instances the first pass
                // removes.
                var lst_tafsil_end =
                    (from n in db.tbl_tafsil_end
                     where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                     select n).ToList();
                var row = 0;
                //حالت بهینه سازی
                var query =
                    from a in db.tbl_tafsil_end
                    where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                    where a.id_tbl_tafsil_FK >= az_cod_anbar
                    where a.id_tbl_tafsil_FK <= ta_cod_anbar
                    orderby a.id_tbl_tafsil_FK
                    select new { a.id_tbl_tafsil_FK };
                // The query returns one item per row, so a code with three rows is visited three
                // times; after the first visit removes the extras, later visits see a count of 1
                // and skip this branch.
                foreach (var deleted in query.ToList())
                {
                    if (deleted.id_tbl_tafsil_FK >= az_cod_anbar && deleted.id_tbl_tafsil_FK <= ta_cod_anbar)
                    {
                        var id_satrha_cod =
                            from d in db.tbl_tafsil_end
                            where d.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                            where d.id_tbl_tafsil_FK == deleted.id_tbl_tafsil_FK
                            select d.id;
                        if (id_satrha_cod.ToList().Count > 1)
                        {
                            WaitingDialog.ShowDialog("در حالت بهینه سازی و اصلاح سرفصل " + deleted.id_tbl_tafsil_FK.ToString());
                            // The first row with this code in the current year is kept and only
                            // the extras are removed.
                            foreach (var cod_del in id_satrha_cod.ToList().Skip(1))
                            {
                                var em = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id == cod_del);
                                if (em != null)
                                {
                                    db.tbl_tafsil_end.Remove(em);
                                    db.SaveChanges();
                                    // row counts only duplicate removals, so orphan deletions
                                    // below are not part of the total shown afterwards.
                                    row++;
                                    WaitingDialog.CloseDialog();
                                    WaitingDialog.CloseDialog();
                                    WaitingDialog.CloseDialog();
                                }
                            }
                        }
                    }
                    // By now an in-range code's duplicates are already reduced to one row, so this
                    // deletes the last row of a code with no tbl_tafsil record; later visits for
                    // that code find nothing.
                    if (!list_kala.Any(x => x.id_tbl_tafsil == deleted.id_tbl_tafsil_FK))
                    {
                        var em = db.tbl_tafsil_end.FirstOrDefault(n =>
                           n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                           n.id_tbl_tafsil_FK == deleted.id_tbl_tafsil_FK);
                        if (em != null)
                        {
                            db.tbl_tafsil_end.Remove(em);
                            db.SaveChanges();
                        }
                    }


                }
                WaitingDialog.CloseDialog();
                WaitingDialog.CloseDialog();
                WaitingDialog.CloseDialog();
                // The background thread started at the top is stopped before the count message is
                // shown.
                c_cls.Abort();
                Class_pelvevio.msg_mirilor_info("تعداد سرفصل های درست شده انبار : " + row);
                //حالت سرفصل های اشتباه
                foreach (var end in lst_tafsil_end)
                {
                    var result = list_kala.FirstOrDefault(n => n.id_tbl_tafsil == end.id_tbl_tafsil_FK);
                    // Rows already deleted and saved in the first pass are detached by the
                    // context, so they are skipped here rather than removed a second time.
                    if (result == null && db.Entry(end).State != System.Data.Entity.EntityState.Detached)
                    {
                        db.tbl_tafsil_end.Remove(end);
                    }
                }
                // Removals in this pass are saved together in one call, unlike the per-row saves
                // of the first pass.
                db.SaveChanges();
            }
            frm_example.message_save();
        }
    }
}
