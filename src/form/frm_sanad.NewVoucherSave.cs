/*
 * Saves the voucher rows typed into the grid dgv_sanad1 as ledger rows (tbl_hesab) through the
 * entity context db, and adds treasury rows (tbl_khazaneh) for some detail accounts. new_sabt
 * reads each grid row into shared form fields such as id_tafsili_dgv_sanad, shomare_check,
 * date_check, des, mab_bed, mab_bes and cod_taraf, then builds entities from those fields together
 * with ShSanadFrmSanad, txt_tarikh and the fiscal year and user held by frm_login. When
 * IsEdit_frm_sanad is false every kept row is inserted. In edit mode the stored ledger id in
 * dt_f3, at the same row index, decides whether a row is inserted or an existing ledger row is
 * updated. Each write calls SaveChanges at once, so a row that fails a check ends the save with
 * earlier rows already stored.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Returns nothing; its effects are database inserts and updates, rows removed from the
        /// grid, and, on a failed check, focus placed on the failing row's detail cell. Both
        /// branches read and skip rows the same way and differ only in how a kept row is written.
        /// </summary>
        private void new_sabt()
        {
            // New voucher: every kept row becomes a new ledger row.
            if (!IsEdit_frm_sanad)
            {
                // RowCount - 1 leaves the grid's last row out of the loop.
                for (int i = 0; i < dgv_sanad1.RowCount - 1; i++)
                {
                    // A DBNull or null cell gives 0; any other value is unboxed straight to
                    // decimal, so the cell must hold a decimal or the cast throws.
                    id_tafsili_dgv_sanad = dgv_sanad1["id_tbl_tafsili_FK_dgv_sanad", dgv_sanad1.Rows[i].Index].Value != DBNull.Value && dgv_sanad1["id_tbl_tafsili_FK_dgv_sanad", dgv_sanad1.Rows[i].Index].Value != null ? (decimal)dgv_sanad1["id_tbl_tafsili_FK_dgv_sanad", dgv_sanad1.Rows[i].Index].Value : 0;
                    
                    // When vojood_darad rejects the id, the grid's current row is selected, focus
                    // moves to this row's detail cell, editing opens there and the whole method
                    // returns. Rows before i have already been saved and stay stored.
                    if (!Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad))
                    {
                        dgv_sanad1.CurrentRow.Selected = true;
                        dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells["id_tbl_tafsili_FK_dgv_sanad"];
                        dgv_sanad1.BeginEdit(true);
                        return;
                    }

                    // A DBNull check number becomes an empty string.
                    shomare_check = dgv_sanad1["shomare_check", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1["shomare_check", dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty;

                    #region collect_data

                    // The date fallback depends on tbl_cod_asnad: if it has an entry for this
                    // fiscal year and detail account, an empty cell leaves date_check empty;
                    // otherwise frm_main.start_date is used.
                    if (db.tbl_cod_asnad.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id_tafsili_dgv_sanad))
                    {
                        date_check = dgv_sanad1["date_namayesh", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1["date_namayesh", dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty;
                    }
                    else
                    {
                        date_check = dgv_sanad1["date_namayesh", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1["date_namayesh", dgv_sanad1.Rows[i].Index].Value.ToString() : frm_main.start_date;
                    }


                    des = dgv_sanad1["desDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1["desDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty;

                    // Amounts are parsed from the cell's text with decimal.Parse, which follows
                    // the current culture and throws on text it cannot read; DBNull gives 0.
                    mab_bed = dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0;

                    mab_bes = dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0;
                    #endregion
                    // A row with no detail account and no amounts, for example 0, 0, 0, is skipped
                    // and nothing is saved for it.
                    if (id_tafsili_dgv_sanad == 0 && mab_bed == 0 && mab_bes == 0)
                        continue;

                    // For a row with detail id 0 but an amount, for example mab_bed 500, the grid
                    // totals are recomputed by sum_bed_and_bes_in_grid before the amounts are
                    // tested again.
                    if (id_tafsili_dgv_sanad == 0)
                    {
                        sum_bed_and_bes_in_grid();

                        if (mab_bed == 0 && mab_bes == 0)
                        {
                            // This removes row i and steps back so the following row is not skipped.
                            dgv_sanad1.Rows.RemoveAt(i);
                            dgv_sanad1.EndEdit();
                            i--;
                            continue;
                        }
                    }

                    // The counterpart code is parsed the same way as the amounts, with 0 for
                    // DBNull.
                    cod_taraf = dgv_sanad1["cod_taraff", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["cod_taraff", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0;

                    // These fields get the same values on every row; the ledger row below takes
                    // id_tbl_factor_Fk from the field and sets noe_sanad 1 itself.
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;

                    id_tbl_factor_Fk = id_tbl_factor_fk_in_tbl_hesab;

                    id_tbl_tafkiki_group_FK = 0;

                    noe_sanad = 1;

                    decimal idYektaTblHesab = 0;

                    idYektaTblHesab = dt_f3.Rows[i]["id_yekta_tbl_hesab"] != DBNull.Value ? Convert.ToDecimal(dt_f3.Rows[i]["id_yekta_tbl_hesab"]) : 0;

                    // The unique id comes from Class_pelvevio.find_max_id_yekta_in_tbl_hesab,
                    // called once per row. All rows of one voucher share ShSanadFrmSanad and the
                    // date in txt_tarikh, and mandeh starts at 0.
                    tbl_hesab hesab_jadid = new tbl_hesab()
                    {
                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                        sh_sanad = ShSanadFrmSanad,
                        date_sanad = txt_tarikh.Text,
                        id_tbl_tafsili_FK = id_tafsili_dgv_sanad,
                        shomare_check = shomare_check,
                        date_check = date_check,
                        des = des,
                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                        cod_taraf = cod_taraf,
                        mab_bed = mab_bed,
                        mab_bes = mab_bes,
                        mandeh = 0,
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        id_tbl_factor_Fk = id_tbl_factor_Fk,
                        noe_sanad = 1,
                    };
                    db.tbl_hesab.Add(hesab_jadid);
                    // Saving here, before the treasury row is built, stores the ledger row whose
                    // id_yekta_tbl_hesab the treasury row refers to.
                    db.SaveChanges();

                    //ثبت برای تفصیلی بانک
                    if (db.tbl_cod_asnad.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id_tafsili_dgv_sanad))
                    {
                        // The nature code is taken from the first tbl_cod_asnad entry for this
                        // fiscal year and detail account.
                        mahiyat_id_tafsili = db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id_tafsili_dgv_sanad).Select(n => n.mahiyat_cod).FirstOrDefault();
                        // The treasury row points back to the ledger row by its unique id, records
                        // the voucher number as sanad_vorodi with sanad_khoroji 0, copies the
                        // check number and counterpart code, and starts with vosol_shodeh false.
                        tbl_khazaneh khazaneh_jadid = new tbl_khazaneh()
                        {
                            id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                            id_yekta_tbl_hesab_FK = hesab_jadid.id_yekta_tbl_hesab,
                            mahiyat_hesab_FK = mahiyat_id_tafsili,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            sanad_vorodi = hesab_jadid.sh_sanad,
                            sanad_khoroji = 0,
                            shomare_check = hesab_jadid.shomare_check,
                            cod_tar = hesab_jadid.cod_taraf,
                            vosol_shodeh = false,
                        };

                        db.tbl_khazaneh.Add(khazaneh_jadid);
                        db.SaveChanges();
                    }
                }
            }

            else
            {
                // Edit mode: rows are inserted or updated depending on the stored ledger id found
                // for them in dt_f3.
                for (int i = 0; i < dgv_sanad1.RowCount - 1; i++)
                {
                    // Reset on each row so a row that is not a bank account does not keep the
                    // nature code of an earlier row.
                    mahiyat_id_tafsili = 0;

                    id_tafsili_dgv_sanad = dgv_sanad1["id_tbl_tafsili_FK_dgv_sanad", dgv_sanad1.Rows[i].Index].Value != DBNull.Value && dgv_sanad1["id_tbl_tafsili_FK_dgv_sanad", dgv_sanad1.Rows[i].Index].Value != null ? (decimal)dgv_sanad1["id_tbl_tafsili_FK_dgv_sanad", dgv_sanad1.Rows[i].Index].Value : 0;

                    if (!Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad))
                    {
                        dgv_sanad1.CurrentRow.Selected = true;
                        dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells["id_tbl_tafsili_FK_dgv_sanad"];
                        dgv_sanad1.BeginEdit(true);
                        return;
                    }

                    shomare_check = dgv_sanad1["shomare_check", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1["shomare_check", dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty;

                    // Here sarfalse_chek picks the date fallback: empty when it accepts the
                    // account, frm_main.start_date otherwise.
                    if (sarfalse_chek(id_tafsili_dgv_sanad))
                    {
                        date_check = dgv_sanad1["date_namayesh", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1["date_namayesh", dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty;

                        // FirstOrDefault gives 0 when tbl_cod_asnad has no entry, and
                        // mahiyat_id_tafsili then stays 0.
                        decimal mahiyat_cod = db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id_tafsili_dgv_sanad).Select(n => n.mahiyat_cod).FirstOrDefault();

                        if (mahiyat_cod != 0)
                        {
                            mahiyat_id_tafsili = mahiyat_cod;
                        }
                    }
                    else
                    {
                        date_check = dgv_sanad1["date_namayesh", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1["date_namayesh", dgv_sanad1.Rows[i].Index].Value.ToString() : frm_main.start_date;
                    }



                    des = dgv_sanad1["desDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1["desDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty;

                    mab_bed = dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0;

                    mab_bes = dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0;
                    // Rows are skipped or removed exactly as in the new-voucher branch.
                    if (id_tafsili_dgv_sanad == 0 && mab_bed == 0 && mab_bes == 0)
                        continue;

                    if (id_tafsili_dgv_sanad == 0)
                    {
                        sum_bed_and_bes_in_grid();

                        if (mab_bed == 0 && mab_bes == 0)
                        {
                            dgv_sanad1.Rows.RemoveAt(i);
                            dgv_sanad1.EndEdit();
                            i--;
                            continue;
                        }
                    }

                    cod_taraf = dgv_sanad1["cod_taraff", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["cod_taraff", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0;

                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;

                    id_tbl_factor_Fk = id_tbl_factor_fk_in_tbl_hesab;

                    id_tbl_tafkiki_group_FK = 0;

                    noe_sanad = 1;

                    decimal idYektaTblHesab = 0;

                    // The row of dt_f3 with the same index i holds the ledger id stored for this
                    // grid row; 0 or DBNull means the row has no ledger row yet and will be
                    // inserted.
                    idYektaTblHesab = dt_f3.Rows[i]["id_yekta_tbl_hesab"] != DBNull.Value ? Convert.ToDecimal(dt_f3.Rows[i]["id_yekta_tbl_hesab"]) : 0;
                    // Accounts accepted by sarfalse_chek get a treasury row along with a new
                    // ledger row.
                    if (sarfalse_chek(id_tafsili_dgv_sanad))
                    {
                        if (idYektaTblHesab == 0)
                        {
                            // Before inserting, contorl_check_new must accept the detail account
                            // and check number; if it does not, focus moves to this row's detail
                            // cell and the method returns.
                            if (!contorl_check_new(id_tafsili_dgv_sanad, shomare_check))
                            {
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells["id_tbl_tafsili_FK_dgv_sanad"];
                                dgv_sanad1.BeginEdit(true);
                                return;
                            }


                            var hesab_jadid = new tbl_hesab()
                            {
                                id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                sh_sanad = ShSanadFrmSanad,
                                date_sanad = txt_tarikh.Text,
                                id_tbl_tafsili_FK = id_tafsili_dgv_sanad,
                                shomare_check = shomare_check,
                                date_check = date_check,
                                des = des,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                cod_taraf = cod_taraf,
                                mab_bed = mab_bed,
                                mab_bes = mab_bes,
                                mandeh = 0,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                id_tbl_factor_Fk = id_tbl_factor_Fk,
                                noe_sanad = 1,
                            };

                            db.tbl_hesab.Add(hesab_jadid);
                            db.SaveChanges();

                            // The treasury row mirrors the one in the new-voucher branch and takes
                            // sanad_vorodi from ShSanadFrmSanad.
                            var khazaneh_jadid = db.tbl_khazaneh.Add(new tbl_khazaneh()
                            {
                                id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                                id_yekta_tbl_hesab_FK = hesab_jadid.id_yekta_tbl_hesab,
                                mahiyat_hesab_FK = mahiyat_id_tafsili,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                sanad_vorodi = ShSanadFrmSanad,
                                sanad_khoroji = 0,
                                shomare_check = hesab_jadid.shomare_check,
                                cod_tar = hesab_jadid.cod_taraf,
                                vosol_shodeh = false,
                            });
                            db.SaveChanges();
                        }

                        if (idYektaTblHesab != 0)
                        {
                            // SingleOrDefault returns null when no ledger row has this id, in
                            // which case nothing is written, and it throws if more than one row
                            // has it.
                            tbl_hesab hesab_sabt_shodeh = db.tbl_hesab.SingleOrDefault(n => n.id_yekta_tbl_hesab == idYektaTblHesab);
                            if (hesab_sabt_shodeh != null)
                            {
                                // The stored row is updated only when both its detail account and
                                // check number match the grid. For example, stored 12 with check
                                // A1 and grid 12 with check A1 overwrites the date, description,
                                // amounts and counterpart code; if the grid now says 13, nothing
                                // is written for this row.
                                if (id_tafsili_dgv_sanad == hesab_sabt_shodeh.id_tbl_tafsili_FK && shomare_check == hesab_sabt_shodeh.shomare_check)
                                {
                                    hesab_sabt_shodeh.id_tbl_tafsili_FK = id_tafsili_dgv_sanad;
                                    hesab_sabt_shodeh.shomare_check = shomare_check;
                                    hesab_sabt_shodeh.date_check = date_check;
                                    hesab_sabt_shodeh.des = des;
                                    hesab_sabt_shodeh.mab_bed = mab_bed;
                                    hesab_sabt_shodeh.mab_bes = mab_bes;
                                    hesab_sabt_shodeh.cod_taraf = cod_taraf;
                                    db.SaveChanges();
                                }
                            }
                        }

                    }

                    // This runs for every row with a stored ledger id, whatever sarfalse_chek
                    // returns, under the same match rule on detail account and check number.
                    if (idYektaTblHesab != 0)
                    {
                        tbl_hesab hesab_sabt_shodeh = db.tbl_hesab.SingleOrDefault(n => n.id_yekta_tbl_hesab == idYektaTblHesab);
                        if (hesab_sabt_shodeh != null)
                        {
                            if (id_tafsili_dgv_sanad == hesab_sabt_shodeh.id_tbl_tafsili_FK && shomare_check == hesab_sabt_shodeh.shomare_check)
                            {
                                hesab_sabt_shodeh.id_tbl_tafsili_FK = id_tafsili_dgv_sanad;
                                hesab_sabt_shodeh.shomare_check = shomare_check;
                                hesab_sabt_shodeh.date_check = date_check;
                                hesab_sabt_shodeh.des = des;
                                hesab_sabt_shodeh.mab_bed = mab_bed;
                                hesab_sabt_shodeh.mab_bes = mab_bes;
                                hesab_sabt_shodeh.cod_taraf = cod_taraf;

                                db.SaveChanges();
                            }
                        }
                    }
                    else if (!sarfalse_chek(id_tafsili_dgv_sanad))
                    {
                        // The same contorl_check_new test guards this insert, with the same
                        // focus-and-return when it fails.
                        if (!contorl_check_new(id_tafsili_dgv_sanad, shomare_check))
                        {
                            dgv_sanad1.CurrentRow.Selected = true;
                            dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells["id_tbl_tafsili_FK_dgv_sanad"];
                            dgv_sanad1.BeginEdit(true);
                            return;
                        }

                        // A new ledger row of an account that is not a bank account is written, using
                        // the same field mapping as the new-voucher path; it gets no treasury row.
                        var hesab_jadid = new tbl_hesab()
                        {
                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                            sh_sanad = ShSanadFrmSanad,
                            date_sanad = txt_tarikh.Text,
                            id_tbl_tafsili_FK = id_tafsili_dgv_sanad,
                            shomare_check = shomare_check,
                            date_check = date_check,
                            des = des,
                            cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                            cod_taraf = cod_taraf,
                            mab_bed = mab_bed,
                            mab_bes = mab_bes,
                            mandeh = 0,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            id_tbl_factor_Fk = id_tbl_factor_Fk,
                            noe_sanad = 1,
                        };

                        db.tbl_hesab.Add(hesab_jadid);
                        db.SaveChanges();
                    }




                    // Runs only for accounts accepted by sarfalse_chek that still have an
                    // uncollected treasury row (vosol_shodeh false) in this fiscal year whose
                    // ledger row has the same detail account and check number.
                    if (sarfalse_chek(id_tafsili_dgv_sanad) && db.tbl_khazaneh.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.tbl_hesab.id_tbl_tafsili_FK == id_tafsili_dgv_sanad && n.shomare_check == shomare_check && n.vosol_shodeh == false))
                    {
                        // The treasury row itself is found by fiscal year and the stored ledger id
                        // read from dt_f3; when none is found, nothing is saved.
                        var khazaneh_sabt_shodeh = db.tbl_khazaneh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_yekta_tbl_hesab_FK == idYektaTblHesab);
                        if (khazaneh_sabt_shodeh != null)
                        {
                            khazaneh_sabt_shodeh.id_yekta_tbl_hesab_FK = idYektaTblHesab;

                            db.SaveChanges();
                        }
                    }
                }

            }
        }
    }
}
