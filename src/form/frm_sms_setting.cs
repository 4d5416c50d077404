/*
 * Loads the fiscal year's tbl_sms_setting row into the text boxes and check boxes when the form
 * opens, and writes them back on save, adding the row when none exists. Load and save each open
 * their own DatabaseContext and look the row up by frm_login.id_tbl_sale_mali, taking the first
 * match. Only the service address is required before saving; every other field may be left empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// SMS settings of the fiscal year (one tbl_sms_setting row): the provider's address and key,
    /// the account, the sender number, the message templates and the sending options.
    /// </summary>
    public partial class frm_sms_setting : Form
    {
        public frm_sms_setting()
        {
            InitializeComponent();
        }

        private void frm_sms_setting_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                var s = db.tbl_sms_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (s == null)
                {
                    // With no row yet, the controls keep their designer values, and the first save
                    // creates the row.
                    return;
                }
                txt_RestClient.Text = s.RestClient;
                txt_apikey.Text = s.apikey;
                txt_username.Text = s.username;
                txt_password.Text = s.password;
                txt_number_from.Text = s.number_from;
                txt_type_sms.Text = s.type_sms?.ToString();
                txt_template.Text = s.template;
                txt_template_Ersal_matn_Entekhabi.Text = s.template_Ersal_matn_Entekhabi;
                txt_template_send_facotor_deleted.Text = s.template_send_facotor_deleted;
                txt_ersal_mandeh_hesab.Text = s.ersal_mandeh_hesab;
                txt_ActiveCode.Text = s.ActiveCode;
                txt_description_in_mab_factor.Text = s.description_in_mab_factor;
                // The flags are nullable, so null reads as unchecked; a later save writes true or
                // false, so null does not survive a save.
                chk_send_co_name_in_end_sms.Checked = s.send_co_name_in_end_sms == true;
                chk_send_sms_by_taeid.Checked = s.send_sms_by_taeid == true;
                chk_send_sms_automatic.Checked = s.send_sms_automatic == true;
                chk_no_send_sms_in_factor_forosh.Checked = s.no_send_sms_in_factor_forosh == true;
                chk_send_mandeh_kol_in_forosh_sms.Checked = s.send_mandeh_kol_in_forosh_sms == true;
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // When contorl_null_text rejects the address, nothing is written and focus goes back
            // to that box.
            if (!Class_pelvevio.contorl_null_text(txt_RestClient.Text))
            {
                Class_pelvevio.rad_alert("لطفا آدرس سرویس پیامک را وارد نمائید");
                txt_RestClient.Focus();
                return;
            }
            // Set inside the using block, is_new picks the save or the update message after the
            // context is disposed.
            bool is_new = false;
            using (var db = new DatabaseContext())
            {
                var s = db.tbl_sms_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (s == null)
                {
                    is_new = true;
                    // The new row carries the logged-in fiscal year, so the next Load and save
                    // find it with the same lookup.
                    s = new tbl_sms_setting { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali };
                    db.tbl_sms_setting.Add(s);
                }
                // Every text value is trimmed before storing, so leading and trailing spaces in
                // keys, numbers and templates are dropped.
                s.RestClient = txt_RestClient.Text.Trim();
                s.apikey = txt_apikey.Text.Trim();
                s.username = txt_username.Text.Trim();
                s.password = txt_password.Text.Trim();
                s.number_from = txt_number_from.Text.Trim();
                int type_sms;
                // For example, "2" stores 2, while "abc" or an empty box stores null, which Load
                // shows again as an empty box.
                s.type_sms = int.TryParse(txt_type_sms.Text.Trim(), out type_sms) ? type_sms : null;
                s.template = txt_template.Text.Trim();
                s.template_Ersal_matn_Entekhabi = txt_template_Ersal_matn_Entekhabi.Text.Trim();
                s.template_send_facotor_deleted = txt_template_send_facotor_deleted.Text.Trim();
                s.ersal_mandeh_hesab = txt_ersal_mandeh_hesab.Text.Trim();
                s.ActiveCode = txt_ActiveCode.Text.Trim();
                s.description_in_mab_factor = txt_description_in_mab_factor.Text.Trim();
                s.send_co_name_in_end_sms = chk_send_co_name_in_end_sms.Checked;
                s.send_sms_by_taeid = chk_send_sms_by_taeid.Checked;
                s.send_sms_automatic = chk_send_sms_automatic.Checked;
                s.no_send_sms_in_factor_forosh = chk_no_send_sms_in_factor_forosh.Checked;
                s.send_mandeh_kol_in_forosh_sms = chk_send_mandeh_kol_in_forosh_sms.Checked;
                // A single SaveChanges call inserts a new row or updates the found one; Close is
                // reached only if it succeeds.
                db.SaveChanges();
            }
            if (is_new)
            {
                frm_example.message_save();
            }
            else
            {
                frm_example.message_update();
            }
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
