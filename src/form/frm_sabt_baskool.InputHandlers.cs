/*
 * Handles keyboard and focus events for an entry form and checks its fields before a record is
 * saved. The handlers fill in a goods code, either typed or picked in Frm_Search, and load its
 * retail rate for the current fiscal year. They also look up a truck number to fill in the driver
 * name and wazn_khali, set the counter-account from the settlement method, and normalize the date.
 * The handlers share the db context and the fields nerkh_sarfasl, sh_mashin, is_edit, two_wazn and
 * exist_data_in_temp, and mohasebeh reads the rate they leave behind.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.Entity;
using System.Media;
using DevComponents.DotNetBar.Controls;
using Telerik.WinControls.UI;
using DateTimeSelector;

namespace Classic.form
{
    public partial class frm_sabt_baskool : Form
    {
        /// <summary>
        /// Runs on Enter only. If the code box is empty, it opens the search dialog and copies the
        /// selected row back from Frm_Search's static fields. It then settles nerkh_sarfasl and
        /// calls mohasebeh.
        /// </summary>
        private void Txt_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (txt_cod.Text == string.Empty) // جستجو در سرفصل های انبار
                {
                    // The static flag is set just for this modal showing and cleared as soon as
                    // the dialog closes, so other openings of Frm_Search are not limited to store
                    // headings.
                    Frm_Search.mahdodeh_anbar = true;
                    new Frm_Search().ShowDialog();
                    Frm_Search.mahdodeh_anbar = false;

                    // Zero means the dialog closed without a selection. If a code was picked but
                    // vojood_darad rejects it, nothing is filled in, yet control still falls
                    // through to the rate handling and mohasebeh below.
                    if (Frm_Search.CodSarfaslDgvFrmSearch != decimal.Zero)
                    {
                        if (Class_pelvevio.vojood_darad(Frm_Search.CodSarfaslDgvFrmSearch))
                        {
                            txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                            txt_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                            decimal codSarfasl = Frm_Search.CodSarfaslDgvFrmSearch;

                            // FirstOrDefault returns null when the chosen goods has no tafsil_end
                            // row in this fiscal year, and price_khordeh is then null as well; a
                            // null price either way leaves txt_nerkh empty.
                            decimal? price_khordeh = db.tbl_tafsil_end
                                .FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                     n.id_tbl_tafsil_FK == codSarfasl)?.price_khordeh;
                            txt_nerkh.Text = price_khordeh.ToString();

                            // حرکت به فیلد بعدی
                            txt__name_ranandeh.Focus();
                        }
                    }
                    else
                    {
                        // Resetting to "0" and returning early keeps mohasebeh from running when
                        // no goods was chosen.
                        txt_cod.Text = "0";
                        txt_name.Text = string.Empty;
                        txt_cod.Focus();
                        Class_pelvevio.search_defulte();
                        return;
                    }
                }

                // In two_wazn mode the rate is reloaded from the database, unless the code is "0"
                // or exist_data_in_temp is set. In the other mode the rate is taken from whatever
                // was typed into txt_nerkh.
                if (two_wazn)
                {
                    if (txt_cod.Text != "0")
                    {
                        if (exist_data_in_temp==false)
                        {
                            // decimal.Parse throws if the box holds anything that is not a number.
                            decimal cod = decimal.Parse(txt_cod.Text);

                            //gheymat kharid
                            var nerkh_sarfasl1 = db.tbl_tafsil_end
                            .Where(a =>
                              a.id_tbl_tafsil_FK == cod)
                            .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Select(a => a.price_khordeh ?? 0m)
                            .FirstOrDefault();
                            // A missing row, a null price and a stored zero all come out as 0
                            // here, so both branches leave nerkh_sarfasl equal to nerkh_sarfasl1.
                            if (nerkh_sarfasl1 != decimal.Zero)
                            {
                                nerkh_sarfasl = nerkh_sarfasl1;
                            }
                            else
                            {
                                nerkh_sarfasl = 0;
                            }
                            // The box shows the rate as formatted by seh_noghteh, not as the raw
                            // decimal.
                            txt_nerkh.Text = Class_pelvevio.seh_noghteh(nerkh_sarfasl);
                        }
                    }
                }
                else
                {
                    // When the box holds "0", nerkh_sarfasl keeps its previous value. Text that
                    // fails contorl_null_text sets it to zero.
                    if (txt_nerkh.Text != "0") nerkh_sarfasl = Class_pelvevio.contorl_null_text(txt_nerkh.Text) == true ? decimal.Parse(txt_nerkh.Text) : decimal.Zero;
                }
                // Called only after nerkh_sarfasl is final, so that the calculation uses the rate
                // just set.
                mohasebeh();
                Class_pelvevio.search_defulte();
            }
        }


        /// <summary>
        /// Enter moves focus straight to the counter-account code.
        /// </summary>
        private void Txt__name_ranandeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_cod_taraf.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to the counter-account code, the same as in the driver name box.
        /// </summary>
        private void Cmb_tasvieh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_cod_taraf.Focus();
            }
        }
        /// <summary>
        /// Passes at once in edit mode. Otherwise it stores the parsed truck number in the shared
        /// sh_mashin field. It fails with an alert and refocuses the box when the number is zero or
        /// has no tbl_add_rannandeh row in the current fiscal year.
        /// </summary>
        private bool ctrl_sh_mashin()
        {
            if (is_edit) return true;
            sh_mashin = Class_pelvevio.contorl_null_text(txt_shomareh_mashin.Text) == true ? decimal.Parse(txt_shomareh_mashin.Text) : decimal.Zero;
            if (sh_mashin == decimal.Zero)
            {
                Class_pelvevio.rad_alert("لطفا شماره ماشین را وارد نمائید");
                txt_shomareh_mashin.Focus();
                return false;

            }
            bool vojood_sh_mashin=db.tbl_add_rannandeh
                .Where(n=>n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali
                &&n.shomareh_mashin==sh_mashin).Any();
            if(!vojood_sh_mashin)
            {
                Class_pelvevio.rad_alert("شماره ماشین " + sh_mashin.ToString() + "وجود ندارد ابتدا آنرا با زدن کلید f1 تعریف نمائید");
                txt_shomareh_mashin.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Skipped in edit mode. It calls ctrl_sh_mashin only for its alerts and ignores the
        /// result, then runs the same lookup again to fill in the driver details and recompute
        /// nerkh_sarfasl from the goods code.
        /// </summary>
        private void Txt_cod_Leave(object sender, EventArgs e)
        {
            if (is_edit) return;
            // Replaces the shared context used by every other handler, so later queries start from
            // a fresh context.
            db =new Classic.Models.DatabaseContext();
            ctrl_sh_mashin();
            sh_mashin = Class_pelvevio.contorl_null_text(txt_shomareh_mashin.Text) == true ? decimal.Parse(txt_shomareh_mashin.Text) : decimal.Zero;

            var sh1 = db.tbl_add_rannandeh
                .Where(n=>n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali
                &&n.shomareh_mashin==sh_mashin).FirstOrDefault();

            if (sh1 == null)
            {
                // A truck that is not found gets these two messages on top of any alert
                // ctrl_sh_mashin has already shown.
                Class_pelvevio.msg_mirilor_info("شماره ماشین پافت نشد ابتدا آن را تعریف کنید و سپس آن را ثبت نمائید");
                Class_pelvevio.rad_alert("برای تعریف از دکمه \n F1 \nاستفاده نمائید");
            }
            else
            {
                txt__name_ranandeh.Text = sh1.name_ranandeh;
                // The field is left blank if the driver row has no empty weight stored.
                wazn_khali.Text = sh1.wazn_khali.ToString();

                // Only an empty box is skipped. A code of "0" is parsed and queried like any other
                // code.
                if (txt_cod.Text != string.Empty)
                {
                    decimal cod = decimal.Parse(txt_cod.Text);


                    var nerkh_sarfasl1 = db.tbl_tafsil_end
                    .Where(a =>
                      a.id_tbl_tafsil_FK == cod)
                    .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Select(a => a.price_khordeh ?? 0m)
                    .FirstOrDefault();
                    // The rate follows the same null and zero rules as in Txt_cod_KeyDown, but
                    // here txt_nerkh is not updated.
                    if (nerkh_sarfasl1 != decimal.Zero)
                    {
                        nerkh_sarfasl = nerkh_sarfasl1;
                    }
                    else
                    {
                        nerkh_sarfasl = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Index 0 fills the counter-account from the cash box. Any other index re-checks the code
        /// already typed in txt_cod_taraf.
        /// </summary>
        private void Cmb_tasvieh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_tasvieh.SelectedIndex == 0)
            {
                // Index 0 means settlement through the cash box: the cash box moien is read from
                // the tbl_mirilor row with id 5 for the current fiscal year, and its first tafsil
                // becomes the counter-account.
                decimal? find_moin_cod_sandough = db.tbl_mirilor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_mirilor == 5).Select(a => a.reng_moien_FK).FirstOrDefault();
                
                // HasValue is false when the tbl_mirilor row is missing or its moien is null. The
                // counter-account is then cleared to "0".
                if (find_moin_cod_sandough.HasValue)
                {
                    var cod = db.tbl_tafsil.Where(a => a.id_tbl_moien_fk == find_moin_cod_sandough).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => new { a.id_tbl_tafsil, a.name }).FirstOrDefault();
                    if (cod != null)
                    {                       
                        txt_cod_taraf.Text = cod.id_tbl_tafsil.ToString();
                        txt_name_taraf.Text = cod.name;
                    }
                    else
                    {
                        // Returns without calling Txt_cod_taraf_Leave, so the counter-account
                        // boxes keep their previous contents.
                        Class_pelvevio.msg_mirilor_info("لطفا کد صندوق را در معین مربوطه تعریف کنید");
                        return;
                    }
                }
                else
                {
                    txt_cod_taraf.Text = "0";
                    txt_name_taraf.Text = string.Empty;
                }
            }
            else
            {
                #region else
                // IsNullOrWhiteSpace already covers the empty string, so the second test adds
                // nothing. A blank box becomes zero.
                decimal id = !string.IsNullOrWhiteSpace(txt_cod_taraf.Text) && txt_cod_taraf.Text != string.Empty ? decimal.Parse(txt_cod_taraf.Text) : decimal.Zero;
                if (Class_pelvevio.vojood_darad(id) == true)
                {
                    var id_tbl_moien_fk = db.tbl_tafsil.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == id).id_tbl_moien_fk;
                    // A moien of 10301500, for example, forces index 1. Assigning a different
                    // index raises this handler again, which then takes this else branch. A moien
                    // below 10301000 clears the counter-account instead.
                    if (id_tbl_moien_fk >= 10301000)
                    {
                        cmb_tasvieh.SelectedIndex = 1;
                    }
                    else
                    {
                        txt_cod_taraf.Text = "0";
                        txt_name_taraf.Text = string.Empty;
                    }
                    return;
                }
                #endregion               
            }
            // Reached for index 0 once the cash box is found or its moien is missing. It is also
            // reached for other indexes when vojood_darad rejects the typed code.
            Txt_cod_taraf_Leave(null, null);
        }

        private void Txt_date_Leave(object sender, EventArgs e)
        {
            string tarikh1;
            // The formatter returns the normalized text through the out parameter, and only a
            // ten-character result is accepted.
            Class_pelvevio.contorol_format_tarikh_new(txt_date.Text, out tarikh1);
            txt_date.Text = tarikh1;
            if (tarikh1.Length == 10)
            {
                txt_date.Text = tarikh1;
            }
            else
            {
                txt_date.Focus();
                return;
            }
            if (Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_date.Text) == false)
            {
                // A well-formed date outside the fiscal period keeps focus in the box until it is
                // corrected.
                Class_pelvevio.msg_mirilor_info("تاریخ " + txt_date.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali + "  نمیباشد \nلطفا در وارد نمودن تاریخ دقت فرمائید");
                txt_date.Focus();
                return;
            }
        }

        private void Txt_nerkh_Leave(object sender, EventArgs e)
        {
            // An empty rate is replaced by "0" and focus is kept here. Any other text is parsed
            // straight into nerkh_sarfasl, and non-numeric text throws.
            if (txt_nerkh.Text == string.Empty)
            {
                txt_nerkh.Text = "0";
                Class_pelvevio.rad_alert("نرخ را وارد کنید");
                txt_nerkh.Focus();
            }
            else nerkh_sarfasl = txt_nerkh.Text != string.Empty ? decimal.Parse(txt_nerkh.Text) : decimal.Zero;
        }
        /// <summary>
        /// Runs the checks in order: truck number, goods code, rate, counter-account. The first
        /// failure focuses its box and returns false.
        /// </summary>
        private bool ctrl()
        {
            // All three boxes are parsed before any check runs, so non-numeric text throws before
            // an alert can be shown.
            decimal nerkh = txt_nerkh.Text != string.Empty ? decimal.Parse(txt_nerkh.Text) : decimal.Zero;
            decimal cod = txt_cod.Text != string.Empty ? decimal.Parse(txt_cod.Text) : decimal.Zero;
            decimal cod_taraf = txt_cod_taraf.Text != string.Empty ? decimal.Parse(txt_cod_taraf.Text) : decimal.Zero;
            // Only emptiness is tested here. Whether the truck number exists is checked by
            // ctrl_sh_mashin.
            if (string.IsNullOrEmpty(txt_shomareh_mashin.Text))
            {
                Class_pelvevio.rad_alert("لطفا شماره ماشین را وارد نمائید");
                txt_shomareh_mashin.Focus();
                return false;
            }

            if (!Class_pelvevio.vojood_darad(cod))
            {
                Class_pelvevio.rad_alert("کد انتخابی  کالای زیر ، در سرفصل های انبار شما وجود ندارد\n" + cod.ToString());
                txt_cod.Focus();
                return false;
            }
            if (nerkh == decimal.Zero)
            {
                Class_pelvevio.rad_alert("لطفا نرخ را کنترا نمائید");
                txt_nerkh.Focus();
                return false;
            }
            if (!Class_pelvevio.vojood_darad(cod_taraf))
            {
                Class_pelvevio.rad_alert("کد طرف حساب انتخابی زیر ، در سرفصل های شما وجود ندارد\n" + cod_taraf.ToString());
                txt_cod_taraf.Focus();
                return false;
            }

            return true;
        }
    }
}
