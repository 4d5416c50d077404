using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Adds a user to the fiscal year in use, or edits the one whose tbl_login id is in id
    /// (is_edit). The password is stored with class_report.new_EncryptString, as frm_login
    /// checks it; an empty password box on edit keeps the stored one. A user may have several
    /// tbl_login rows (one per access of frm_add_roles): an edit changes them all. The rights
    /// ticked in frm_add_roles are kept as those rows, which frm_main.access_permision reads.
    /// </summary>
    public partial class frm_add_user : Form
    {
        public static bool is_edit = false;
        public static decimal id = 0;
        string old_username = string.Empty;
        List<class_report.access_permision> lst_access_permisions = new List<class_report.access_permision>();

        public frm_add_user()
        {
            InitializeComponent();
        }

        private void frm_add_user_Load(object sender, EventArgs e)
        {
            if (is_edit)
            {
                using (var db = new DatabaseContext())
                {
                    var user = db.tbl_login.FirstOrDefault(n => n.id_tbl_login == id);
                    if (user != null)
                    {
                        old_username = user.username;
                        txt_username.Text = user.username;
                        txt_name_karbari.Text = user.name_karbari;
                        chk_mojavez.Checked = user.mojavez;
                        lst_access_permisions = db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == user.id_tbl_sale_mali_FK && n.username == user.username && n.access_name != null).ToList()
                            .Select(n => new class_report.access_permision { access_name = n.access_name, access_state = n.access_state ?? true }).ToList();
                    }
                }
                Text = "اصلاح کاربر";
            }
            txt_username.Focus();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            string username = txt_username.Text.Trim();
            if (username.Length == 0)
            {
                Class_pelvevio.rad_alert("لطفا کد کاربر را وارد نمائید");
                txt_username.Focus();
                return;
            }
            if (!is_edit && string.IsNullOrEmpty(txt_pass.Text))
            {
                Class_pelvevio.rad_alert("لطفا رمز عبور را وارد نمائید");
                txt_pass.Focus();
                return;
            }
            if (txt_pass.Text != txt_pass2.Text)
            {
                Class_pelvevio.rad_alert("تکرار رمز عبور با رمز عبور یکسان نیست");
                txt_pass2.Focus();
                return;
            }
            string name_karbari = string.IsNullOrWhiteSpace(txt_name_karbari.Text) ? username : txt_name_karbari.Text.Trim();
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                if (username != old_username && db.tbl_login.Any(n => n.id_tbl_sale_mali_FK == sale_mali && n.username == username))
                {
                    Class_pelvevio.rad_alert("کاربری با این کد در این سال مالی وجود دارد");
                    txt_username.Focus();
                    return;
                }
                if (is_edit)
                {
                    foreach (var row in db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == sale_mali && n.username == old_username).ToList())
                    {
                        row.username = username;
                        row.name_karbari = name_karbari;
                        row.mojavez = chk_mojavez.Checked;
                        if (txt_pass.Text.Length > 0)
                        {
                            row.pass = class_report.new_EncryptString(txt_pass.Text);
                        }
                    }
                    db.SaveChanges();
                    save_roles(db, username);
                    frm_example.message_update();
                }
                else
                {
                    db.tbl_login.Add(new tbl_login
                    {
                        username = username,
                        pass = class_report.new_EncryptString(txt_pass.Text),
                        name_karbari = name_karbari,
                        mojavez = chk_mojavez.Checked,
                        id_tbl_sale_mali_FK = sale_mali
                    });
                    db.SaveChanges();
                    save_roles(db, username);
                    frm_example.message_save();
                }
            }
            Close();
        }

        /// <summary>One tbl_login row per right of the list, with the user's code, password and name.</summary>
        void save_roles(DatabaseContext db, string username)
        {
            var user = db.tbl_login.First(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.username == username);
            foreach (var access in lst_access_permisions)
            {
                var row = db.tbl_login.FirstOrDefault(n => n.id_tbl_sale_mali_FK == user.id_tbl_sale_mali_FK && n.username == username && n.access_name == access.access_name);
                if (row == null)
                {
                    row = new tbl_login { username = username, pass = user.pass, name_karbari = user.name_karbari, mojavez = user.mojavez, access_name = access.access_name, id_tbl_sale_mali_FK = user.id_tbl_sale_mali_FK };
                    db.tbl_login.Add(row);
                }
                row.access_state = access.access_state;
            }
            db.SaveChanges();
        }

        /// <summary>frm_add_roles ticks the rights in this user's list; saving the user stores them.</summary>
        private void btn_roles_Click(object sender, EventArgs e)
        {
            using (var roles = new frm_add_roles())
            {
                roles.lst_access_permisions = lst_access_permisions;
                roles.ShowDialog();
                // The form lists only the boxes changed; the user keeps every right as its box stands.
                lst_access_permisions = rights_of(roles).ToList();
            }
        }

        /// <summary>Each box of frm_add_roles is one right, named by its text.</summary>
        static IEnumerable<class_report.access_permision> rights_of(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is DevComponents.DotNetBar.Controls.CheckBoxX box)
                    yield return new class_report.access_permision { access_name = box.Text, access_state = box.Checked };
                foreach (var right in rights_of(c)) yield return right;
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
