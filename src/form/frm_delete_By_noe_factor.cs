/*
 * Lets the user pick a factor type, gather factor numbers into a list box and delete every factor
 * with those numbers in the current fiscal year, optionally with their linked tbl_hesab rows. Load
 * fills the combo with setting names, and choosing one resolves the field noe_factor and empties
 * the list. Enter in the number-range, date-range or single-number box queries tbl_factor by
 * frm_login.id_tbl_sale_mali and noe_factor and adds distinct sh_factor values not yet listed;
 * Delete drops the selected entry. The delete button walks the list, removing matching rows and
 * saving after each, while prog and lbl_des show progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_delete_By_noe_factor : Form
    {
        public frm_delete_By_noe_factor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Type key used by every tbl_factor query here; it stays -1 until a combo selection finds
        /// a setting with a non-null noe_faktor, so queries before that filter on -1.
        /// </summary>
        decimal noe_factor = -1;
        /// <summary>
        /// Set per delete run: reset to false, then true only if chk_ is checked and the second
        /// dialog is answered Yes.
        /// </summary>
        bool hazf_asnad;
        /// <summary>
        /// Bounds of the last Enter in the number-range boxes; an empty box leaves its bound at 0.
        /// </summary>
        public decimal az_sanad = 0;
        public decimal ta_sanad = 0;

        private void frm_delete_By_noe_factor_Load(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                // This local list hides the field of the same name, so the field is not touched
                // during Load; names are not de-duplicated, so a repeated name appears twice in
                // the combo.
                var noe_factor = db.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor != null).Select(a => new { a.name_vorodi_or_khoroji }).ToList();
                if (noe_factor.Count > 0)
                {
                    foreach (var item in noe_factor)
                    {
                        comboBoxEx1.Items.Add(item.name_vorodi_or_khoroji);
                    }
                }
            }
            chk_.Checked = true;
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                // With an empty list the click does nothing, not even a message.
                if (lst_entekhabi.Items.Count > 0)
                {
                    string nam_ = db.tbl_sale_mali.FirstOrDefault(n => n.id_tbl_sale_mali == frm_login.id_tbl_sale_mali).name_sale_mali;
                    if (MessageBoxFarsi.Show("آیا عملیات حذف انجام شود ؟" + "\n" + " سال مالی مورد نظر " + nam_, "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        hazf_asnad = false;
                        if (chk_.Checked)
                        {
                            if (MessageBoxFarsi.Show("آیا اسناد فاکتورهای انتخاب شده " + comboBoxEx1.Text + "حذف شوند ؟" + "\n" + " سال مالی مورد نظر " + nam_, "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                hazf_asnad = true;
                            }
                        }
                        // Maximum ends at the list count so Value reaches it on the last item; for
                        // 3 numbers Value steps 1, 2, 3.
                        prog.Maximum = 0;
                        prog.Maximum = lst_entekhabi.Items.Count;
                        foreach (var item in lst_entekhabi.Items)
                        {
                            // Value is raised before the work, so the label shows the 1-based
                            // position of the item being deleted.
                            prog.Value = prog.Value + 1;
                            this.Refresh();
                            lbl_des.Text = "در حال حذف فاکتور شماره" + prog.Value;
                            decimal sanad = 0;

                            // Items were added as sh_factor values, so their text parses back to
                            // the same number.
                            sanad = decimal.Parse(item.ToString());
                            // One number can match several rows of the chosen type; each is
                            // deleted in turn.
                            var factor = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_factor == sanad && n.noe_faktor_FK == noe_factor).ToList();
                            if (factor.Count > 0)
                            {
                                foreach (var i in factor)
                                {
                                    if (hazf_asnad == true)
                                    {
                                        // Linked tbl_hesab rows are removed before their factor,
                                        // in the same save, only when hazf_asnad is true.
                                        var asnad = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_Fk == i.id_tbl_factor).ToList();
                                        if (asnad.Count > 0)
                                        {
                                            db.tbl_hesab.RemoveRange(asnad);
                                        }
                                    }
                                    db.tbl_factor.Remove(i);
                                    // Saving per factor means rows removed before a failing one
                                    // stay deleted.
                                    db.SaveChanges();
                                }
                            }
                        }
                        // The reported count is the list size, so a listed number with no matching
                        // rows is still counted.
                        Class_pelvevio.rad_alert("تعداد فاکتورهای حذف شده در سال مالی  " + nam_ + "\n" + lst_entekhabi.Items.Count);
                        frm_example.message_save();
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("لغو عملیات ");
                    }
                }
            }
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Listed numbers were found under the previous type, so they are dropped before the
            // new type is resolved.
            if (lst_entekhabi.Items.Count > 0)
            {
                lst_entekhabi.Items.Clear();
            }
            using (DatabaseContext db = new DatabaseContext())
            {
                // The first setting whose name equals the combo text supplies the type; no match
                // or a null value gives -1.
                var ff = db.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.name_vorodi_or_khoroji == comboBoxEx1.Text).Select(a => a.noe_faktor).FirstOrDefault();

                if (ff != null)
                {
                    noe_factor = ff.Value;
                }
                else
                {
                    noe_factor = -1;
                }
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter is handled by whichever input box has focus and is consumed by returning true, so
        /// it goes no further; Delete acts only on the list box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                using (DatabaseContext db = new DatabaseContext())
                {
                    if (txt_ta_sh_sanad.Focused)
                    {
                        // Only this branch insists on a chosen type; the date and single-number
                        // branches run with whatever noe_factor holds.
                        if (comboBoxEx1.SelectedIndex == -1)
                        {
                            Class_pelvevio.rad_alert("لطفا نوع فاکتور رامشخص نمائید");
                            return true;
                        }

                        decimal az_val = 0, ta_val = 0;
                        // Text that does not parse stops here with nothing added; empty text
                        // leaves 0, so from 5 with an empty upper box searches 5..0 and finds
                        // nothing.
                        if ((!string.IsNullOrEmpty(txt_az_sh_sanad.Text) && !decimal.TryParse(txt_az_sh_sanad.Text, out az_val)) ||
                            (!string.IsNullOrEmpty(txt_ta_sh_sanad.Text) && !decimal.TryParse(txt_ta_sh_sanad.Text, out ta_val)))
                        {
                            return true;
                        }
                        az_sanad = az_val;
                        ta_sanad = ta_val;
                        // Both bounds are inclusive: 10 to 12 adds 10, 11 and 12 where rows exist.
                        var Table1 = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                            n.noe_faktor_FK == noe_factor && n.sh_factor >= az_sanad && n.sh_factor <= ta_sanad).Select(m => m.sh_factor).Distinct().ToList();
                        if (Table1.Count > 0)
                        {
                            foreach (var item in Table1)
                            {
                                // Contains compares the boxed decimals by value, so entering an
                                // overlapping range again adds no duplicates.
                                if (!lst_entekhabi.Items.Contains(item))
                                {
                                    lst_entekhabi.Items.Add(item);
                                }
                            }
                        }
                        txt_ta_sh_sanad.Focus();
                        return true;
                    }
                    else if (txt_ta_date.Focused)
                    {
                        // The untouched mask text means no date was typed, and the default from
                        // az_date() is used; typed text is kept only if contorol_format_tarikh_new
                        // returns a 10-character result, otherwise focus returns to the box.
                        if (txt_az_date.Text != "13__/__/__")
                        {
                            var tarikh = "";
                            Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out tarikh);
                            if (tarikh.Length == 10)
                            {
                                txt_az_date.Text = tarikh;
                            }
                            else
                            {
                                txt_az_date.Focus();
                                return true;
                            }
                        }
                        else
                        {
                            txt_az_date.Text = Class_pelvevio.az_date();
                        }

                        if (txt_ta_date.Text != "13__/__/__")
                        {
                            var tarikh = "";
                            Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out tarikh);
                            if (tarikh.Length == 10)
                            {
                                txt_ta_date.Text = tarikh;
                            }
                            else
                            {
                                txt_ta_date.Focus();
                                return true;
                            }
                        }
                        else
                        {
                            txt_ta_date.Text = Class_pelvevio.ta_date();
                        }
                        // Dates are compared as strings, which follows date order only when both
                        // sides share the same zero-padded form; the 10-character check above
                        // keeps the bounds in that form.
                        var Table1 = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor_FK == noe_factor)
                            .Where(a => string.Compare(a.date_factor, txt_az_date.Text) >= 0 && string.Compare(a.date_factor, txt_ta_date.Text) <= 0)
                            .Select(a => new { a.sh_factor }).Distinct().ToList();
                        if (Table1.Count > 0)
                        {
                            foreach (var item in Table1)
                            {
                                // Here items are anonymous objects, so their sh_factor is what
                                // gets compared and added.
                                if (!lst_entekhabi.Items.Contains(item.sh_factor))
                                {
                                    lst_entekhabi.Items.Add(item.sh_factor);
                                }
                            }
                        }
                        txt_ta_date.Focus();
                        return true;
                    }
                    else if (txt_entekhabi.Focused)
                    {
                        decimal sh_sanad = 0;
                        // Empty text leaves sh_sanad at 0, so factor number 0 is searched.
                        if (!string.IsNullOrEmpty(txt_entekhabi.Text) && !decimal.TryParse(txt_entekhabi.Text, out sh_sanad))
                        {
                            txt_entekhabi.SelectAll();
                            return true;
                        }
                        var Table1 = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                            n.noe_faktor_FK == noe_factor && n.sh_factor == sh_sanad).Select(m => m.sh_factor).Distinct().ToList();
                        if (Table1.Count > 0)
                        {
                            foreach (var item in Table1)
                            {
                                if (!lst_entekhabi.Items.Contains(item))
                                {
                                    lst_entekhabi.Items.Add(item);
                                }
                            }
                        }
                        // Focus stays and the text is selected so the next number can be typed
                        // over it.
                        txt_entekhabi.Focus();
                        txt_entekhabi.SelectAll();
                        return true;
                    }
                }
            }
            if (keyData == Keys.Delete)
            {
                if (lst_entekhabi.Focused)
                {
                    // SelectedIndex is -1 when nothing is selected; the key is then consumed with
                    // no change.
                    int vl = System.Convert.ToInt32(lst_entekhabi.SelectedIndex.ToString());
                    if (vl == -1)
                    {
                        return true;
                    }
                    else
                    {
                        if (lst_entekhabi.Items.Count > 0)
                        {
                            lst_entekhabi.Items.RemoveAt(vl);
                            // The previous item is selected only while more than one remains:
                            // removing index 2 of three selects index 1, and removing index 0 sets
                            // -1, which clears the selection.
                            if (lst_entekhabi.Items.Count > 1) lst_entekhabi.SelectedIndex = vl - 1;
                            lst_entekhabi.Focus();
                        }
                    }
                }
            }
            // Delete on the list also reaches here after the removal, as do all keys the branches
            // above did not consume.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
