/*
 * Prints the barter property report through Stimulsoft and runs the follow-up grid and Enter-key
 * field navigation of the form. print_tahator loads the rpt_tahator template, compiles it, fills
 * its variables from the barter tab controls and up to three images from lst_file, then prints
 * directly or opens a preview. The follow-up handlers keep dg_k_peigiri bound to dt_k_peigiri.
 * _btn_select_Click loads rows from the database instead, and _btn_add_Click appends a blank row
 * only when the last row holds data. ProcessCmdKey turns Return into cell commits and date
 * normalisation inside the grid. Elsewhere it moves focus according to the selected tab, and on
 * tab 3 it walks the field chain in cmd_mosharekat.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Classic.Models;
using System.Data.SqlClient;
using System.Net.Http;
using RestSharp;
using PosInterface.Models;
using PosInterface;
using Microsoft.Extensions.DependencyInjection;
using Shared.Messaging.Standard;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {

        /// <summary>
        /// Builds and outputs the barter report from the current barter tab fields. If the template
        /// check fails, the user is shown the expected file name and nothing is loaded or printed.
        /// </summary>
        private void print_tahator()
        {

            string file_exsit = "rpt_tahator";
            string myreport = file_exsit + ".mrt";
            if (!Class_pelvevio.any_print(myreport))
            {
                Class_pelvevio.msg_mirilor_info("لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید\n" + myreport);
                return;
            }

            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            // The template is read from the Report folder under the application's startup path,
            // using the same base name that was checked above.
            report.Load(Application.StartupPath + "\\Report\\" + file_exsit + ".mrt");
            // Clears the static sh_chap field of frm_print_selected before this report is built.
            frm_print_selected.sh_chap = String.Empty;
            // Variables are assigned only after Compile, so the values land on the compiled report
            // instance that Render later uses.
            report.Compile();
            // An empty file number becomes 0, while non-numeric text makes decimal.Parse throw a
            // FormatException before anything is rendered.
            report["sh_file"] = !string.IsNullOrEmpty(txt_t_sh_file.Text) ? decimal.Parse(txt_t_sh_file.Text) : (decimal)0.0;
            report["date_sanad"] = txt_date.Text;
            report["cod_karbar"] = txt_cod_karbar.Text;
            report["name_karbar"] = txt_name_karbar.Text;


            //اطلاعات مالک زمین
            report["name_malek"] = txt_t_name_malek.Text;
            report["mob_malek"] = txt_t_mob_malek.Text;
            report["tel_malek"] = txt_t_tel_malek.Text;
            report["adress_malek"] = txt_t_adress_malek.Text;
            // Checkbox states go to the report as bool values, and text boxes and combo boxes go
            // as their raw Text.
            report["_close"] = chk_t_close.Checked;
            report["malekiat"] = cmb_t_mizan_malekiat.Text;

            //اطلاعات زمین
            report["noe_zamin"] = cmb_t_noe_zamin.Text;
            report["masahat_zamin"] = txt_t_masahate_zamin.Text;
            report["masahat_sakhteman"] = txt_t_masahate_sakhteman.Text;
            report["javaz_sakht"] = cmb_t_javaz_sakht.Text;
            report["bargeh_omran"] = cmb_t_barge_omran.Text;
            report["arze_gozar"] = txt_t_arz_gozar.Text;
            report["tool_shomali"] = txt_t_tul_shomali.Text;
            report["tool_shomali"] = txt_t_tul_shomali.Text;
            report["tool_jonobi"] = txt_t_tul_jonubi.Text;
            report["tool_sharghi"] = txt_t_tul_sharghi.Text;
            report["tool_gharbi"] = txt_t_tul_gharbi.Text;

            report["jahat_joghrafi"] = cmb_t_jahat_joghrafiyaei_zamin.Text;
            report["mogheiat"] = cmb_t_mogheiyat.Text;
            report["mogheiat"] = cmb_t_mogheiyat.Text;
            report["divarkeshi"] = cmb_t_divarkeshi.Text;
            report["ab_zamin"] = cmb_t_ab_zamin.Text;
            report["gaz"] = chk_t_gaz_zamin.Checked;
            report["bargh_seh_faz_zamin"] = chk_t_bargh_3faz.Checked;
            report["bargh_tak_faz_zamin"] = chk_t_bargh_takfaz.Checked;
            report["baft"] = chk_t_baft_zamin.Checked;
            report["des"] = txt_t_sharh_zamin.Text;


            report["adress_noe_factor"] = txt_t_adress_zamin.Text;
            report["tanzim_konandeh"] = txt_t_tanzim_konandeh.Text;

            //  مشخصات ملک
            report["noe_melk"] = cmb_t_noe_melk.Text;
            report["zirbana"] = txt_t_zirbana.Text;
            report["sen_bana"] = txt_t_sen_bana.Text;
            report["sen_bana"] = txt_t_sen_bana.Text;
            report["nama"] = cmb_t_nama.Text;
            report["kafpoosh"] = cmb_t_kafpush.Text;

            report["metrazh_teras"] = txt_t_metrazh_tras.Text;
            report["tedad_khab"] = txt_t_tedad_khab.Text;
            report["tedad_tabaghat"] = txt_t_tedad_tabaghat.Text;
            report["tabagheh"] = txt_t_tabagheh.Text;
            report["tedad_vahedha"] = txt_t_tedad_vahedha.Text;
            report["vahed"] = txt_t_vahed.Text;

            report["jahat_joghrafiyaei_melk"] = cmb_t_jahat_joghrafiyaei_melk.Text;
            report["baft_melk"] = chk_t_baft_melk.Checked;
            report["mobleman"] = chk_t_mobleman.Checked;
            report["fazaye_sabz"] = chk_t_fazaye_sabz.Checked;
            report["dozdgir"] = chk_t_dozdgir.Checked;

            report["ab_melk"] = chk_t_ab_melk.Checked;
            report["bargh_melk"] = chk_t_bargh_melk.Checked;
            report["gaz_melk"] = chk_t_gaz_melk.Checked;
            report["tel"] = chk_t_tel.Checked;
            report["shofazh"] = chk_t_shofazh.Checked;
            report["asansor"] = chk_t_asansor.Checked;
            report["parking"] = chk_t_parking.Checked;
            report["seridary"] = chk_t_seraidari.Checked;
            report["darb_zed_serghat"] = chk_t_darb_zed_serghat.Checked;
            report["dorbin_madar_basteh"] = chk_t_durbin.Checked;
            report["saghf_kanaf"] = chk_t_saghf_kanaf.Checked;
            report["sharh_melk"] = txt_t_sayer_emkanat_melk.Text;

            report["panjereh_do_jedareh"] = chk_t_panjereh_2jedareh.Checked;
            report["komod_divari"] = chk_t_komod_divari.Checked;

            report["negahbani"] = chk_t_negaahbani.Checked;
            report["pakag"] = chk_t_pakag.Checked;
            report["shooting"] = chk_t_shuting.Checked;
            report["ifon_tasviri"] = chk_t_aifon_tasviri.Checked;



            report["addrese_melk"] = txt_t_adres_melk.Text;

            report["masaleh_sakhtemani"] = chk_t_masaleh_sakhtemani.Checked;
            report["mavad_ghazaei"] = chk_t_mavad_ghazaei.Checked;
            report["mashin_alat_sangin"] = chk_t_mashin_alat_sangin.Checked;
            report["zamin"] = chk_t_zamin.Checked;
            report["sakhteman"] = chk_t_sakhteman.Checked;
            report["mashin_sabok"] = chk_t_mashin_sabok.Checked;
            report["farsh"] = chk_t_farsh.Checked;
            report["sang"] = chk_t_sang.Checked;
            report["javaherat"] = chk_t_javaherat.Checked;
            report["melk_tejari"] = chk_t_melk_tejari.Checked;
            report["karkhaneh"] = chk_t_karkhaneh.Checked;
            report["gheireh"] = chk_t_gheireh.Checked;
            report["tozihat"] = txt_t_tozihat.Text;




            // Company details and the logo come from shared Class_pelvevio helpers rather than
            // from this form.
            report["company"] = Class_pelvevio.Co();
            report["logo"] = Class_pelvevio.show_logo();
          



            // All three image slots start as null, so any slot without a usable picture stays
            // empty in the output.
            report["img1"] =  null;
            report["img2"] = null;
            report["img3"] = null;



            if (lst_file.Count > 0)
            {


                // Files are kept as images when their stored extension contains jpg, bmp, jpeg or
                // png. Contains is case-sensitive, so an extension stored as "JPG" is not matched.
                List<tbl_file>
            ff = lst_file.Where(n => n.pasvand_file.Contains("jpg") || n.pasvand_file.Contains("bmp") ||
            n.pasvand_file.Contains("jpeg") || n.pasvand_file.Contains("png")).ToList();
                if (ff.Count > 0)
                {
                    // Only the first three matches are used, in list order, and they map by
                    // position to img1, img2 and img3.
                    ff = ff.Take(3).ToList();
                    PictureBox picture = new PictureBox();

                    // Each slot is checked for a non-null decoded picture before it is assigned,
                    // and the slot is fixed by position rather than packed. For example, if the
                    // second file does not decode, img2 stays null and the third file still goes
                    // to img3. Each file is decoded twice, once for the check and once for the
                    // value.
                    if (ff.Count >= 1)
                    {
                        if (Class_pelvevio.show_binary_pic(ff[0].binery_data ) != null)
                        {
                            report["img1"] = Class_pelvevio.show_binary_pic(ff[0].binery_data );

                        }
                        if (ff.Count >= 2)
                        {
                            if (Class_pelvevio.show_binary_pic(ff[1].binery_data) != null)
                            {
                                report["img2"] = Class_pelvevio.show_binary_pic(ff[1].binery_data);

                            }
                            if (ff.Count >= 3)
                            {
                                if (Class_pelvevio.show_binary_pic(ff[2].binery_data) != null)
                                {
                                    report["img3"] = Class_pelvevio.show_binary_pic(ff[2].binery_data);

                                }
                            }
                        }
                    }
                }

            }


            // After rendering, the print_bedun_pish flag of the first login settings record
            // decides the output. When it is true, the report goes straight to the printer with no
            // dialog; otherwise the ribbon preview window opens.
            report.Render();
            if (frm_login._pelvevio.FirstOrDefault().print_bedun_pish == true)
            {
                report.Print(false);
            }
            else
                report.ShowWithRibbonGUI();







        }


        private void tabControlPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On leaving the participation file-number box, the participation data is reloaded first
        /// and deleted_by_tbl_net runs after it.
        /// </summary>
        private void txt_k_sh_file_Leave(object sender, EventArgs e)
        {
            fill_mosharekat();
            deleted_by_tbl_net() ;
        }

        /// <summary>
        /// Loads follow-up records for the current fiscal year and the file number typed in
        /// txt_k_sh_file, storing that number in shomareh_file. A blank box means file 0, and
        /// non-numeric text makes Convert.ToDecimal throw.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            List<tbl_Amlak_peigiri> list = new List<tbl_Amlak_peigiri>();
            shomareh_file = !string.IsNullOrEmpty(txt_k_sh_file.Text) && !string.IsNullOrWhiteSpace(txt_k_sh_file.Text) ? System.Convert.ToDecimal(txt_k_sh_file.Text) : (decimal)0.0;
            var v = db.tbl_Amlak_peigiri.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_amlak_FK == shomareh_file ).ToList();
            if (v != null)
            {
                // The grid is bound to a new List copy of the query result, not to dt_k_peigiri.
                // With column generation off, only the designer-defined columns are shown.
                list.AddRange(v);
                dg_k_peigiri.AutoGenerateColumns = false;
                dg_k_peigiri.DataSource = list;
            }
            else
            {
                dg_k_peigiri.Rows.Add(1);
                dg_k_peigiri.CurrentCell = dg_k_peigiri.Rows[dg_k_peigiri.RowCount - 1].Cells[0];
            }

        }

        /// <summary>
        /// Reports whether the last row of dt_k_peigiri is filled enough to justify a new row. It
        /// needs a non-zero id_tbl_amlak_FK and at least a date or a description; DBNull counts as
        /// 0 or empty. For example, FK 12 with an empty date and des "call" returns true, and a
        /// DBNull FK returns false. The table must have at least one row, or the index Count - 1 is
        /// -1 and throws.
        /// </summary>
        private bool Add_dt()
        {
            decimal sh_file = 0;


            string date = "";
            string des = "";
            sh_file = dt_k_peigiri.Rows[dt_k_peigiri.Rows.Count -1]["id_tbl_amlak_FK"] != DBNull.Value ? Convert.ToDecimal(dt_k_peigiri.Rows[dt_k_peigiri.Rows.Count - 1]["id_tbl_amlak_FK"]) : (decimal)0.0;
            date = dt_k_peigiri.Rows[dt_k_peigiri.Rows.Count - 1]["date"]!= DBNull.Value ? dt_k_peigiri.Rows[dt_k_peigiri.Rows.Count - 1]["date"].ToString() : "";
            des = dt_k_peigiri.Rows[dt_k_peigiri.Rows.Count - 1]["des"] != DBNull.Value ? dt_k_peigiri.Rows[dt_k_peigiri.Rows.Count - 1]["des"].ToString ():"";

            if (sh_file == 0 || (date == "" &&  des=="") )

                return false;
            else
            {

                return true;
            }

        }
        /// <summary>
        /// Adds a follow-up row and puts the cursor in column 1, which ProcessCmdKey treats as the
        /// date column. EditOnEnter makes the cell start editing as soon as it gets focus.
        /// </summary>
        private void _btn_add_Click(object sender, EventArgs e)
        {
         


            // Outside edit mode, a blank row is appended every time without checking the previous
            // one.
            if (is_edit == false)
            {
                dt_k_peigiri.Rows.Add(dt_k_peigiri.NewRow());
                dg_k_peigiri.DataSource = dt_k_peigiri;
                dg_k_peigiri.CurrentCell = dg_k_peigiri.Rows[dg_k_peigiri.RowCount - 1].Cells[1];
                dg_k_peigiri.EditMode = DataGridViewEditMode.EditOnEnter;

            }
            else
            {
                dg_k_peigiri.EditMode = DataGridViewEditMode.EditOnEnter;
                // In edit mode with an empty grid, a first blank row is appended because Add_dt
                // has no last row to inspect.
                if (dg_k_peigiri.RowCount == 0)
                {
                    dt_k_peigiri.Rows.Add(dt_k_peigiri.NewRow());
                    dg_k_peigiri.DataSource = dt_k_peigiri;
                    dg_k_peigiri.CurrentCell = dg_k_peigiri.Rows[dg_k_peigiri.RowCount - 1].Cells[1];
                    dg_k_peigiri.EditMode = DataGridViewEditMode.EditOnEnter;
                }
                else
                {
                    // With existing rows, a new row is appended only when Add_dt accepts the last
                    // one, so repeated clicks do not pile up empty rows. Either way the grid is
                    // rebound and the last row's column 1 is opened for editing.
                    if (Add_dt())
                    {
                        dt_k_peigiri.Rows.Add(dt_k_peigiri.NewRow());

                    }
                    dg_k_peigiri.DataSource = dt_k_peigiri;
                    if (is_edit == false)
                    {

                        dg_k_peigiri.CurrentCell = dg_k_peigiri.Rows[dg_k_peigiri.RowCount - 1].Cells[1];

                    }
                    else
                    {
                        dg_k_peigiri.CurrentRow.Selected = true;
                        dg_k_peigiri.CurrentCell = dg_k_peigiri.Rows[dg_k_peigiri.RowCount - 1].Cells[1];
                        dg_k_peigiri.BeginEdit(true);

                    }

                }




            }


        }

        /// <summary>
        /// Removes the grid row under the cursor, then EndEdit commits any edit still pending in
        /// the grid.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            dg_k_peigiri.Rows.RemoveAt(dg_k_peigiri.CurrentRow.Index);
            dg_k_peigiri.EndEdit();



        }




        /// <summary>
        /// Only the Return key is intercepted; every other key goes straight to the base
        /// implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {

                // Return while a grid text cell is being edited commits that cell into
                // dt_k_peigiri. The grid row index is used directly as the table row index, so
                // this relies on the grid showing the table rows in the same order.
                if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                {
                    dg_k_peigiri.EndEdit();
                    if (dg_k_peigiri.CurrentCell.ColumnIndex == 1)
                    {

                        // An empty date cell is filled with the form's date from txt_date;
                        // otherwise the typed value is copied into the table.
                        if (dg_k_peigiri.CurrentRow.Cells["date"].Value == DBNull.Value)
                        {
                            dt_k_peigiri.Rows[dg_k_peigiri.CurrentRow.Index]["date"] = txt_date.Text;
                            dg_k_peigiri.DataSource = dt_k_peigiri;
                        }
                        else
                        {
                            dt_k_peigiri.Rows[dg_k_peigiri.CurrentRow.Index]["date"] = dg_k_peigiri.CurrentRow.Cells["date"].Value;
                            dg_k_peigiri.DataSource = dt_k_peigiri;
                        }
                        dg_k_peigiri.EndEdit();

                        // The date text is checked and reformatted by contorol_format_tarikh_new.
                        // On success, the normalised value pp is written back and editing moves to
                        // the description cell in column 2. Returning true marks Return as
                        // handled, so no further key processing happens.
                        string s = dg_k_peigiri.CurrentRow.Cells["date"].Value.ToString();
                        string pp;
                 
                        if (Class_pelvevio.contorol_format_tarikh_new(s, out pp))
                        {
                            dt_k_peigiri.Rows[dg_k_peigiri.CurrentRow.Index]["date"] = pp;
                            dg_k_peigiri.DataSource = dt_k_peigiri;
                            dg_k_peigiri.CurrentRow.Selected = true;
                            dg_k_peigiri.CurrentCell = dg_k_peigiri.Rows[dg_k_peigiri.CurrentRow.Index].Cells[2];
                            dg_k_peigiri.BeginEdit(true);
                            return true;
                        }
                        else
                        {
                            // When the date is rejected, focus goes back to the grid and false is
                            // returned without calling base. The key is not reported as handled
                            // and the cursor stays in the date column.
                            dg_k_peigiri.Focus();
                            return false;
                        }

                    }

                    else if (dg_k_peigiri.CurrentCell.ColumnIndex == 2)
                    {
                        // In the description column, only a non-empty value is copied into the
                        // table, so an empty cell leaves the stored description unchanged.
                        if (dg_k_peigiri.CurrentRow.Cells["des"].Value == DBNull.Value)
                        { }
                        else
                        {
                            dt_k_peigiri.Rows[dg_k_peigiri.CurrentRow.Index]["des"] = dg_k_peigiri.CurrentRow.Cells["des"].Value;
                            dg_k_peigiri.DataSource = dt_k_peigiri;

                        }
                    }




                    // For columns other than the date, Return is replaced by a Tab keystroke that
                    // moves to the next cell, and the original key is consumed.
                    SendKeys.Send("{tab}");
                    return true;
                }
                else
                {
                   // Outside grid editing, the selected tab index is stored in sh_tab and chooses
                   // the navigation. Tabs 0 to 2 jump to their first field, tab 3 steps through
                   // the participation fields and tab 4 runs cmd_tahator. After the switch, the
                   // key still falls through to base.ProcessCmdKey.
                   sh_tab = tabControl1.SelectedTabIndex;

                    switch (sh_tab)
                    {
                        case 0:
                            txt_z_sh_file.Focus();
                            txt_z_sh_file.SelectAll();
                            break;


                        case 1:
                            txt_m_name_malek.Focus();
                            txt_m_name_malek.SelectAll();
                            break;

                        case 2:
                            txt_s_name_malek.Focus();
                            txt_s_name_malek.SelectAll();
                            break;
                        case 3:
                             cmd_mosharekat();

                            break;
                        case 4:
                            cmd_tahator();

                            break;
                        
                    }

                 

                }

            }
         
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Moves focus to the field after whichever participation field is focused, following one
        /// fixed order. For example, focus on txt_k_tul_shomali moves to txt_k_tul_jonubi. From
        /// txt_k_metrazh_mazad_tarakom, or from any control not in the chain, nothing happens.
        /// </summary>
        void cmd_mosharekat()
        {


            if (txt_k_sh_file.Focused == true)
            {
                txt_k_name_malek.Focus();
                txt_k_name_malek.SelectAll();
            }
            else if (txt_k_name_malek.Focused == true)
            {
                txt_k_tel_malek.Focus();
                txt_k_tel_malek.SelectAll();


            }
            else if (txt_k_tel_malek.Focused == true)
            {
                txt_k_mob_malek.Focus();
                txt_k_mob_malek.SelectAll();

            }
            else if (txt_k_mob_malek.Focused == true)
            {
                // The close checkbox has no text to highlight, so it is only focused and selected
                // before the chain continues to the address box.
                chk_k_close.Focus();
                chk_k_close.Select();

            }
            else if (chk_k_close.Focused == true)
            {

                txt_k_adress_malek.Focus();
                txt_k_adress_malek.SelectAll();


            }

            else if (txt_k_adress_malek.Focused == true)
            {
                cmb_k_mizan_malekiat.Focus();
                cmb_k_mizan_malekiat.SelectAll();

            }
            else if (cmb_k_mizan_malekiat.Focused == true)
            {
                cmb_k_vaziat_sanad.Focus();
                cmb_k_vaziat_sanad.SelectAll();

            }
            else if (cmb_k_vaziat_sanad.Focused == true)
            {

                txt_k_nahveh_mosharekat.Focus();
                txt_k_nahveh_mosharekat.SelectAll();

            }
            else if (txt_k_nahveh_mosharekat.Focused == true)
            {
                txt_k_tanzimkonandeh.Focus();
                txt_k_tanzimkonandeh.SelectAll();



            }
            else if (txt_k_tanzimkonandeh.Focused == true)
            {

                cmb_k_noe_zamin.Focus();
                cmb_k_noe_zamin.SelectAll();

            }
            else if (cmb_k_noe_zamin.Focused == true)
            {

                cmb_k_noe_melk.Focus();
                cmb_k_noe_melk.SelectAll();

            }
            else if (cmb_k_noe_melk.Focused == true)
            {

                txt_k_sath_eshghal.Focus();
                txt_k_sath_eshghal.SelectAll();

            }

            else if (txt_k_sath_eshghal.Focused == true)
            {
                txt_k_darsad_mosharekat_sazandeh.Focus();
                txt_k_darsad_mosharekat_sazandeh.SelectAll();

            }
            else if (txt_k_darsad_mosharekat_sazandeh.Focused == true)
            {

                txt_k_darsad_mosharekat_malek_zamin.Focus();
                txt_k_darsad_mosharekat_malek_zamin.SelectAll();

            }
            else if (txt_k_darsad_mosharekat_malek_zamin.Focused == true)
            {

                cmb_k_marahel_sakht.Focus();
                cmb_k_marahel_sakht.SelectAll();

            }
            else if (cmb_k_marahel_sakht.Focused == true)
            {

                cmb_k_noe_javaz_sakht.Focus();
                cmb_k_noe_javaz_sakht.SelectAll();

            }
            else if (cmb_k_noe_javaz_sakht.Focused == true)
            {

                cmb_k_marahel_javaz_sakht.Focus();
                cmb_k_marahel_javaz_sakht.SelectAll();

            }
            else if (cmb_k_marahel_javaz_sakht.Focused == true)
            {

                txt_k_metrazh_javaz_sakht.Focus();
                txt_k_metrazh_javaz_sakht.SelectAll();

            }

            else if (txt_k_metrazh_javaz_sakht.Focused == true)
            {

                cmb_k_jahat_joghrafiyaei.Focus();
                cmb_k_jahat_joghrafiyaei.SelectAll();

            }
            else if (cmb_k_jahat_joghrafiyaei.Focused == true)
            {

                txt_k_tul_shomali.Focus();
                txt_k_tul_shomali.SelectAll();

            }
            else if (txt_k_tul_shomali.Focused == true)
            {

                txt_k_tul_jonubi.Focus();
                txt_k_tul_jonubi.SelectAll();

            }
            else if (txt_k_tul_jonubi.Focused == true)
              {

                txt_k_tul_sharghi.Focus();
                txt_k_tul_sharghi.SelectAll();

            }
            else if (txt_k_tul_sharghi.Focused == true)
            {

                txt_k_tul_gharbi.Focus();
                txt_k_tul_gharbi.SelectAll();

            }
            else if (txt_k_tul_gharbi.Focused == true)
            {

                txt_k_noe_bana_mojod.Focus();
                txt_k_noe_bana_mojod.SelectAll();

            }
            else if (txt_k_noe_bana_mojod.Focused == true)
            {

                txt_k_masahat_bana_mojod.Focus();
                txt_k_masahat_bana_mojod.SelectAll();

            }
            else if (txt_k_masahat_bana_mojod.Focused == true)
            {

                txt_k_metrazh_zirbana.Focus();
                txt_k_metrazh_zirbana.SelectAll();

            }
            else if (txt_k_metrazh_zirbana.Focused == true)
            {

                txt_k_masahat_zamin.Focus();
                txt_k_masahat_zamin.SelectAll();

            }
            else if (txt_k_masahat_zamin.Focused == true)
            {

                // The chain ends at the accumulated-area field, and this branch is the last step
                // it takes.
                txt_k_metrazh_mazad_tarakom.Focus();
                txt_k_metrazh_mazad_tarakom.SelectAll();

            }

        }


    }
}
