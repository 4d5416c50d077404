/*
 * Loads the stock data used for average costing into the form's lists, for the fiscal year in
 * frm_login.id_tbl_sale_mali, the ledger range az_cod_anbar to ta_cod_anbar and the date range
 * az_date to ta_date. It reads factor items, factors of types 24, 21 and 2, tbl_tafsil_end units
 * and settings. When IndexedStart is set, it first rewrites the links from tbl_hesab rows to
 * factor items. It clears the links in the date range, then gives each factor item one matching
 * hesab row. It always ends by reloading tbl_hesabdto and clearing both date fields.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Classic.DTOs.ErrorHandle;
using Classic.Result.GetAll;


namespace Classic.form
{
    public partial class frm_radyabi : Form
    {

        /// <summary>
        /// Fills the form fields tbl_factordto, tbl_factor_itemdto, tbl_hesabdto,
        /// tbl_tafsil_end_dto and lst_tbl_settingDto, and may write to tbl_hesab.
        /// </summary>
        private void ReadData()
        {
                // One context serves every query and save below and is disposed when the method
                // exits, including the early return.
                using (DatabaseContext db = new DatabaseContext())
                {
                    // The dialog is modal, so every query below runs only after it closes and
                    // reads az_date and ta_date as they stand then.
                    new frm_selected_date().ShowDialog();
                    // Each list is replaced rather than cleared, so a repeated call never stacks
                    // rows from an earlier run.
                    tbl_factordto = new List<factor_ByHandleError>();
                    tbl_factor_itemdto = new List<tbl_factor_item>();
                    tbl_hesabdto = new List<hesab_ByHandleError>();
                    tbl_tafsil_end_dto = new List<taf_EndByHandleError>();
                    lst_tbl_settingDto = new List<tbl_setting>();
                    // Items are filtered by year and ledger only, not by date, and ToList brings
                    // them into memory so they can be joined with the in-memory factor list.
                    var tableAzFa = db
                        .tbl_factor_item
                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                    n.id_tbl_tafsili_Fk >= az_cod_anbar &&
                                    n.id_tbl_tafsili_Fk <= ta_cod_anbar)
                        .ToList();

                    // With no items, the user gets a message and the method returns. The lists
                    // stay empty, and az_date and ta_date are left as they are.
                    if (tableAzFa.Any() == false)
                    {
                        Class_pelvevio.msg_mirilor_info("شما هنوز فاکتوری ثبت نکرده اید");
                        return;
                    }


                    // Only the ledger id and the zirvahed unit are kept for each tbl_tafsil_end
                    // row in the ledger range.
                    tbl_tafsil_end_dto.AddRange(db
                        .tbl_tafsil_end
                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                    n.id_tbl_tafsil_FK >= az_cod_anbar &&
                                    n.id_tbl_tafsil_FK <= ta_cod_anbar)
                            .Select(n => new taf_EndByHandleError
                            {
                                id_tbl_tafsil_FK = n.id_tbl_tafsil_FK,
                                zirvahed = n.zirvahed.Value,
                            }));
                    lst_tbl_settingDto.AddRange(GetAll.tbl_setting(false));
                    // Dates are compared as strings, which orders them correctly only when every
                    // value shares one fixed-width, year-first format.
                    tbl_factordto.AddRange(db
                        .tbl_factor
                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                    (n.noe_faktor_FK == 24 ||
                                    n.noe_faktor_FK == 21 ||
                                    n.noe_faktor_FK == 2) &&
                                    String.Compare(n.date_factor, az_date) >= 0 &&
                                    String.Compare(n.date_factor, ta_date) <= 0)
                            .Select(n => new factor_ByHandleError
                            {
                                date_factor = n.date_factor,
                                id_tbl_factor = n.id_tbl_factor,
                                id_tbl_tafsili_Fk = n.id_tbl_tafsili_Fk,
                                sh_factor = n.sh_factor.Value,
                                noe_faktor_FK = n.noe_faktor_FK.Value,
                                Time = n.Time,
                            }).ToList());

                    // The inner join keeps only items whose parent factor passed the type and date
                    // filter above, and lists them in factor-date order.
                    tbl_factor_itemdto.AddRange((from factorItem in tableAzFa
                                                 join factor in tbl_factordto
                                                 on factorItem.id_tbl_factor_FK equals factor.id_tbl_factor
                                          select new { factorItem, factor }).Where(n =>
                                                n.factorItem.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                String.Compare(n.factor.date_factor, az_date) >= 0 &&
                                                String.Compare(n.factor.date_factor, ta_date) <= 0)
                                                .OrderBy(result => result.factor.date_factor)
                                                .Select(result => result.factorItem));

                    // Drops the reference to the unfiltered item list once the filtered copy
                    // exists.
                    tableAzFa = null;

                    // One-shot flag: it is reset at once, so the relinking below runs on this call
                    // and not again until IndexedStart is set elsewhere.
                    if (IndexedStart == true)
                    {
                        IndexedStart = false;

                        // An in-memory snapshot of the year's hesab rows in the date range, used
                        // both to clear and to rebuild the item links.
                        var hesab = db
                            .tbl_hesab
                            .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                        String.Compare(n.date_sanad, az_date) >= 0 &&
                                        String.Compare(n.date_sanad, ta_date) <= 0)
                            .Select(n => new hesab_ByHandleError
                            {
                                date_sanad = n.date_sanad,
                                id_tbl_factor_Fk = n.id_tbl_factor_Fk,
                                id_tbl_faktor_item_FK = n.id_tbl_faktor_item_FK,
                                id_tbl_tafsili_FK = n.id_tbl_tafsili_FK,
                                id_yekta_tbl_hesab = n.id_yekta_tbl_hesab,
                                mab_bed = n.mab_bed,
                                mab_bes = n.mab_bes,
                                sh_sanad = n.sh_sanad,
                            }).ToList();


                        // Deferred query over the snapshot list: only rows that currently point at
                        // a real item, so a null or 0 link is skipped.
                        IEnumerable<hesab_ByHandleError> resultDel = hesab.Where(n => n.id_tbl_faktor_item_FK != null && n.id_tbl_faktor_item_FK != 0);


                        if (resultDel.Any())
                        {
                            // Each row is loaded as a tracked entity by its unique id to clear its
                            // link. The snapshot copy is cleared too, so the rebuild below starts
                            // from unlinked rows.
                            foreach (var item in resultDel)
                            {
                                var TableHesab = db.tbl_hesab.SingleOrDefault(n => n.id_yekta_tbl_hesab == item.id_yekta_tbl_hesab);
                                if (TableHesab != null)
                                {
                                    TableHesab.id_tbl_faktor_item_FK = null;
                                    db.Entry(TableHesab).State = EntityState.Modified;
                                }
                                item.id_tbl_faktor_item_FK = null;
                            }
                            // One SaveChanges commits all cleared links together.
                            db.SaveChanges();
                        }


                        // Keeps only hesab rows whose factor is of type 24, 21 or 2 and in the
                        // date range. These are the candidates for relinking.
                        tbl_hesabdto = new List<hesab_ByHandleError>();
                        tbl_hesabdto.AddRange(hesab
                           .Join(tbl_factordto,
                               h => h.id_tbl_factor_Fk,
                               factor => factor.id_tbl_factor,
                               (h, factor) => new { h, factor })
                           .Where(a => String.Compare(a.h.date_sanad, az_date) >= 0 &&
                                               String.Compare(a.h.date_sanad, ta_date) <= 0)
                               .Select(a => new hesab_ByHandleError
                               {
                                   id_tbl_faktor_item_FK = a.h.id_tbl_faktor_item_FK,
                                   mab_bed = a.h.mab_bed,
                                   mab_bes = a.h.mab_bes,
                                   sh_sanad = a.h.sh_sanad,
                                   date_sanad = a.h.date_sanad,
                                   id_tbl_factor_Fk = a.h.id_tbl_factor_Fk,
                                   id_tbl_tafsili_FK = a.h.id_tbl_tafsili_FK,
                                   id_yekta_tbl_hesab = a.h.id_yekta_tbl_hesab,
                               }).ToList());

                        // Orders items by factor date, then item id, then factor Time. For two
                        // items on the same date, the lower item id is matched first.
                        var resultFactorItem = (tbl_factor_itemdto
                           .Join(tbl_factordto,
                               factorItem => factorItem.id_tbl_factor_FK,
                               factor => factor.id_tbl_factor,
                               (factorItem, factor) => new { factorItem, factor })
                           .Where(result => result.factorItem.id_tbl_tafsili_Fk >= az_cod_anbar &&
                                               result.factorItem.id_tbl_tafsili_Fk <= ta_cod_anbar &&
                                               (result.factor.noe_faktor_FK == 24 ||
                                                   result.factor.noe_faktor_FK == 21 ||
                                                   result.factor.noe_faktor_FK == 2))
                               .OrderBy(result => result.factor.date_factor)
                                   .ThenBy(result => result.factorItem.id_tbl_faktor_item)
                                   .ThenBy(result => result.factor.Time)
                               .Select(result => result.factorItem)).ToList();


                        // Greedy matching: each item takes the first remaining hesab row with the
                        // same factor and ledger id. For example, if factor 7 has items 40 and 41
                        // on ledger 5 and two hesab rows for ledger 5, item 40 gets the first row
                        // and item 41 gets the second.
                        foreach (var Filter in resultFactorItem)
                        {
                            var resultHesab_ByHandleError = tbl_hesabdto.FirstOrDefault(n => n.id_tbl_factor_Fk == Filter.id_tbl_factor_FK &&
                                                                                      n.id_tbl_tafsili_FK == Filter.id_tbl_tafsili_Fk
                                                                                      );
                            if (resultHesab_ByHandleError != null)
                            {
                                // The row is reloaded by its unique id so the change is tracked
                                // and saved against the database row.
                                var resultTableHesab = db.tbl_hesab.SingleOrDefault(n => n.id_yekta_tbl_hesab == resultHesab_ByHandleError.id_yekta_tbl_hesab);
                                resultTableHesab.id_tbl_faktor_item_FK = Filter.id_tbl_faktor_item;
                                db.Entry(resultTableHesab).State = EntityState.Modified;
                                // Each link is saved as soon as it is made, one SaveChanges per
                                // matched item.
                                db.SaveChanges();
                                // Removing the claimed row stops a later item with the same factor
                                // and ledger from taking it, so a hesab row links to at most one
                                // item.
                                tbl_hesabdto.Remove(resultHesab_ByHandleError);
                            }
                        }
                    }

                    // Reloaded from the database whether or not relinking ran, so the list shows
                    // the links as they now are.
                    tbl_hesabdto = new List<hesab_ByHandleError>();
                    tbl_hesabdto.AddRange(db
                     .tbl_hesab
                     .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                 String.Compare(n.date_sanad, az_date) >= 0 &&
                                 String.Compare(n.date_sanad, ta_date) <= 0)
                     .Select(n => new hesab_ByHandleError
                     {
                         date_sanad = n.date_sanad,
                         id_tbl_factor_Fk = n.id_tbl_factor_Fk,
                         id_tbl_faktor_item_FK = n.id_tbl_faktor_item_FK,
                         id_tbl_tafsili_FK = n.id_tbl_tafsili_FK,
                         id_yekta_tbl_hesab = n.id_yekta_tbl_hesab,
                         mab_bed = n.mab_bed,
                         mab_bes = n.mab_bes,
                         sh_sanad = n.sh_sanad,
                     }));

                    // The range is cleared after use, so the next call depends on the date dialog
                    // setting it again.
                    az_date = string.Empty;
                    ta_date = string.Empty;
                }
            }
        }
}
