/*
 * Searches shop records and lists the matches in a grid. The report button, or Ctrl+Enter, runs
 * fill. fill loads every tbl_amlak row for the logged-in fiscal year with noe_faktor_FK 1002 into
 * memory, then narrows that list with one Where per search control that has a value, and stores
 * the result in lst. fill_dg then writes lst into dg and copies it to lst_print. The Insert menu
 * item opens frm_sabt for the current row's file number by setting static fields on frm_sabt
 * before the dialog opens and resetting them after it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using System.Linq.Expressions;

using Telerik.WinControls.UI;

using DevComponents.DotNetBar.Controls;
using TextBoxtest;
using DevComponents.Editors;

using Classic.Models;

namespace Classic.form.Amlak
{
    public partial class frm_gozaresh_joz_maghazeh : Form
    {
        /// <summary>
        /// One context is created with the form and reused by every search, and each search queries
        /// it again.
        /// </summary>
        DatabaseContext db = new DatabaseContext();

        public frm_gozaresh_joz_maghazeh()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Replaces the designer picture with the logo from Class_pelvevio.show_logo, but only when
        /// that call returns non-null. The call is made twice, once to test the value and once to
        /// assign it.
        /// </summary>
        private void frm_gozaresh_joz_maghazeh_Load(object sender, EventArgs e)
        {
            if (Class_pelvevio.show_logo() != null)
            {
                pictureBox3.Image = Class_pelvevio.show_logo();
            }
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            fill();
        }

        #region find report
        /// <summary>
        /// Result of the last search, shared by fill and fill_dg. It is null after a query that
        /// returned no rows, and fill_dg treats null the same as an empty list.
        /// </summary>
        private List<class_report.rpt_amlak> lst;

        /// <summary>
        /// Reads every search control and queries the database. It keeps the result in lst and then
        /// calls fill_dg, whether or not anything was found.
        /// </summary>
        private void fill()
        {
            dg.Rows.Clear();

            string noe_moameleh = "";
            string pakhor = "";
            string vaziat_sanad = "";
            string jahate_joghrafiaei = "";
            string mogheiate_makani = "";
            string dekor_vitrin = "";

            string divarpush = "";
            string kafpush = "";

            string sharh = "";

            string address_maghazeh = "";

            #region

            // Each combo's first item and watermark carry the same text. Choosing that item, or
            // leaving the box empty, gives an empty string, so the filter on that field is skipped
            // below.
            noe_moameleh = cmb_m_noe_moameleh.Text != "مهم نیست" ? cmb_m_noe_moameleh.Text : "";
            pakhor = cmb_m_pakhor.Text != "مهم نیست" ? cmb_m_pakhor.Text : "";
            vaziat_sanad = cmb_m_vaziat_sanad.Text != "مهم نیست" ? cmb_m_vaziat_sanad.Text : "";
            jahate_joghrafiaei = cmb_m_jahat_joghrafiaei.Text != "مهم نیست" ? cmb_m_jahat_joghrafiaei.Text : "";
            mogheiate_makani = cmb_m_mogheiate_makani.Text != "مهم نیست" ? cmb_m_mogheiate_makani.Text : "";
            dekor_vitrin = cmb_m_dekor.Text != "مهم نیست" ? cmb_m_dekor.Text : "";

            divarpush = cmb_m_divarpush.Text != "مهم نیست" ? cmb_m_divarpush.Text : "";
            kafpush = cmb_m_kafpush.Text != "مهم نیست" ? cmb_m_kafpush.Text : "";

            sharh = txt_m_des.Text;

            address_maghazeh = txt_m_adrese_maghazeh.Text;


            // These text boxes stay as raw strings. Their filters below use exact string equality
            // against the record fields, so "50" and "50.0" do not match each other.
            string name_karbar = txt_cod_karbar.Text;

            string sabegheh_kasbi = txt_m_sabegheh_kasbi.Text;
            string masahateh_balkon = txt_m_masahate_balkon.Text;

            string tool_etrefa = txt_m_tul_ertefa.Text;
            string arz_dahane = txt_m_arz_dahaneh.Text;
            string arz_gozar = txt_m_arz_gozar.Text;
            string metrazh_maghazeh = txt_m_metrazh.Text;


            string masahate_zirzamin = txt_m_masahat_zirzamin.Text;
            string tedad_khat_tel = txt_m_tedad_khat_tel.Text;
            // Numeric bounds start at 0 because every numeric filter below runs only when its
            // value is greater than 0.
            decimal zirbana = 0;
            decimal az_mab_ejareh = 0;
            decimal ta_mab_ejareh = 0;
            decimal az_mab_rahn = 0;
            decimal ta_mab_rahn = 0;
            decimal az_mab_kol = 0;
            decimal ta_mab_kol = 0;

            // Blank or whitespace-only text becomes 0, and 0 turns the matching filter off. Text
            // that is not a decimal in the current culture becomes 0 too.
            zirbana = !string.IsNullOrEmpty(txt_m_zirbana.Text) && !string.IsNullOrWhiteSpace(txt_m_zirbana.Text) ? Class_pelvevio.to_decimal(txt_m_zirbana.Text) : 0;

            az_mab_ejareh = !string.IsNullOrEmpty(txt_m_az_mab_ejareh.Text) && !string.IsNullOrWhiteSpace(txt_m_az_mab_ejareh.Text) ? Class_pelvevio.to_decimal(txt_m_az_mab_ejareh.Text) : 0;
            ta_mab_ejareh = !string.IsNullOrEmpty(txt_m_ta_mab_ejareh.Text) && !string.IsNullOrWhiteSpace(txt_m_ta_mab_ejareh.Text) ? Class_pelvevio.to_decimal(txt_m_ta_mab_ejareh.Text) : 0;
            az_mab_rahn = !string.IsNullOrEmpty(txt_m_az_mab_rahn.Text) && !string.IsNullOrWhiteSpace(txt_m_az_mab_rahn.Text) ? Class_pelvevio.to_decimal(txt_m_az_mab_rahn.Text) : 0;
            ta_mab_rahn = !string.IsNullOrEmpty(txt_m_ta_mab_rahn.Text) && !string.IsNullOrWhiteSpace(txt_m_ta_mab_rahn.Text) ? Class_pelvevio.to_decimal(txt_m_ta_mab_rahn.Text) : 0;
            az_mab_kol = !string.IsNullOrEmpty(txt_m_az_mab_forosh.Text) && !string.IsNullOrWhiteSpace(txt_m_az_mab_forosh.Text) ? Class_pelvevio.to_decimal(txt_m_az_mab_forosh.Text) : 0;
            ta_mab_kol = !string.IsNullOrEmpty(txt_m_ta_mab_forosh.Text) && !string.IsNullOrWhiteSpace(txt_m_ta_mab_forosh.Text) ? Class_pelvevio.to_decimal(txt_m_ta_mab_forosh.Text) : 0;

            name_karbar = txt_cod_karbar.Text;

            #endregion

            // Only two conditions run in the database: the fiscal year from
            // frm_login.id_tbl_sale_mali and noe_faktor_FK equal to 1002. ToList loads every
            // matching row, and all the remaining filters run in memory on that list.
            var q = (from a in db.tbl_amlak
                     where
                     a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                     && a.noe_faktor_FK == 1002

                     select new class_report.rpt_amlak()
                     {

                         // The user who registered the file, as the user code filter below reads it.
                         cod_karbar = a.cod_karbar,
                         name_karbar = a.name_karbar,

                         sh_file = a.sh_file,
                         name_malek = a.name_malek,
                         tel_malek = a.tel_malek,
                         mob_malek = a.mob_malek,
                         _close = a._close,

                         noe_moameleh = a.noe_moameleh,
                         waziyat_sanad = a.waziyat_sanad,
                         mab_kol = a.mab_kol,
                         mab_rahn = a.mab_rahn,
                         mab_ejareh = a.mab_ejareh,
                         jahat_joghrafi = a.jahat_joghrafi,
                         sabegheh_kasbi = a.sabegheh_kasbi,
                         pakhor = a.pakhor,
                         metrazh_maghazeh = a.metrazh_maghazeh,
                         arze_dahaneh = a.arze_dahaneh,
                         arze_gozar = a.arze_gozar,
                         tool_ertefa = a.tool_ertefa,
                         zirbana = a.zirbana,
                         masahat_zirzamin = a.masahat_zirzamin,
                         masahat_balkon = a.masahat_balkon,

                         mogheiat = a.mogheiat,
                         tedad_khate_tel = a.tedad_khate_tel,
                         kafpoosh = a.kafpoosh,
                         divarkeshi = a.divarkeshi,
                         dekor_va_vitrin = a.dekor_va_vitrin,

                         des = a.des,
                         adress_noe_factor = a.adress_noe_factor,
                     }).ToList();

            // When the query returns nothing, lst becomes null and a message is shown. fill_dg
            // still runs afterwards, finds no rows and shows its own alert.
            if (q.Count > 0)
            {
                lst = new List<class_report.rpt_amlak>();

                lst.AddRange(q);


                #region... for

                // If the box is unchecked, only rows whose _close equals false are kept. If it is
                // checked, no filter runs, so open and closed files both remain.
                if (!chk_m_close.Checked)
                {
                    lst = lst.Where(n => n._close == chk_m_close.Checked).ToList();
                }

                // An exact match on cod_karbar. A user code made only of whitespace skips this
                // filter.
                if (!string.IsNullOrEmpty(txt_cod_karbar.Text) && !string.IsNullOrWhiteSpace(txt_cod_karbar.Text))
                {
                    lst = lst.Where(n => n.cod_karbar == txt_cod_karbar.Text).ToList();
                }

                // Each active filter replaces lst with a new, smaller list, so all the filters
                // combine as AND. Their order does not change the final rows.
                if (noe_moameleh != null && noe_moameleh.Length > 0)
                {
                    lst = lst.Where(n => n.noe_moameleh == noe_moameleh).ToList();
                }

                if (noe_moameleh != null && noe_moameleh.Length > 0)
                {
                    lst = lst.Where(n => n.noe_moameleh == noe_moameleh).ToList();
                }

                if (vaziat_sanad != null && vaziat_sanad.Length > 0)
                {
                    lst = lst.Where(n => n.waziyat_sanad == vaziat_sanad).ToList();
                }

                // Business history, shop size, frontage, alley width and height are all compared
                // as text, not as numbers.
                if (sabegheh_kasbi != null && sabegheh_kasbi.Length > 0)
                {
                    lst = lst.Where(n => n.sabegheh_kasbi == (sabegheh_kasbi)).ToList();
                }

                if (vaziat_sanad != null && vaziat_sanad.Length > 0)
                {
                    lst = lst.Where(n => n.waziyat_sanad == vaziat_sanad).ToList();
                }


                if (pakhor != null && pakhor.Length > 0)
                {
                    lst = lst.Where(n => n.pakhor == pakhor).ToList();
                }

                if (metrazh_maghazeh != null && metrazh_maghazeh.Length > 0)
                {
                    lst = lst.Where(n => n.metrazh_maghazeh == (metrazh_maghazeh)).ToList();
                }

                if (arz_dahane != null && arz_dahane.Length > 0)
                {
                    lst = lst.Where(n => n.arze_dahaneh == (arz_dahane)).ToList();
                }


                if (arz_gozar != null && arz_gozar.Length > 0)
                {
                    lst = lst.Where(n => n.arze_gozar == arz_gozar).ToList();
                }

                if (tool_etrefa != null && tool_etrefa.Length > 0)
                {
                    lst = lst.Where(n => n.tool_ertefa == tool_etrefa).ToList();
                }

                if (jahate_joghrafiaei != null && jahate_joghrafiaei.Length > 0)
                {
                    lst = lst.Where(n => n.jahat_joghrafi == jahate_joghrafiaei).ToList();
                }

                // Bounds are inclusive. For example, with a "from" of 100 and a "to" of 200,
                // mab_kol values of 100 and 200 pass and 201 is dropped. A bound of 0 is ignored,
                // and a "from" above the "to" leaves no rows.
                if (az_mab_kol > 0)
                {
                    lst = lst.Where(n => n.mab_kol >= az_mab_kol).ToList();
                }

                if (ta_mab_kol > 0)
                {
                    lst = lst.Where(n => n.mab_kol <= ta_mab_kol).ToList();
                }

                // The deposit and rent ranges follow the same inclusive rule against mab_rahn and
                // mab_ejareh.
                if (az_mab_rahn > 0)
                {
                    lst = lst.Where(n => n.mab_rahn >= az_mab_rahn).ToList();
                }

                if (ta_mab_rahn > 0)
                {
                    lst = lst.Where(n => n.mab_rahn <= ta_mab_rahn).ToList();
                }

                if (az_mab_ejareh > 0)
                {
                    lst = lst.Where(n => n.mab_ejareh >= az_mab_ejareh).ToList();
                }

                if (ta_mab_ejareh > 0)
                {
                    lst = lst.Where(n => n.mab_ejareh <= ta_mab_ejareh).ToList();
                }

                if (az_mab_kol > 0)
                {
                    lst = lst.Where(n => n.mab_kol >= az_mab_kol).ToList();
                }

                if (ta_mab_kol > 0)
                {
                    lst = lst.Where(n => n.mab_kol <= ta_mab_kol).ToList();
                }



                // Built-up area is the only size field parsed as a decimal, so "120" and "120.0"
                // both match 120. It is still an exact match, not a range.
                if (zirbana > 0)
                {
                    lst = lst.Where(n => n.zirbana == zirbana).ToList();
                }

                if (masahate_zirzamin != null && masahate_zirzamin.Length > 0)
                {
                    lst = lst.Where(n => n.masahat_zirzamin == (masahate_zirzamin)).ToList();
                }


                if (masahateh_balkon != null && masahateh_balkon.Length > 0)
                {
                    lst = lst.Where(n => n.masahat_balkon == (masahateh_balkon)).ToList();
                }

                if (mogheiate_makani != null && mogheiate_makani.Length > 0)
                {
                    lst = lst.Where(n => n.mogheiat == (mogheiate_makani)).ToList();
                }

                if (tedad_khat_tel != null && tedad_khat_tel.Length > 0)
                {
                    lst = lst.Where(n => n.tedad_khate_tel == (tedad_khat_tel)).ToList();
                }


                if (kafpush != null && kafpush.Length > 0)
                {
                    lst = lst.Where(n => n.kafpoosh == kafpush).ToList();
                }

                // Description and address need the whole field to match exactly. Part of the text
                // is not enough.
                if (sharh != null && sharh.Length > 0)
                {
                    lst = lst.Where(n => n.des == sharh).ToList();
                }

                if (divarpush != null && divarpush.Length > 0)
                {
                    lst = lst.Where(n => n.divarkeshi == divarpush).ToList();
                }

                if (dekor_vitrin != null && dekor_vitrin.Length > 0)
                {
                    lst = lst.Where(n => n.dekor_va_vitrin == dekor_vitrin).ToList();
                }


                if (address_maghazeh != null && address_maghazeh.Length > 0)
                {
                    lst = lst.Where(n => n.adress_noe_factor == (address_maghazeh)).ToList();
                }


                #endregion
            }
            else
            {
                lst = null;
                frm_example.message_empty_data();
            }

            fill_dg();
        }

        /// <summary>
        /// Clears the grid and then adds one row per item in lst, filling six cells by column name.
        /// Index i matches the grid row because the grid was emptied first.
        /// </summary>
        private void fill_dg()
        {

            dg.Rows.Clear();

            if (lst != null && lst.Count > 0)
            {
                // lst_print is rebuilt as a fresh copy on every search that has results. When a
                // search finds nothing, it keeps its earlier contents.
                lst_print = new List<class_report.rpt_amlak>();

                for (int i = 0; i < lst.Count; i++)
                {
                    // Rows.Add(1) appends one row whose first cell holds 1. The sh_file assignment
                    // on the next line overwrites that cell.
                    dg.Rows.Add(1);

                    dg.Rows[i].Cells["sh_file"].Value = lst[i].sh_file;
                    dg.Rows[i].Cells["name_malek"].Value = lst[i].name_malek;

                    dg.Rows[i].Cells["tel_malek"].Value = lst[i].tel_malek;
                    dg.Rows[i].Cells["mob_malek"].Value = lst[i].mob_malek;

                    dg.Rows[i].Cells["noe_moameleh"].Value = lst[i].noe_moameleh;
                    dg.Rows[i].Cells["adress_noe_factor"].Value = lst[i].adress_noe_factor;
                }

                foreach (var item in lst)
                {
                    lst_print.Add(item);
                }
            }
            else
            {
                Class_pelvevio.rad_alert("فاقد اطلاعات");
            }

            // Focus moves to the grid in both branches, so keyboard movement through the results
            // starts there after every search.
            dg.Focus();
        }
        #endregion

        private void نمایشپروندهانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            show_file();
        }

        /// <summary>
        /// Opens the current grid row in frm_sabt for editing, using the row's sh_file as the file
        /// number. An empty sh_file cell is passed as 0. Convert.ToDecimal throws if the cell holds
        /// text that is not a number.
        /// </summary>
        private void show_file()
        {
            decimal shomareh_file = 0;

            // When the grid has no current row, for example after an empty search, nothing opens.
            if (dg.CurrentRow == null)
                return;

            if (dg.CurrentRow.Cells["sh_file"].Value != null)
                shomareh_file = Convert.ToDecimal(dg.CurrentRow.Cells["sh_file"].Value);

            // The static fields are set before frm_sabt is created and shown modally. is_edit and
            // shomareh_file are reset after ShowDialog returns, so later frm_sabt instances do not
            // start in edit mode; sh_tab keeps its value.
            frm_sabt.is_edit = true;
            frm_sabt.shomareh_file = shomareh_file;
            frm_sabt.sh_tab = 1;
            frm_sabt frm = new frm_sabt();
            frm.ShowDialog();

            frm_sabt.is_edit = false;
            frm_sabt.shomareh_file = 0;
        }

        /// <summary>
        /// A copy of the last non-empty search result, rebuilt by fill_dg.
        /// </summary>
        private List<class_report.rpt_amlak> lst_print;

        /// <summary>
        /// Bound to the exit item (F8), whose control is named چاپToolStripMenuItem, and closes
        /// the form.
        /// </summary>
        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
