/*
 * Both handlers open Frm_Search as a modal dialog and talk to it through its static fields: flags
 * are set before ShowDialog and the chosen code and name are read after it closes. The button
 * copies the choice into the header fields, while select_id_tafsili writes it into the current
 * grid row.
 */
using Classic.Models;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        //search

        private void _btn_search_Click(object sender, EventArgs e)
        {
            // Cleared first so that a refused selection leaves no credit value from the previous
            // account.
            txt_etebar.Clear();
            Frm_Search.mahdodeh_anbar = false;
            Frm_Search.id_tbl_mirilor = 100;
            new Frm_Search().ShowDialog();
            // A code listed in tbl_cod_asnad for the logged-in fiscal year is refused, and the
            // header fields keep their earlier values.
            if (db.tbl_cod_asnad.Any(n => n.id_tbl_tafsil_FK == Frm_Search.CodSarfaslDgvFrmSearch && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
            {
                Class_pelvevio.msg_mirilor_info("شما نباید در این قسمت از کد اسناد استفاده کنید !!..\nلطفا دقت نمائید");
                _btn_search.Focus();
            }
            else
            {
                txtBed.Text = Frm_Search.mandeh_hesab;
                lbl_cod_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                frm_nerkh.cod_taraf = Frm_Search.CodSarfaslDgvFrmSearch;
                txt_name_sarfasl.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                // An empty code label gives 0 instead of a parse exception.
                decimal _id = lbl_cod_taraf.Text.Trim().Length > 0 ? decimal.Parse(lbl_cod_taraf.Text) : 0;
                var cotafsil_end = Class_pelvevio.select_tbl_tafsili_end_by_id(_id);

                // Both a missing record and an etebar of 0 show "0".
                if (cotafsil_end != null && cotafsil_end.etebar != 0)
                {
                    txt_etebar.Text = Class_pelvevio.select_tbl_tafsili_end_by_id(decimal.Parse(lbl_cod_taraf.Text)).etebar.ToString();
                }
                else
                {
                    txt_etebar.Text = "0";
                }
                errorProvider1.Clear();
            }
        }
        //مقدار گرید
        protected void select_id_tafsili()
        {
            // Commits any pending cell edit before the dialog takes focus.
            dg_factor.EndEdit();
            try
            {
                Frm_Search.mahdodeh_anbar = true;
                new Frm_Search().ShowDialog();
                // Reset so that later searches start without the flag.
                Frm_Search.mahdodeh_anbar = false;

            }
            catch
            {
                Frm_Search.mahdodeh_anbar = true;
                new Frm_Search().ShowDialog();
                Frm_Search.mahdodeh_anbar = false;
            }

            // Relies on CurrentRow, so a grid row must be current when this runs.
            dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch;
            dg_factor["dg_name_tbl_tafsili_Fk", dg_factor.CurrentRow.Index].Value = Frm_Search.NameSarfaslDgvFrmSearch;
            Class_pelvevio.search_defulte();
        }
    }
}
