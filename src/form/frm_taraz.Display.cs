/*
 * Totals four decimal columns of dg_taraz_az (bed, bes, m_bed, m_bes) into four text boxes. On
 * load, it fills four in-memory lists from db, filtered to frm_login.id_tbl_sale_mali. It also
 * shows or hides the bed and bes columns and their totals depending on rad_2. sum_dg reads
 * lst_tbl_hesab_filter only to check for emptiness; the totals come from whatever rows the grid
 * currently holds. The per-row fields and running sums are shared form fields, which sum_dg resets
 * at the start of each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.DTOs;
using System.Data.Entity;
using System.Net.Http;
using PosInterface;
using System.Speech.Synthesis;
using System.Management;
using System.Security.Cryptography;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI.Data;
using System.Data.OleDb;
using System.ComponentModel.DataAnnotations;
using Classic.Properties;
using NAudio.Wave;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using Microsoft.Extensions.DependencyInjection;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_taraz : Form
    {
        private void sum_dg()
        {

            // With an empty filter list, the message is shown and the grid emptied, and the method
            // returns before any total text box is rewritten.
            if (lst_tbl_hesab_filter.Count == 0)
            {
                frm_example.message_empty_data();
                dg_taraz_az.Rows.Clear();
                return;
            }
            // These resets stop totals from an earlier call from carrying into this one.
            bed = 0;
            bes = 0;
            sum_bed = 0;
            sum_bes = 0;

            m_bed = 0;
            m_bes = 0;
            sum_m_bed = 0;
            sum_m_bes = 0;

            for (int i = 0; i < dg_taraz_az.RowCount; i++)
            {

                // A null cell counts as 0; a non-null value is unboxed straight to decimal, so the
                // cell must hold a decimal, since a boxed int or double throws
                // InvalidCastException. Example: bed cells 100, null and 250 give sum_bed 350.
                bed = dg_taraz_az.Rows[i].Cells["bed"].Value != null ? ((decimal)dg_taraz_az.Rows[i].Cells["bed"].Value) : 0;
                sum_bed += bed;
                m_bed = dg_taraz_az.Rows[i].Cells["m_bed"].Value != null ? ((decimal)dg_taraz_az.Rows[i].Cells["m_bed"].Value) : 0;
                sum_m_bed += m_bed;




                bes = dg_taraz_az.Rows[i].Cells["bes"].Value != null ? ((decimal)dg_taraz_az.Rows[i].Cells["bes"].Value) : 0;
                sum_bes += bes;
                m_bes = dg_taraz_az.Rows[i].Cells["m_bes"].Value != null ? ((decimal)dg_taraz_az.Rows[i].Cells["m_bes"].Value) : 0;
                sum_m_bes += m_bes;

            }

            // Each total is shown through Class_pelvevio.seh_noghteh rather than a plain ToString.
            txt_sum_bed.Text = Class_pelvevio.seh_noghteh(sum_bed);
            txt_sum_bes.Text = Class_pelvevio.seh_noghteh(sum_bes);
            txt_sum_m_bed.Text = Class_pelvevio.seh_noghteh(sum_m_bed);
            txt_sum_m_bes.Text = Class_pelvevio.seh_noghteh(sum_m_bes);
        }

        private void frm_taraz_Load(object sender, EventArgs e)
        {

            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();


            // AddRange appends without clearing, so each list holds exactly one load's rows only
            // while this handler runs once per form instance.
            lst_tbl_moien.AddRange(db.tbl_moien.Where(n =>
           n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali));

            lst_tbl_col.AddRange(db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali));


            lst_tblgroup.AddRange(db.tblgroups.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali));
            lst_tbl_tafsil.AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali));

            Class_pelvevio.DgDeActive(dg_taraz_az);


        }

        /// <summary>
        /// Checking rad_2 hides the bed and bes columns with their totals and labels, and
        /// unchecking shows them; m_bed and m_bes stay visible either way.
        /// </summary>
        private void rad_2_CheckStateChanged(object sender, EventArgs e)
        {
            dg_taraz_az.AutoGenerateColumns = false;
            if (rad_2.IsChecked)
            {
                dg_taraz_az.Columns["bed"].IsVisible = false;
                dg_taraz_az.Columns["bes"].IsVisible = false;

                txt_sum_bed.Visible = false;
                txt_sum_bes.Visible = false;
                lbl_sum_bed.Visible = false;
                lbl_sum_bes.Visible = false;

            }
            else if (!rad_2.IsChecked)
            {
                dg_taraz_az.Columns["bed"].IsVisible = true;
                dg_taraz_az.Columns["bes"].IsVisible = true;
                txt_sum_bed.Visible = true;
                txt_sum_bes.Visible = true;
                lbl_sum_bed.Visible = true;
                lbl_sum_bes.Visible = true;

            }
        }

        /// <summary>
        /// This handler also reads rad_2, not rad_4, so both handlers set the same layout for the
        /// same rad_2 state.
        /// </summary>
        private void rad_4_CheckStateChanged(object sender, EventArgs e)
        {
            dg_taraz_az.AutoGenerateColumns = false;
            if (rad_2.IsChecked)
            {
                dg_taraz_az.Columns["bed"].IsVisible = false;
                dg_taraz_az.Columns["bes"].IsVisible = false;

                txt_sum_bed.Visible = false;
                txt_sum_bes.Visible = false;
                lbl_sum_bed.Visible = false;
                lbl_sum_bes.Visible = false;
            }
            else if (!rad_2.IsChecked)
            {
                dg_taraz_az.Columns["bed"].IsVisible = true;
                dg_taraz_az.Columns["bes"].IsVisible = true;
                txt_sum_bed.Visible = true;
                txt_sum_bes.Visible = true;
                lbl_sum_bed.Visible = true;
                lbl_sum_bes.Visible = true;
            }
        }

        private void txt_sum_bed_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
