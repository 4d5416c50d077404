/*
 * Handles a land record on this form: deleting it with its attached files, removing one attachment
 * from the grid, closing the form, printing the record as a report and saving after a user check.
 * Deletion and printing both read their values straight from the form's controls. The grid and
 * lst_file are kept in step by row index. Printing loads a report template, fills its variables
 * from the controls and binds up to three attached images before rendering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Stimulsoft.Report;

namespace Classic.form.Amlak;

public partial class frm_sabt : Form
{
    private void _btn_z_delete_Click(object sender, EventArgs e)
    {
        // Nothing is deleted unless the user answers Yes; any other answer only shows an info
        // message.
        if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به حذف کامل اطلاعات این فایل دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) == DialogResult.Yes)
        {
            // Empty or whitespace-only text gives file number 0; other text goes to decimal.Parse,
            // which throws on non-numeric input.
            z_sh_file = !string.IsNullOrEmpty(txt_z_sh_file.Text) && !string.IsNullOrWhiteSpace(txt_z_sh_file.Text) ? decimal.Parse(txt_z_sh_file.Text) : 0;
            // The match is limited to the logged-in fiscal year, this file number and
            // noe_faktor_FK 1001. If no row matches, nothing is removed and no message is shown.
            var iq = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file && n.noe_faktor_FK == 1001m);
            if (iq != null)
            {
                // The record's attachment rows are queued for removal before the record itself,
                // and one SaveChanges commits both.
                var filesToRemove = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == iq.id_yekta_tbl_amlak).ToList();
                if (filesToRemove.Count > 0) db.tbl_file.RemoveRange(filesToRemove);
                db.tbl_amlak.Remove(iq);
                db.SaveChanges();

                // The form is cleared only after a successful delete.
                frm_example.message_delete();
                clear_zamin();
            }
        }
        else
        {
            Class_pelvevio.msg_mirilor_info("عملیات حذف لغو شد");
        }
    }

    private void buttonX6_Click(object sender, EventArgs e)
    {
        // With an empty grid the click does nothing, not even the confirmation.
        if (dg_ax.Rows.Count > 0)
        {
            if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به حذف رکورد انتخاب شده دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) == DialogResult.Yes)
            {
                // The list item is removed at the current row's index, so lst_file must hold its
                // items in the grid's row order. Removing from the list before the grid keeps that
                // index valid.
                lst_file.RemoveAt(dg_ax.Rows[dg_ax.CurrentRow.Index].Index);
                dg_ax.Rows.Remove(dg_ax.CurrentRow);
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("لغو عملیات");
            }
        }
    }

    private void Btn_Exit__Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void _btn_print_Click(object sender, EventArgs e)
    {
        print_zamin();
    }

    /// <summary>
    /// If any_print reports the template missing, the user is told the file name and nothing is
    /// printed.
    /// </summary>
    private void print_zamin()
    {
        string formName = "rpt_amlak";
        string reportFile = formName + ".mrt";
        if (!Class_pelvevio.any_print(reportFile))
        {
            Class_pelvevio.msg_mirilor_info(@"لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید" + "\n" + reportFile);
            return;
        }

        StiReport report = new StiReport();
        report.Load(Application.StartupPath + "\\Report\\" + formName + ".mrt");
        frm_print_selected.sh_chap = string.Empty;
        // The report variables below are assigned after Compile, on the compiled report.
        report.Compile();

        // State & general fields
        report["sh_file"] = !string.IsNullOrEmpty(txt_z_sh_file.Text) ? decimal.Parse(txt_z_sh_file.Text) : 0;
        report["date_sanad"] = txt_date.Text;
        report["cod_karbar"] = txt_cod_karbar.Text;
        report["name_karbar"] = txt_name_karbar.Text;
        report["name_malek"] = txt_z_name_malek.Text;
        report["mob_malek"] = txt_z_mob_malek.Text;
        report["tel_malek"] = txt_z_tel_malek.Text;
        report["adress_malek"] = txt_z_adress_malek.Text;
        report["noe_moameleh"] = cmb_z_noe_moameleh.Text;
        report["_close"] = chk_z_close.Checked;

        // Edari
        report["karbari"] = cmb_z_karbari.Text;
        report["waziyat_sanad"] = cmb_z_vaziat_sanad.Text;
        report["des"] = txt_z_des.Text;
        report["adress_noe_factor"] = txt_z_address_zamin.Text;

        // Mab & usage
        report["mab_kol"] = !string.IsNullOrEmpty(txt_z_mab_kol.Text) ? decimal.Parse(txt_z_mab_kol.Text) : 0;
        // Empty text gives 0 here, as it does for mab_kol.
        report["mab_harmeter"] = !string.IsNullOrEmpty(txt_z_mab_metrazh.Text) ? decimal.Parse(txt_z_mab_metrazh.Text) : 0;
        report["noe_melk"] = cmb_z_noe_zamin.Text;
        report["gaz"] = chk_z_gaz.Checked;

        // Area & orientation
        report["masahat_sakhteman"] = txt_z_masahate_sakhteman.Text;
        report["masahat_zamin"] = txt_z_masahate_zamin.Text;
        report["jahat_joghrafi"] = cmb_z_jahat_joghrafiaei.Text;
        report["javaz_sakht"] = cmb_z_javaz_sakht.Text;
        report["bargeh_omran"] = cmb_z_barge_omran.Text;
        report["mogheiat"] = cmb_z_mogheiat.Text;
        report["baft"] = chk_baft.Checked;

        // Dimensions & utilities
        report["tool_shomali"] = txt_z_tul_shomali.Text;
        report["tool_jonobi"] = txt_z_tul_jonubi.Text;
        report["tool_gharbi"] = txt_z_tul_gharbi.Text;
        report["tool_sharghi"] = txt_z_tul_sharghi.Text;
        report["divarkeshi"] = cmb_z_divarkeshi.Text;
        report["ab_zamin"] = cmb_z_ab.Text;
        report["bargh_tak_faz_zamin"] = chk_z_bargh_takfaz.Checked;
        report["bargh_seh_faz_zamin"] = chk_z_bagh_sefaz.Checked;
        report["arze_gozar"] = txt_z_arz_gozar.Text;

        // Header & images
        report["company"] = Class_pelvevio.Co();
        report["logo"] = Class_pelvevio.show_logo();

        // Reset photo placeholders
        report["img1"] = null;
        // Each image slot starts as null, so any slot without a picture prints empty.
        report["img2"] = null;
        report["img3"] = null;

        if (lst_file.Count > 0)
        {
            // An attachment counts as an image when its extension text contains jpg, bmp, jpeg or
            // png. The test is case-sensitive, so "JPG" does not match.
            var imageFiles = lst_file.Where(n =>
                n.pasvand_file.Contains("jpg")
                || n.pasvand_file.Contains("bmp")
                || n.pasvand_file.Contains("jpeg")
                || n.pasvand_file.Contains("png")).ToList();

            if (imageFiles.Count > 0)
            {
                // Images are taken in lst_file order. With five images only the first three are
                // bound; with two images, img3 stays null.
                imageFiles = imageFiles.Take(3).ToList(); // Bind max 3 to match STI placeholders

                if (imageFiles.Count >= 1)
                {
                    // A slot is filled only when show_binary_pic returns a non-null picture for
                    // that file's bytes; otherwise it keeps its null.
                    if (Class_pelvevio.show_binary_pic(imageFiles[0].binery_data) != null)
                        report["img1"] = Class_pelvevio.show_binary_pic(imageFiles[0].binery_data);
                    if (imageFiles.Count >= 2)
                    {
                        if (Class_pelvevio.show_binary_pic(imageFiles[1].binery_data) != null)
                            report["img2"] = Class_pelvevio.show_binary_pic(imageFiles[1].binery_data);
                        if (imageFiles.Count >= 3)
                        {
                            if (Class_pelvevio.show_binary_pic(imageFiles[2].binery_data) != null)
                                report["img3"] = Class_pelvevio.show_binary_pic(imageFiles[2].binery_data);
                        }
                    }
                }
            }
        }

        report.Render();
        // The print_bedun_pish flag on the first _pelvevio entry decides the output: when set, the
        // report prints directly without a print dialog; otherwise it opens in the ribbon viewer.
        if (frm_login._pelvevio.FirstOrDefault().print_bedun_pish)
            report.Print(false);
        else
            report.ShowWithRibbonGUI();
    }

    private void buttonX4_Click(object sender, EventArgs e)
    {
        // Saving stops with a message when check_user fails, and save_sakhteman is not called.
        if (!check_user())
        {
            Class_pelvevio.msg_mirilor_info("این شماره فایل توسط شما ثبت نشده و شما مجوز اصلاح آن را ندارید.");
            return;
        }

        save_sakhteman();
    }
}
