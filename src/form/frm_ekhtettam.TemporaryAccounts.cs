/*
 * Closes the fiscal year's temporary accounts by turning each grid row with a non-zero balance
 * into an opposite-side entry in tbl_hesab, then posting the net difference to a profit-and-loss
 * detail account found through the settings table. Every entry made in one run shares a single
 * document number, so they can be deleted together if no profit-and-loss account can be resolved.
 * Entries are saved row by row, and the closing entries are removed again when the settings chain
 * fails. A second handler only sets a static flag on the fiscal-year form and opens it modally.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Classic;

namespace Classic.form
{
    public partial class frm_ekhtettam : Form
    {
        /// <summary>
        /// Reads column 0 as the detail account id and column 2 as the balance, and leaves out the
        /// grid's last row. Credits minus debits from the loop are balanced by one extra entry. For
        /// balances 500 and -200, credits are 500 and debits 200, so natije is -300 and a 300 debit
        /// is posted, which brings both sides to 500.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // A count of one means only the last row is present, so that case is handled as no
            // data.
            if (this.dg_mandeh_movaghat.Rows.Count - 1 != 0)
            {
                decimal jame_bes = 0;
                decimal jame_bed = 0;
                decimal natije;
                // The document number is fetched once, before any entry is added, so the closing
                // entries and the profit-and-loss entry all carry it, and the removal branch finds
                // them by it.
                var sh_sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                natije = 0;
                // The fiscal-year name is only used to build the description text of each entry.
                string name_sal = this.db.tbl_sale_mali.Where((Classic.Models.tbl_sale_mali n) => n.id_tbl_sale_mali == frm_login.id_tbl_sale_mali).Select((Classic.Models.tbl_sale_mali n) => n.name_sale_mali).FirstOrDefault<string>();
                int radif = 0;
                while (radif < this.dg_mandeh_movaghat.Rows.Count - 1)
                {
                    // An empty id cell becomes 0 and the row is skipped. A non-numeric value makes
                    // int.Parse throw, and rows saved before that stay stored.
                    int id_tafsil = (this.dg_mandeh_movaghat[0, this.dg_mandeh_movaghat.Rows[radif].Index].Value != null) ? int.Parse(this.dg_mandeh_movaghat[0, this.dg_mandeh_movaghat.Rows[radif].Index].Value.ToString()) : 0;
                    if (id_tafsil != 0)
                    {
                        // An empty amount cell counts as zero, and zero balances produce no entry.
                        decimal mablagh = (this.dg_mandeh_movaghat[2, this.dg_mandeh_movaghat.Rows[radif].Index].Value != null) ? decimal.Parse(this.dg_mandeh_movaghat[2, this.dg_mandeh_movaghat.Rows[radif].Index].Value.ToString()) : decimal.Zero;
                        if (mablagh == decimal.Zero)
                        {
                            // The index must be advanced here, since continue skips the increment
                            // at the end of the loop.
                            radif++;
                            continue;
                        }
                        // A positive balance is closed with a credit of the same size, and a
                        // negative one with a debit of its absolute value. The running totals
                        // track each side for the net entry.
                        if (mablagh > decimal.Zero)
                        {
                            jame_bes += Math.Abs(mablagh);
                            Classic.Models.tbl_hesab hesab_bes = new Classic.Models.tbl_hesab();
                            hesab_bes.id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                            hesab_bes.date_sanad = Class_pelvevio.ta_date();
                            hesab_bes.date_check = frm_main.start_date;
                            hesab_bes.des = "بستن حساب های موقت سال " + name_sal;
                            hesab_bes.id_tbl_factor_Fk = 0;
                            hesab_bes.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            hesab_bes.id_tbl_tafsili_FK = id_tafsil;
                            hesab_bes.mab_bed = 0;
                            hesab_bes.mab_bes = Math.Abs(mablagh);
                            hesab_bes.mandeh = 0;
                            hesab_bes.noe_sanad = decimal.One;
                            hesab_bes.sh_sanad = sh_sanad;
                            this.db.tbl_hesab.Add(hesab_bes);
                        }
                        else
                        {
                            jame_bed += Math.Abs(mablagh);
                            Classic.Models.tbl_hesab hesab_bed = new Classic.Models.tbl_hesab();
                            hesab_bed.id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                            hesab_bed.date_sanad = Class_pelvevio.ta_date();
                            hesab_bed.date_check = frm_main.start_date;
                            hesab_bed.des = "بستن حساب های موقت سال " + name_sal;
                            hesab_bed.id_tbl_factor_Fk = 0;
                            hesab_bed.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            hesab_bed.id_tbl_tafsili_FK = id_tafsil;
                            hesab_bed.mab_bed = Math.Abs(mablagh);
                            hesab_bed.mab_bes = 0;
                            hesab_bed.mandeh = 0;
                            hesab_bed.noe_sanad = decimal.One;
                            hesab_bed.sh_sanad = sh_sanad;
                            this.db.tbl_hesab.Add(hesab_bed);
                        }
                    }
                    // This runs once per row, even for skipped rows. Each row's entry is therefore
                    // stored before the next row asks for a new unique id.
                    this.db.SaveChanges();

                    radif++;
                }
                // A positive result means debits exceeded credits, so the balancing entry must be
                // a credit.
                natije = Math.Abs(jame_bed) - Math.Abs(jame_bes);
                // The settings row with tanzimat 9 for the current fiscal year supplies the column
                // code. That code leads to a ledger account and then to its first detail account.
                decimal? sarfasl_col_sood_or_ziyan = (from n in this.db.tbl_setting_soods
                                                      where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.tanzimat == 9
                                                      select n.cod_col).FirstOrDefault<decimal?>();
                // When no setting row exists the lookup yields null, which is treated as zero,
                // so that case takes the removal branch.
                bool sabt_shod = false;
                if (sarfasl_col_sood_or_ziyan.GetValueOrDefault() != decimal.Zero)
                {
                    decimal moien = (from n in this.db.tbl_moien
                                     where n.id_tbl_col_fk == sarfasl_col_sood_or_ziyan && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                     select n.id_tbl_moien).FirstOrDefault<decimal>();
                    // When no ledger or detail account is found, no profit-and-loss entry is added,
                    // the grid is kept, and the removal branch below deletes the closing entries.
                    if (moien != decimal.Zero)
                    {
                        // The first detail account under the ledger account receives the net
                        // entry.
                        decimal id_tafsil_sood = (from n in this.db.tbl_tafsil
                                                  where n.id_tbl_moien_fk == moien && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                  select n.id_tbl_tafsil).FirstOrDefault<decimal>();
                        if (id_tafsil_sood != decimal.Zero)
                        {
                            // A zero result falls to the loss branch and adds a debit entry of 0.
                            if (natije > decimal.Zero)
                            {
                                Classic.Models.tbl_hesab hesab_sood = new Classic.Models.tbl_hesab();
                                hesab_sood.id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                                hesab_sood.date_sanad = Class_pelvevio.ta_date();
                                hesab_sood.date_check = frm_main.start_date;
                                hesab_sood.des = "بستن حساب های موقت  سود سال " + name_sal;
                                hesab_sood.id_tbl_factor_Fk = 0;
                                hesab_sood.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                hesab_sood.id_tbl_tafsili_FK = id_tafsil_sood;
                                hesab_sood.mab_bed = 0;
                                hesab_sood.mab_bes = Math.Abs(natije);
                                hesab_sood.mandeh = 0;
                                hesab_sood.noe_sanad = decimal.One;
                                hesab_sood.sh_sanad = sh_sanad;
                                this.db.tbl_hesab.Add(hesab_sood);
                                this.db.SaveChanges();
                            }
                            else
                            {
                                Classic.Models.tbl_hesab hesab_zarar = new Classic.Models.tbl_hesab();
                                hesab_zarar.id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                                hesab_zarar.date_sanad = Class_pelvevio.ta_date();
                                hesab_zarar.date_check = frm_main.start_date;
                                hesab_zarar.des = "بستن حساب های موقت  ضرر سال " + name_sal;
                                hesab_zarar.id_tbl_factor_Fk = 0;
                                hesab_zarar.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                hesab_zarar.id_tbl_tafsili_FK = id_tafsil_sood;
                                hesab_zarar.mab_bed = Math.Abs(natije);
                                hesab_zarar.mab_bes = 0;
                                hesab_zarar.mandeh = 0;
                                hesab_zarar.noe_sanad = decimal.One;
                                hesab_zarar.sh_sanad = sh_sanad;
                                this.db.tbl_hesab.Add(hesab_zarar);
                                this.db.SaveChanges();
                            }
                            // Clearing the grid only on success keeps the balances visible for
                            // another attempt after a failure.
                            this.dg_mandeh_movaghat.Rows.Clear();
                            sabt_shod = true;
                        }
                    }
                }
                // sabt_shod stays false when the setting, the ledger account or the detail account
                // is missing.
                if (!sabt_shod)
                {
                    // Every entry with this document number in the current fiscal year is deleted,
                    // so no unbalanced closing entries remain.
                    List<Classic.Models.tbl_hesab> list = (from n in this.db.tbl_hesab
                                                           where n.sh_sanad == sh_sanad && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                           select n).ToList<Classic.Models.tbl_hesab>();
                    if (list.Count > 0)
                    {
                        foreach (Classic.Models.tbl_hesab current in list)
                        {
                            this.db.tbl_hesab.Remove(current);
                        }
                        this.db.SaveChanges();
                    }
                    // The message asks the user to set the profit-and-loss code in settings. The
                    // return skips the success message.
                    Class_pelvevio.msg_mirilor_info("لطفا در قسمت تنظیمات کد سود و زیان جاری را در قسمت\nمربوطه مشخص نمائید");
                    return;
                }
                // The success message reports the shared document number.
                Class_pelvevio.msg_mirilor_info("اطلاعات به درستی در سند شماره  " + sh_sanad.ToString() + " ذخیره شد");
            }
            else
            {
                // The grid is cleared even though it holds nothing past its last row.
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                this.dg_mandeh_movaghat.Rows.Clear();
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // The static flag is set before the form is built and is not reset here, so it stays
            // true after the dialog closes.
            frm_add_sale_mali.ekhtettam = true;
            new frm_add_sale_mali().ShowDialog();
        }
    }
}
