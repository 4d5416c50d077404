/*
 * Handles the weighbridge form's save-and-print side: two menu items switch reuse of saved
 * descriptions on or off, closing the form resets shared static weighing state, and print_by_class
 * renders the saved ticket. print_by_class finds the Stimulsoft templates set up for the current
 * noe_baskool and loads the record matching the static sh_factor. For each template it raises the
 * record's print counter, fills report variables and shows the report. clear_data stores the
 * current ticket number in sh_factor before blanking the inputs, which is the value print_by_class
 * later looks up. The text-changed handlers call mohasebeh to recompute amounts and, for concrete,
 * a volume figure.
 */
using Classic.Models;
using DevComponents.DotNetBar;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_sabt_baskool : System.Windows.Forms.Form
    {
        private void استفادهازشرحازقبلذخیرهشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning the flag on and calling complet sets up reuse of previously saved
            // descriptions on txt_sharh.
            adress_in_data_base = true;
            if (adress_in_data_base)
            {
                complet();
            }
            Class_pelvevio.rad_alert("استفاده از آدرس ذخیره شده قبلی");
        }

        private void عدماستفادهازشرحذخیرهشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing both autocomplete settings stops txt_sharh from suggesting earlier saved
            // descriptions.
            adress_in_data_base = false;
            txt_sharh.AutoCompleteMode = AutoCompleteMode.None;
            txt_sharh.AutoCompleteSource = AutoCompleteSource.None;
            Class_pelvevio.rad_alert("عدم استفاده از آدرس ذخیره شده قبلی");
        }

        private void Frm_sabt_baskool_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both values are static, so they are zeroed here so the next opening of this form or
            // frm_add_wazn starts without a leftover ticket type or manual-weight mode.
            noe_baskool = 0;
            form.frm_add_wazn.wazn_dasti = 0;
        }

        //پرینت و چاپ بارنامه
        public void print_by_class()
        {
            // Print  طرفی - چاپ همکف
            int bar = 1;

            // Print  مجدد
            int bed = 2;

            // This query runs only when FirstOrDefault is called while filling the company name
            // and office address.
            var company = db.tbl_company.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            var print_ = db.tbl_factor_print.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            // Template names for this ticket type; each one becomes a separate rendered report for
            // the same record.
            var print = print_.Where(a => a.noe_factor == noe_baskool).Select(a => a.shomare_chap_factor).ToList();
            string cod_karbar_tbl_sale_mali = form.frm_login.cod_karbar_tbl_sale_mali;
            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            int printed_passes = 0;

            // With no template set up for this ticket type, nothing is printed and the user is
            // asked to complete the print settings.
            if (print.Count() > 0)
                foreach (var item in print)
                {
                    string sh_chap = string.Empty;
                    string name = string.Empty;
                    // When the selected-print option is on, the template chosen in
                    // frm_print_selected is used instead of the loop's own template name.
                    if (frm_login._pelvevio.Any(n => n.print_entekhabi))
                    {
                        foreach (var noe in print)
                        {
                            if (noe == form.frm_print_selected.sh_chap)
                            {
                                sh_chap = form.frm_print_selected.sh_chap;
                                break;
                            }
                        }
                        sh_chap = form.frm_print_selected.sh_chap;
                    }

                    // The record is found by the static sh_factor, which clear_data sets from
                    // txt_sh_factor.
                    var printed_by_sh_factor = db.tbl_baskool_sabt.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                    && n.sh_factor == sh_factor && n.noe_factor == noe_baskool);

                    if (printed_by_sh_factor != null)
                    {
                        // A missing or zero party code ends the whole print, including any
                        // remaining templates.
                        if (printed_by_sh_factor.cod_taraf == null || printed_by_sh_factor.cod_taraf.Value == 0)
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا کد طرف حساب مشخص شود");
                            return;
                        }

                        // decimal.Parse throws if the ticket number box holds non-numeric text.
                        decimal csh_fa = decimal.Parse(txt_sh_factor.Text);
                        // Adding 1 to a null Max stays null, so a ticket never printed gets a
                        // count of 1. If the highest stored count is 1, the new count is 2.
                        decimal? sum = db.tbl_baskool_sabt.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_factor == noe_baskool && n.sh_factor == csh_fa).Select(n => n.sum_chap).Max() + bar;
                        if (sum == null)
                        {
                            sum = bar;
                        }
                        string noe_khodro = lbl_noe_khodro.Text;
                        printed_by_sh_factor.sum_chap = sum;
                        db.SaveChanges();

                        string sh_chap_ = string.Empty;
                        // Example: a count of 2 or more gives the reprint caption with the count,
                        // and a count of 1 gives the original-print caption.
                        if ((int)printed_by_sh_factor.sum_chap >= bed)
                        {
                            sh_chap_ = "چاپ مجدد ، تعداد چاپ = " + sum.ToString();
                        }
                        else
                        {
                            sh_chap_ = "چاپ اصلی";
                        }

                        // The selected template wins only when it is non-empty. Clearing it right
                        // after loading means later passes fall back to their own template names.
                        name = (sh_chap != string.Empty) ? sh_chap : item;
                        report.Load(Application.StartupPath + "\\Report\\" + name + ".mrt");
                        form.frm_print_selected.sh_chap = string.Empty;
                        report.Compile();
                        report["sh_factor"] = Convert.ToDecimal(printed_by_sh_factor.sh_factor);
                        report["txt_date"] = printed_by_sh_factor.date;
                        report["time_v"] = printed_by_sh_factor.time_v;
                        report["time_kh"] = printed_by_sh_factor.time_kh;
                        report["adress"] = printed_by_sh_factor.adress;
                        report["cod_taraf"] = printed_by_sh_factor.cod_taraf.Value;

                        if (beton)
                        {
                            report["Adress_takhlieh"] = printed_by_sh_factor.Adress_takhlieh;
                            // Adds up net weight from earlier tickets (lower sh_factor) for the
                            // same goods and party, so a concrete ticket can show tonnage already
                            // delivered.
                            var old_tonazh = db.tbl_baskool_sabt.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                            && n.sh_factor < sh_factor && n.noe_factor == noe_baskool && n.cod_kala == printed_by_sh_factor.cod_kala
                            && n.cod_taraf == printed_by_sh_factor.cod_taraf.Value).Sum(m => m.wazn_khales);
                            if (old_tonazh != null)
                            {
                                report["old_tonazh"] = old_tonazh;
                            }
                        }
                        report["sharh_chap"] = sh_chap_;
                        report["noe_khodro"] = noe_khodro;
                        report["wazn_por"] = printed_by_sh_factor.wazn_por.Value;
                        report["cod_karbar"] = cod_karbar_tbl_sale_mali;
                        report["name_karbar"] = form.frm_login.alert_selected_name_karbar;
                        if (two_wazn)
                        {
                            report["sh_mashin"] = Convert.ToDecimal(printed_by_sh_factor.shomareh_mashin);
                        }
                        else
                        {
                            report["sh_mashin"] = Convert.ToDecimal(printed_by_sh_factor.shomareh_mashin);
                        }
                        report["cod_kala"] = printed_by_sh_factor.cod_kala.ToString();
                        string name_kala = Class_pelvevio.name_by_id_in_tbl_tafsili(printed_by_sh_factor.cod_kala.Value);
                        report["name_kala"] = name_kala;
                        report["wazn_khali"] = printed_by_sh_factor.wazn_khali.Value;
                        report["wan_khales"] = printed_by_sh_factor.wazn_khales.Value;
                        // FirstOrDefault runs the company query on each access, once for the name
                        // and once for the address.
                        report["company"] = company.FirstOrDefault().co_name;
                        report["adress_daftar"] = company.FirstOrDefault().co_adress;
                        report["factor_name"] = this.lbl_name_form.Text;
                        report["logo"] = Class_pelvevio.show_logo();
                        string taraf_hesab = Class_pelvevio.name_by_id_in_tbl_tafsili(printed_by_sh_factor.cod_taraf.Value);
                        report["txt_taraf_hesab"] = taraf_hesab;
                        report["nerkh"] = printed_by_sh_factor.nerkh.Value;
                        report["mablagh_khales"] = printed_by_sh_factor.mablagh_khales.Value;
                        report["name_ranandeh"] = printed_by_sh_factor.name_ranandeh;
                        report.Render();
                        report.ShowWithRibbonGUI();
                        // The ticket number is reset after the last template's report is shown, so
                        // every pass of the loop finds the ticket.
                        if (++printed_passes == print.Count)
                            form.frm_sabt_baskool.sh_factor = 0;
                    }
                    else
                    {
                        frm_example.message_empty_data();
                    }
                    // A new context is created after each pass, so the next template reads the
                    // record and its print count fresh from the database.
                    db = new DatabaseContext();
                }
            else
            {
                // Shown once when no templates are set up for this ticket type.
                Class_pelvevio.msg_mirilor_info("لطفا تنظیمات مربوط به چاپ را تکمیل نمائید");
            }
        }

        private void clear_data()
        {
            // The number is captured before the fields are blanked, and txt_sh_factor itself is
            // left as is.
            if (txt_sh_factor.Text != string.Empty)
            {
                sh_factor = decimal.Parse(txt_sh_factor.Text);
            }
            txt_sharh.Text = string.Empty;
            txt_cod.Text = string.Empty;
            txt_cod_taraf.Text = string.Empty;
            txt_name.Text = string.Empty;
            txt_name_taraf.Text = string.Empty;
            txt_nerkh.Text = string.Empty;
            txt_shomareh_mashin.Text = string.Empty;
            txt__name_ranandeh.Text = string.Empty;
            lbl_sabt.Text = string.Empty;
            lbl_caption.Text = string.Empty;
            lbl_horoof.Text = string.Empty;
            txt_cod_meli.Text = string.Empty;
            txt_Adress_takhlieh.Text = string.Empty;
            // The weight control is reset to "0" rather than blank, unlike the text fields.
            nWazn.Text = "0";
        }

        //محاسبات
        private void Txt_wazn_khales_TextChanged(object sender, EventArgs e)
        {
            // The net weight is recomputed first, then converted to concrete volume.
            mohasebeh();
            // محاسبه متر مکعب بتن بر اساس وزن خالص
            if (beton)
            {
                // An empty box counts as 0, so no volume is shown. Non-numeric text makes
                // decimal.Parse throw.
                decimal csh_fa = txt_wazn_khales.Text != string.Empty ? decimal.Parse(txt_wazn_khales.Text) : 0;
                if (csh_fa > 0)
                {
                    // This local variable hides the beton field inside this block and holds the
                    // weight-per-cubic-metre factor.
                    decimal beton = 0;
                    if (frm_login._pelvevio.FirstOrDefault().calc_beton != null)
                    {
                        beton = (decimal)frm_login._pelvevio.FirstOrDefault().calc_beton;
                    }
                    // Example: net weight 24000 with calc_beton 2400 shows "10.000" followed by
                    // the cubic-metre unit. A zero or null factor leaves only the unit text.
                    lbl_metr_Mokab.Text = beton != 0 ? (csh_fa / beton).ToString("N3") : "";
                    lbl_metr_Mokab.Text = lbl_metr_Mokab.Text + " متر مکعب";
                }
            }
        }

        private void Wazn_khali_TextChanged(object sender, EventArgs e)
        {
            // A change to the empty weight recomputes the same way as a change to the net weight.
            mohasebeh();
        }

        private void Wazn_por_TextChanged(object sender, EventArgs e)
        {
        }

        private void Txt_nerkh_TextChanged(object sender, EventArgs e)
        {
            // In edit mode the rate text is kept as typed; otherwise it is replaced with the
            // result of Class_pelvevio.seh_sefr.
            if (is_edit)
            { }
            else
                txt_nerkh.Text = Class_pelvevio.seh_sefr(txt_nerkh.Text);
        }

        private void Txt_shomareh_mashin_TextChanged(object sender, EventArgs e)
        {
        }

        private void Mab_kol_TextChanged(object sender, EventArgs e)
        {
            // A change in the total amount also triggers mohasebeh.
            mohasebeh();
        }
    }
}
