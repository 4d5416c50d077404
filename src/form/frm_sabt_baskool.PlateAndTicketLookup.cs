/*
 * Reacts to the plate field, the invoice-number field and a reprint menu item of frm_sabt_baskool.
 * It reads tbl_temp_baskool, tbl_add_rannandeh and tbl_baskool_sabt for the current fiscal year
 * (frm_login.id_tbl_sale_mali) and noe_baskool, fills the form's controls and calls mohasebeh.
 * Leaving the plate field looks for a pending row for the same plate and date, and in two_wazn
 * mode loads it as the second pass. Leaving the invoice field refuses duplicates, and in edit mode
 * reloads a row through the static frm_edit_baskool_sabt.sh_factor, which the TextChanged handler
 * keeps in step with the typed text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using TextBoxtest;

namespace Classic.form;

public partial class frm_sabt_baskool : Form
{
    /// <summary>
    /// Runs when focus leaves the plate field. A pending colse_form request is handled first and
    /// closes the form. In edit mode the plate is not processed at all; focus goes to the invoice
    /// number, since edits are looked up by that number.
    /// </summary>
    private void Txt_shomareh_mashin_Leave(object sender, EventArgs e)
    {
        if (colse_form)
        {
            colse_form = false;
            Close();
        }
        else if (is_edit)
        {
            txt_sh_factor.Focus();
            txt_sh_factor.SelectAll();
            Class_pelvevio.rad_alert("لطفا شماره فاکتوری را که قرار است اصلاح شود وارد کنید");
        }
        else
        {
            // ctrl_sh_mashin gates everything below; when it returns false nothing is looked up
            // and no control changes.
            if (ctrl_sh_mashin() == false)
            {
                return;
            }

            // Text rejected by contorl_null_text gives plate 0, which then matches rows stored
            // with plate 0. decimal.Parse throws on accepted text that is not a number.
            sh_mashin = Class_pelvevio.contorl_null_text(txt_shomareh_mashin.Text) ? decimal.Parse(txt_shomareh_mashin.Text) : 0;

            // Txt_sh_factor_Leave also queries through db, so it uses whichever context was
            // assigned last.
            db = new Classic.Models.DatabaseContext();

            // A pending row must match the fiscal year, plate, noe_baskool and the date exactly as
            // typed in txt_date, so the same plate on another date is treated as having no first
            // pass.
            var temp = db.tbl_temp_baskool.FirstOrDefault(n =>
                n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == sh_mashin &&
                n.noe_factor == noe_baskool && n.date == txt_date.Text);

            if (temp == null)
            {
                exist_data_in_temp = false;
            }
            else
            {
                exist_data_in_temp = true;
            }

            // The vehicle lookup ignores date and noe_baskool and uses only the fiscal year and
            // plate.
            var tbl_khodro = db.tbl_add_rannandeh.FirstOrDefault(n =>
                n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == sh_mashin);

            if (tbl_khodro != null)
            {
                lbl_noe_khodro.Text = tbl_khodro.noe_khodro;
                // A vehicle row whose cod_taraf is null gives empty text here.
                txt_cod_taraf.Text = tbl_khodro.cod_taraf.ToString();
                // When the text form of cod_meli is empty, "0" is shown instead.
                txt_cod_meli.Text = !string.IsNullOrEmpty(tbl_khodro.cod_meli.ToString())
                    ? tbl_khodro.cod_meli.ToString()
                    : "0";
                // The party name is filled only when cod_taraf has a value that vojood_darad
                // accepts. Otherwise both party fields are cleared, overriding the text set above.
                if (tbl_khodro.cod_taraf.HasValue && Class_pelvevio.vojood_darad(tbl_khodro.cod_taraf.Value))
                {
                    txt_name_taraf.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(tbl_khodro.cod_taraf.Value);
                }
                else
                {
                    txt_cod_taraf.Text = string.Empty;
                    txt_name_taraf.Text = string.Empty;
                }
            }
            else
            {
                Class_pelvevio.rad_alert("نوع ماشین مشخص نشد");
                lbl_noe_khodro.Text = string.Empty;
            }

            // With two_wazn, an existing pending row means this visit is the second pass and its
            // stored values are restored. Without it, both branches only set the captions.
            if (two_wazn)
            {
                if (first_wazn_khali)
                {
                    // mohasebeh runs once before the pending row's values are loaded and again
                    // after, so the result reflects the restored weights.
                    mohasebeh();

                    if (temp != null)
                    {


                        // noe_tasfieh true selects index 1; false selects index 0.
                        cmb_tasvieh.SelectedIndex = temp.noe_tasfieh ? 1 : 0;

                        exist_data_in_temp = true;

                        lbl_caption.Text = string.Empty;
                        lbl_sabt.Text = "(نوبت دوم )";
                        lbl_caption.Text = " در حال انجام ثبت وزن پر ماشین به شماره" + sh_mashin.ToString() + "";

                        txt_sharh.Text = string.Empty;
                        txt_sharh.Text = temp.adress;
                        txt_cod_taraf.Text = string.Empty;
                        // Calling .Value on cod_taraf, nerkh and cod_kala requires the pending row
                        // to carry them; a null in any of them throws InvalidOperationException.
                        txt_cod_taraf.Text = temp.cod_taraf.Value.ToString();
                        txt_nerkh.Text = string.Empty;
                        txt_nerkh.Text = temp.nerkh.Value.ToString();
                        txt_name_taraf.Text = string.Empty;
                        txt_name_taraf.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(temp.cod_taraf.Value);
                        wazn_khali.Text = string.Empty;
                        // This branch restores wazn_khali, which the first pass recorded. The
                        // mirrored branch below restores wazn_por instead.
                        wazn_khali.Text = temp.wazn_khali.ToString();
                        txt_cod.Text = string.Empty;
                        txt_cod.Text = temp.cod_kala.ToString();
                        txt_name.Text = string.Empty;
                        txt_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(temp.cod_kala.Value);
                        txt__name_ranandeh.Text = string.Empty;
                        txt__name_ranandeh.Text = temp.name_ranandeh.ToString();

                        mohasebeh();
                    }
                    else
                    {
                        exist_data_in_temp = false;
                        lbl_sabt.Text = "(نوبت اول )";
                        lbl_caption.Text = " در حال ثبت وزن خالی ماشین به شماره" + sh_mashin.ToString() + "";
                    }
                }

                // This is a separate if, not else-if. If both first_wazn_khali and first_wazn_por
                // were true, both blocks would run and this one would set the captions last.
                if (first_wazn_por)
                {
                    mohasebeh();

                    if (temp != null)
                    {
                        cmb_tasvieh.SelectedIndex = temp.noe_tasfieh ? 1 : 0;

                        exist_data_in_temp = true;
                        lbl_caption.Text = string.Empty;
                        lbl_sabt.Text = "(نوبت دوم )";
                        lbl_caption.Text = " در حال انجام ثبت وزن خالی ماشین به شماره" + sh_mashin.ToString() + "";
                        txt_sharh.Text = string.Empty;
                        txt_sharh.Text = temp.adress;
                        txt_cod_taraf.Text = string.Empty;
                        txt_cod_taraf.Text = temp.cod_taraf.Value.ToString();
                        txt_nerkh.Text = string.Empty;
                        txt_nerkh.Text = temp.nerkh.Value.ToString();
                        txt_name_taraf.Text = string.Empty;
                        txt_name_taraf.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(temp.cod_taraf.Value);
                        wazn_por.Text = string.Empty;
                        wazn_por.Text = temp.wazn_por.ToString();
                        txt_cod.Text = string.Empty;
                        txt_cod.Text = temp.cod_kala.ToString();
                        txt_name.Text = string.Empty;
                        txt_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(temp.cod_kala.Value);
                        txt__name_ranandeh.Text = string.Empty;
                        txt__name_ranandeh.Text = temp.name_ranandeh.ToString();
                        mohasebeh();
                    }
                    else
                    {
                        exist_data_in_temp = false;
                        lbl_sabt.Text = "(نوبت اول )";
                        lbl_caption.Text = " در حال ثبت وزن پر ماشین به شماره" + sh_mashin.ToString() + "";
                    }
                }


            }
            else
            {
                // In single-weighing mode no pending row is loaded, and only the first_wazn_por
                // case recalculates.
                if (first_wazn_khali)
                {
                    lbl_sabt.Text = "( یک بار توزین )";
                    lbl_caption.Text = " در حال انجام ثبت وزن خالی ماشین به شماره" + sh_mashin.ToString() + "";

                }

                if (first_wazn_por)
                {
                    mohasebeh();

                    lbl_sabt.Text = "( یک بار توزین )";
                    lbl_caption.Text = " در حال انجام ثبت وزن پر ماشین به شماره" + sh_mashin.ToString() + "";
                }
            }
        }
    }

    /// <summary>
    /// Reprint handler: after confirmation, a modal list lets the user pick a number, and
    /// print_by_class runs only for a non-zero sh_factor.
    /// </summary>
    private void چاپمجددToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // sh_mashin is refreshed from the plate text before the list dialog opens.
        sh_mashin = Class_pelvevio.contorl_null_text(txt_shomareh_mashin.Text) ? decimal.Parse(txt_shomareh_mashin.Text) : 0;

        if (MessageBoxFarsi.Show("آیا پرینت این شماره باسکول صادر گردد ؟", "telrivo ", MessageBoxFarsiButtons.YesNo,
                MessageBoxFarsiIcon.Question,
                MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
        {
            txt_sh_factor.Text = sh_factor.ToString();
            // The dialog is modal, so sh_factor is tested only after it closes.
            new frm_lst_factor_by_noe_factor_and_sh_mashin().ShowDialog();

            if (sh_factor == 0)
            {
                txt_sh_factor.Focus();
                Class_pelvevio.rad_alert(" لطفا شماره سریالی را که قرار است برای ماشین با شماره  " +
                                     txt_shomareh_mashin.Text + " پرینت گرفته شود را وارد نمائید");
            }
            else
            {
                txt_sh_factor.Text = sh_factor.ToString();
                if (txt_sh_factor.Text == "0")
                {
                    txt_sh_factor.Focus();
                    Class_pelvevio.rad_alert(" لطفا شماره سریالی را که قرار است برای ماشین با شماره  " +
                                         txt_shomareh_mashin.Text + " پرینت گرفته شود را وارد نمائید");
                }
                else
                    print_by_class();
            }
        }
    }

    /// <summary>
    /// Runs when focus leaves the invoice number field. It validates the number, refuses a number
    /// that already exists outside edit mode, and then loads settings and opens the dialog for the
    /// current mode.
    /// </summary>
    private void Txt_sh_factor_Leave(object sender, EventArgs e)
    {
        // This ahp instance only carries the parsed number for the rest of this call.
        ahp Class_ahp = new ahp();

        // Only the exact text "0" is rejected here; "00" or "0.0" passes and is caught by the zero
        // check further down.
        if (string.IsNullOrEmpty(txt_sh_factor.Text) || string.IsNullOrWhiteSpace(txt_sh_factor.Text) ||
            txt_sh_factor.Text == "0")
        {
            Class_pelvevio.rad_alert("لطفا شماره فاکتور را مشخص نمائید");
            txt_sh_factor.Focus();
            txt_sh_factor.SelectAll();
        }
        else
        {
            // decimal.Parse throws when the text is not a number.
            Class_ahp.sh_factor = decimal.Parse(txt_sh_factor.Text);

            // The duplicate check runs on db, keyed by fiscal year, number and noe_baskool.
            tbl_baskool_sabt temp = db.tbl_baskool_sabt.FirstOrDefault(n =>
                n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_factor == Class_ahp.sh_factor &&
                n.noe_factor == noe_baskool);

            if (temp != null)
            {
                // Outside edit mode an existing number is refused, and focus returns to the field
                // with the text selected.
                if (!is_edit)
                {
                    Class_pelvevio.rad_alert("شماره " + Class_ahp.sh_factor.ToString() +
                                         " از قبل ثبت شده است و شما باید از طریق منوی اصلاح ، تغییرات را اعمال نمائید");
                    txt_sh_factor.Focus();
                    txt_sh_factor.SelectAll();

                    return;
                }

                if (noe_baskool == 2)
                {
                    // The comparison is lifted: a null old_factor_forosh_by_bargashti also differs
                    // from 0, so it enters here, and the ?? stores 0 in
                    // old_factor_forosh_by_bargashti_.
                    if (temp.old_factor_forosh_by_bargashti != 0)
                    {
                        old_factor_forosh_by_bargashti_ = temp.old_factor_forosh_by_bargashti ?? 0;

                        // The old number is handed to frm_sh_factor through a static field, and
                        // bargashti is reset once the modal dialog closes.
                        frm_sh_factor.sh_factor_bagashti_old = temp.old_factor_forosh_by_bargashti;
                        new frm_sh_factor().ShowDialog();

                        frm_sh_factor.bargashti = false;
                    }
                }
            }

            // Example: the text "00" passes the earlier check, parses to 0 and ends here with an
            // alert.
            if (Class_ahp.sh_factor == 0)
                Class_pelvevio.rad_alert("لطفا در وارد کردن شماره دقت کنید");
            else
            {
                // Settings come from the first _pelvevio entry. cal_wazn_by_ton_in_baskool is only
                // set to true here and never reset to false.
                if (frm_login._pelvevio.FirstOrDefault().cal_wazn_by_ton_in_baskool)
                {
                    cal_wazn_by_ton_in_baskool = true;
                }


                // mab_gerd keeps its current value when round_number_in_baskul is null or 0.
                if (frm_login._pelvevio.FirstOrDefault().round_number_in_baskul != 0 &&
                    frm_login._pelvevio.FirstOrDefault().round_number_in_baskul != null)
                    mab_gerd = Convert.ToInt32(frm_login._pelvevio.FirstOrDefault().round_number_in_baskul.Value);

                if (is_edit)
                {
                    if (string.IsNullOrEmpty(txt_sh_factor.Text) || string.IsNullOrWhiteSpace(txt_sh_factor.Text) ||
                        txt_sh_factor.Text == "0")
                    {
                        Class_pelvevio.rad_alert("لطفا شماره فاکتور را مشخص نمائید");
                        txt_sh_factor.Focus();
                        txt_sh_factor.SelectAll();
                    }
                    else
                    {
                        // The edit dialog is modal. The reload below is keyed by
                        // frm_edit_baskool_sabt.sh_factor, not by Class_ahp.sh_factor, and uses a
                        // new context assigned to db.
                        new frm_edit_baskool_sabt().ShowDialog();

                        db = new Models.DatabaseContext();

                        var baskool_sabt = db.tbl_baskool_sabt
                            .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Where(a => a.noe_factor == noe_baskool)
                            .Where(a => a.sh_factor == frm_edit_baskool_sabt.sh_factor).FirstOrDefault();


                        if (baskool_sabt != null)
                        {
                            cmb_tasvieh.SelectedIndex = baskool_sabt.noe_tasfieh ? 1 : 0;

                            txt__name_ranandeh.Text = baskool_sabt.name_ranandeh;
                            lbl_time.Text = baskool_sabt.time_kh;
                            wazn_khali.Text = baskool_sabt.wazn_khali.ToString();
                            wazn_por.Text = baskool_sabt.wazn_por.ToString();
                            txt_wazn_khales.Text = baskool_sabt.wazn_khales.ToString();
                            txt_shomareh_mashin.Text = baskool_sabt.shomareh_mashin.ToString();
                            txt_nerkh.Text = baskool_sabt.nerkh.ToString();
                            txt_sharh.Text = baskool_sabt.adress;
                            txt_date.Text = baskool_sabt.date;
                            txt_cod.Text = baskool_sabt.cod_kala.ToString();
                            txt_cod_taraf.Text = baskool_sabt.cod_taraf.ToString();

                            txt_name.Text = string.Empty;
                            txt_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(baskool_sabt.cod_kala.Value);
                            txt_name_taraf.Text = string.Empty;
                            // Calling .Value on cod_kala and cod_taraf requires the stored row to
                            // carry both; a null in either throws.
                            txt_name_taraf.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(baskool_sabt.cod_taraf.Value);

                            // This overwrites the plate text set above with its Convert.ToInt32
                            // form.
                            txt_shomareh_mashin.Text = System.Convert.ToInt32(baskool_sabt.shomareh_mashin).ToString();
                            txt_cod_meli.Text = System.Convert.ToInt64(baskool_sabt.cod_meli).ToString();
                            txt_Adress_takhlieh.Text = baskool_sabt.Adress_takhlieh != string.Empty
                                ? baskool_sabt.Adress_takhlieh
                                : string.Empty;

                            // mohasebeh recalculates from the restored weights and rate.
                            mohasebeh();
                        }
                        else
                        {
                            txt_sh_factor.Focus();
                            Class_pelvevio.rad_alert(" لطفا شماره فاکتور را درست وارد نمایید");
                        }
                    }
                }
                else
                {
                    // For a new entry with noe_baskool 2, frm_sh_factor always opens, and
                    // bargashti is reset after it closes.
                    if (noe_baskool == 2)
                    {
                        new frm_sh_factor().ShowDialog();

                        frm_sh_factor.bargashti = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// In edit mode, mirrors the typed number into frm_edit_baskool_sabt.sh_factor, the key the
    /// reload in Txt_sh_factor_Leave reads after the edit dialog.
    /// </summary>
    private void Txt_sh_factor_TextChanged(object sender, EventArgs e)
    {
        if (is_edit)
        {
            // Text rejected by contorl_null_text stores 0, so the reload finds no row and asks for
            // a correct number.
            frm_edit_baskool_sabt.sh_factor = Class_pelvevio.contorl_null_text(txt_sh_factor.Text)
                ? decimal.Parse(txt_sh_factor.Text)
                : 0;
        }

    }
}
