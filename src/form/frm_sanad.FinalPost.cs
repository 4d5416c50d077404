/*
 * Posts the voucher shown in dgv_sanad1 as final (noe_sanad 1) rows of tbl_hesab, and keeps the
 * matching tbl_khazaneh check records in step. sabt_ghati first parses the voucher number and
 * removes any noe_sanad 0 rows stored under it, then looks up a linked invoice. If the grid has
 * lines and its debit and credit totals balance, each line is read into form fields and sent down
 * one of two paths: check-type accounts go through contorl_check_ba_tavajoh_mahiyat and may
 * create, repoint or mark collected a tbl_khazaneh record, while other accounts are updated by
 * their id_yekta value or inserted. After the loop the stored voucher is checked for balance, then
 * saved or deleted and the form cleared. Many branches return early, and rows already passed to
 * SaveChanges stay written unless the cleanup called before the return removes them.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Reads the form-level flags IsDelete_frm_sanad, IsEdit_frm_sanad, IsRecordDelete and
        /// is_edit_btn_movaghat, and writes shared per-row fields (mab_bed, mab_bes, des,
        /// shomare_check, date_check, cod_taraf and others) that the helper calls inside the loop
        /// run alongside.
        /// </summary>
        private void sabt_ghati()
        {
            // In delete mode the grid is rebound to dt_f3, and dt_vosul_shodeh is rebuilt so that
            // collected checks met during the loop can be gathered into it.
            if (IsDelete_frm_sanad)
            {
                dt_vosul_shodeh = new DataTable();
                dgv_sanad1.DataSource = dt_f3;
                // Clone copies only the columns of dt_f3, so dt_vosul_shodeh starts empty; the two
                // added decimal columns later receive own and he for each collected check.
                dt_vosul_shodeh = dt_f3.Clone();
                dt_vosul_shodeh.Columns.Add("id_yekta_tbl_khazaneh", typeof(decimal));
                dt_vosul_shodeh.Columns.Add("sanad_kho", typeof(decimal));
            }
            // gr, he, own, idYektaHesabKhazaneh and vosol_shodeh2 are declared outside the row
            // loop, so they keep the outputs of the last contorl_check_ba_tavajoh_mahiyat call
            // until a later check-type row overwrites them.
            decimal gr = 0;
            decimal he = 0;
            decimal own = 0;
            decimal idYektaHesabKhazaneh = 0m;
            bool vosol_shodeh2 = false;
            // "0" or an empty box gives voucher 0; any other text that is not a decimal makes
            // decimal.Parse throw a FormatException before anything is written.
            ShSanadFrmSanad = ((txt_sh_sanad.Text != "0" && txt_sh_sanad.Text != string.Empty) ? decimal.Parse(txt_sh_sanad.Text) : 0m);
            // Commits a cell still being edited so that its value is in the grid when the rows are
            // read.
            dgv_sanad1.EndEdit();
            // noe_sanad 0 rows under this voucher number in the current fiscal year are deleted
            // before the final rows are written, and is_edit_btn_movaghat is set, which later
            // changes how collected and registered checks are handled.
            if (db.tbl_hesab.Any((tbl_hesab n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == ShSanadFrmSanad && n.noe_sanad == 0m))
            {
                List<tbl_hesab> list = (from a in db.tbl_hesab
                                        where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                        select a).Where((tbl_hesab a) => a.sh_sanad == ShSanadFrmSanad).Where((tbl_hesab a) => a.noe_sanad == 0m)
                                        .ToList();
                if (list.Count > 0)
                {
                    foreach (tbl_hesab item in list)
                    {
                        db.tbl_hesab.Remove(item);
                    }
                    // A single SaveChanges after all Remove calls sends the deletions as one
                    // batch.
                    db.SaveChanges();
                }
                is_edit_btn_movaghat = true;
            }
            // Looks up the invoice linked to this voucher number. Zero means the voucher belongs
            // to no invoice.
            Class_pelvevio.selected_tbl_hesab_by_sh_sanad(ShSanadFrmSanad, out decimal id_factor_fk);
            // Both branches leave id_tbl_factor_fk_in_tbl_hesab equal to id_factor_fk; a nonzero
            // value makes the edit path refuse the post and makes the final message name the
            // invoice.
            if (id_factor_fk != 0m)
            {
                id_tbl_factor_fk_in_tbl_hesab = id_factor_fk;
            }
            else
            {
                id_tbl_factor_fk_in_tbl_hesab = 0;
            }
            dgv_sanad1.EndEdit();
            // The last grid row is left out of the count, so a grid holding only that row goes to
            // the else branch at the end, which handles record deletion and the empty case.
            if (dgv_sanad1.Rows.Count - 1 > 0)
            {
                // The post is refused only when the difference label is not "0" and the parsed
                // debit total minus credit total is also nonzero; for example labels 1000 and 1000
                // pass whatever the difference label says. Both total labels must hold parseable
                // decimals.
                if (!(lbl_sum_tafavot_sanad.Text == "0") && !(decimal.Parse(lbl_sum_bed_sanad.Text) - decimal.Parse(lbl_sum_bes_sanad.Text) == 0m))
                {
                    BehComponents.MessageBoxFarsi.Show("تفاوت در سند");
                }
                else
                {
                    // In edit mode a voucher tied to an invoice is not posted here; the user is
                    // shown the voucher number, the invoice number and its type name, and the grid
                    // totals are recalculated.
                    if (IsEdit_frm_sanad && id_tbl_factor_fk_in_tbl_hesab != 0m)
                    {
                        var factor = (from a in db.tbl_factor
                                    where a.id_tbl_factor == id_tbl_factor_fk_in_tbl_hesab
                                    select a).Select((tbl_factor a) => new
                                    {
                                        noe_faktor_FK = a.noe_faktor_FK,
                                        sh_factor = a.sh_factor
                                    }).FirstOrDefault();
                        string noeFaktorByType = "";
                        decimal? noe_faktor_FK2 = factor.noe_faktor_FK;
                        // .Value throws if the invoice is not found or its type is null, because
                        // factor or the nullable would be null.
                        if (noe_faktor_FK2.Value != 0m)
                        {
                            // The type name is fetched only for a nonzero type and is padded with
                            // spaces so it sits between the surrounding words of the message;
                            // FirstOrDefault needs a matching setting row or the property access
                            // throws.
                            noeFaktorByType = " " + Class_pelvevio.select_name_by_tbl_setting_by_noe_factor(noe_faktor_FK2.Value).FirstOrDefault().name_vorodi_or_khoroji + " ";
                        }
                        BehComponents.MessageBoxFarsi.Show(new StringBuilder().Append("شماره سند :").Append(ShSanadFrmSanad).Append(" مربوط به فاکتور شماره :").Append(factor.sh_factor)
                            .Append(" از نوع ")
                            .Append(noeFaktorByType)
                            .Append("میباشد و باید از منوی اصلاح انبار،اصلاح و یا حذف گردد")
                            .ToString(), "پیام سیستم", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                        sum_bed_and_bes_in_grid();
                    }
                    else
                    {
                        // A fresh DatabaseContext replaces db, so every query and SaveChanges in
                        // the loop uses the new context; the temporary rows removed above were
                        // already saved through the earlier one.
                        db = new DatabaseContext();
                        // Same bound as the row count check above: the last grid row is never
                        // read.
                        for (int i = 0; i < dgv_sanad1.RowCount - 1; i++)
                        {
                            decimal idYektaTblHesab;
                            // Column 0 holds the account id; DBNull or null becomes 0 and the line
                            // is skipped. The cast needs the cell to box a decimal, otherwise it
                            // throws InvalidCastException.
                            id_tafsili_dgv_sanad = ((dgv_sanad1[0, dgv_sanad1.Rows[i].Index].Value != DBNull.Value && dgv_sanad1[0, dgv_sanad1.Rows[i].Index].Value != null) ? ((decimal)dgv_sanad1[0, dgv_sanad1.Rows[i].Index].Value) : 0m);
                            if (id_tafsili_dgv_sanad == 0m)
                            {
                                continue;
                            }
                            // An unknown account id stops the whole post with the cell put into
                            // edit mode; lines processed earlier in this loop have already been
                            // saved.
                            if (!Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad))
                            {
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                                dgv_sanad1.BeginEdit(selectAll: true);
                                return;
                            }
                            // Column 2 is the check number and column 1 the check date; a DBNull
                            // cell becomes an empty string.
                            shomare_check = ((dgv_sanad1[2, dgv_sanad1.Rows[i].Index].Value != DBNull.Value) ? dgv_sanad1[2, dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty);
                            bool cod_asnad_darad = db.tbl_cod_asnad.Any((tbl_cod_asnad n) => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id_tafsili_dgv_sanad);
                            // A missing check date becomes an empty string when the account has a
                            // tbl_cod_asnad record in this fiscal year, and frm_main.start_date
                            // otherwise.
                            date_check = ((dgv_sanad1[1, dgv_sanad1.Rows[i].Index].Value != DBNull.Value) ? dgv_sanad1[1, dgv_sanad1.Rows[i].Index].Value.ToString() : (cod_asnad_darad ? string.Empty : frm_main.start_date));
                            des = ((dgv_sanad1["desDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value) ? dgv_sanad1["desDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty);
                            // Amounts are parsed from the cell text with decimal.Parse, so they
                            // follow the current culture's number format; DBNull gives 0.
                            mab_bed = ((dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value) ? decimal.Parse(dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0m);
                            mab_bes = ((dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value) ? decimal.Parse(dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0m);
                            if (id_tafsili_dgv_sanad == 0m && mab_bed == 0m && mab_bes == 0m)
                            {
                                continue;
                            }
                            if (id_tafsili_dgv_sanad == 0m)
                            {
                                sum_bed_and_bes_in_grid();
                                if (mab_bed == 0m && mab_bes == 0m)
                                {
                                    dgv_sanad1.Rows.RemoveAt(dgv_sanad1.CurrentRow.Index);
                                    dgv_sanad1.EndEdit();
                                    continue;
                                }
                            }
                            // With shobeh set, the branch fields come from dt_f3 at the same index
                            // i, so grid row i and dt_f3 row i are taken to be the same line.
                            // Without it, cod_shobeh and the other branch fields keep whatever
                            // value they held before and are still written by the check-type edit
                            // update.
                            if (shobeh)
                            {
                                cod_shobeh = ((dt_f3.Rows[i]["cod_shobeh"] != DBNull.Value) ? decimal.Parse(dt_f3.Rows[i]["cod_shobeh"].ToString()) : 0m);
                                name_shobeh = ((dt_f3.Rows[i]["name_shobeh"] != DBNull.Value) ? dt_f3.Rows[i]["name_shobeh"].ToString() : string.Empty);
                                des_shobeh = ((dt_f3.Rows[i]["des_shobeh"] != DBNull.Value) ? dt_f3.Rows[i]["des_shobeh"].ToString() : string.Empty);
                                dar_vajhe_shobeh = ((dt_f3.Rows[i]["dar_vajhe_shobeh"] != DBNull.Value) ? dt_f3.Rows[i]["dar_vajhe_shobeh"].ToString() : string.Empty);
                            }
                            // cod_taraf comes from the named cod_taraff column; DBNull gives 0.
                            cod_taraf = ((dgv_sanad1["cod_taraff", dgv_sanad1.Rows[i].Index].Value != DBNull.Value) ? decimal.Parse(dgv_sanad1["cod_taraff", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0m);
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            id_tbl_factor_Fk = id_tbl_factor_fk_in_tbl_hesab;
                            id_tbl_tafkiki_group_FK = 0;
                            // noe_sanad 1 marks the rows written by this method, as opposed to the
                            // noe_sanad 0 rows removed at the start.
                            noe_sanad = 1m;
                            idYektaTblHesab = 0m;
                            // idYektaTblHesab is the stored tbl_hesab id for this line; 0 means
                            // the line has no stored row yet, which decides between update and
                            // insert further down.
                            idYektaTblHesab = ((dt_f3.Rows[i]["id_yekta_tbl_hesab"] != DBNull.Value) ? Convert.ToDecimal(dt_f3.Rows[i]["id_yekta_tbl_hesab"]) : 0m);
                            if (Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad))
                            {
                                // When cod_sarfasl_check_ast accepts the account, the line goes
                                // through the tbl_khazaneh handling; otherwise it takes the
                                // ordinary branch that updates or inserts a single tbl_hesab row.
                                if (Class_pelvevio.cod_sarfasl_check_ast(id_tafsili_dgv_sanad))
                                {
                                    // Only the first tbl_cod_asnad record of the account is used;
                                    // its mahiyat_cod must be 1 or 2, and any other value shows a
                                    // warning, recalculates totals, calls deleted_sanad_by_cancel
                                    // and stops.
                                    mahiyat_id_tafsili = Class_pelvevio.select_tbl_cod_asnad(id_tafsili_dgv_sanad).FirstOrDefault().mahiyat_cod;
                                    if (mahiyat_id_tafsili == 1m || mahiyat_id_tafsili == 2m)
                                    {
                                        decimal? grOut;
                                        decimal? heOut;
                                        decimal? ownOut;
                                        decimal? idYektaHesabOut;
                                        // Every out value is unwrapped with .Value in both
                                        // branches, so a null output throws
                                        // InvalidOperationException. A true result leads to
                                        // registering the check; a false result leads to
                                        // duplicate, collection or edit handling.
                                        if (Class_pelvevio.contorl_check_ba_tavajoh_mahiyat(id_tafsili_dgv_sanad, date_check, shomare_check, mab_bed, mab_bes, out grOut, out heOut, out ownOut, out idYektaHesabOut, out vosol_shodeh))
                                        {
                                            gr = grOut.Value;
                                            he = heOut.Value;
                                            own = ownOut.Value;
                                            idYektaHesabKhazaneh = idYektaHesabOut.Value;
                                            vosol_shodeh2 = vosol_shodeh;
                                            // A mahiyat 1 check entered as a credit is rejected:
                                            // cell 5 is reset to "0", totals are recalculated,
                                            // focus moves to cell 4, deleted_sanad_by_cancel runs
                                            // and the post stops.
                                            if (mahiyat_id_tafsili == 1m && mab_bes != 0m)
                                            {
                                                BehComponents.MessageBoxFarsi.Show("چک بشماره : " + shomare_check + "در سیستم خزانه موجود نمیباشد، ابتدا با ثبت در قسمت بدهکار آنرا ثبت وسپس سند وصول آنرا بزنید", "پیام سیستم", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                                                dgv_sanad1.Rows[i].Cells[5].Value = "0";
                                                sum_bed_and_bes_in_grid();
                                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[4];
                                                deleted_sanad_by_cancel();
                                                return;
                                            }
                                            // The mirror case: a mahiyat 2 check entered as a
                                            // debit resets cell 4, moves focus to cell 5, cancels
                                            // and stops.
                                            if (mahiyat_id_tafsili == 2m && mab_bed != 0m)
                                            {
                                                BehComponents.MessageBoxFarsi.Show("چک بشماره : " + shomare_check + "در سیستم خزانه موجود نمیباشد، ابتدا با ثبت در قسمت بستانکار آنرا ثبت وسپس سند وصول آنرا بزنید", "پیام سیستم", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                                                dgv_sanad1.Rows[i].Cells[4].Value = "0";
                                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[5];
                                                deleted_sanad_by_cancel();
                                                return;
                                            }
                                            // The line is saved first because the returned id
                                            // becomes the id_yekta_tbl_hesab_FK of any new
                                            // tbl_khazaneh record.
                                            decimal id_yekta_jadid = zakhireh_dar_tbl_hesab(idYektaTblHesab);
                                            // When own is 0 a new tbl_khazaneh record is created
                                            // whose id comes from
                                            // find_max_id_yekta_in_tbl_khazane; it records this
                                            // voucher as sanad_vorodi, sanad_khoroji 0 and
                                            // vosol_shodeh false. Each check is saved with its own
                                            // SaveChanges.
                                            if (own == 0m)
                                            {
                                                tbl_khazaneh khazaneh_jadid = new tbl_khazaneh
                                                {
                                                    id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                                                    id_yekta_tbl_hesab_FK = id_yekta_jadid,
                                                    mahiyat_hesab_FK = mahiyat_id_tafsili,
                                                    id_tbl_sale_mali_FK = id_tbl_sale_mali_FK,
                                                    sanad_vorodi = ShSanadFrmSanad,
                                                    sanad_khoroji = decimal.Zero,
                                                    shomare_check = shomare_check,
                                                    cod_tar = cod_taraf,
                                                    vosol_shodeh = false
                                                };
                                                db.tbl_khazaneh.Add(khazaneh_jadid);
                                                db.SaveChanges();
                                            }
                                        }
                                        else
                                        {
                                            // The false branch copies the same outputs; gr is then
                                            // compared with this voucher and shown in messages as
                                            // the voucher already holding the check.
                                            gr = grOut.Value;
                                            he = heOut.Value;
                                            own = ownOut.Value;
                                            idYektaHesabKhazaneh = idYektaHesabOut.Value;
                                            vosol_shodeh2 = vosol_shodeh;
                                            // Outside edit mode, a mahiyat 1 debit or mahiyat 2
                                            // credit means the check is entered again in its
                                            // registering column; the post stops with a message
                                            // naming gr. The mahiyat 1 case calls
                                            // deleted_sanad_by_cancel and the mahiyat 2 case calls
                                            // deleted_tbl_hesab_by_sh_sanad.
                                            if (!IsEdit_frm_sanad)
                                            {
                                                if (mahiyat_id_tafsili == 1m && mab_bed != 0m)
                                                {
                                                    BehComponents.MessageBoxFarsi.Show("چک بشماره : " + shomare_check + "از قبل در سیستم خزانه و در شماره سند  " + gr + " ثبت گردید  ", "پیام سیستم", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[4];
                                                    deleted_sanad_by_cancel();
                                                    return;
                                                }
                                                if (mahiyat_id_tafsili == 2m && mab_bes != 0m)
                                                {
                                                    BehComponents.MessageBoxFarsi.Show("چک بشماره : " + shomare_check + "از قبل در سیستم خزانه و در شماره سند  " + gr + " ثبت گردید  ", "پیام سیستم", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[5];
                                                    Class_pelvevio.deleted_tbl_hesab_by_sh_sanad(ShSanadFrmSanad);
                                                    return;
                                                }
                                            }
                                            else if (ShSanadFrmSanad != gr)
                                            {
                                                if (mahiyat_id_tafsili == 1m && mab_bed != 0m)
                                                {
                                                    BehComponents.MessageBoxFarsi.Show("چک بشماره : " + shomare_check + "از قبل در سیستم خزانه و در شماره سند  " + gr + " ثبت گردید  ", "پیام سیستم", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[4];
                                                    // Removes this voucher's tbl_hesab rows in this
                                                    // fiscal year that carry the same check number, with
                                                    // a SaveChanges after each removal, before the post
                                                    // stops.
                                                    List<tbl_hesab> satrha_check = (from d in db.tbl_hesab
                                                                             where d.shomare_check == shomare_check
                                                                             select d).Where((tbl_hesab d) => d.sh_sanad == ShSanadFrmSanad).Where((tbl_hesab d) => d.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                        .ToList();
                                                    if (satrha_check.Count > 0)
                                                    {
                                                        foreach (tbl_hesab satr in satrha_check)
                                                        {
                                                            db.tbl_hesab.Remove(satr);
                                                            db.SaveChanges();
                                                        }
                                                    }
                                                    return;
                                                }
                                                if (mahiyat_id_tafsili == 2m && mab_bes != 0m)
                                                {
                                                    BehComponents.MessageBoxFarsi.Show("چک بشماره : " + shomare_check + "از قبل در سیستم خزانه و در شماره سند  " + gr + " ثبت گردید  ", "پیام سیستم", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[5];
                                                    List<tbl_hesab> satrha_check = (from d in db.tbl_hesab
                                                                             where d.shomare_check == shomare_check
                                                                             select d).Where((tbl_hesab d) => d.sh_sanad == ShSanadFrmSanad).Where((tbl_hesab d) => d.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                                        .ToList();
                                                    if (satrha_check.Count > 0)
                                                    {
                                                        foreach (tbl_hesab satr in satrha_check)
                                                        {
                                                            db.tbl_hesab.Remove(satr);
                                                            db.SaveChanges();
                                                        }
                                                    }
                                                    return;
                                                }
                                            }
                                            // vosol_shodeh2 with he above 0 means the check is
                                            // already marked collected, with he shown as the
                                            // collecting voucher. When temporary rows were removed
                                            // at the start and the form is not in edit mode, the
                                            // whole post ends here with no message.
                                            if (vosol_shodeh2 && he > 0m)
                                            {
                                                if (is_edit_btn_movaghat && !IsEdit_frm_sanad)
                                                {
                                                    return;
                                                }
                                                // With a tbl_khazaneh link, delete mode requires he
                                                // to be this voucher; a check collected in another
                                                // voucher blocks the post with a message naming he.
                                                if (idYektaHesabKhazaneh > 0m)
                                                {
                                                    if (IsDelete_frm_sanad)
                                                    {
                                                        if (he != ShSanadFrmSanad)
                                                        {
                                                            Class_pelvevio.msg_mirilor_info("چک به شماره " + shomare_check + "قبلا در سند  " + he + "وصول شد. برای حذف این چک ابتدا باید سند وصول آنرا حذف کنید.");
                                                            return;
                                                        }
                                                        // Each field is written to the row just added, found
                                                        // as Rows.Count - 1; own and he go into the two
                                                        // extra columns added when the form entered delete
                                                        // mode.
                                                        dt_vosul_shodeh.Rows.Add(dt_vosul_shodeh.NewRow());
                                                        dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["id_tbl_tafsili_FK"] = id_tafsili_dgv_sanad;
                                                        dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["date_check"] = date_check;
                                                        dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["shomare_check"] = shomare_check;
                                                        dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["des"] = des;
                                                        dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["mab_bed"] = mab_bed;
                                                        dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["mab_bes"] = mab_bes;
                                                        dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["id_yekta_tbl_hesab"] = idYektaHesabKhazaneh;
                                                        dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["id_yekta_tbl_khazaneh"] = own;
                                                        dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["sanad_kho"] = he;
                                                    }
                                                    // In edit mode outside delete mode, only des and the
                                                    // voucher date are rewritten on the stored rows for
                                                    // this line, matched in this fiscal year; amounts
                                                    // and check data stay as stored. With neither delete
                                                    // nor edit set, nothing is written for this line.
                                                    if (!IsDelete_frm_sanad && IsEdit_frm_sanad)
                                                    {
                                                        List<tbl_hesab> satrha_id_yekta = (from a in db.tbl_hesab
                                                                                 where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                                                 select a).Where((tbl_hesab a) => a.id_yekta_tbl_hesab == idYektaTblHesab).ToList();
                                                        if (satrha_id_yekta.Count > 0)
                                                        {
                                                            foreach (tbl_hesab satr in satrha_id_yekta)
                                                            {
                                                                satr.des = des;
                                                                satr.date_sanad = txt_tarikh.Text;
                                                                db.SaveChanges();
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // A collected check with no tbl_khazaneh link
                                                    // (idYektaHesabKhazaneh 0) stops the post after
                                                    // deleted_sanad_by_cancel, with a message naming he.
                                                    Class_pelvevio.msg_mirilor_info("چک به شماره " + shomare_check + "قبلا در سند  " + he + "وصول شد.");
                                                    deleted_sanad_by_cancel();
                                                    return;
                                                }
                                            }
                                            else if (idYektaHesabKhazaneh > 0m)
                                            {
                                                if (is_edit_btn_movaghat && !IsEdit_frm_sanad)
                                                {
                                                    // id_yekta holds idYektaHesabKhazaneh only for the
                                                    // duration of the zakhireh_dar_tbl_hesab call and
                                                    // gets its previous value back right after, so the
                                                    // rest of the form sees no change.
                                                    decimal id_yekta_ghabli = id_yekta;
                                                    id_yekta = idYektaHesabKhazaneh;
                                                    zakhireh_dar_tbl_hesab(idYektaTblHesab);
                                                    id_yekta = id_yekta_ghabli;
                                                }
                                                if (idYektaTblHesab > 0m)
                                                {
                                                    // In edit mode without removed temporary rows, every
                                                    // stored row with this id in this fiscal year is
                                                    // rewritten from the grid, and its tbl_khazaneh
                                                    // record is reset to the registering side:
                                                    // sanad_vorodi this voucher, sanad_khoroji 0,
                                                    // vosol_shodeh false.
                                                    if (!is_edit_btn_movaghat && IsEdit_frm_sanad)
                                                    {
                                                        List<tbl_hesab> satrha_id_yekta = (from a in db.tbl_hesab
                                                                                 where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                                                 select a).Where((tbl_hesab a) => a.id_yekta_tbl_hesab == idYektaTblHesab).ToList();
                                                        if (satrha_id_yekta != null)
                                                        {
                                                            foreach (tbl_hesab satr in satrha_id_yekta)
                                                            {
                                                                satr.id_tbl_tafsili_FK = id_tafsili_dgv_sanad;
                                                                satr.date_check = date_check;
                                                                satr.shomare_check = shomare_check;
                                                                satr.des = des;
                                                                satr.mab_bed = mab_bed;
                                                                satr.mab_bes = mab_bes;
                                                                satr.date_sanad = txt_tarikh.Text;
                                                                satr.sh_sanad = ShSanadFrmSanad;
                                                                satr.cod_shobeh = cod_shobeh;
                                                                satr.name_shobeh = name_shobeh;
                                                                satr.des_shobeh = des_shobeh;
                                                                satr.dar_vajhe_shobeh = dar_vajhe_shobeh;
                                                                db.SaveChanges();
                                                                // The tbl_khazaneh record is looked up by the line's
                                                                // own id, not by idYektaHesabKhazaneh as in the
                                                                // collection branches below.
                                                                tbl_khazaneh khazaneh_check = (from a in db.tbl_khazaneh
                                                                                   where a.id_yekta_tbl_hesab_FK == idYektaTblHesab
                                                                                   select a).FirstOrDefault();
                                                                if (khazaneh_check != null)
                                                                {
                                                                    khazaneh_check.id_yekta_tbl_hesab_FK = satr.id_yekta_tbl_hesab;
                                                                    khazaneh_check.shomare_check = satr.shomare_check;
                                                                    khazaneh_check.mahiyat_hesab_FK = mahiyat_id_tafsili;
                                                                    khazaneh_check.sanad_vorodi = ShSanadFrmSanad;
                                                                    khazaneh_check.sanad_khoroji = decimal.Zero;
                                                                    khazaneh_check.vosol_shodeh = false;
                                                                    db.SaveChanges();
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the record linked by
                                                        // idYektaHesabKhazaneh is marked collected, with
                                                        // this voucher as sanad_khoroji; no record found
                                                        // means nothing is changed.
                                                        tbl_khazaneh khazaneh_check = (from a in db.tbl_khazaneh
                                                                                      where a.id_yekta_tbl_hesab_FK == idYektaHesabKhazaneh
                                                                                      select a).FirstOrDefault();
                                                        if (khazaneh_check != null)
                                                        {
                                                            khazaneh_check.vosol_shodeh = true;
                                                            khazaneh_check.sanad_khoroji = ShSanadFrmSanad;
                                                            db.SaveChanges();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The line has no stored row yet, so it is saved
                                                    // first and the linked tbl_khazaneh record is then
                                                    // marked collected by this voucher.
                                                    zakhireh_dar_tbl_hesab(idYektaTblHesab);
                                                    tbl_khazaneh khazaneh_check = (from a in db.tbl_khazaneh
                                                                                  where a.id_yekta_tbl_hesab_FK == idYektaHesabKhazaneh
                                                                                  select a).FirstOrDefault();
                                                    if (khazaneh_check != null)
                                                    {
                                                        khazaneh_check.vosol_shodeh = true;
                                                        khazaneh_check.sanad_khoroji = ShSanadFrmSanad;
                                                        db.SaveChanges();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Neither collected nor linked: the check is
                                                // reported as already registered in voucher gr,
                                                // deleted_sanad_by_cancel runs and the post stops.
                                                Class_pelvevio.msg_mirilor_info("چک به شماره " + shomare_check + "قبلا در سند  " + gr + "ثبت شد.");
                                                deleted_sanad_by_cancel();
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        BehComponents.MessageBoxFarsi.Show("لطفا در انتخاب ماهیت سرفصل جاری دقت کنید ماهیت بدهکار کد 1 و ماهیت بستانکار کد 2", "پیام سیستم", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                                        sum_bed_and_bes_in_grid();
                                        deleted_sanad_by_cancel();
                                        return;
                                    }
                                    // Reset after each check-type line; the ordinary branch never
                                    // sets mahiyat_id_tafsili.
                                    mahiyat_id_tafsili = 0;
                                }
                                else
                                {
                                    // The label totals are parsed again for every ordinary line;
                                    // sum_bed_and_bes_in_grid calls earlier in the loop may have
                                    // refreshed them, and any difference stops the post with lines
                                    // already written left as they are.
                                    if (decimal.Parse(lbl_sum_bed_sanad.Text) - decimal.Parse(lbl_sum_bes_sanad.Text) != 0m)
                                    {
                                        Class_pelvevio.msg_mirilor_info("تفاوت در سند لطفا دقت کنید");
                                        return;
                                    }
                                    if (!Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad))
                                    {
                                        Class_pelvevio.rad_alert("لطفا دقت کنید کد سرفصل " + id_tafsili_dgv_sanad + "در سرفصل ها وجود ندارد");
                                        dgv_sanad1.Rows[i].Selected = true;
                                        dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                                        dgv_sanad1.BeginEdit(selectAll: true);
                                        return;
                                    }
                                    if (id_tafsili_dgv_sanad != 0m)
                                    {
                                        sum_bed_and_bes_in_grid();
                                        // A line with both amounts 0 stops the post; radif is the
                                        // 1-based row number shown to the user, so i 0 is reported
                                        // as row 1.
                                        if (mab_bed == 0m && mab_bes == 0m)
                                        {
                                            int radif = i + 1;
                                            Class_pelvevio.msg_mirilor_info("لطقا دقت کنید در  ردیف  " + radif + "مبالغ بدهکار وبستانکار هر دو صفر وارد شده لطفا آنرا اصلاح و یا حذف کنید");
                                            dgv_sanad1.Rows[i].Selected = true;
                                            dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                                            dgv_sanad1.BeginEdit(selectAll: true);
                                            return;
                                        }
                                        // Delete mode writes nothing for ordinary lines here;
                                        // removal happens after the loop through delete_tbl_hesab.
                                        if (!IsDelete_frm_sanad)
                                        {
                                            if (IsEdit_frm_sanad)
                                            {
                                                if (idYektaTblHesab > 0m)
                                                {
                                                    // Matched on the id alone, without the fiscal-year
                                                    // filter used in the check-type branch; every field
                                                    // from the grid, plus the current user code, is
                                                    // written back with a SaveChanges per row.
                                                    List<tbl_hesab> satrha_id_yekta = db.tbl_hesab.Where((tbl_hesab a) => a.id_yekta_tbl_hesab == idYektaTblHesab).ToList();
                                                    if (satrha_id_yekta != null)
                                                    {
                                                        foreach (tbl_hesab satr in satrha_id_yekta)
                                                        {
                                                            satr.id_tbl_tafsili_FK = id_tafsili_dgv_sanad;
                                                            satr.date_check = date_check;
                                                            satr.shomare_check = shomare_check;
                                                            satr.des = des;
                                                            satr.mab_bed = mab_bed;
                                                            satr.mab_bes = mab_bes;
                                                            satr.date_sanad = txt_tarikh.Text;
                                                            satr.sh_sanad = ShSanadFrmSanad;
                                                            satr.cod_taraf = cod_taraf;
                                                            satr.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                                                            db.SaveChanges();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The new id is written back into dt_f3, so posting
                                                    // the same line again updates it instead of
                                                    // inserting a second row.
                                                    idYektaTblHesab = zakhireh_dar_tbl_hesab(idYektaTblHesab);
                                                    dt_f3.Rows[i]["id_yekta_tbl_hesab"] = idYektaTblHesab;
                                                }
                                            }
                                            else
                                            {
                                                // The starting id comes from
                                                // find_max_id_yekta_in_tbl_hesab and is raised by 1
                                                // until no row uses it; for example if it returns
                                                // 120 and ids 120 and 121 exist, the new row gets
                                                // 122. Each step is a separate database query.
                                                decimal max_id = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                                                while (db.tbl_hesab.Any((tbl_hesab n) => n.id_yekta_tbl_hesab == max_id))
                                                {
                                                    max_id += 1;
                                                }
                                                // New final row: noe_sanad 1, mandeh 0, in_active
                                                // false, linked to the invoice found at the start (0
                                                // when none).
                                                tbl_hesab hesab_jadid = new tbl_hesab
                                                {
                                                    id_yekta_tbl_hesab = max_id,
                                                    sh_sanad = ShSanadFrmSanad,
                                                    date_sanad = txt_tarikh.Text,
                                                    id_tbl_tafsili_FK = id_tafsili_dgv_sanad,
                                                    shomare_check = shomare_check,
                                                    date_check = date_check,
                                                    des = des,
                                                    mab_bed = mab_bed,
                                                    mab_bes = mab_bes,
                                                    mandeh = decimal.Zero,
                                                    cod_taraf = cod_taraf,
                                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                                    id_tbl_sale_mali_FK = id_tbl_sale_mali_FK,
                                                    id_tbl_factor_Fk = id_tbl_factor_Fk,
                                                    noe_sanad = 1m,
                                                    in_active = false
                                                };
                                                db.tbl_hesab.Add(hesab_jadid);
                                                db.SaveChanges();
                                                dt_f3.Rows[i]["id_yekta_tbl_hesab"] = hesab_jadid.id_tbl_factor_Fk;
                                            }
                                        }
                                        // Clears the account id and commits grid edits before
                                        // moving to the next line.
                                        id_tafsili_dgv_sanad = 0;
                                        dgv_sanad1.EndEdit();
                                        continue;
                                    }
                                    Class_pelvevio.alarm_matn("deleted By sanad", "حذف سند " + ShSanadFrmSanad);
                                    List<tbl_hesab> satrha_sanad = (from n in db.tbl_hesab
                                                             where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == ShSanadFrmSanad
                                                             select n).ToList();
                                    if (satrha_sanad.Count != 0)
                                    {
                                        foreach (tbl_hesab satr in satrha_sanad)
                                        {
                                            db.tbl_hesab.Remove(satr);
                                        }
                                        db.SaveChanges();
                                    }
                                    Class_pelvevio.rad_alert("لطفا دقت کنید کد سرفصل " + id_tafsili_dgv_sanad + "اشتباه میباشد");
                                    dgv_sanad1.Rows[i].Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                                    dgv_sanad1.BeginEdit(selectAll: true);
                                    return;
                                }
                            }
                            else
                            {
                                Class_pelvevio.msg_mirilor_info("سرفصل " + id_tafsili_dgv_sanad + " وجود ندارد. ابتدا در ایجاد سرفصل آن را تعریف کنید.");
                                deleted_sanad_by_cancel();
                                return;
                            }
                        }
                        // Totals are recalculated after the loop; a pending record deletion runs
                        // before the balance check.
                        sum_bed_and_bes_in_grid();
                        if (IsRecordDelete)
                        {
                            delete_record();
                        }
                        // For a new voucher, the stored rows are summed as debit minus credit; for
                        // example rows 500/0 and 0/300 give 200, so deleted_sanad_by_cancel runs
                        // and the save is reported as failed.
                        if (!IsEdit_frm_sanad)
                        {
                            var bed_bes_sanad = (from a in db.tbl_hesab
                                         where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                         select a).Where((tbl_hesab a) => a.sh_sanad == ShSanadFrmSanad).Select((tbl_hesab a) => new
                                         {
                                             bed = a.mab_bed.Value,
                                             bes = a.mab_bes.Value
                                         })
                                .ToList();
                            if (bed_bes_sanad.Count > 0)
                            {
                                decimal tafavot = bed_bes_sanad.Sum(n => n.bed - n.bes);
                                if (tafavot != 0m)
                                {
                                    deleted_sanad_by_cancel();
                                    Class_pelvevio.msg_mirilor_info("اشکال در ذخیره دیتا \nسند مورد نظر بدلیل وجود تفاوت ذخیره نشد لطفا دقت فرمائید");
                                    return;
                                }
                            }
                        }
                        // Delete mode ends with delete_tbl_hesab; every other mode shows the save
                        // message. ClearSabt then resets the form in both cases.
                        if (!IsDelete_frm_sanad)
                        {
                            frm_example.message_save();
                        }
                        else
                        {
                            delete_tbl_hesab();
                        }
                        ClearSabt();
                        // For an invoice-linked voucher the user is told, after the save, that
                        // changes belong in the store correction menu; the same type-name lookup
                        // as in the edit refusal is used.
                        if (id_tbl_factor_fk_in_tbl_hesab != 0m)
                        {
                            var factor = (from a in db.tbl_factor
                                         where a.id_tbl_factor == id_tbl_factor_fk_in_tbl_hesab
                                         select a).Select((tbl_factor a) => new
                                         {
                                             noe_faktor_FK = a.noe_faktor_FK,
                                             sh_factor = a.sh_factor
                                         }).FirstOrDefault();
                            string noeFaktorByType = "";
                            decimal? noe_faktor_FK3 = factor.noe_faktor_FK;
                            if (noe_faktor_FK3 != 0m)
                            {
                                noeFaktorByType = " " + Class_pelvevio.select_name_by_tbl_setting_by_noe_factor(noe_faktor_FK3.Value).FirstOrDefault().name_vorodi_or_khoroji + " ";
                            }
                            BehComponents.MessageBoxFarsi.Show(new StringBuilder().Append("شماره سند :").Append(ShSanadFrmSanad).Append(" مربوط به فاکتور شماره :").Append(factor.sh_factor)
                                .Append(" از نوع ")
                                .Append(noeFaktorByType)
                                .Append("میباشد و باید از منوی اصلاح انبار،اصلاح و یا حذف گردد")
                                .ToString(), "پیام سیستم", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                        }
                        else
                        {
                            // The voucher number is read again from the text box after ClearSabt,
                            // so it reflects whatever ClearSabt left there; only an empty box
                            // gives 0 here, while "0" parses to 0.
                            decimal sh_sanad = (txt_sh_sanad.Text != "") ? decimal.Parse(txt_sh_sanad.Text) : 0m;
                            delete_contorol_in_net_by_sanad(sh_sanad);
                        }
                    }
                }
            }
            else
            {
                // An empty grid only finishes a pending record deletion, shows the save message
                // and clears IsRecordDelete; outside edit mode a no-data message follows, and
                // totals are recalculated in every case.
                if (IsRecordDelete)
                {
                    delete_record();
                    frm_example.message_save();
                    IsRecordDelete = false;
                }
                if (!IsEdit_frm_sanad)
                {
                    BehComponents.MessageBoxFarsi.Show("فاقد اطلاعات");
                }
                sum_bed_and_bes_in_grid();
            }
        }
    }
}
