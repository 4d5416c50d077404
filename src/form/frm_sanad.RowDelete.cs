/*
 * Handles date entry on the voucher form and the commands that delete one grid line or the whole
 * voucher. Pressing Enter in the date box checks the date and, for a new voucher, binds the grid
 * to dt_f3 with at least one row. In edit mode, deleting one line first runs
 * control_hazfe_har_satr. That method reads the current grid row, can cancel the delete through
 * the hazf_satr_laghv field, and otherwise may add the line's details to one of the delete tables,
 * depending on whether it is a cheque line and on its treasury state. Deleting the whole voucher
 * calls delete_kol and, after confirmation, sets IsDelete_frm_sanad and unbinds the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using BehComponents;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {

        #region control

        /// <summary>
        /// Only Enter is handled; other keys pass through unchanged.
        /// </summary>
        private void txt_tarikh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                string ok;
                // An underscore means the masked date still has unfilled positions, so the date is
                // rejected before the format check runs.
                if (txt_tarikh.Text.Contains("_"))
                {
                    Class_pelvevio.msg_mirilor_info("لطفا در وارد نمودن تاریخ دقت فرمائید");
                    txt_tarikh.Focus();
                }
                else if (Class_pelvevio.contorol_format_tarikh_new(txt_tarikh.Text, out ok))
                {
                    // On success the out value replaces the typed text, so the box holds the form
                    // returned by contorol_format_tarikh_new.
                    txt_tarikh.Text = ok;

                    // Only a new voucher gets the grid bound here; in edit mode the grid keeps its
                    // current binding.
                    if (!IsEdit_frm_sanad)
                    {
                        dgv_sanad1.DataSource = dt_f3;

                        if (dt_f3.Rows.Count == 0)
                        {
                            // An empty table gets one blank row so there is a line to type into
                            // after leaving the date box; the DataSource is then set again.
                            dt_f3.Rows.Add(dt_f3.NewRow());
                            dgv_sanad1.DataSource = dt_f3;
                        }
                    }

                    // Focus moves to the next control only after a valid date; both failure paths
                    // keep focus in the date box.
                    SendKeys.Send("{tab}");
                }
                else
                {
                    txt_tarikh.Focus();
                }
            }
        }


        #endregion


        #region rooye daragh

        /// <summary>
        /// Set by control_hazfe_har_satr when the single-line delete must be cancelled, and read by
        /// the delete handler right after that call. Every check resets it to false first.
        /// </summary>
        private bool hazf_satr_laghv;

        /// <summary>
        /// Decides whether the current grid line may be deleted from a voucher being edited, and
        /// records what the delete implies. It first refreshes form fields from the row: cheque
        /// number from column 2, cheque date from column 1, description and the two amounts, with
        /// DBNull cells becoming empty text or 0. A return with hazf_satr_laghv false lets the
        /// caller remove the row; true cancels it.
        /// </summary>
        private void control_hazfe_har_satr()
        {
            hazf_satr_laghv = false;
            #region moteghayerat
            decimal? id_tbl_tafsili_fk_haye_chek_vaset = 0, sanad_shomare_kho = 0, id_yekta_kho = 0, id_yekta_sanad_kho = 0;
            decimal id_yekta_tbl_hesab;
            shomare_check = dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells[2].Value != DBNull.Value ? dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells[2].Value.ToString() : string.Empty;
            date_check = dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells[1].Value != DBNull.Value ? dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells[1].Value.ToString() : string.Empty;
            des = dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells["desDataGridViewTextBoxColumn1"].Value != DBNull.Value ? dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells["desDataGridViewTextBoxColumn1"].Value.ToString() : string.Empty;
            mab_bed = dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells["mabbedDataGridViewTextBoxColumn1"].Value != DBNull.Value ? decimal.Parse(dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells["mabbedDataGridViewTextBoxColumn1"].Value.ToString()) : 0;
            mab_bes = dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells["mabbesDataGridViewTextBoxColumn1"].Value != DBNull.Value ? decimal.Parse(dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells["mabbesDataGridViewTextBoxColumn1"].Value.ToString()) : 0;

            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
            id_tbl_factor_Fk = id_tbl_factor_fk_in_tbl_hesab;
            // "0" and empty text both give 0. Any other non-numeric text makes decimal.Parse
            // throw, and the delete handler's catch swallows that.
            ShSanadFrmSanad = (txt_sh_sanad.Text != "0" && txt_sh_sanad.Text != string.Empty) ? decimal.Parse(txt_sh_sanad.Text) : 0;

            #endregion

            #region id_yekta
            try
            {
                // The stored id is read from dt_f3 by the grid row index, so this relies on grid
                // and table rows being in the same order. A DataRow indexer returns DBNull rather
                // than null for an empty cell, and Convert.ToDecimal throws on DBNull, so such a
                // line gets 0 through the catch.
                id_yekta_tbl_hesab = (dt_f3.Rows[dgv_sanad1.CurrentCell.RowIndex]["id_yekta_tbl_hesab"] != null ? (Convert.ToDecimal(dt_f3.Rows[dgv_sanad1.CurrentCell.RowIndex]["id_yekta_tbl_hesab"])) : 0);
            }
            catch
            {
                id_yekta_tbl_hesab = 0;
            }
            #endregion
            // Commits any pending cell edit so the next read sees the value the user typed.
            dgv_sanad1.EndEdit();

            id_tafsili_dgv_sanad = dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value != DBNull.Value && dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value != null ? Convert.ToDecimal(dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value) : 0;


            decimal sanad_kho = 0, tafsili_chek_vaset = 0, id_yekta_vosul_shodeh_bargashteh_ = 0, id_yekta_tbl_khazaneh = 0;

            bool vosol_shodeh_bargasht = false;

            // A zero id leaves hazf_satr_laghv false and adds nothing to any table, so the caller
            // simply removes the row.
            if (id_yekta_tbl_hesab == 0) return;


            // A code rejected by vojood_darad cancels the delete with a message instead of letting
            // it go through.
            if (!Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad))
            {
                Class_pelvevio.msg_mirilor_info("سرفصل " + id_tafsili_dgv_sanad + " وجود ندارد. ابتدا در ایجاد سرفصل آن را تعریف کنید.");
                hazf_satr_laghv = true;
                return;
            }

            // Codes for which cod_sarfasl_check_ast is true go through the treasury checks below.
            // Any other code with a positive id is added to dt_delete_record_az_hesab.
            if (Class_pelvevio.cod_sarfasl_check_ast(id_tafsili_dgv_sanad))
            {

                // A true result means the cheque is not in the treasury, so there is nothing to
                // record. Otherwise the out values describe the cheque's collection state.
                if (Class_pelvevio.contorl_check_ba_tavajoh_mahiyat(id_tafsili_dgv_sanad, date_check, shomare_check, mab_bed, mab_bes, out id_tbl_tafsili_fk_haye_chek_vaset, out sanad_shomare_kho, out id_yekta_kho, out id_yekta_sanad_kho, out vosol_shodeh))
                    return;


                // The nullable out values are unwrapped with .Value, so none of them may come back
                // null when the check returns false, or .Value throws.
                tafsili_chek_vaset = id_tbl_tafsili_fk_haye_chek_vaset.Value;
                sanad_kho = sanad_shomare_kho.Value;
                id_yekta_vosul_shodeh_bargashteh_ = id_yekta_kho.Value;
                id_yekta_tbl_khazaneh = id_yekta_sanad_kho.Value;
                vosol_shodeh_bargasht = vosol_shodeh;
                // A cheque flagged in vosol_shodeh that has a voucher number is handled here. If
                // its treasury id is 0, nothing is added to any table and the delete goes ahead.
                if (vosol_shodeh_bargasht && sanad_kho > 0)
                {
                    if (id_yekta_tbl_khazaneh > 0)
                    {
                        // Example: with sanad_kho 15 and the current voucher number 12, the delete
                        // is cancelled with a message. When both are 15, the line's details are
                        // copied into dt_vosul_shodeh.
                        if (sanad_kho != ShSanadFrmSanad)
                        {
                            Class_pelvevio.msg_mirilor_info("چک به شماره " + shomare_check.ToString() + "قبلا در سند  " + sanad_kho.ToString() + "وصول شد. برای حذف این چک ابتدا باید سند وصول آنرا حذف کنید.");
                            hazf_satr_laghv = true;
                            return;
                        }
                        else
                        {
                            // Clone copies only the schema, so this table is built once and
                            // holds every collected row deleted from this same
                            // voucher.
                            if (dt_vosul_shodeh == null || !dt_vosul_shodeh.Columns.Contains("sanad_kho"))
                            {
                                dt_vosul_shodeh = dt_f3.Clone();
                                dt_vosul_shodeh.Columns.Add("id_yekta_tbl_khazaneh", typeof(decimal));
                                dt_vosul_shodeh.Columns.Add("sanad_kho", typeof(decimal));
                            }
                            dt_vosul_shodeh.Rows.Add(dt_vosul_shodeh.NewRow());
                            dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["id_tbl_tafsili_FK"] = id_tafsili_dgv_sanad;
                            dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["date_check"] = date_check;
                            dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["shomare_check"] = shomare_check;
                            dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["des"] = des;
                            dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["mab_bed"] = mab_bed;
                            dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["mab_bes"] = mab_bes;

                            dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["id_yekta_tbl_hesab"] = id_yekta_tbl_hesab;
                            // The id_yekta_tbl_khazaneh column receives the id_yekta_kho out
                            // value. The cheque's own voucher number goes into sanad_kho.
                            dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["id_yekta_tbl_khazaneh"] = id_yekta_kho;
                            dt_vosul_shodeh.Rows[dt_vosul_shodeh.Rows.Count - 1]["sanad_kho"] = sanad_kho;
                        }
                    }
                }
                else
                {
                    // This branch also takes flagged cheques whose sanad_kho is 0. A positive
                    // treasury id adds the line to dt_delete_aghlam_baz_az_khazaneh, which, unlike
                    // the other two tables, gets no id_yekta_tbl_hesab.
                    if (id_yekta_tbl_khazaneh > 0)
                    {
                        dt_delete_aghlam_baz_az_khazaneh.Rows.Add(dt_delete_aghlam_baz_az_khazaneh.NewRow());
                        dt_delete_aghlam_baz_az_khazaneh.Rows[dt_delete_aghlam_baz_az_khazaneh.Rows.Count - 1]["id_tbl_tafsili_FK"] = id_tafsili_dgv_sanad;
                        dt_delete_aghlam_baz_az_khazaneh.Rows[dt_delete_aghlam_baz_az_khazaneh.Rows.Count - 1]["date_check"] = date_check;
                        dt_delete_aghlam_baz_az_khazaneh.Rows[dt_delete_aghlam_baz_az_khazaneh.Rows.Count - 1]["shomare_check"] = shomare_check;
                        dt_delete_aghlam_baz_az_khazaneh.Rows[dt_delete_aghlam_baz_az_khazaneh.Rows.Count - 1]["des"] = des;
                        dt_delete_aghlam_baz_az_khazaneh.Rows[dt_delete_aghlam_baz_az_khazaneh.Rows.Count - 1]["mab_bed"] = mab_bed;
                        dt_delete_aghlam_baz_az_khazaneh.Rows[dt_delete_aghlam_baz_az_khazaneh.Rows.Count - 1]["mab_bes"] = mab_bes;

                    }

                    // The form's id_yekta field takes the treasury id only when vosol_shodeh is
                    // false.
                    if (!vosol_shodeh_bargasht) id_yekta = id_yekta_tbl_khazaneh;

                }
            }
            else
            {
                // The id is already known to be non-zero here, so this test only excludes negative
                // ids.
                if (id_yekta_tbl_hesab > 0)
                {
                    dt_delete_record_az_hesab.Rows.Add(dt_delete_record_az_hesab.NewRow());
                    dt_delete_record_az_hesab.Rows[dt_delete_record_az_hesab.Rows.Count - 1]["id_tbl_tafsili_FK"] = id_tafsili_dgv_sanad;
                    dt_delete_record_az_hesab.Rows[dt_delete_record_az_hesab.Rows.Count - 1]["date_check"] = date_check;
                    dt_delete_record_az_hesab.Rows[dt_delete_record_az_hesab.Rows.Count - 1]["shomare_check"] = shomare_check;
                    dt_delete_record_az_hesab.Rows[dt_delete_record_az_hesab.Rows.Count - 1]["des"] = des;
                    dt_delete_record_az_hesab.Rows[dt_delete_record_az_hesab.Rows.Count - 1]["mab_bed"] = mab_bed;
                    dt_delete_record_az_hesab.Rows[dt_delete_record_az_hesab.Rows.Count - 1]["mab_bes"] = mab_bes;
                    dt_delete_record_az_hesab.Rows[dt_delete_record_az_hesab.Rows.Count - 1]["id_yekta_tbl_hesab"] = id_yekta_tbl_hesab;
                }
            }
        }

        /// <summary>
        /// Does nothing if contorl_ghofle_sanad returns true. IsRecordDelete is set as soon as the
        /// user confirms, even if the check then cancels the delete.
        /// </summary>
        private void حذفیکرکوردToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception here, including parse failures inside the check, is swallowed
            // silently; steps completed before it stay done.
            try
            {
                if (contorl_ghofle_sanad()) return;

                if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning) == DialogResult.Yes)
                {
                    IsRecordDelete = true;

                    // Only edit mode runs control_hazfe_har_satr before removal; a new voucher's
                    // line is removed directly.
                    if (IsEdit_frm_sanad)
                    {
                        dgv_sanad1.EndEdit();
                        control_hazfe_har_satr();
                        if (hazf_satr_laghv) return;
                     }
                    // Removal uses the grid's current row index on dt_f3, again relying on grid
                    // and table rows lining up. Rebinding and sum_bed_and_bes_in_grid then run on
                    // the updated table.
                    dt_f3.Rows.RemoveAt(dgv_sanad1.CurrentRow.Index); 

                    dgv_sanad1.DataSource = dt_f3;
                    dgv_sanad1.EndEdit();
                    sum_bed_and_bes_in_grid();


                }
            }
            catch
            {
            }
        }

        private void حذفکلیسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (contorl_ghofle_sanad()) return;

                bool k = false;
                // delete_kol runs before the confirmation prompt, so its work happens whether or
                // not the user answers Yes.
                k = delete_kol();

                // The flag is reset here and becomes true only on Yes, which is also the only case
                // where the grid is unbound.
                IsDelete_frm_sanad = false;
                if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning) == DialogResult.Yes)
                {
                    IsDelete_frm_sanad = true;

                    dgv_sanad1.DataSource = null;
                }
            }
            catch
            {
            }
        }


        #endregion
    }
}
