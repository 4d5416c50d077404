/*
 * Handlers for a report form that filters invoice data by warehouse, visitor, goods-code range,
 * customer-code range, date range, group range and invoice type, then shows, totals and prints the
 * result. On load it fills the invoice, item, account and detail lists through GetAll and shows or
 * hides the tax-fund columns. Pressing Enter moves focus from one filter box to the next and
 * finally runs _btn_select_Click. Most lookup buttons open a modal search dialog and, after
 * ShowDialog returns, read the choice from static fields of that dialog's class; some set a static
 * flag before opening and reset it afterwards. chk_sum chooses whether rpt_res or lst_by_factor is
 * bound to the grid and printed, and sum_dg recomputes the total boxes from the rows currently in
 * view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using Telerik.WinControls.UI;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using Classic.Models;
using BehComponents;
using Classic.Result.GetAll;
using AutocompleteMenuNS;
using DevComponents.DotNetBar;
using System.Linq.Expressions;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Export;
using Classic.form.PrintDynamics.DesginForm;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Management;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Http;
using Classic.Result;
using System.Windows.Input;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using DevComponents.DotNetBar.SuperGrid;
using Stimulsoft.Base;
using DevComponents.Editors.FileCommon;

namespace Classic.form
{
    public partial class frm_entekhabi : Form
    {
        /// <summary>
        /// Shows the info message first, then empties the grid and writes "0" into the same five
        /// total boxes that sum_dg resets when the grid has no rows.
        /// </summary>
        private void dg_clear()
        {
            Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            dg.Rows.Clear();
            txt_tedad.Text = "0";
            txt_tedad_joz.Text = "0";
            txt_mablagh.Text = "0";
            txt_maliyat.Text = "0";
            txt_takhfifat.Text = "0";
        }

        /// <summary>
        /// Runs once when the form opens. It loads the lookup lists, sets the default date range
        /// and places the cursor in the warehouse code box, which is the first box in the Enter
        /// chain.
        /// </summary>
        private void frm_entekhabi_Load(object sender, EventArgs e)
        {
            Class_pelvevio.DgDeActive(dg);
            rd_ghati_movaghat.IsChecked = true;
            lst_tbl_factor = new List<tbl_factor>();
            lst_tbl_factor_item = new List<tbl_factor_item>();
            lst_tbl_tafsil_end = new List<tbl_tafsil_end>();
            lst_tbl_tafsil = new List<tbl_tafsil>();
            lst_tbl_group_asli = new List<tbl_group_asli>();
            lst_tbl_hesab = new List<tbl_hesab>();
            // Each list created just above is replaced here by the GetAll result.
            lst_tbl_factor_item = GetAll.tbl_factor_item(true);
            lst_tbl_factor = GetAll.tbl_factor(true);
            lst_tbl_hesab = GetAll.tbl_hesab(true);

            lst_tbl_tafsil_end = GetAll.tbl_tafsil_end(true);


            lst_tbl_tafsil = GetAll.tbl_tafsil(true);
            lst_tbl_group_asli = GetAll.tbl_group_asli(true);
            // The default from and to dates come from Class_pelvevio, so the form opens with a
            // date range already filled in.
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();

            txt_code_anbar.Focus();
            txt_code_anbar.SelectAll();
            // The tax-fund columns and the sum checkbox are shown only when at least one of
            // frm_login._pelvevio's entries has maliyatsadugh set.
            maliyati_sadoogh = frm_login._pelvevio.Any(n => n.maliyatsadugh == true);
            if (maliyati_sadoogh == false)
            {
                chk_sum.Visible = false;
                dg.Columns["avarez_tolid"].IsVisible = false;
                dg.Columns["avarez_behdasht"].IsVisible = false;
            }
            else
            {
                dg.Columns["avarez_tolid"].IsVisible = true;
                dg.Columns["avarez_behdasht"].IsVisible = true;
                chk_sum.Visible = true;
            }
        }

        /// <summary>
        /// The from box of each code range is passed through return_az_cod and the matching to box
        /// through return_ta_cod when focus leaves it.
        /// </summary>
        private void txt_az_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_az_cod_kala.Text = Class_pelvevio.return_az_cod(txt_az_cod_kala.Text);
        }

        private void txt_ta_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_ta_cod_kala.Text = Class_pelvevio.return_ta_cod(txt_ta_cod_kala.Text);
        }

        private void txt_az_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_az_code_moshtari.Text = Class_pelvevio.return_az_cod(txt_az_code_moshtari.Text);
        }

        private void groupBox1_Leave(object sender, EventArgs e)
        {

        }

        private void txt_ta_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_ta_code_moshtari.Text = Class_pelvevio.return_ta_cod(txt_ta_code_moshtari.Text);
        }

        /// <summary>
        /// The warehouse code is read from the static frm_search_anbar.id after the dialog closes,
        /// whatever value that field holds at that point.
        /// </summary>
        private void btn_search__Click(object sender, EventArgs e)
        {
            frm_search_anbar fr13 = new frm_search_anbar();
            fr13.ShowDialog();
            txt_code_anbar.Text = frm_search_anbar.id.ToString();
        }
        private void Btn_Exit__Click(object sender, EventArgs e)
        {

            this.Close();
        }
        private void MasterTemplate_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {

        }
        /// <summary>
        /// Adds the tedad, tedad_joz, mablagh, mab_takh and maliyat cells of every row in
        /// dg.ChildRows into five running totals and writes them to the total boxes. ChildRows
        /// holds only the rows in the current view, so a filter changes the totals. A null cell
        /// counts as 0, and any other value must parse as a decimal. For example, tedad cells of 2
        /// and 1.5 give w = 3.5.
        /// </summary>
        private void sum_dg()
        {
            decimal w = 0, z = 0, y = 0, x = 0, k = 0, tedad = 0, mablagh = 0, maliyat = 0, tedad_joz = 0, mab_takh = 0;
            // Ends any open cell edit so that a value still being typed is included in the totals.
            dg.EndEdit();
            // The guard checks dg.Rows.Count, but the loop walks ChildRows. If a filter hides
            // every row, the loop runs zero times and all totals are written as formatted zeros.
            if (dg.Rows.Count > 0)
            {
                for (int i = 0; i < dg.ChildRows.Count; i++)
                {
                    tedad = dg.ChildRows[i].Cells["tedad"].Value != null ? decimal.Parse(dg.ChildRows[i].Cells["tedad"].Value.ToString()) : 0;
                    w = w + tedad;
                    tedad_joz = dg.ChildRows[i].Cells["tedad_joz"].Value != null ? decimal.Parse(dg.ChildRows[i].Cells["tedad_joz"].Value.ToString()) : 0;
                    z = z + tedad_joz;
                    mablagh = dg.ChildRows[i].Cells["mablagh"].Value != null ? decimal.Parse(dg.ChildRows[i].Cells["mablagh"].Value.ToString()) : 0;
                    y = y + mablagh;
                    mab_takh = dg.ChildRows[i].Cells["mab_takh"].Value != null ? decimal.Parse(dg.ChildRows[i].Cells["mab_takh"].Value.ToString()) : 0;
                    k = k + mab_takh;
                    maliyat = dg.ChildRows[i].Cells["maliyat"].Value != null ? decimal.Parse(dg.ChildRows[i].Cells["maliyat"].Value.ToString()) : 0;
                    x = x + maliyat;
                }
                // Only the tedad total is formatted here with N3, so 3.5 is shown with three
                // decimals. The other totals are formatted by seh_noghteh.
                txt_tedad.Text = w.ToString("N3");
                txt_tedad_joz.Text = Class_pelvevio.seh_noghteh(z);
                txt_mablagh.Text = Class_pelvevio.seh_noghteh(y);
                txt_maliyat.Text = Class_pelvevio.seh_noghteh(x);
                txt_takhfifat.Text = Class_pelvevio.seh_noghteh(k);
            }
            else
            {
                txt_tedad.Text = "0";
                txt_tedad_joz.Text = "0";
                txt_mablagh.Text = "0";
                txt_maliyat.Text = "0";
                txt_takhfifat.Text = "0";
            }
        }
        /// <summary>
        /// Clicking the grid recalculates the totals.
        /// </summary>
        private void MasterTemplate_Click(object sender, EventArgs e)
        {
            sum_dg();
        }

        /// <summary>
        /// A filter change alters ChildRows, so the totals are rebuilt to match the visible rows.
        /// </summary>
        private void MasterTemplate_FilterChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            sum_dg();
        }

        /// <summary>
        /// KeyData includes modifier keys, so only a plain Enter moves focus. The chain runs
        /// warehouse, visitor, goods from, goods to, customer from, customer to, date from, date
        /// to, group from, group to, invoice type, description.
        /// </summary>
        private void txt_code_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {

                txt_code_visitor.Focus();
            }
        }

        private void txt_az_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_ta_cod_kala.Focus();
            }
        }

        private void txt_ta_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_az_code_moshtari.Focus();
            }
        }

        private void txt_az_code_moshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_ta_code_moshtari.Focus();
            }
        }

        private void txt_ta_code_moshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_az_date.Focus();
            }
        }

        private void txt_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_ta_date.Focus();
            }
        }

        private void txt_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_az_grouh.Focus();
            }
        }

        /// <summary>
        /// Lists the invoice types from the settings table for the current id_tbl_sale_mali,
        /// keeping only rows with noe_faktor zero or higher. Each noe_faktor is carried in the
        /// id_tbl_tafsil field of rpt_search, and its name in name.
        /// </summary>
        private void btn_noe_factor_Click(object sender, EventArgs e)
        {
            Frm_Search fr5 = new Frm_Search();
            List<class_report.rpt_search> result = GetAll.tbl_setting(false)
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.noe_faktor >= 0)
                .Select(a => new class_report.rpt_search()
                {
                    id_tbl_tafsil = a.noe_faktor,
                    name = a.name_vorodi_or_khoroji,
                }).ToList();
            if (result.Any())
            {
                // The dialog's filter list is cleared and refilled so that it holds only these
                // invoice types while the grid is bound to the same result.
                fr5.lst_search_filter.Clear();
                fr5.lst_search_filter.AddRange(result);

                fr5.dgv_search.DataSource = null;
                fr5.dgv_search.DataSource = result;
                fr5.dgv_search.AutoGenerateColumns = false;
                fr5.dgv_search.EndEdit();

                fr5.ShowDialog();
                fr5.lst_search_filter.Clear();
                // The chosen code and name are read from static fields of Frm_Search after the
                // dialog closes.
                txt_noe_factor.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            }
            else
            {
                Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
            }
            // search_defulte runs in both branches, whether or not the settings query returned
            // rows.
            Class_pelvevio.search_defulte();
        }

        /// <summary>
        /// If the box is empty, Enter opens the invoice type picker first. Focus then moves to the
        /// description box either way.
        /// </summary>
        private void txt_noe_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (txt_noe_factor.Text == string.Empty)
                {
                    btn_noe_factor_Click(null, null);
                }
                txt_sharh.Focus();
            }
        }

        /// <summary>
        /// Enter on the select button moves focus into the grid. MasterTemplate_KeyDown sends it
        /// back to the warehouse code box, so Enter cycles through the whole form.
        /// </summary>
        private void _btn_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                dg.Focus();
            }
        }

        private void MasterTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_code_anbar.Focus();
            }
        }

        /// <summary>
        /// frm_main.taviz_tarikh is set to false before the date dialog is created. The single date
        /// picked is written to both bounds, giving a one-day range.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            frm_taviz_tarikh fr25 = new frm_taviz_tarikh();
            fr25.ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Same date dialog as buttonX3_Click, but only the to date is set, so the from date is
        /// kept.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            frm_taviz_tarikh fr25 = new frm_taviz_tarikh();
            fr25.ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }
        /// <summary>
        /// gourp_aslli is true only while the group dialog is open. The picked group fills both the
        /// from and to bounds, so the range covers one group.
        /// </summary>
        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            frm_search_groups fr1 = new frm_search_groups();
            fr1.ShowDialog();

            id = frm_search_groups.id;
            name = frm_search_groups.name;
            // The boxes change only when the dialog leaves a nonzero id and a non-empty name;
            // otherwise the previous group values are kept. id and name are form fields that both
            // group handlers overwrite.
            if (id != 0 && name != string.Empty)
            {
                lbl_az_grouh.Text = name;
                txt_az_grouh.Text = id.ToString();

                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }
        /// <summary>
        /// Same dialog and flag handling as Btn_az_grouh_Click, but only the to group is changed.
        /// </summary>
        private void Btn_ta_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            frm_search_groups fr1 = new frm_search_groups();
            fr1.ShowDialog();

            id = frm_search_groups.id;
            name = frm_search_groups.name;
            if (id != 0 && name != string.Empty)
            {
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }


        private void Btn_help_Click(object sender, EventArgs e)
        {
            Class_pelvevio.msg_mirilor_info("برای دسترسی به فاکتور از کلید زیر استفاده نمائید\nInsert");
        }

        /// <summary>
        /// Opens Frm_Search with no flag set and copies the chosen code into both goods bounds.
        /// </summary>
        private void ButtonX2_Click(object sender, EventArgs e)
        {
            Frm_Search fr1 = new Frm_Search();
            fr1.ShowDialog();
            txt_az_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// id_tbl_mirilor is set to 100 only while the dialog is open and then set back to 0,
        /// because it is static and shared with every other caller.
        /// </summary>
        private void ButtonX6_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            Frm_Search fr1 = new Frm_Search();
            fr1.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// mahdodeh_anbar is true only while the dialog is open and is reset before the result is
        /// read. The chosen code fills both goods bounds.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            Frm_Search.mahdodeh_anbar = true;
            Frm_Search fr1 = new Frm_Search();
            fr1.ShowDialog();
            Frm_Search.mahdodeh_anbar = false;
            txt_az_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }
        /// <summary>
        /// Same flag handling as ButtonX1_Click, but only the to goods code is set.
        /// </summary>
        private void ButtonX5_Click(object sender, EventArgs e)
        {
            Frm_Search.mahdodeh_anbar = true;
            Frm_Search fr1 = new Frm_Search();
            fr1.ShowDialog();
            Frm_Search.mahdodeh_anbar = false;
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();

        }
        /// <summary>
        /// Checks the typed invoice type against the settings table and shows its name;
        /// text that is not a number is treated as an unknown type.
        /// </summary>
        private void Txt_noe_factor_Leave(object sender, EventArgs e)
        {
            if (txt_noe_factor.Text != string.Empty)
            {
                decimal a = 0;
                if (!decimal.TryParse(txt_noe_factor.Text, out a))
                {
                    lbl.Text = string.Empty;
                    btn_noe_factor.Focus();
                    return;
                }
                List<tbl_setting> list = Class_pelvevio.select_tbl_setting(a);
                if (list.Any())
                {
                    // SingleOrDefault throws if more than one setting row matches the code. The
                    // Any check above guarantees at least one row.
                    lbl.Text = list.SingleOrDefault().name_vorodi_or_khoroji;
                    _btn_select.Focus();
                }
                else
                {
                    lbl.Text = string.Empty;
                    btn_noe_factor.Focus();
                }
            }
        }

        /// <summary>
        /// Chooses the report file, fills its variables from the filter and total boxes, and prints
        /// one of the two result lists.
        /// </summary>
        private void _btn_print_Click(object sender, EventArgs e)
        {
            string nameform = string.Empty;
            // With no custom print selected, the default rpt_entekhabi.mrt is used, and the method
            // returns early if that file is absent. The download prompt further down is therefore
            // reached only when a custom name is set and its file is missing.
            if (ShowDynamicPrint.CurrentDynamicPrint == string.Empty)
            {
                nameform = "rpt_entekhabi.mrt";
                if (!Class_pelvevio.any_print(nameform))
                {
                    Class_pelvevio.msg_mirilor_info("لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید\n" + nameform);
                    return;
                }
            }
            else
            {
                nameform = ShowDynamicPrint.CurrentDynamicPrint;
            }
            if (Class_pelvevio.any_print(nameform))
            {
                // Printing goes ahead when either list has rows. With chk_sum checked, an empty
                // rpt_res leads to the empty branch below, so nothing is printed and no message is
                // shown.
                if (rpt_res.Count > 0 || lst_by_factor.Count > 0)
                {
                    // The report is loaded from the Report folder under the startup path and
                    // compiled before its variables are assigned. The total variables take the
                    // text the boxes already hold from the last sum_dg run.
                    StiReport stiReport = new StiReport();
                    stiReport.Load(Application.StartupPath + "\\Report\\" + nameform);
                    stiReport.Compile();
                    stiReport["az_cod_kala"] = this.txt_az_cod_kala.Text;
                    stiReport["ta_cod_kala"] = this.txt_ta_cod_kala.Text;
                    stiReport["az_date"] = this.txt_az_date.Text;
                    stiReport["ta_date"] = this.txt_ta_date.Text;
                    stiReport["tedad"] = this.txt_tedad.Text;
                    stiReport["tedad_joz"] = this.txt_tedad_joz.Text;
                    stiReport["sum_m"] = this.txt_mablagh.Text;
                    stiReport["company"] = Class_pelvevio.Co().ToString();
                    // rpt_res is always registered under the report file name. Which list is then
                    // passed to print depends on chk_sum.
                    stiReport.RegData(nameform, rpt_res);
                    if (chk_sum.Checked)
                    {
                        if (rpt_res.Count > 0)
                        {
                            dg.Focus();
                            sum_dg();
                            if (rpt_res.Count > 0)
                            {
                                Class_pelvevio.print(stiReport, rpt_res.AsQueryable(), null);
                            }
                            else
                            {
                                dg.DataSource = null;
                                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                                dg.Focus();
                            }
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        if (lst_by_factor.Count > 0)
                        {
                            Class_pelvevio.print(stiReport, lst_by_factor.AsQueryable(), null);
                        }
                        else
                        {
                            Class_pelvevio.msg_mirilor_info("اطلاعاتی برای چاپ وجود ندارد");
                        }
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                }
            }
            else
            {
                DialogResult result = MessageBoxFarsi.Show("آیا فایل مربوطه دانلود شود ؟", "دریافت فایل", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    string pathroot = Application.StartupPath + "\\Report";
                    string url = @"https://files.example/d/reports/rpt_entekhabi.mrt";
                    string nameform2 = "rpt_entekhabi.mrt";
                    // The default report file name is passed here, not nameform.
                    class_report.link_file_in_copy_in_root(nameform2, pathroot, url);
                }
            }
        }

        private void Frm_entekhabi_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Toggling the checkbox rebinds the grid to the list that matches the new state.
        /// </summary>
        private void Chk_sum_CheckedChanged(object sender, EventArgs e)
        {
            data_filter_by_chk();
        }
        /// <summary>
        /// chk_sum checked binds rpt_res; unchecked binds lst_by_factor. The data source is cleared
        /// and the rows emptied before a fresh ToList copy is bound, so no old rows remain.
        /// </summary>
        private void data_filter_by_chk()
        {
            if (rpt_res != null || lst_by_factor != null)
            {
                if (chk_sum.Checked)
                {
                    if (rpt_res.Any())
                    {
                        dg.DataSource = null;
                        dg.Rows.Clear();
                        dg.DataSource = rpt_res.ToList();
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                    }
                }
                else
                {
                    if (lst_by_factor.Any())
                    {
                        dg.DataSource = null;
                        dg.Rows.Clear();
                        dg.DataSource = lst_by_factor.ToList();
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                    }
                }
                // Totals are recalculated after every branch, including the ones where the chosen
                // list was empty and the grid kept its earlier contents.
                sum_dg();
                dg.Focus();
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            }
        }

        /// <summary>
        /// Uses the same id_tbl_mirilor = 100 pattern as ButtonX6_Click, but fills both customer
        /// bounds with the chosen code.
        /// </summary>
        private void ButtonX2_Click_1(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            Frm_Search fr1 = new Frm_Search();
            fr1.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_az_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();

        }

        /// <summary>
        /// The visitor code is read from the static frm_search_visitor._visitor after the dialog
        /// closes.
        /// </summary>
        private void ButtonX4_Click(object sender, EventArgs e)
        {
            frm_search_visitor fr1 = new frm_search_visitor();
            fr1.ShowDialog();
            txt_code_visitor.Text = frm_search_visitor._visitor.ToString();
        }

        private void Txt_code_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_az_cod_kala.Focus();
            }
        }

        /// <summary>
        /// When the record description box is visible it comes next in the chain; otherwise Enter
        /// runs the selection straight away.
        /// </summary>
        private void Txt_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (txt_sharh_record.Visible)
                {
                    txt_sharh_record.Focus();
                }
                else
                {
                    _btn_select.Focus();
                    _btn_select_Click(null, null);
                }
            }
        }

        private void Txt_sharh_record_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                _btn_select.Focus();
                _btn_select_Click(null, null);
            }
        }

        private void Txt_az_grouh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_ta_grouh.Focus();
            }
        }

        private void Txt_ta_grouh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_noe_factor.Focus();
            }
        }


        /// <summary>
        /// Formats only the tedad and mablagh columns: whole numbers use N0 and values with a
        /// positive fractional part use N2. Null and DBNull cells are skipped. For a negative value
        /// such as -2.5, the difference is -0.5, which is not above zero, so N0 is used.
        /// </summary>
        private void dg_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.Value != null)
            {
                if (e.CellElement.Value != DBNull.Value)
                {
                    if (dg.Columns[e.ColumnIndex].Name == "tedad")
                    {
                        double value = System.Convert.ToDouble(e.CellElement.Value.ToString());
                        // Math.Truncate drops the fractional part, so the difference is the
                        // fraction itself: for 2.7 it is 2.7 - 2 = 0.7, so the value is shown
                        // with decimals.
                        double nahayi = value - Math.Truncate(value);
                        if (nahayi > 0)
                        {
                            e.CellElement.FormatString = "{0:N2}";
                        }
                        else
                        {
                            e.CellElement.FormatString = "{0:N0}";
                        }
                    }
                    if (dg.Columns[e.ColumnIndex].Name == "mablagh")
                    {
                        double value = System.Convert.ToDouble(e.CellElement.Value.ToString());
                        double nahayi = value - Math.Truncate(value);
                        if (nahayi > 0)
                        {
                            e.CellElement.FormatString = "{0:N2}";
                        }
                        else
                        {
                            e.CellElement.FormatString = "{0:N0}";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Exports the grid as it stands, with its current binding and filter.
        /// </summary>
        private void تبیدلبهفایلاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_pelvevio.ExportToExcelRTL(dg);
        }

        /// <summary>
        /// titleform holds this form's Name only while FormAddRpt is open, so the custom print
        /// being defined is tied to this form.
        /// </summary>
        private void تعریفچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAddRpt.titleform = this.Name;
            new FormAddRpt().ShowDialog();
            FormAddRpt.titleform = string.Empty;
        }

        /// <summary>
        /// Reads the names of custom prints saved for this form in the current id_tbl_sale_mali.
        /// These are appended to the static FillData for the dialog, and afterwards FillData is
        /// replaced with a new list and titleform is emptied.
        /// </summary>
        private void نمایشچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> fill = db.tbl_factor_print
                .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.TitleForm == this.Name)
                .Select(n => n.namegozaresh).ToList();
            if (fill.Count > 0)
            {
                ShowDynamicPrint.FillData.AddRange(fill.ToArray());
                ShowDynamicPrint.titleform = this.Name;
                new ShowDynamicPrint().ShowDialog();
                ShowDynamicPrint.FillData = new List<string>();
                ShowDynamicPrint.titleform = string.Empty;
            }
            else
            {
                frm_example.message_empty_data();
            }
        }

        /// <summary>
        /// Shows the file name of this form's default report and the folder where it is kept.
        /// </summary>
        private void نامپیشفرضگزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_pelvevio.msg_mirilor_info("در داخل فولدر  Report \n در مسیر برنامه به دنبال فایل زیر بگردید و ستون ها و فرمت آنرا \n" +
                "به راحتی تغییر داده و با نام جدید ذخیره کنید\n" +
                "نام فایل این گزارش : rpt_entekhabi");
        }
    }
}
