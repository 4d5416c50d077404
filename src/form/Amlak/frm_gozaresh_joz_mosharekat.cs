/*
 * Runs a search over partnership property records and shows the matches in the grid. fill sends
 * only two conditions to the database, the frm_login.id_tbl_sale_mali match and noe_faktor_FK
 * 1003, and loads every such row into memory. It then narrows lst once for each criterion the user
 * filled in. fill_dg copies the survivors into the grid and into lst_print. show_file passes the
 * chosen row's file number to frm_sabt through its static fields, so those fields must be set
 * before the dialog is built and reset after it closes.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form.Amlak
{
    public partial class frm_gozaresh_joz_mosharekat : Form
    {
        /// <summary>
        /// One context serves the whole life of the form, so every search reuses it.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        public frm_gozaresh_joz_mosharekat()
        {
            InitializeComponent();
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Holds the result of the last search; fill replaces it on each run. lst_print is refilled
        /// from it by fill_dg.
        /// </summary>
        List<class_report.rpt_amlak> lst = new List<class_report.rpt_amlak>();
        List<class_report.rpt_amlak> lst_print = new List<class_report.rpt_amlak>();
        /// <summary>
        /// The button also fires on Ctrl+Enter, through the shortcut set in the designer.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            fill();
        }
        void fill()
        {
            // fill_dg clears the grid again, so the grid is also empty when the query returns
            // nothing.
            dg.Rows.Clear();
            dg.EndEdit();
            string tanzim_konandeh = "";
            string noe_zamin = "";
            string noe_melk = "";
            decimal darsad_mosharekat_sazandeh = 0;
            decimal darsad_mosharekat_malek_zamin = 0;
            decimal az_sath_eshghal_be_darsad = 0;
            decimal ta_sath_eshghal_be_darsad = 0;
            decimal az_metrazh_mazad_tarakom = 0;
            decimal ta_metrazh_mazad_tarakom = 0;
            string masahat_zamin = "";
            string adrese_malek = "";
            string name_karbar = "";
            bool b = false;
            tanzim_konandeh = txt_k_tanzimkonandeh.Text;
            // The "مهم نیست" item turns the filter off. The check compares display text, so that
            // text must stay the same in the designer and here.
            noe_zamin = cmb_k_noe_zamin.Text != "مهم نیست" ? cmb_k_noe_zamin.Text : "";
            noe_melk = cmb_k_noe_melk.Text != "مهم نیست" ? cmb_k_noe_melk.Text : "";
            // Blank or whitespace text becomes 0, and 0 turns the matching filter off. These boxes
            // are set to numeric-only input; other text, as when pasted, becomes 0 too.
            darsad_mosharekat_sazandeh = !(string.IsNullOrEmpty(txt_k_darsad_mosharekat_sazandeh.Text) || string.IsNullOrWhiteSpace(txt_k_darsad_mosharekat_sazandeh.Text)) ? Class_pelvevio.to_decimal(txt_k_darsad_mosharekat_sazandeh.Text) : 0;
            darsad_mosharekat_malek_zamin = !(string.IsNullOrEmpty(txt_k_darsad_mosharekat_malek_zamin.Text) || string.IsNullOrWhiteSpace(txt_k_darsad_mosharekat_malek_zamin.Text)) ? Class_pelvevio.to_decimal(txt_k_darsad_mosharekat_malek_zamin.Text) : 0;
            az_sath_eshghal_be_darsad = !(string.IsNullOrEmpty(txt_k_az_sath_eshghal.Text) || string.IsNullOrWhiteSpace(txt_k_az_sath_eshghal.Text)) ? Class_pelvevio.to_decimal(txt_k_az_sath_eshghal.Text) : 0;
            ta_sath_eshghal_be_darsad = !(string.IsNullOrEmpty(txt_k_ta_sath_eshghal.Text) || string.IsNullOrWhiteSpace(txt_k_ta_sath_eshghal.Text)) ? Class_pelvevio.to_decimal(txt_k_ta_sath_eshghal.Text) : 0;
            az_metrazh_mazad_tarakom = !(string.IsNullOrEmpty(txt_k_az_metrazh_mazad_tarakom.Text) || string.IsNullOrWhiteSpace(txt_k_az_metrazh_mazad_tarakom.Text)) ? Class_pelvevio.to_decimal(txt_k_az_metrazh_mazad_tarakom.Text) : 0;
            ta_metrazh_mazad_tarakom = !(string.IsNullOrEmpty(txt_k_ta_metrazh_mazad_tarakom.Text) || string.IsNullOrWhiteSpace(txt_k_ta_metrazh_mazad_tarakom.Text)) ? Class_pelvevio.to_decimal(txt_k_ta_metrazh_mazad_tarakom.Text) : 0;
            masahat_zamin = txt_k_masahat_zamin.Text;
            adrese_malek = txt_k_adress_malek.Text;
            b = chk_k_close.Checked;
            name_karbar = txt_cod_karbar.Text;

            // The query is deferred and runs only at ToList; every other criterion is applied
            // afterwards, in memory.
            IQueryable<class_report.rpt_amlak> q = from a in db.tbl_amlak
                                                    where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor_FK == 1003
                                                    select new class_report.rpt_amlak
                                                    {
                                                        sh_file = a.sh_file,
                                                        name_malek = a.name_malek,
                                                        tel_malek = a.tel_malek,
                                                        mob_malek = a.mob_malek,
                                                        adress_malek = a.adress_malek,
                                                        cod_karbar = a.cod_karbar,
                                                        name_karbar = a.name_karbar,
                                                        _close = a._close,
                                                        tanzim_konandeh = a.tanzim_konandeh,
                                                        noe_zamin = a.noe_zamin,
                                                        noe_melk = a.noe_melk
                                                        ,
                                                        darsad_mosharekat_sazandeh = a.darsad_mosharekat_sazandeh,
                                                        darsad_mosharekat_malek_zamin = a.darsad_mosharekat_malek_zamin,
                                                        sath_eshghal_be_darsad = a.sath_eshghal_be_darsad,
                                                        metrazh_mazad_tarakom = a.metrazh_mazad_tarakom,
                                                        masahat_zamin = a.masahat_zamin
                                                    };
            var results = q.ToList();



            // With no rows at all, message_empty_data is shown and lst is emptied. fill_dg then
            // shows its own "فاقد اطلاعات" alert as well. If the filters below remove every row,
            // only that second alert appears.
            if (results.Count > 0)
            {
                lst = new List<class_report.rpt_amlak>();
                lst.AddRange(results);
                // Unchecked keeps only rows whose _close is false; checked skips this filter and
                // keeps open and closed rows.
                if (chk_k_close.Checked == false)
                {
                    lst = (from n in lst where n._close == chk_k_close.Checked select n).ToList();
                }
                if (!string.IsNullOrEmpty(txt_cod_karbar.Text) && !string.IsNullOrWhiteSpace(txt_cod_karbar.Text))
                {
                    // The user code must match exactly: same case, no trimming.
                    lst = (from n in lst where n.cod_karbar == txt_cod_karbar.Text select n).ToList();
                }
                if (tanzim_konandeh != null && tanzim_konandeh.Length > 0)
                {
                    lst = (from n in lst where n.tanzim_konandeh == tanzim_konandeh select n).ToList();
                }
                if (noe_zamin != null && noe_zamin.Length > 0)
                {
                    lst = (from n in lst where n.noe_zamin == noe_zamin select n).ToList();
                }
                if (noe_melk != null && noe_melk.Length > 0)
                {
                    lst = (from n in lst where n.noe_melk == noe_melk select n).ToList();
                }
                // Stored percentages are text, so the typed value is compared as
                // decimal.ToString() output. Entering 30 matches a stored "30" but not "30.0" or "
                // 30".
                if (darsad_mosharekat_sazandeh > 0)
                {
                    lst = (from n in lst where n.darsad_mosharekat_sazandeh == darsad_mosharekat_sazandeh.ToString() select n).ToList();
                }
                if (darsad_mosharekat_malek_zamin > 0)
                {
                    lst = (from n in lst where n.darsad_mosharekat_malek_zamin == darsad_mosharekat_malek_zamin.ToString() select n).ToList();
                }
                // Both bounds are inclusive and may be used alone or together; from 10 to 40 keeps
                // 10, 25 and 40. An empty stored value counts as 0, so it fails any lower bound
                // but passes any upper bound. Stored text that is not a number makes
                // Convert.ToDecimal throw.
                if (az_sath_eshghal_be_darsad > 0)
                {
                    lst = (from n in lst where (!string.IsNullOrEmpty(n.sath_eshghal_be_darsad) ? Convert.ToDecimal(n.sath_eshghal_be_darsad) : 0) >= az_sath_eshghal_be_darsad select n).ToList();
                }
                if (ta_sath_eshghal_be_darsad > 0)
                {
                    lst = (from n in lst where (!string.IsNullOrEmpty(n.sath_eshghal_be_darsad) ? Convert.ToDecimal(n.sath_eshghal_be_darsad) : 0) <= ta_sath_eshghal_be_darsad select n).ToList();
                }
                if (az_metrazh_mazad_tarakom > 0)
                {
                    lst = (from n in lst where (!string.IsNullOrEmpty(n.metrazh_mazad_tarakom) ? Convert.ToDecimal(n.metrazh_mazad_tarakom) : 0) >= az_metrazh_mazad_tarakom select n).ToList();
                }
                // Same rule as the occupancy range: an empty stored value counts as 0.
                if (ta_metrazh_mazad_tarakom > 0)
                {
                    lst = (from n in lst where (!string.IsNullOrEmpty(n.metrazh_mazad_tarakom) ? Convert.ToDecimal(n.metrazh_mazad_tarakom) : 0) <= ta_metrazh_mazad_tarakom select n).ToList();
                }
                // Land area is matched as exact text, not as a range.
                if (masahat_zamin != null && masahat_zamin.Length > 0)
                {
                    lst = (from n in lst where n.masahat_zamin == masahat_zamin select n).ToList();
                }
                if (adrese_malek != null && adrese_malek.Length > 0)
                {
                    // The address must match the whole stored text; a partial address finds
                    // nothing.
                    lst = (from n in lst where n.adress_malek == adrese_malek select n).ToList();
                }

            }
            else
            {
                frm_example.message_empty_data();
                lst = new List<class_report.rpt_amlak>();
            }
            fill_dg();
        }
        /// <summary>
        /// Rows are added one at a time after the grid is cleared, so grid row i always holds
        /// lst[i]. The cell keys must equal the column Names set in the designer.
        /// </summary>
        void fill_dg()
        {
            dg.Rows.Clear();
            if (lst.Count > 0)
            {
                lst_print = new List<class_report.rpt_amlak>();
                for (int i = 0; i < lst.Count; i++)
                {
                    dg.Rows.Add(1);
                    dg.Rows[i].Cells["sh_file"].Value = lst[i].sh_file;
                    dg.Rows[i].Cells["name_malek"].Value = lst[i].name_malek;
                    dg.Rows[i].Cells["tel_malek"].Value = lst[i].tel_malek;
                    dg.Rows[i].Cells["mob_malek"].Value = lst[i].mob_malek;
                    dg.Rows[i].Cells["adress_malek"].Value = lst[i].adress_malek;
                }

                // lst_print ends up with the same records, in the same order, as the grid shows.
                foreach (var v in lst)
                {
                    lst_print.Add(v);
                }
            }
            else
            {
                Class_pelvevio.rad_alert("فاقد اطلاعات");
            }
            dg.Focus();
        }
        /// <summary>
        /// The designer image stays unless show_logo returns an image. show_logo is called twice,
        /// once for the check and once for the assignment.
        /// </summary>
        private void frm_gozaresh_joz_mosharekat_Load(object sender, EventArgs e)
        {
            if (Class_pelvevio.show_logo() != null)
            {
                pictureBox3.Image = (Class_pelvevio.show_logo());
            }
        }
        /// <summary>
        /// The Insert key opens the current row too, through the menu shortcut.
        /// </summary>
        private void نمایشپروندهانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            show_file();
        }
        void show_file()
        {
            // With no current row, for example after a search that found nothing, nothing opens.
            if (dg.CurrentRow == null)
            {
                return;
            }
            decimal sh_file = 0;
            // An empty file-number cell gives 0.
            sh_file =  dg.CurrentRow.Cells["sh_file"].Value != null ? Convert.ToDecimal(dg.CurrentRow.Cells["sh_file"].Value) : 0;
            // frm_sabt reads these static fields, so they must be set before the form is
            // constructed. They are cleared after the modal dialog returns, so later frm_sabt
            // windows do not open in edit mode on this file.
            frm_sabt.is_edit = true;
            frm_sabt.shomareh_file = sh_file;
            frm_sabt.sh_tab = 3;
            var f = new frm_sabt();
            f.ShowDialog();
            frm_sabt.is_edit = false;
            frm_sabt.shomareh_file = 0;
        }

        /// <summary>
        /// This handler belongs to the menu entry shown as "خروج" with the F8 shortcut; it only
        /// closes the form.
        /// </summary>
        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
