/*
 * Holds the handlers on the weighbridge entry form that react to the party code field and to menu
 * items. When the party code box loses focus, the handler fills the unloading address from taf_end
 * and may open frm_nerkh so a price can be picked into txt_nerkh. AlarmMandehHesab fills the party
 * name and shows an alert based on the sign of the account balance. Most menu handlers open other
 * forms, passing values through static fields set before the form is built and read back after
 * ShowDialog returns. Flags shared across calls include show_list_nerlh, Active_mahal_takhlieh,
 * show_data_in_amalkard and is_edit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BehComponents;
using Classic.Models;
using TextBoxtest;

namespace Classic.form
{
    public partial class frm_sabt_baskool : Form
    {
        /// <summary>
        /// Runs only when vojood_darad accepts the party code. It fills an empty name, then, for
        /// one cmb_tasvieh option only, alerts on the sign of mandeh_hesab: positive uses the first
        /// suffix, negative the second, zero shows nothing. For example, 1500 is formatted by
        /// seh_noghteh and takes the positive branch.
        /// </summary>
        private void AlarmMandehHesab()
        {
            decimal cod_taraf = decimal.Zero;

            // Empty or whitespace-only text becomes zero instead of being parsed.
            cod_taraf = (string.IsNullOrEmpty(txt_cod_taraf.Text) || string.IsNullOrWhiteSpace(txt_cod_taraf.Text) ?
                         decimal.Zero :
                         decimal.Parse(txt_cod_taraf.Text)
                        );

            if (Class_pelvevio.vojood_darad(cod_taraf))
            {
                // The name is looked up only when the box is empty, so a name the user typed is
                // kept.
                if (string.IsNullOrEmpty(txt_name_taraf.Text) &&
                string.IsNullOrWhiteSpace(txt_name_taraf.Text))
                {
                    txt_name_taraf.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf);
                }

                decimal mandeh_hesab = decimal.Zero;

                if (cmb_tasvieh.Text == "اسنـــــــادی")
                {
                    mandeh_hesab = Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(cod_taraf);

                    // A zero balance produces no alert at all.
                    if (mandeh_hesab != decimal.Zero)
                    {
                        if (mandeh_hesab > decimal.Zero)
                        {
                            Class_pelvevio.rad_alert("مانده حساب آقا/خانم :"
                                                 + txt_name_taraf.Text
                                                 + "برابر است با :\n"
                                                 + Class_pelvevio.seh_noghteh(mandeh_hesab) + "ریال بدهکار");
                        }
                        else
                        {
                            Class_pelvevio.rad_alert("مانده حساب آقا/خانم :"
                                                 + txt_name_taraf.Text
                                                 + "برابر است با :\n"
                                                 + Class_pelvevio.seh_noghteh(mandeh_hesab) + "ریال بستانکار");
                        }

                    }
                }
            }
        }

        private void Txt_cod_taraf_Leave(object sender, EventArgs e)
        {
            // Empty text counts as zero, and a zero code does nothing.
            decimal cod_taraf = (!string.IsNullOrEmpty(txt_cod_taraf.Text) ? decimal.Parse(txt_cod_taraf.Text) : decimal.Zero);

            if (cod_taraf == decimal.Zero)
            {

            }
            else
            {
                // Address and price handling are skipped while is_edit is set, when taf_end is
                // empty, or when the code fails vojood_darad.
                if (taf_end.Any()
                && Class_pelvevio.vojood_darad(cod_taraf)
                && !is_edit)
                {
                    // Takes the first taf_end entry whose id_tbl_tafsil_FK matches. If none
                    // matches or its address is empty, the box is cleared so an address from an
                    // earlier party does not remain.
                    var t_end = taf_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == cod_taraf);

                    if (t_end != null && t_end.adress.Length > 0)
                    {
                        txt_Adress_takhlieh.Text = t_end.adress;
                    }
                    else
                    {
                        txt_Adress_takhlieh.Text = string.Empty;
                    }

                    // The price dialog opens only when show_list_nerlh is set, noe_baskool is
                    // above 21 and the car code is nonzero.
                    if (show_list_nerlh && noe_baskool > 21)
                    {
                        decimal id_car = (!string.IsNullOrEmpty(txt_cod.Text) ? decimal.Parse(txt_cod.Text) : decimal.Zero);

                        if (id_car != decimal.Zero)
                        {
                            // frm_nerkh reads its inputs from static fields set before the
                            // instance exists. After the modal dialog closes, the static nerkh is
                            // copied into txt_nerkh, and DefaultPrice is called only after that
                            // read.
                            frm_nerkh.cod_taraf = cod_taraf;
                            frm_nerkh.id = id_car;

                            new frm_nerkh().ShowDialog();

                            txt_nerkh.Text = frm_nerkh.nerkh.ToString();

                            frm_nerkh.DefaultPrice();

                        }
                    }
                }
            }
        }

        private void حذفسریالثبتشدهبراساستاریخازانباروحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes shows the cancel alert and opens no dialog.
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟",
                                     "هشدار",
                                     MessageBoxFarsiButtons.YesNo,
                                     MessageBoxFarsiIcon.Question,
                                     MessageBoxFarsiDefaultButton.Button1) != DialogResult.Yes)
            {
                Class_pelvevio.rad_alert("لغو عملیات");
            }
            else
                new frm_reng_tarikh_or_date().ShowDialog();
        }

        private void گزارشاتروزانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_rpt_gozareshat_roozane_in_baskool().ShowDialog();
        }

        private void عملکردحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the dastresi check fails, the handler returns before touching any state.
            if (!Class_pelvevio.dastresi("عملکرد حساب")) return;

            // With a code present, the static id is set and the flag is raised. Show returns at
            // once, so SendKeys sends Ctrl+Enter to the window that now has focus. The flag is
            // then reset so the next click starts from false.
            if (txt_cod_taraf.Text != string.Empty)
            {
                frm_amalkard.id = decimal.Parse(txt_cod_taraf.Text.Trim());
                show_data_in_amalkard = true;
            }

            new frm_amalkard().Show();

            if (show_data_in_amalkard)
                System.Windows.Forms.SendKeys.Send("^{ENTER}");

            show_data_in_amalkard = false;

        }

        private void کاردکسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txt_cod.Text != string.Empty)
            {
                // Text of "0", like empty text, yields a zero id.
                frm_rpt_kardex.id = txt_cod.Text != "0" ? decimal.Parse(txt_cod.Text.Trim()) : decimal.Zero;
            }
            else
            {
                frm_rpt_kardex.id = decimal.Zero;
            }

            new frm_rpt_kardex().Show();

        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_cal().Show();
        }

        private void تعریفکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_fast_sabt_kala().ShowDialog();
        }

        private void فعالغیرفعالکردنمحلتخلیهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs only when beton is set; otherwise only the alert is shown.
            if (beton)
            {
                if (Active_mahal_takhlieh)
                {
                    Class_pelvevio.rad_alert("فعال شدن آدرس محل تخلیه");

                    // SearchBy must be set before the dialog opens, and name_selected is read
                    // after it closes. Both statics are then cleared so the next user of
                    // frm_search_by_text starts blank.
                    frm_search_by_text.SearchBy = "Baskul_mahal_takhlieh";

                    new frm_search_by_text().ShowDialog();

                    txt_Adress_takhlieh.Text = frm_search_by_text.name_selected;

                    frm_search_by_text.SearchBy = string.Empty;

                    frm_search_by_text.name_selected = string.Empty;
                }
                else
                {
                    Class_pelvevio.rad_alert("غیر فعال شدن آدرس محل تخلیه");

                    Active_mahal_takhlieh = true;
                }
            }
            else
            {
                Class_pelvevio.rad_alert("برای شرکت های بتنی کاربرد دارد \n در صورت نیاز با پشتیبان تماس بگیرید");

            }
        }

        private void نمایشنرخکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The prior value is ignored. If any _pelvevio entry has show_nerkh_in_factor, Any is
            // true, the negation is false, and the else branch sets true; if none has it, the
            // result is false. The flag ends equal to that Any result.
            show_list_nerlh = !frm_login._pelvevio.Any(n => n.show_nerkh_in_factor);

            if (show_list_nerlh)
            {
                show_list_nerlh = false;

                Class_pelvevio.rad_alert("غیر فعالسازی  نمایش لیست نرخ");
            }
            else
            {
                show_list_nerlh = true;

                Class_pelvevio.rad_alert("نمایش لیست نرخ فعال شد");
            }
        }

        private void ثبتنرخسریعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal id_car = (!string.IsNullOrEmpty(txt_cod.Text) ? decimal.Parse(txt_cod.Text) : decimal.Zero);

            // A code that fails vojood_darad is passed to frm_nerkh_saree as zero.
            if (Class_pelvevio.vojood_darad(id_car))
            {
                frm_nerkh_saree.cod_sarfasl = id_car;
            }
            else
            {
                frm_nerkh_saree.cod_sarfasl = decimal.Zero;
            }

            new frm_nerkh_saree().ShowDialog();

        }

        private void تعریفرانندهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Class_pelvevio.dastresi("تعریف راننده")) return;

            new frm_add_ranandeh().ShowDialog();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Each tick writes the current time as 24-hour HH:mm:ss followed by the AM/PM
            // designator.
            lbl_time.Text = DateTime.Now.ToString("HH:mm:ss tt");
        }



        /// <summary>
        /// The components container is disposed only on an explicit dispose and when it exists;
        /// base cleanup always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
