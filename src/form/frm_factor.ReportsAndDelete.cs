/*
 * Handlers for an invoice form, covering three areas. Report menu items open dialogs and then
 * rebuild the form's derived data. Deletion covers single rows and the whole invoice, both blocked
 * when the invoice's ledger document is locked. Smaller handlers recompute tax, format quantity
 * cells and remove a temporary invoice with its items and ledger rows. Each report handler runs
 * the same order: BackupDataBeForeDeletedDataByKardexOrAmalkard, a modal dialog, then
 * delete_contorol_in_net_by_factor, fid = return_fid(), insert_to_tbl_Net() and
 * tasvieh_by_Edit(false). Shared form state such as db, fid, is_edit, movaghat and is_deleted ties
 * these methods together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using DevComponents.DotNetBar.SuperGrid;
using PosInterface;
using TaxCollectData.Library;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        #region ContextMenu

        private void گزارشانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The backup runs before the modal dialog. The rebuild steps after ShowDialog run only
            // once the dialog has closed, and fid is re-read before insert_to_tbl_Net uses it.
            BackupDataBeForeDeletedDataByKardexOrAmalkard();
            frm_entekhabi frm_entekhabi = new frm_entekhabi();
            frm_entekhabi.ShowDialog();
            delete_contorol_in_net_by_factor();
            fid = return_fid();
            insert_to_tbl_Net();
            tasvieh_by_Edit(false);
        }

        #endregion

        #region Events

        private void Txt_name_sarfasl_Leave(object sender, EventArgs e)
        {
            // An empty field counts as 0. Non-numeric text makes decimal.Parse throw, and nothing
            // here catches it. For example, txt_etebar 5000 and txtBed 1200 show seh_noghteh(3800)
            // in txtMande.
            decimal cod1 = lbl_cod_taraf.Text != string.Empty ? decimal.Parse(lbl_cod_taraf.Text) : 0;
            decimal cod2 = txt_etebar.Text != string.Empty ? decimal.Parse(txt_etebar.Text) : 0;
            decimal cod3 = txtBed.Text != string.Empty ? decimal.Parse(txtBed.Text) : 0;
            if (lbl_cod_taraf.Text != string.Empty)
            {
                // txtMande is updated only when Class_pelvevio.vojood_darad accepts the party
                // code. Otherwise the previous balance text stays.
                if (Class_pelvevio.vojood_darad(cod1))
                    txtMande.Text = Class_pelvevio.seh_noghteh((cod2 - cod3)).ToString();
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Runs only when CurrentIdEqualByDataBaseId is true. It matches the first invoice in the
        /// current fiscal year with the same type and number that is flagged factor_movaghat, then
        /// removes that invoice, its items and its ledger rows. Changes are saved after each
        /// removal.
        /// </summary>
        void deleted_old_data_by_movaghat()
        {
            if (CurrentIdEqualByDataBaseId())
            {
                decimal id_factor = 0;

                var result = db.tbl_factor.FirstOrDefault(n =>
                    n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                    n.noe_faktor_FK == noe_faktor &&
                    n.sh_factor == sh_factor &&
                    n.factor_movaghat == true);

                if (result != null)
                {
                    // The id is taken before the row is removed, because the item and ledger
                    // queries below look rows up by it.
                    id_factor = result.id_tbl_factor;
                    // The temporary invoice's description is kept in _desFactor before the row is
                    // deleted.
                    _desFactor = result.DesFactor;
                    db.tbl_factor.Remove(result);
                    db.SaveChanges();

                    if (db.tbl_factor_item.Any(n => n.id_tbl_factor_FK == id_factor))
                    {
                        var table = db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == id_factor).ToList();
                        foreach (var item in table)
                        {
                            db.tbl_factor_item.Remove(item);
                            db.SaveChanges();
                        }
                    }

                    if (db.tbl_hesab.Any(n => n.id_tbl_factor_Fk == id_factor))
                    {
                        var table = db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == id_factor).ToList();
                        foreach (var item in table)
                        {
                            // After the loop, sh_sanad_in_tbl_hesab holds the document number of
                            // the last ledger row processed.
                            sh_sanad_in_tbl_hesab = item.sh_sanad;
                            db.tbl_hesab.Remove(item);
                            db.tbl_hesab.Remove(item);

                            db.SaveChanges();
                        }
                    }
                }
            }
        }

        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            movaghat = true;
        }

        /// <summary>
        /// Returns only the fractional part, with at most three decimals. For example, 12.345 gives
        /// "0.345", 12 gives "0", and -1.25 gives "0.75" because Math.Floor(-1.25) is -2.
        /// </summary>
        string GetFormattedDecimalPart(decimal value)
        {
            string intPartString = (value - Math.Floor(value)).ToString("0.###"); // Convert the decimal part to a string
            return intPartString.EndsWith(".0") ? intPartString.TrimEnd('0') : intPartString;
        }

        private void Dg_factor_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only dg_tedad cells are handled. The format shows exactly as many decimals as the
            // value's nonzero fraction digits.
            if (e.Value != null && e.Value != DBNull.Value && this.dg_factor.Columns[e.ColumnIndex].Name == "dg_tedad")
            {
                var value = this.dg_factor.Rows[e.RowIndex].Cells["dg_tedad"].Value.ToString();
                // The split uses '.', while decimal.ToString follows the current culture. If the
                // culture uses another separator, parts has one element and the cell falls back to
                // N0.
                var parts = value.Split('.');

                if (parts.Length > 1)
                {
                    // Example: "2.500" gives fraction "500", trimmed to "5", so the format is N1
                    // and the cell shows 2.5. "3.000" trims to empty and gets N0.
                    string fractionalPart = parts[1].TrimEnd('0');
                    if (fractionalPart.Length > 0)
                    {
                        int decimalPlaces = fractionalPart.Length; // Count the actual decimal places
                        e.CellStyle.Format = $"N{decimalPlaces}"; // Adjust the format dynamically
                    }
                    else
                    {
                        e.CellStyle.Format = "N0"; // No fractional part exists, so don't show any decimals
                    }
                }
                else
                {
                    e.CellStyle.Format = "N0"; // No fractional part exists, so don't show any decimals
                }
            }
        }

        private void Gp_footer_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when the invoice's first ledger row has a nonzero document number and
        /// Class_pelvevio.ghofl_sanad reports that document as locked; a missing invoice or ledger row
        /// gives false.
        /// </summary>
        bool contorl_ghofle_sanad()
        {
            // An empty invoice number is treated as 0.
            decimal sh_fac = txt_sh_factor.Text != string.Empty ? decimal.Parse(txt_sh_factor.Text) : 0;

            // With no matching invoice, FirstOrDefault yields 0, and the ledger lookup below then
            // searches for factor id 0.
            var result = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.noe_faktor_FK == noe_faktor).Where(a => a.sh_factor == sh_fac).Select(a => a.id_tbl_factor).FirstOrDefault();

            decimal sh_sanad = db.tbl_hesab.Where(nn => nn.id_tbl_factor_Fk == result).FirstOrDefault()?.sh_sanad ?? 0;
            
            if (sh_sanad != 0)
            {
                if (Class_pelvevio.ghofl_sanad(sh_sanad))
                    return true;
                else
                    return false;
            }
            return false;
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // A locked document stops the deletion silently, before the grid or any dialog is
                // touched.
                if (contorl_ghofle_sanad()) { return; }
                // EndEdit commits any pending cell edit before the confirmation is shown.
                this.dg_factor.EndEdit();
                DialogResult drr = BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار",
                    BehComponents.MessageBoxFarsiButtons.YesNoCancel, BehComponents.MessageBoxFarsiIcon.Question,
                    BehComponents.MessageBoxFarsiDefaultButton.Button1);
                // Only Yes removes the current row; No and Cancel leave the grid unchanged. Any
                // exception during the removal is swallowed by the empty catch.
                if (drr == DialogResult.Yes)
                {
                    if (this.dg_factor.Rows.Count != 0)
                    {
                        this.dg_factor.EndEdit();
                        this.dg_factor.Rows.Remove(this.dg_factor.CurrentRow);
                        this.dg_factor.EndEdit();
                    }
                }
            }
            catch { }
        }

        private void ToolStripMenuItem_sood_Click(object sender, EventArgs e)
        {
            frm_sood_factor.date_factor = txt_date_factor.Text;
            // A new invoice copies four columns from every grid row into a fresh table, passed as
            // dt_sood_sabt, and the form is shown modelessly. An invoice being edited passes the
            // grid's DataSource, which is null if it is not a DataTable, as dt_sood and shows the
            // form modally.
            if (!is_edit)
            {
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("dg_id_tbl_tafsili_Fk", typeof(decimal));
                dt1.Columns.Add("dg_mablagh", typeof(decimal));
                dt1.Columns.Add("dg_tedad", typeof(decimal));
                dt1.Columns.Add("dg_tedad_joz", typeof(decimal));

                for (int i = 0; i < this.dg_factor.RowCount; i++)
                {
                    // The table starts empty, so the row just added always sits at index i,
                    // matching grid row i.
                    dt1.Rows.Add(dt1.NewRow());
                    // Convert.ToDecimal turns a null cell into 0, but a DBNull cell throws.
                    dt1.Rows[i]["dg_id_tbl_tafsili_Fk"] = (Convert.ToDecimal(this.dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value));
                    dt1.Rows[i]["dg_mablagh"] = (Convert.ToDecimal(this.dg_factor.Rows[i].Cells["dg_mablagh"].Value));
                    dt1.Rows[i]["dg_tedad"] = (Convert.ToDecimal(this.dg_factor.Rows[i].Cells["dg_tedad"].Value));
                    dt1.Rows[i]["dg_tedad_joz"] = (Convert.ToDecimal(this.dg_factor.Rows[i].Cells["dg_tedad_joz"].Value));
                }

                frm_sood_factor frm_sood_factor = new frm_sood_factor();
                frm_sood_factor.dt_sood_sabt = dt1;
                frm_sood_factor.Show();
            }
            else
            {
                frm_sood_factor frm_sood_factor = new frm_sood_factor();
                frm_sood_factor.dt_sood = dg_factor.DataSource as DataTable;
                frm_sood_factor.ShowDialog();
            }
        }

        void fill_txt_footer_factor_is_edit()
        {
        }

        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With an empty grid, frm_rpt_kardex.id is not assigned and keeps whatever value it
            // already had. With no current row or a DBNull/null value, it is set to 0.
            if (this.dg_factor.RowCount > 0)
            {
                if (this.dg_factor.CurrentRow != null && this.dg_factor.CurrentRow.Cells["dg_id_tbl_tafsili_Fk"].Value != DBNull.Value)
                    Classic.form.frm_rpt_kardex.id = this.dg_factor.CurrentRow.Cells["dg_id_tbl_tafsili_Fk"] != null && this.dg_factor.CurrentRow.Cells["dg_id_tbl_tafsili_Fk"].Value != null ?
                    decimal.Parse(this.dg_factor.CurrentRow.Cells["dg_id_tbl_tafsili_Fk"].Value.ToString()) : 0;
                else
                    Classic.form.frm_rpt_kardex.id = 0;
            }

            BackupDataBeForeDeletedDataByKardexOrAmalkard();
            frm_rpt_kardex frm_rpt_kardex = new frm_rpt_kardex();
            frm_rpt_kardex.ShowDialog();
            delete_contorol_in_net_by_factor();
            fid = return_fid();
            insert_to_tbl_Net();
            tasvieh_by_Edit(false);
        }

        /// <summary>
        /// Acts only in edit mode. If fid is 0, the method only shows a message, and the caller
        /// still goes on to open its dialog.
        /// </summary>
        void BackupDataBeForeDeletedDataByKardexOrAmalkard()
        {

            if (!is_edit) { return; }
            if (fid == 0)
            {
                Class_pelvevio.msg_mirilor_info("ابتدا فاکتور را ذخیره کرده تا دیتای مورد نیاز سیستم پر شود و سپس از این آیتم استفاده کنید");
            }
            else if (!frm_main.tbl_hesab_data_factors.Any(n => (n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod == fid) || n.id_tbl_factor_Fk == fid))
            {
                // A separate DatabaseContext is used, and the query is enumerated by AddRange
                // before that context is disposed.
                using (var db = new DatabaseContext())
                {
                    var result = db.tbl_hesab.Where(n => (n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_multicod == fid) || n.id_tbl_factor_Fk == fid);
                    if (result.Any())
                    {
                        frm_main.tbl_hesab_data_factors.AddRange(result);
                    }
                }

            }
        }

        private void عملکردحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without the access right, nothing happens, not even the backup.
            if (!Class_pelvevio.dastresi("عملکرد حساب")) { return; }

            BackupDataBeForeDeletedDataByKardexOrAmalkard();
            bool have_set_hesab = false;
            if (lbl_cod_taraf.Text != string.Empty)
            {
                // The party code is passed to the account-performance dialog. Parse throws on
                // non-numeric text.
                Classic.form.frm_amalkard.id = decimal.Parse(lbl_cod_taraf.Text.Trim());
                have_set_hesab = true;
            }
            frm_amalkard frm_amalkard = new frm_amalkard();
            frm_amalkard.ShowDialog();
            delete_contorol_in_net_by_factor();
            fid = return_fid();
            insert_to_tbl_Net();
            tasvieh_by_Edit(false);
            // Ctrl+Enter is sent to the active window only when a party code was passed to the
            // dialog.
            if (have_set_hesab)
                System.Windows.Forms.SendKeys.Send("^{ENTER}");

            have_set_hesab = false;
        }

        private void حذفکلیفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same lock check and confirmation as the single-row delete.
                if (contorl_ghofle_sanad()) { return; }

                this.dg_factor.EndEdit();

                DialogResult drr = BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNoCancel, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                if (drr == DialogResult.Yes)
                {
                    // The two discount fields are set to "0" rather than reset, unlike the footer
                    // fields below.
                    txt_sum_takh_satri.Text = "0";
                    txt_rial_takhfif.Text = "0";

                    this.dg_factor.EndEdit();
                    // Rows are removed one at a time from index 0 before the final Clear.
                    while (dg_factor.Rows.Count > 0)
                    {
                        dg_factor.Rows.RemoveAt(0);
                    }

                    this.dg_factor.Rows.Clear();

                    this.txt_darsad_maliyat.ResetText();
                    this.txt_maliyat.ResetText();
                    this.txt_darsad_takhfif.ResetText();
                    this.txtNote.ResetText();
                    this.txt_haml_kala.ResetText();
                    this.txt_karmozd.ResetText();
                    this.txt_mablagh_nakhales.ResetText();
                    this.txt_sum_takhfifat.ResetText();
                    this.txt_sum_khales.ResetText();
                    // Marks the invoice as cleared for other form code.
                    is_deleted = true;
                }
            }
            catch
            {
                // On any exception, the footer is reset and is_deleted is set just as on success.
                // Grid rows already removed stay removed, and the rest remain.
                this.txt_darsad_maliyat.ResetText();
                this.txt_maliyat.ResetText();
                this.txt_darsad_takhfif.ResetText();
                this.txtNote.ResetText();
                this.txt_haml_kala.ResetText();
                this.txt_karmozd.ResetText();
                this.txt_mablagh_nakhales.ResetText();
                this.txt_sum_takhfifat.ResetText();
                this.txt_sum_khales.ResetText();
                is_deleted = true;
            }
        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_cal frm_cal = new frm_cal();
            frm_cal.Show();
        }

        private void txt_sh_factor_TextChanged(object sender, EventArgs e)
        {

        }

        private void dg_factor_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.dg_factor.EndEdit();
            this.dg_factor.Focus();
        }

        private void txt_darsad_maliyat_Leave(object sender, EventArgs e)
        {
            decimal maliyat = 0;
            // When txt_maliyat is blank, maliyat stays 0, so the final assignment writes "0"
            // whatever the percentage is.
            if (!string.IsNullOrWhiteSpace(this.txt_maliyat.Text))
            {
                if (this.txt_darsad_maliyat.Text == "")
                {
                    // An empty percentage becomes "0" so that decimal.Parse does not throw.
                    this.txt_darsad_maliyat.Text = "0";
                }
                // The new tax is the percentage of CalculateAll(), e.g. 1000 at 9% gives 90;
                // leaving the field again gives the same value.
                maliyat = (this.CalculateAll() * decimal.Parse(this.txt_darsad_maliyat.Text) / 100);
            }
            else
            {
                this.txt_maliyat.Text = this.txt_maliyat.Text != string.Empty ? this.txt_maliyat.Text : "0";
            }
            this.txt_maliyat.Text = maliyat.ToString();
        }

        private void lbl_cod_taraf_TextChanged(object sender, EventArgs e)
        {
            // Clearing the party code leaves the previously shown account name in place.
            if (lbl_cod_taraf.Text != string.Empty)
            {
                txt_name_sarfasl.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(lbl_cod_taraf.Text));
            }
        }
        #endregion
    }
}
