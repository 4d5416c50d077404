/*
 * Event handlers for a voucher-entry form whose grid dgv_sanad1 is bound to the DataTable dt_f3.
 * The handlers print a voucher by its number from tbl_hesab and bring checks chosen in another
 * dialog into dt_f3. They also mark grid rows for copying into lcopy_sanad, highlight rows that
 * match search criteria, complete and normalise the date box, and reset shared voucher state when
 * the form closes. Database queries are scoped to the fiscal-year id in
 * frm_login.id_tbl_sale_mali. Row marks are kept only as row background colours, so the copy
 * toggle and the search highlighting both depend on those colours.
 */
using BehComponents;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Prints the voucher numbered in txt_sh_sanad. It loads that voucher's tbl_hesab rows for
        /// the current fiscal year, sets the variables of a Stimulsoft report and passes the rows
        /// to Class_pelvevio.print. When no rows exist it shows an alert instead.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // An empty box becomes 0, which is looked up like any other number; decimal.Parse
            // throws on text that is not a number.
            decimal sh_sanad = txt_sh_sanad.Text != string.Empty ? decimal.Parse(txt_sh_sanad.Text.Trim()) : decimal.Zero;
            var list = (from a in db.tbl_hesab
                where a.sh_sanad == sh_sanad
                where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                select new
                {
                    a.id_tbl_sale_mali_FK,
                    a.date_check,
                    a.shomare_check,
                    a.des,
                    a.mab_bed,
                    a.mab_bes,
                    a.sh_sanad,
                    a.date_sanad,
                    a.id_tbl_tafsili_FK
                }).ToList();
            // Because this branch needs at least one row, the FirstOrDefault calls below never
            // return null.
            if (list.Count > 0)
            {
                var stiReport = new Stimulsoft.Report.StiReport();
                // The template is read from the Report folder under the application's startup path
                // and compiled before its variables are assigned.
                stiReport.Load(Application.StartupPath + "\\Report\\Report_sanad.mrt");
                stiReport.Compile();
                // SingleOrDefault returns null when the year has no company row, and then "deteal"
                // is left unset; it throws if the year has more than one row.
                var des_company = (from n in db.tbl_company
                    where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                    select n.des_4).SingleOrDefault();
                if (!string.IsNullOrEmpty(des_company))
                {
                    stiReport["deteal"] = des_company;
                }

                stiReport["shomare_sanad"] = sh_sanad.ToString();
                stiReport["name_sanad"] = lbl_soodoor_sanad.Text;
                // The header variables take their values from the first row only, while the whole
                // list is passed as the report's data at the print call.
                stiReport["tarikh_sanad"] = list.FirstOrDefault().date_sanad;
                stiReport["id_tbl_sale_mali_FK"] = list.FirstOrDefault().id_tbl_sale_mali_FK;
                stiReport["id_tbl_tafsili_FK"] = list.FirstOrDefault().id_tbl_tafsili_FK;
                stiReport["shomare_check"] = list.FirstOrDefault().shomare_check;
                stiReport["date_check"] = list.FirstOrDefault().date_check;
                stiReport["des"] = list.FirstOrDefault().des;
                stiReport["mab_bed"] = list.FirstOrDefault().mab_bed;
                stiReport["mab_bes"] = list.FirstOrDefault().mab_bes;
                Class_pelvevio.print(stiReport, list.AsQueryable());
            }
            else
            {
                Class_pelvevio.rad_alert("سند به شمـــــاره " + txt_sh_sanad.Text + "وجود ندارد");
            }
        }

        /// <summary>
        /// Opens the check-collection dialog modally, then copies each check in
        /// Repository_vosul_check.selected_checks into dt_f3 and recalculates the totals.
        /// </summary>
        private void وصولچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_vosol_asnad().ShowDialog();
            // The selection is read only after ShowDialog returns, so it holds what the dialog
            // left behind.
            List<selected_check> list = Repository_vosul_check.selected_checks.ToList();
            // Commits any pending cell edit first, so that the edit is not applied on top of the
            // imported values.
            dgv_sanad1.EndEdit();
            for (int i = 0; i < list.Count; i++)
            {
                // Each check is written into the row whose index is the grid's row count minus
                // one, and a new empty row is then appended so that the next check lands in it.
                // This relies on the grid's row count keeping pace with dt_f3 as rows are added.
                // Column 6 is never written here.
                dt_f3.Rows[dgv_sanad1.Rows.Count - 1][0] = list[i].id_tbl_tafsili_FK;
                dt_f3.Rows[dgv_sanad1.Rows.Count - 1][1] = list[i].date_check;
                dt_f3.Rows[dgv_sanad1.Rows.Count - 1][2] = list[i].shomare_check;
                dt_f3.Rows[dgv_sanad1.Rows.Count - 1][3] = list[i].des;
                dt_f3.Rows[dgv_sanad1.Rows.Count - 1][4] = list[i].mab_bed;
                dt_f3.Rows[dgv_sanad1.Rows.Count - 1][5] = list[i].mab_bes;
                dt_f3.Rows[dgv_sanad1.Rows.Count - 1][7] = list[i].cod_taraf;
                dt_f3.Rows.Add(dt_f3.NewRow());
            }

            // Turning column generation off before binding keeps the designer-defined columns.
            dgv_sanad1.AutoGenerateColumns = false;
            dgv_sanad1.DataSource = dt_f3;
            // Puts the cursor on the first cell of the last row, ready for the next entry.
            if (dt_f3.Rows.Count > 0)
            {
                dgv_sanad1.CurrentCell =
                    dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];
            }

            sum_bed_and_bes_in_grid();
        }

        /// <summary>
        /// Closes the form. It asks for confirmation only when closing_frm is set on the first
        /// _pelvevio entry.
        /// </summary>
        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frm_login._pelvevio.FirstOrDefault().closing_frm)
            {
                if (MessageBoxFarsi.Show("آیــــا فرم " + lbl_soodoor_sanad.Text + " بسته شود ؟", "هشدار",
                        MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question) == DialogResult.Yes)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Ends the voucher session: calls delete_contorol_in_net_by_sanad with the current number,
        /// or 0 when the box is empty, then zeroes ShSanadFrmSanad and the two frm_amalkard values.
        /// </summary>
        private void frm_sanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            decimal sh_sanad = (txt_sh_sanad.Text != "") ? decimal.Parse(txt_sh_sanad.Text) : 0m;
            delete_contorol_in_net_by_sanad(sh_sanad);
            sh_sanad = 0m;
            ShSanadFrmSanad = 0m;
            frm_amalkard.cod_tbl_hesab = 0m;
            frm_amalkard._id_yekta_tbl_hesab = 0m;
        }

        /// <summary>
        /// Toggles the current row in or out of lcopy_sanad, using a DimGray background as the
        /// marker. A row that is not grey is painted grey and a copy_sanad snapshot keyed by its
        /// row index is added. A grey row gets its default colour back and its entry is removed.
        /// </summary>
        private void کپیرکوردهایانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_sanad1.Rows[dgv_sanad1.CurrentRow.Index].DefaultCellStyle.BackColor != Color.DimGray)
            {
                dgv_sanad1.Rows[dgv_sanad1.CurrentRow.Index].DefaultCellStyle.BackColor = Color.DimGray;
                class_report.copy_sanad item = new class_report.copy_sanad();
                item.id = dgv_sanad1.CurrentRow.Index;
                // A null or DBNull tafsili cell becomes 0.
                item.id_tbl_tafsili_FK = ((dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value != null) && (dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value != DBNull.Value)) ? Convert.ToDecimal(dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value) : 0m;
                // Only null is tested for these text cells; a DBNull value still ends up as an
                // empty string, because DBNull.ToString returns String.Empty.
                item.date_check = dgv_sanad1.CurrentRow.Cells["datecheckDataGridViewTextBoxColumn1"].Value != null ? dgv_sanad1.CurrentRow.Cells["datecheckDataGridViewTextBoxColumn1"].Value.ToString() : "";
                item.shomare_check = dgv_sanad1.CurrentRow.Cells["shomarecheckDataGridViewTextBoxColumn1"].Value != null ? dgv_sanad1.CurrentRow.Cells["shomarecheckDataGridViewTextBoxColumn1"].Value.ToString() : "";
                item.des = dgv_sanad1.CurrentRow.Cells["desDataGridViewTextBoxColumn1"].Value != null ? dgv_sanad1.CurrentRow.Cells["desDataGridViewTextBoxColumn1"].Value.ToString() : "";
                // Amounts are read from the dt_f3 row bound to the current grid row, not from the
                // grid cells.
                DataRow bound = ((DataRowView) dgv_sanad1.CurrentRow.DataBoundItem).Row;
                item.mab_bed = (bound["mab_bed"] != DBNull.Value) ? decimal.Parse(bound["mab_bed"].ToString()) : 0m;
                item.mab_bes = (bound["mab_bes"] != DBNull.Value) ? decimal.Parse(bound["mab_bes"].ToString()) : 0m;
                // The counterparty code is copied only when cod_taraf_in_sanad is set, and the
                // four branch fields only when shobeh is set.
                if (cod_taraf_in_sanad)
                {
                    item.cod_taraf = ((bound["cod_taraf"] != DBNull.Value) ? decimal.Parse(bound["cod_taraf"].ToString()) : 0m);
                }

                if (shobeh)
                {
                    item.cod_shobeh = ((bound["cod_shobeh"] != DBNull.Value) ? decimal.Parse(bound["cod_shobeh"].ToString()) : 0m);
                    item.name_shobeh = ((bound["name_shobeh"] != DBNull.Value) ? bound["name_shobeh"].ToString() : string.Empty);
                    item.des_shobeh = ((bound["des_shobeh"] != DBNull.Value) ? bound["des_shobeh"].ToString() : string.Empty);
                    item.dar_vajhe_shobeh = ((bound["dar_vajhe_shobeh"] != DBNull.Value) ? bound["dar_vajhe_shobeh"].ToString() : string.Empty);
                }

                lcopy_sanad.Add(item);
            }
            else
            {
                dgv_sanad1.Rows[dgv_sanad1.CurrentRow.Index].DefaultCellStyle.BackColor = Control.DefaultBackColor;
                // Linear search for the entry whose id equals the current row index; if no id
                // matches, index stays at the last position.
                int index = 0;

                for (int i = 0; i < lcopy_sanad.Count; i++)
                {
                    index = i;
                    if (lcopy_sanad[i].id == dgv_sanad1.CurrentRow.Index)
                    {
                        break;
                    }
                }

                lcopy_sanad.RemoveAt(index);
            }
        }

        /// <summary>
        /// Opens the selective-search dialog and reads five criteria, then paints every dt_f3 row
        /// that matches any active criterion LightSkyBlue. A number is active when it is above zero
        /// and a text when it is non-empty. Criteria are combined with OR, rows that match nothing
        /// keep their current colour, and grid row i is taken to show dt_f3 row i.
        /// </summary>
        private void جستجویانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var _shomareh_check = 0m;
            var _mab_bed = 0m;
            var _mab_bes = 0m;
            string _name_sarfasl = "";
            string _sharh_sanad = "";
            frm_search_entekhabi frm_search_entekhabi1 = new frm_search_entekhabi();
            frm_search_entekhabi1.ShowDialog();
            _shomareh_check = frm_search_entekhabi1.tshomareh_check;
            _mab_bed = frm_search_entekhabi1.tmab_bed;
            _mab_bes = frm_search_entekhabi1.tmab_bes;
            _name_sarfasl = frm_search_entekhabi1.tname_sarfasl;
            _sharh_sanad = frm_search_entekhabi1.tsharh_sanad;
            for (int i = 0; i < dt_f3.Rows.Count; i++)
            {
                var _shomare_check_grid2 = 0m;
                var _mab_bed_grid2 = 0m;
                var _mab_bes_grid2 = 0m;
                string _name_sarfasl_grid2 = "";
                string _sharh_sanad_grid2 = "";
                // Example: with a check number of 0 and a debit of 500, only rows whose mab_bed
                // equals 500 are painted.
                if (_shomareh_check > 0)
                {
                    _shomare_check_grid2 = ((dt_f3.Rows[i]["shomare_check"] != DBNull.Value) ? Convert.ToDecimal(dt_f3.Rows[i]["shomare_check"]) : 0m);
                    if (_shomare_check_grid2 == _shomareh_check)
                    {
                        dgv_sanad1.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }

                if (_mab_bed > 0)
                {
                    _mab_bed_grid2 = ((dt_f3.Rows[i]["mab_bed"] != DBNull.Value) ? Convert.ToDecimal(dt_f3.Rows[i]["mab_bed"]) : 0m);
                    if (_mab_bed_grid2 == _mab_bed)
                    {
                        dgv_sanad1.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }

                if (_mab_bes > 0)
                {
                    _mab_bes_grid2 = ((dt_f3.Rows[i]["mab_bes"] != DBNull.Value) ? Convert.ToDecimal(dt_f3.Rows[i]["mab_bes"]) : 0m);
                    if (_mab_bes_grid2 == _mab_bes)
                    {
                        dgv_sanad1.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }

                // Each row's tafsili id is turned into a name by a separate
                // Class_pelvevio.name_by_id_in_tbl_tafsili call and then compared with exact
                // string equality.
                if (_name_sarfasl.Length > 0)
                {
                    decimal id_tbl_tafsili = 0;
                    id_tbl_tafsili = ((dt_f3.Rows[i]["id_tbl_tafsili_FK"] != DBNull.Value) ? Convert.ToDecimal(dt_f3.Rows[i]["id_tbl_tafsili_FK"]) : 0m);
                    _name_sarfasl_grid2 = Class_pelvevio.name_by_id_in_tbl_tafsili(id_tbl_tafsili);
                    if (_name_sarfasl_grid2 == _name_sarfasl)
                    {
                        dgv_sanad1.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }

                if (_sharh_sanad.Length > 0)
                {
                    // Description matching is exact and case-sensitive; partial text never
                    // matches.
                    _sharh_sanad_grid2 = ((dt_f3.Rows[i]["des"] != DBNull.Value) ? dt_f3.Rows[i]["des"].ToString() : "");
                    if (_sharh_sanad_grid2 == _sharh_sanad)
                    {
                        dgv_sanad1.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the date box. It clears both delete flags, fills an untouched
        /// mask and then normalises the text.
        /// </summary>
        private void txt_tarikh_Leave(object sender, EventArgs e)
        {
            IsRecordDelete = false;
            IsDelete_frm_sanad = false;
            // The mask is untouched here, so the date is taken from an existing type-1 tbl_hesab
            // row with the same voucher number and fiscal year, or from frm_main.start_date when
            // no such row exists.
            if (txt_tarikh.Text == @"13__/__/__")
            {
                decimal sh_sanad = ((txt_sh_sanad.Text.Trim().Length > 0) ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0m);
                var data = (from c in db.tbl_hesab
                    where c.sh_sanad == sh_sanad && c.noe_sanad == 1m &&
                          c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                    select new
                    {
                        c.sh_sanad,
                        c.date_sanad
                    }).FirstOrDefault();
                if (data != null)
                {
                    txt_tarikh.Text = data.date_sanad;
                    txt_tarikh.Focus();
                }
                else
                {
                    txt_tarikh.Text = frm_main.start_date;
                }
            }

            string result = "";
            // The text is accepted only when the formatter returns exactly 10 characters; any
            // other length leaves the text unchanged and returns focus to the box.
            Class_pelvevio.contorol_format_tarikh_new(txt_tarikh.Text, out result);
            if (result.Length == 10)
            {
                txt_tarikh.Text = result;
            }
            else
            {
                txt_tarikh.Focus();
            }
        }

        private void dgv_sanad1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void حذفرکوردهایانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All of the deletion work is done in delete_selected_rows.
            delete_selected_rows();
        }

        private void کنترلاسنـــــادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Report forms are opened modelessly, so editing the voucher can continue while they
            // are open.
            new frm_rpt_moshahedeh_asnad().Show();
        }

        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_rpt_kardex().Show();
        }
    }
}
