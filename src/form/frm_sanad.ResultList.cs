/*
 * Builds the in-memory rows of an accounting document and checks check entries for duplicates
 * before they are added. sabt_sarfasl_in_lst_result uses If_there_is_a_check, the account's
 * mahiyat and which amount side is filled to pick one of four duplicate lookups over lst_res, and
 * calls add_in_lst_res only when no match is found. Insert_In_Lst_hesab later turns each SanadDto
 * into a tbl_hesab entity. The remaining methods fill the account labels for the selected grid
 * row, delete this machine's tbl_net rows for a document, handle Enter in the document-number box
 * and show the debit and credit totals. The methods share the form's lst_res, dt_f3, db context,
 * IsEdit_frm_sanad and ShSanadFrmSanad, and the static fiscal-year and user values in frm_login.
 */
using BehComponents;
using Classic.Models;
using Classic.Properties;
using DevComponents.DotNetBar.Controls;
using Classic.DTOs.Sanad;
using PosInterface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using TextBoxtest;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Builds a tbl_hesab from the DTO and appends it to the caller's list. The date comes from
        /// txt_tarikh, the fiscal year and user code from frm_login and the document number from
        /// ShSanadFrmSanad; noe_sanad is fixed at 1 and in_active at false.
        /// </summary>
        void Insert_In_Lst_hesab(List<tbl_hesab> lst_tbl_hesab, SanadDto item)
        {
            // The id starts from the value returned by find_max_id_yekta_in_tbl_hesab and is
            // stepped past any id already in the pending list, so rows built in one pass get
            // distinct ids. For example, if it returns 50 and the list already holds 50 and 51,
            // the new row gets 52.
            decimal id_yekta = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
            while (lst_tbl_hesab.Any(n => n.id_yekta_tbl_hesab == id_yekta))
                id_yekta++;


            // A DTO that already carries a positive id keeps that id, and the value computed above
            // is discarded.
            if (item.id_yekta_tbl_hesab > 0)
            {
                id_yekta = item.id_yekta_tbl_hesab;
            }
            tbl_hesab tbl_hesab = new tbl_hesab
            {
                noe_sanad = 1,
                in_active = false,
                id_yekta_tbl_hesab = id_yekta,
                mab_bes = item.mab_bes,
                mab_bed = item.mab_bed,
                shomare_check = item.shomareh_check,
                date_check = item.date_check,
                cod_shobeh = item.cod_shobeh,
                name_shobeh = item.name_shobeh,
                cod_taraf = item.cod_taraf,
                des = item.des,
                dar_vajhe_shobeh = item.dar_vajhe_shobeh,
                des_shobeh = item.des_shobeh,
                id_tbl_tafsili_FK = item.id_tbl_tafsili_FK,
                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                date_sanad = txt_tarikh.Text,
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                sh_sanad = frm_sanad.ShSanadFrmSanad
            };

            lst_tbl_hesab.Add(tbl_hesab);
        }

        /// <summary>
        /// Returns true when an equivalent check row is already in lst_res, and then adds nothing.
        /// Otherwise it adds the row through add_in_lst_res and returns false. Duplicate tests run
        /// only for codes that If_there_is_a_check accepts.
        /// </summary>
        bool sabt_sarfasl_in_lst_result(decimal cod_sarfasl, string shomare_check, string date_check, decimal mab_bed, decimal mab_bes,
            decimal cod_taraf,
            decimal cod_shobeh, string name_shobeh, string des_shobeh, string dar_vajhe_shobeh, decimal id_yekta, decimal mahiyat, string des,
            bool Sarfasl_check, bool sabt_vorodi)
        {
            if (If_there_is_a_check(cod_sarfasl))
            {
                // For either mahiyat, a filled amount is compared with existing rows on the same
                // side. A debit-only row is matched on mab_bed and a credit-only row on mab_bes,
                // together with the same tafsili id, check number and check date.
                if (mahiyat == 1)
                {
                    if (mab_bed > 0 && mab_bes == 0)
                    {
                        if (Check_ba_mahiyat_bed_dar_lst_res_vojood_darad(cod_sarfasl, shomare_check, date_check, mab_bed))
                            return true;
                        add_in_lst_res(cod_sarfasl, shomare_check, date_check, mab_bed, mab_bes, cod_taraf, cod_shobeh, name_shobeh,
                            des_shobeh, dar_vajhe_shobeh, id_yekta, des, mahiyat, Sarfasl_check, sabt_vorodi);
                        return false;
                    }

                    if (mab_bed == 0 && mab_bes > 0)
                    {
                        if (vosol_Check_ba_mahiyat_bed_in_lst_res(cod_sarfasl, shomare_check, date_check, mab_bes))
                        {
                            return true;
                        }

                        add_in_lst_res(cod_sarfasl, shomare_check, date_check, mab_bed, mab_bes, cod_taraf, cod_shobeh, name_shobeh,
                            des_shobeh, dar_vajhe_shobeh, id_yekta, des, mahiyat, Sarfasl_check, sabt_vorodi);
                        return false;
                    }
                }
                else if (mahiyat == 2)
                {
                    if (mab_bed == 0 && mab_bes > 0)
                    {
                        if (Check_ba_mahiyat_bes_dar_lst_res_vojood_darad(cod_sarfasl, shomare_check, date_check, mab_bes))
                            return true;
                        add_in_lst_res(cod_sarfasl, shomare_check, date_check, mab_bed, mab_bes, cod_taraf, cod_shobeh, name_shobeh,
                            des_shobeh, dar_vajhe_shobeh, id_yekta, des, mahiyat, Sarfasl_check, sabt_vorodi);
                        return false;
                    }

                    if (mab_bed > 0 && mab_bes == 0)
                    {
                        if (vosol_Check_ba_mahiyat_bes_in_lst_res(cod_sarfasl, shomare_check, date_check, mab_bed))
                        {
                            return true;
                        }

                        add_in_lst_res(cod_sarfasl, shomare_check, date_check, mab_bed, mab_bes, cod_taraf, cod_shobeh, name_shobeh,
                            des_shobeh, dar_vajhe_shobeh, id_yekta, des, mahiyat, Sarfasl_check, sabt_vorodi);
                        return false;
                    }
                }
            }

            // Reached for codes without checks, for a mahiyat other than 1 or 2, and for rows
            // whose amounts are both zero or both positive. These rows are added without any
            // duplicate test.
            add_in_lst_res(cod_sarfasl, shomare_check, date_check, mab_bed, mab_bes, cod_taraf, cod_shobeh, name_shobeh,
                des_shobeh, dar_vajhe_shobeh, id_yekta, des, mahiyat, Sarfasl_check, sabt_vorodi);
            return false;
        }

        /// <summary>
        /// Selects row i (the first row by default), makes its first cell current and opens it for
        /// editing; i must be a valid row index of dgv_sanad1.
        /// </summary>
        void selected_cuurent_rows(int i = 0)
        {
            this.dgv_sanad1.Rows[i].Selected = true;
            this.dgv_sanad1.CurrentCell = this.dgv_sanad1.Rows[i].Cells[0];
            dgv_sanad1.BeginEdit(true);
        }

        /// <summary>
        /// Matches on tafsili id, exact credit amount, check number and check date. The string ==
        /// is ordinal and case-sensitive, and a null check number matches only null.
        /// </summary>
        bool vosol_Check_ba_mahiyat_bed_in_lst_res(decimal cod_sarfasl, string shomare_check, string date_check, decimal mab_bes)
        {
            return lst_res.Any(n =>
                n.id_tbl_tafsili_FK == cod_sarfasl && n.mab_bes == mab_bes && n.shomareh_check == shomare_check && n.date_check == date_check);
        }

        /// <summary>
        /// Same test as above, but compares the debit amount.
        /// </summary>
        bool vosol_Check_ba_mahiyat_bes_in_lst_res(decimal cod_sarfasl, string shomare_check, string date_check, decimal mab_bed)
        {
            return lst_res.Any(n =>
                n.id_tbl_tafsili_FK == cod_sarfasl && n.mab_bed == mab_bed && n.shomareh_check == shomare_check && n.date_check == date_check);
        }

        /// <summary>
        /// Finds an existing debit check row with the same tafsili id, debit amount, check number
        /// and date.
        /// </summary>
        bool Check_ba_mahiyat_bed_dar_lst_res_vojood_darad(decimal cod_sarfasl, string shomare_check, string date_check, decimal mab_bed)
        {
            return lst_res.Any(n =>
                n.id_tbl_tafsili_FK == cod_sarfasl && n.mab_bed == mab_bed && n.shomareh_check == shomare_check && n.date_check == date_check);
        }

        /// <summary>
        /// Wraps the values in a new SanadDto, storing cod_sarfasl as id_tbl_tafsili_FK and the
        /// current edit mode as is_edit_sanad, and appends it to lst_res without checking for
        /// duplicates.
        /// </summary>
        void add_in_lst_res(decimal cod_sarfasl, string shomare_check, string date_check, decimal mab_bed, decimal mab_bes,
            decimal cod_taraf,
            decimal cod_shobeh, string name_shobeh, string des_shobeh, string dar_vajhe_shobeh, decimal id_yekta, string des, decimal mahiyat,
            bool Sarfasl_check, bool sabt_vorodi)
        {
            var item = new SanadDto()
            {
                mab_bed = mab_bed,
                mab_bes = mab_bes,
                cod_shobeh = cod_shobeh,
                cod_taraf = cod_taraf,
                dar_vajhe_shobeh = dar_vajhe_shobeh,
                date_check = date_check,
                des = des,
                des_shobeh = des_shobeh,
                id_yekta_tbl_hesab = id_yekta,
                name_shobeh = name_shobeh,
                shomareh_check = shomare_check,
                id_tbl_tafsili_FK = cod_sarfasl,
                mahiyat = mahiyat,
                sabt_vorodi = sabt_vorodi,
                Sarfasl_check = Sarfasl_check,
                is_edit_sanad = IsEdit_frm_sanad
            };

            lst_res.Add(item);
        }

        /// <summary>
        /// Projects dt_f3 into typed records. Each listed column must be non-null in every row,
        /// because Field&lt;decimal&gt; cannot convert DBNull.
        /// </summary>
        bool control_check_indtf3(decimal id_yekta_dtf3, decimal cod_sarfasl, string shomare_check, string date_check,
            decimal mablagh_check, decimal mahiyat)
        {
            if (dt_f3 != null && dt_f3.Rows.Count > 0)
            {
                var A = dt_f3.AsEnumerable().Select(a => new
                {
                    id_tbl_tafsili_FK = a.Field<decimal>("id_tbl_tafsili_FK"),
                    shomare_check = a.Field<string>("shomare_check"),
                    date_check = a.Field<string>("date_check"),
                    mab_bed = a.Field<decimal>("mab_bed"),
                    mab_bes = a.Field<decimal>("mab_bes"),
                    cod_taraf = a.Field<decimal>("cod_taraf"),
                    id_yekta_tbl_hesab = a.Field<decimal>("id_yekta_tbl_hesab")
                }).ToList();
                if (A.Any())
                {
                    // Only mahiyat 1 is tested. One matching row is accepted; two or more with the
                    // same tafsili id, date, number and debit amount show an alert with the check
                    // number and return true.
                    if (mahiyat == 1)
                    {
                        var B = A.Where(n => n.id_tbl_tafsili_FK == cod_sarfasl && n.date_check == date_check
                                                                                && n.shomare_check == shomare_check && n.mab_bed == mablagh_check);
                        if (B.Count() > 1)
                        {
                            Class_pelvevio.rad_alert("شماره چک " + shomare_check + " درسند فوق از قبل ثبت شده");
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Finds an existing credit check row with the same tafsili id, credit amount, check number
        /// and date.
        /// </summary>
        bool Check_ba_mahiyat_bes_dar_lst_res_vojood_darad(decimal cod_sarfasl, string shomare_check, string date_check, decimal mab_bes)
        {
            return lst_res.Any(n =>
                n.id_tbl_tafsili_FK == cod_sarfasl && n.mab_bes == mab_bes && n.shomareh_check == shomare_check && n.date_check == date_check);
        }

        /// <summary>
        /// Looks up by id alone, across all fiscal years, and returns null when nothing matches.
        /// </summary>
        tbl_hesab find_data_by_IdYekta(decimal id)
        {
            return db.tbl_hesab.FirstOrDefault(n => n.id_yekta_tbl_hesab == id);
        }

        /// <summary>
        /// Removes the tbl_net rows for the current fiscal year, this machine's name and the given
        /// document number. It uses its own short-lived context, separate from the form's db.
        /// </summary>
        public static void delete_contorol_in_net_by_sanad(decimal sh_sanad)
        {
            using (var db = new DatabaseContext())
            {
                var list = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.mashin == Environment.MachineName)
                    .Where(a => a.sh_sanad == sh_sanad).ToList();
                if (list.Any())
                {
                    foreach (tbl_net item in list)
                    {
                        db.tbl_net.Remove(item);
                        // SaveChanges runs inside the loop, so each removed row is committed on
                        // its own.
                        db.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the tafsili id of the current grid row, treating DBNull as 0. A nonzero id fills
        /// the tafsili name, balance, moien and col labels; zero shows an alert and puts the row
        /// back into edit on its first cell.
        /// </summary>
        private void deteil_sanad()
        {
            decimal cod_sarfasl = decimal.Parse(dgv_sanad1["idtbltafsiliFKDataGridViewTextBoxColumn1", dgv_sanad1.CurrentRow.Index].Value == DBNull.Value
                ? "0"
                : dgv_sanad1["idtbltafsiliFKDataGridViewTextBoxColumn1", dgv_sanad1.CurrentRow.Index].Value.ToString());
            if (cod_sarfasl != 0)
            {
                dgv_sanad1.EndEdit();
                lbl_tafsili.Text = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad(cod_sarfasl) != null
                    ? Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad(cod_sarfasl)
                    : string.Empty;
                // A zero balance is shown as "0", and any other balance is formatted by
                // seh_noghteh. Each lookup in these label assignments runs twice, once for the
                // test and once for the value.
                lbl_vaghei.Text = Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(cod_sarfasl) != 0
                    ? Class_pelvevio.seh_noghteh(Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(cod_sarfasl))
                    : "0";
                var moien = Class_pelvevio.find_moien_id(cod_sarfasl);
                lbl_moien.Text = db.tbl_moien
                    .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == moien).Select(m => m.name)
                    .FirstOrDefault() == null
                    ? string.Empty
                    : db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == moien)
                        .Select(m => m.name).FirstOrDefault();

                // FirstOrDefault on a decimal projection yields 0 when no moien row matches, so
                // the col name is then looked up with id 0.
                decimal id_tbl_col_tbl_moien = db.tbl_moien.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Where(a => a.id_tbl_moien == moien).Select(a => a.id_tbl_col_fk).FirstOrDefault();
                lbl_col.Text = Class_pelvevio.name_by_id_in_tbl_col(id_tbl_col_tbl_moien) != null ? Class_pelvevio.name_by_id_in_tbl_col(id_tbl_col_tbl_moien) : string.Empty;
            }
            else
            {
                Class_pelvevio.rad_alert("لطفا دقت کنید کد سرفصل " + cod_sarfasl + "اشتباه میباشد");
                dgv_sanad1.CurrentRow.Selected = true;
                dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                dgv_sanad1.BeginEdit(true);
            }
        }

        /// <summary>
        /// On Enter in new-document mode, a non-empty number moves focus to the date box, and an
        /// empty one is refilled with ShSanadFrmSanad. In edit mode, the number is looked up as a
        /// noe_sanad 1 document in the current fiscal year. If found, its date is loaded; otherwise
        /// a message is shown and the number is reset.
        /// </summary>
        private void txt_sh_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (!IsEdit_frm_sanad)
                    {
                        // Focus() returns whether focus was set, so these branches run only when
                        // the box accepts focus.
                        if (txt_sh_sanad.Focus())
                        {
                            if (txt_sh_sanad.Text != string.Empty)
                            {
                                txt_tarikh.Focus();
                            }
                            else
                            {
                                txt_sh_sanad.Focus();
                                this.txt_sh_sanad.Text = ShSanadFrmSanad.ToString();
                            }
                        }
                    }
                    else if (txt_sh_sanad.Focus())
                    {
                        decimal sh_sanad = this.txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(this.txt_sh_sanad.Text.Trim()) : 0;
                        var result = db.tbl_hesab.Where(c => c.sh_sanad == sh_sanad && c.noe_sanad == 1 && c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Select(a => new { a.sh_sanad, a.date_sanad }).FirstOrDefault();

                        if (result != null)
                        {
                            txt_tarikh.Text = result.date_sanad;
                            txt_tarikh.Focus();
                        }
                        else
                        {
                            BehComponents.MessageBoxFarsi.Show("شماره فوق در محیط اصلاح سند وجود ندارد");
                            this.txt_sh_sanad.Focus();
                            this.txt_sh_sanad.Text = ShSanadFrmSanad.ToString();
                        }
                    }
                }

                // Runs on every key press, not just Enter. Any exception in the handler, such as a
                // non-numeric number for decimal.Parse, ends it silently.
                sum_bed_and_bes_in_grid();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the debit and credit sums of the document named in txt_sh_sanad and their
        /// difference as debit minus credit. For example, 1500 and 1200 show 300. txt_sh_sanad must
        /// hold a decimal.
        /// </summary>
        public void lbl_sum_bed_and_bes_in_data_base()
        {
            string strPish = "";
            string str = "";

            strPish = Class_pelvevio.select_tbl_hesab_sum_mab_bed(decimal.Parse(txt_sh_sanad.Text)).ToString();
            str = Class_pelvevio.select_tbl_hesab_sum_mab_bes(decimal.Parse(txt_sh_sanad.Text)).ToString();

            lbl_sum_bed_sanad.Text = strPish;
            lbl_sum_bes_sanad.Text = str;
            // The difference is parsed back from the label text, so it depends on the decimal
            // ToString output parsing again under the current culture.
            lbl_sum_tafavot_sanad.Text = (decimal.Parse(lbl_sum_bed_sanad.Text) - decimal.Parse(lbl_sum_bes_sanad.Text)).ToString();
        }
    }
}
