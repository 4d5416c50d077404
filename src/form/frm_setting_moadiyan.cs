/*
 * Loads the single tbl_moadiyan row of the fiscal year chosen at login into the dialog's boxes and
 * check boxes, and writes all of them back on save, inserting the row when the year has none. Save
 * requires only the client id and address of the mode picked by the FakeData check box, so the
 * other mode's fields may be stored empty. The key buttons copy file contents into the boxes,
 * while the certificate button keeps only the chosen path. Load and save each open their own
 * DatabaseContext, so no entity is held while the dialog is open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Tax system settings of the fiscal year in use (one tbl_moadiyan row): client ids and
    /// addresses for the live and the sandbox system, the keys, the certificate path and the
    /// flags. Kartable_Anbar reads the row again after this dialog closes.
    /// </summary>
    public partial class frm_setting_moadiyan : Form
    {
        public frm_setting_moadiyan()
        {
            InitializeComponent();
        }

        private void frm_setting_moadiyan_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                // The row is looked up by frm_login.id_tbl_sale_mali, so the dialog always edits
                // the year currently logged into.
                var mo = db.tbl_moadiyan.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                // With no row yet, the controls keep their designer defaults and save will insert
                // a new row.
                if (mo == null)
                {
                    return;
                }
                txt_CLIENT_ID.Text = mo.CLIENT_ID;
                txt_CLIENT_ID_Sandbox.Text = mo.CLIENT_ID_Sandbox;
                txt_ApiUrl.Text = mo.ApiUrl;
                txt_ApiUrlSandbox.Text = mo.ApiUrlSandbox;
                txt_Privatekey.Text = mo.Privatekey;
                txt_publick_key.Text = mo.publick_key;
                txt_CertificatePath.Text = mo.CertificatePath;
                chk_BaEmza.Checked = mo.BaEmza;
                chk_FakeData.Checked = mo.FakeData;
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // The FakeData box picks which pair is required: checked needs the sandbox client id
            // and address, unchecked needs the live ones. For example, checked with both sandbox
            // boxes filled saves even when the live boxes are empty.
            if (chk_FakeData.Checked)
            {
                if (!Class_pelvevio.contorl_null_text(txt_CLIENT_ID_Sandbox.Text) || !Class_pelvevio.contorl_null_text(txt_ApiUrlSandbox.Text))
                {
                    Class_pelvevio.rad_alert("برای حالت آزمایشی شناسه حافظه و آدرس آزمایشی را وارد نمائید");
                    return;
                }
            }
            else if (!Class_pelvevio.contorl_null_text(txt_CLIENT_ID.Text) || !Class_pelvevio.contorl_null_text(txt_ApiUrl.Text))
            {
                Class_pelvevio.rad_alert("شناسه حافظه و آدرس سامانه را وارد نمائید");
                return;
            }
            // Records whether the row was inserted, so the matching message can be shown after the
            // context is disposed.
            bool is_new = false;
            using (var db = new DatabaseContext())
            {
                // The row is read again here rather than kept from load, and every field is
                // overwritten from the controls.
                var mo = db.tbl_moadiyan.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (mo == null)
                {
                    is_new = true;
                    mo = new tbl_moadiyan { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali };
                    db.tbl_moadiyan.Add(mo);
                }
                // All text is trimmed before storing, including the key boxes, which strips
                // leading and trailing line breaks from loaded PEM text.
                mo.CLIENT_ID = txt_CLIENT_ID.Text.Trim();
                mo.CLIENT_ID_Sandbox = txt_CLIENT_ID_Sandbox.Text.Trim();
                mo.ApiUrl = txt_ApiUrl.Text.Trim();
                mo.ApiUrlSandbox = txt_ApiUrlSandbox.Text.Trim();
                mo.Privatekey = txt_Privatekey.Text.Trim();
                mo.publick_key = txt_publick_key.Text.Trim();
                mo.CertificatePath = txt_CertificatePath.Text.Trim();
                mo.BaEmza = chk_BaEmza.Checked;
                mo.FakeData = chk_FakeData.Checked;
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

        /// <summary>
        /// Reads a key file (PEM text) into the box next to the button that was pressed.
        /// </summary>
        private void btn_key_file_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "Key (*.pem;*.key;*.txt)|*.pem;*.key;*.txt|All files (*.*)|*.*" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string text = File.ReadAllText(dlg.FileName);
                // One handler serves both key buttons; any sender other than btn_public_file fills
                // the private key box.
                if (sender == btn_public_file)
                {
                    txt_publick_key.Text = text;
                }
                else
                {
                    txt_Privatekey.Text = text;
                }
            }
        }

        private void btn_certificate_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "Certificate (*.crt;*.cer;*.pfx)|*.crt;*.cer;*.pfx|All files (*.*)|*.*" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Only the path is stored; this dialog neither reads nor checks the
                    // certificate file.
                    txt_CertificatePath.Text = dlg.FileName;
                }
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
