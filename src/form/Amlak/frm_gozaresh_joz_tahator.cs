/*
 * Filters one fiscal year's property records of a fixed record type by the search panel's criteria
 * and lists the matches in the grid, then lets the user open a chosen record in the entry form.
 * The report button runs fill, which loads the matching rows from the database and narrows that
 * list in memory one filter at a time. fill hands the list through the shared lst field to
 * fill_dg, which writes the grid and copies the rows to lst_print. The menu item reads the current
 * grid row's file number and passes it to frm_sabt through static fields set around a modal
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form.Amlak
{
    public partial class frm_gozaresh_joz_tahator : Form
    {
       

        /// <summary>
        /// Result of the last search. It is null until fill first runs, and fill assigns it on
        /// every path before calling fill_dg.
        /// </summary>
        List<class_report.rpt_amlak> lst;
        /// <summary>
        /// Copy of the rows shown in the grid, rebuilt on each non-empty fill_dg.
        /// </summary>
        List<class_report.rpt_amlak> lst_print;

        /// <summary>
        /// One context serves the whole life of the form, and every search reuses it.
        /// </summary>
        Models.DatabaseContext db = new Models.DatabaseContext();

        public frm_gozaresh_joz_tahator()
        {
            InitializeComponent();
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            fill();
        }
        void fill()
        {
            dg.Rows.Clear();

            string noe_zamin = "";
            string noe_melk = "";
            string tanzim_konandeh = "";
            string tahator = "";
            string address_melk = "";
            string cod_karbar = "";
            bool chk_k_close1 = false;

            #region jstjoy

            // An empty combo becomes the placeholder text, which is also each combo's first item,
            // so both "no choice" and "first item chosen" skip the matching filter below.
            noe_zamin = (cmb_k_noe_zamin.Text != "") ? cmb_k_noe_zamin.Text : "مهم نیست";
            noe_melk = (cmb_k_noe_melk.Text != "") ? cmb_k_noe_melk.Text : "مهم نیست";
            tanzim_konandeh = txt_k_tanzimkonandeh.Text;
            tahator = (cmb_k_tahator_ba.Text != "") ? cmb_k_tahator_ba.Text : "مهم نیست";
            cod_karbar = txt_cod_karbar.Text;
            address_melk = txt_k_adress_malek.Text;
            chk_k_close1 = chk_k_close.Checked;

            #endregion

            // Only the fiscal year from the login form and the fixed type key are applied in the
            // query. Every other criterion is applied in memory after ToList, so all of that
            // year's rows of that type are loaded first.
            List<class_report.rpt_amlak> result = db.tbl_amlak.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
            && a.noe_faktor_FK == 1004)
                .Select(a => new class_report.rpt_amlak()
                {
                    sh_file = a.sh_file,
                    name_karbar = a.name_karbar,
                    name_malek = a.name_malek,
                    tel_malek = a.tel_malek,
                    mob_malek = a.mob_malek,
                    adress_noe_factor = a.adress_noe_factor,
                    noe_zamin = a.noe_zamin,
                    noe_melk = a.noe_melk,
                    tanzim_konandeh = a.tanzim_konandeh,
                    _close = a._close,
                    cod_karbar = a.cod_karbar,
                    masaleh_sakhtemani = a.masaleh_sakhtemani,
                    mavad_ghazaei = a.mavad_ghazaei,
                    mashin_alat_sangin = a.mashin_alat_sangin,
                    zamin = a.zamin,
                    sakhteman = a.sakhteman,
                    mashin_sabok = a.mashin_sabok,
                    farsh = a.farsh,
                    sang = a.sang,
                    javaherat = a.javaherat,
                    melk_tejari = a.melk_tejari,
                    karkhaneh = a.karkhaneh,
                    gheireh = a.gheireh,
                }).ToList();
            if (result.Count > 0)
            {
                lst = new List<class_report.rpt_amlak>();
                lst.AddRange(result);

                #region jstjo

                // Unless the box is checked, only rows with _close false are kept. Checking it
                // keeps open and closed rows alike.
                if (chk_k_close.Checked == false)
                {
                    lst = lst.Where(n => n._close == chk_k_close.Checked).ToList();
                }

                if (!String.IsNullOrEmpty(txt_cod_karbar.Text) && !String.IsNullOrWhiteSpace(txt_cod_karbar.Text))
                {
                    lst = lst.Where(n => n.cod_karbar == txt_cod_karbar.Text).ToList();
                }

                // Each text filter below is an exact, whole-value match: an address box holding
                // "Street 5" drops a row whose address is "Street 5, Unit 2". The filters chain,
                // so each one only narrows what the earlier ones left.
                if (noe_melk != null && noe_melk.Length > 0 && noe_melk !="مهم نیست")
                {
                    lst = lst.Where(n => n.noe_melk == noe_melk).ToList();
                }

                if (tanzim_konandeh != null && tanzim_konandeh.Length > 0)
                {
                    lst = lst.Where(n => n.tanzim_konandeh == tanzim_konandeh).ToList();
                }
                if (noe_zamin != null && noe_zamin.Length > 0 && noe_zamin !="مهم نیست")
                {
                    lst = lst.Where(n => n.noe_zamin == noe_zamin).ToList();
                }
                if (address_melk != null && address_melk.Length > 0)
                {
                    lst = lst.Where(n => n.adress_noe_factor == address_melk).ToList();
                }

                if (tahator !=null && tahator.Length>0 && tahator != "مهم نیست")
                {
                    // The index follows the item order in the combo's designer list, so case 4 is
                    // the fifth item and reads the zamin flag, and case 11 reads karkhaneh.
                    // Reordering the combo items would shift every case. Each case keeps only the
                    // rows whose flag is true.
                    switch (cmb_k_tahator_ba.SelectedIndex)
                    {
                        case 0: // مهم نیست
                            break;

                        case 1: // مصالح ساختمانی
                            lst = lst.Where(n => n.masaleh_sakhtemani).ToList();
                            break;

                        case 2: // مواد غذایی
                            lst = lst.Where(n => n.mavad_ghazaei).ToList();
                            break;

                        case 3: // ماشین آلات سنگین
                            lst = lst.Where(n => n.mashin_alat_sangin).ToList();
                            break;

                        case 4: // زمین
                            lst = lst.Where(n => n.zamin).ToList();
                            break;

                        case 5: // ساختمان
                            lst = lst.Where(n => n.sakhteman).ToList();
                            break;

                        case 6: // ماشین سبک
                            lst = lst.Where(n => n.mashin_sabok).ToList();
                            break;

                        case 7: // فرش
                            lst = lst.Where(n => n.farsh).ToList();
                            break;

                        case 8: // سنگ
                            lst = lst.Where(n => n.sang).ToList();
                            break;

                        case 9: // جواهرات
                            lst = lst.Where(n => n.javaherat).ToList();
                            break;

                        case 10: // ملک تجاری
                            lst = lst.Where(n => n.melk_tejari).ToList();
                            break;

                        case 11: // کارخانه
                            lst = lst.Where(n => n.karkhaneh).ToList();
                            break;

                        case 12: // غیره
                            lst = lst.Where(n => n.gheireh).ToList();
                            break;
                    }
                }

                #endregion
            }
            else
            {
                lst = new List<class_report.rpt_amlak>();
                // The grid step that follows also finds the list empty and shows its own alert.
                frm_example.message_empty_data();
            }
            fill_dg();
        }
        void fill_dg()
        {
            // Clearing first keeps grid row i aligned with lst[i], which the index-based writes
            // below rely on.
            dg.Rows.Clear();
            if (lst.Count > 0)
            {
                lst_print = new List<class_report.rpt_amlak>();

                for (int i = 0; i < lst.Count; i++)
                {
                    // Adds one empty row, which becomes row i because rows are appended in order
                    // after the clear.
                    dg.Rows.Add(1);
                    dg.Rows[i].Cells["sh_file"].Value = lst[i].sh_file;
                    dg.Rows[i].Cells["name_malek"].Value = lst[i].name_malek;
                    dg.Rows[i].Cells["tel_malek"].Value = lst[i].tel_malek;
                    dg.Rows[i].Cells["mob_malek"].Value = lst[i].mob_malek;
                    dg.Rows[i].Cells["adress_noe_factor"].Value = lst[i].adress_noe_factor;
                }

                
                foreach (var a in lst)
                {
                    lst_print.Add(a);
                }
            }
            else
            {
               Class_pelvevio.rad_alert("فاقد اطلاعات");
            }
            dg.Focus();
        }

        private void frm_gozaresh_joz_tahator_Load(object sender, EventArgs e)
        {
            #region show logo

            // A null logo leaves the designer's default image in place.
            if (Class_pelvevio.show_logo() != null)
            {
                pictureBox3.Image = Class_pelvevio.show_logo();
            }

            #endregion
        }

        void show_file()
        {
            if (dg.CurrentRow == null)
            {
                return;
            }
            decimal shomare_file = 0;
            // A null file number becomes 0 instead of making Convert throw.
            shomare_file = (dg.CurrentRow.Cells["sh_file"].Value != null) ? Convert.ToDecimal(dg.CurrentRow.Cells["sh_file"].Value) : 0;
            // frm_sabt reads these static fields, so they must be set before it is constructed.
            // ShowDialog blocks, so the reset below runs only after the dialog closes, and the
            // next opening of frm_sabt starts in non-edit mode.
            frm_sabt.is_edit = true;
            frm_sabt.shomareh_file = shomare_file;

            frm_sabt.sh_tab = 4;

            new frm_sabt().ShowDialog();

            frm_sabt.is_edit = false;
            frm_sabt.shomareh_file = 0;
        }

        private void نمایشپروندهانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            show_file();
        }
    }
}
