/*
 * Prepares the registration form on load and writes the values of its z-prefixed tab to a
 * tbl_amlak row, either by updating an existing row or by adding a new one, together with that
 * row's tbl_file attachments. When shomareh_file is nonzero, Load opens and fills the tab chosen
 * by sh_tab. Otherwise it proposes the next file number for the financial year in
 * frm_login.id_tbl_sale_mali through get_max. The save button runs check_user first and calls
 * save_zamin only if the check passes; save_zamin then branches on is_edit. Both check_user and
 * the edit path find the record by the z_sh_file field plus the year, and all queries and writes
 * go through the one DatabaseContext held by the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using System.Data;
using Stimulsoft.Report;
using System.Runtime.Remoting.Messaging;
using System.Drawing.Drawing2D;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
        /// <summary>
        /// One context lives as long as the form. The edit branch changes an entity this context is
        /// tracking, so it depends on this same context's SaveChanges to write the change.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Backing table for dg_k_peigiri. Its columns are added in frm_sabt_Load; adding a column
        /// name that already exists in a DataTable throws DuplicateNameException.
        /// </summary>
        DataTable dt_k_peigiri = new DataTable();

        /// <summary>
        /// Next proposed file number. get_max recomputes it only while is_edit is false and
        /// otherwise returns the value already stored here.
        /// </summary>
        public decimal max_sh_file = 0;
        /// <summary>
        /// File number that check_user and the edit branch of save_zamin match, together with the
        /// financial year, to find the stored record. It starts at 0.
        /// </summary>
        decimal z_sh_file = 0;
        string dc = "";
        private IContainer components = null;

        public frm_sabt()
        {
            InitializeComponent();
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the header boxes from the login and main forms, binds the follow-up grid, and then
        /// either loads an existing file into its tab or proposes a new file number.
        /// </summary>
        private void frm_sabt_Load(object sender, EventArgs e)
        {
            txt_z_name_malek.BackColor = Color.Red;
            txt_z_name_malek.ForeColor = Color.Green;
            groupBox4.Focus();
            txt_date.Text = frm_main.start_date;
            txt_name_karbar.Text = frm_login.alert_selected_name_karbar;
            txt_cod_karbar.Text = frm_login.cod_karbar_tbl_sale_mali;
            lst_file = new List<tbl_file>();

            dt_k_peigiri.Columns.Add("id", typeof(decimal));
            dt_k_peigiri.Columns.Add("date", typeof(string));
            dt_k_peigiri.Columns.Add("des", typeof(string));
            dt_k_peigiri.Columns.Add("id_tbl_amlak_FK", typeof(decimal));
            dt_k_peigiri.Columns.Add("id_tbl_sale_mali_FK", typeof(decimal));


            // With AutoGenerateColumns off, the grid creates no columns from the table; it shows
            // only the columns it already defines.
            dg_k_peigiri.AutoGenerateColumns = false;
            dg_k_peigiri.DataSource = dt_k_peigiri;


            // ویرایش
            if (shomareh_file != 0)
            {
                // sh_tab selects which tab to open and fill for the existing number. A value
                // outside 0 to 4 matches no case, so no tab is switched and nothing is filled.
                switch (sh_tab)
                {
                    case 0:
                        tabControl1.SelectedTab = tab_zamin;

                        txt_z_sh_file.Text = shomareh_file.ToString();

                        fill_zamin();

                        txt_z_sh_file.Focus();
                        txt_z_sh_file.SelectAll();

                        break;

                    case 1:
                        tabControl1.SelectedTab = tab_maghazeh;

                        txt_m_sh_file.Text = shomareh_file.ToString();

                        fill_maghazeh();

                        txt_m_name_malek.Focus();
                        txt_m_name_malek.SelectAll();

                        break;

                    case 2:
                        tabControl1.SelectedTab = tab_sakhteman;

                        txt_s_sh_file.Text = shomareh_file.ToString();
                        fill_sakhteman();
                        txt_s_name_malek.Focus();
                        txt_s_name_malek.SelectAll();

                        break;

                    case 3:
                        tabControl1.SelectedTab = tab_mosharekat;

                        txt_k_sh_file.Text = shomareh_file.ToString();
                        fill_mosharekat();
                        txt_k_name_malek.Focus();
                        txt_k_name_malek.SelectAll();

                        break;

                    case 4:
                        tabControl1.SelectedTab = tab_tahator;

                        txt_t_sh_file.Text = shomareh_file.ToString();
                        fill_tahator();
                        txt_t_name_malek.Focus();
                        txt_t_name_malek.SelectAll();
                        break;
                }
            }
            // ثبت جدید
            else
            {
                // is_edit has to be false before get_max runs, because get_max recomputes the
                // number only when not editing.
                is_edit = false;
                txt_z_sh_file.Text = get_max().ToString();
                txt_z_name_malek.Focus();
                txt_z_name_malek.SelectAll();
            }


            // These steps run after both branches. Whatever focus a case set, the owner-name box
            // on the z tab ends up focused, and SendKeys.Send sends a Tab keystroke to the active
            // window.
            txt_z_sh_file.Focus();

            txt_z_sh_file.SelectAll();

            SendKeys.Send("{Tab}");

            txt_z_name_malek.Focus();
            txt_z_name_malek.SelectAll();
        }


        /// <summary>
        /// Returns the next free file number for the current financial year. On success it also
        /// resets the date, user boxes and lst_file, so stale attachments from a previous entry are
        /// dropped.
        /// </summary>
        decimal get_max()
        {
            if (!is_edit)
            {
                try
                {
                    // The highest sh_file among this year's rows plus one. For example, if the
                    // largest stored number is 41, the result is 42.
                    max_sh_file = db.tbl_amlak.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(m => m.sh_file) + 1;
                    txt_date.Text = frm_main.start_date;
                    txt_name_karbar.Text = frm_login.alert_selected_name_karbar;
                    txt_cod_karbar.Text = frm_login.cod_karbar_tbl_sale_mali;
                    lst_file = new List<tbl_file>();
                }
                catch (Exception)
                {
                    // With no rows for the year, Max over the empty set throws and numbering
                    // starts at 1. Any other failure, such as a database error, also lands here
                    // and gives 1.
                    max_sh_file = 1;
                }
            }

            return max_sh_file;
        }

        private void _btn_z_save_Click(object sender, EventArgs e)
        {
            // New and edited records both pass this check before save_zamin runs.
            if (!check_user())
            {
                Class_pelvevio.msg_mirilor_info("این شماره فایل توسط شما ثبت نشده و شما مجوز اصلاح آن را ندارید.");
            }
            else
            {
                save_zamin();
            }
        }

        /// <summary>
        /// Grants the save when either condition holds. The user has a tbl_login row for this year
        /// with mojavez set, or the record at z_sh_file for this year was created with this user's
        /// code. If neither holds, including when no such record exists, it returns false.
        /// </summary>
        bool check_user()
        {
            bool result = false;

            // The user code is compared with the username column, and only rows with mojavez true
            // count.
            List<tbl_login> lst_is_long = db.tbl_login.Where(n => n.username == frm_login.cod_karbar_tbl_sale_mali
                           && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.mojavez == true).ToList();
            if (lst_is_long.Count > 0)
            {
                result = true;
            }

            // The second check can turn a false result into true but never the reverse.
            tbl_Amlak _tbl_Amlak = db.tbl_amlak.
                 FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file);
            if (_tbl_Amlak != null)
            {
                if (frm_login.cod_karbar_tbl_sale_mali == _tbl_Amlak.cod_karbar)
                {
                    result = true;
                }
            }


            return result;
        }


        /// <summary>
        /// Validates the owner name, then updates the record found by z_sh_file when is_edit is
        /// true, or builds and adds a new record from the same controls. Attachments in lst_file
        /// are written as tbl_file rows linked through id_yekta_tbl_amlak.
        /// </summary>
        void save_zamin()
        {
            // A whitespace-only owner name counts as empty, and nothing is written.
            if (txt_z_name_malek.Text == "" || txt_z_name_malek.Text.Trim() == "")
            {
                Class_pelvevio.msg_mirilor_info("لطفا نام مالک را وارد کنید.");
                txt_z_name_malek.Focus();
                txt_z_name_malek.SelectAll();
            }
            else if (is_edit)
            {
                // If no row matches, the whole edit block is skipped and no message is shown.
                tbl_Amlak selected_by_z_sh_file = db.tbl_amlak.
                    FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file);

                if (selected_by_z_sh_file != null)
                {
                    selected_by_z_sh_file.date_sanad = txt_date.Text;

                    // The record can be renumbered from the text box. Non-numeric text makes
                    // Convert.ToDecimal throw before SaveChanges, so nothing is stored.
                    selected_by_z_sh_file.sh_file = string.IsNullOrWhiteSpace(txt_z_sh_file.Text) ? Convert.ToDecimal(0) : Convert.ToDecimal(txt_z_sh_file.Text);

                    // The editing user replaces the stored creator code. From then on,
                    // check_user's ownership test passes for whoever saved the record last.
                    selected_by_z_sh_file.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                    selected_by_z_sh_file.name_karbar = frm_login.alert_selected_name_karbar;
                    selected_by_z_sh_file.name_malek = txt_z_name_malek.Text;

                    selected_by_z_sh_file.tel_malek = txt_z_tel_malek.Text;
                    selected_by_z_sh_file.mob_malek = txt_z_mob_malek.Text;


                    selected_by_z_sh_file._close = chk_z_close.Checked;

                    selected_by_z_sh_file.adress_malek = txt_z_adress_malek.Text;

                    // In this branch the combo text is stored exactly as shown, including an empty
                    // string. The insert branch instead turns empty combo text into the
                    // placeholder value.
                    selected_by_z_sh_file.noe_moameleh = cmb_z_noe_moameleh.Text != "مهم نیست"
                        ? cmb_z_noe_moameleh.Text
                        : "مهم نیست";

                    selected_by_z_sh_file.malekiat = cmb_z_mizan_malekiat.Text != "مهم نیست"
                        ? cmb_z_mizan_malekiat.Text
                        : "مهم نیست";

                    selected_by_z_sh_file.karbari = cmb_z_karbari.Text != "مهم نیست"
                        ? cmb_z_karbari.Text
                        : "مهم نیست";

                    selected_by_z_sh_file.waziyat_sanad = cmb_z_vaziat_sanad.Text != "مهم نیست"
                        ? cmb_z_vaziat_sanad.Text
                        : "مهم نیست";


                    // Blank amounts become 0. Any other text must parse as a decimal in the
                    // current culture, or Convert.ToDecimal throws.
                    selected_by_z_sh_file.mab_harmeter = string.IsNullOrWhiteSpace(txt_z_mab_metrazh.Text)
                        ? Convert.ToDecimal(0)
                        : Convert.ToDecimal(txt_z_mab_metrazh.Text);

                    selected_by_z_sh_file.mab_kol = string.IsNullOrWhiteSpace(txt_z_mab_kol.Text)
                        ? Convert.ToDecimal(0)
                        : Convert.ToDecimal(txt_z_mab_kol.Text);


                    selected_by_z_sh_file.noe_melk = cmb_z_noe_zamin.Text != "مهم نیست"
                        ? cmb_z_noe_zamin.Text
                        : "مهم نیست";

                    selected_by_z_sh_file.masahat_sakhteman = txt_z_masahate_sakhteman.Text;


                    selected_by_z_sh_file.masahat_zamin = txt_z_masahate_zamin.Text;



                    selected_by_z_sh_file.jahat_joghrafi = cmb_z_jahat_joghrafiaei.Text != "مهم نیست"
                        ? cmb_z_jahat_joghrafiaei.Text
                        : "مهم نیست";


                    selected_by_z_sh_file.javaz_sakht = cmb_z_javaz_sakht.Text != "مهم نیست" ? cmb_z_javaz_sakht.Text : "مهم نیست";

                    selected_by_z_sh_file.bargeh_omran = cmb_z_barge_omran.Text != "مهم نیست" ? cmb_z_barge_omran.Text : "مهم نیست";


                    selected_by_z_sh_file.mogheiat = cmb_z_mogheiat.Text != "مهم نیست" ? cmb_z_mogheiat.Text : "مهم نیست";

                    selected_by_z_sh_file.arze_gozar = txt_z_arz_gozar.Text;
                    selected_by_z_sh_file.tool_shomali = txt_z_tul_shomali.Text;
                    selected_by_z_sh_file.tool_jonobi = txt_z_tul_jonubi.Text;
                    selected_by_z_sh_file.tool_sharghi = txt_z_tul_sharghi.Text;
                    selected_by_z_sh_file.tool_gharbi = txt_z_tul_gharbi.Text;


                    selected_by_z_sh_file.divarkeshi = cmb_z_divarkeshi.Text != "مهم نیست" ? cmb_z_divarkeshi.Text : "مهم نیست";
                    selected_by_z_sh_file.ab_zamin = cmb_z_ab.Text != "مهم نیست" ? cmb_z_ab.Text : "مهم نیست";

                    selected_by_z_sh_file.gaz = chk_z_gaz.Checked;
                    selected_by_z_sh_file.bargh_seh_faz_zamin = chk_z_bagh_sefaz.Checked;
                    selected_by_z_sh_file.bargh_tak_faz_zamin = chk_z_bargh_takfaz.Checked;
                    selected_by_z_sh_file.baft = chk_baft.Checked;

                    selected_by_z_sh_file.des = txt_z_des.Text;

                    selected_by_z_sh_file.adress_noe_factor = txt_z_address_zamin.Text;

                    selected_by_z_sh_file.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;


                    // Attachments are replaced only when dg_ax has rows. With an empty grid, the
                    // record's existing tbl_file rows are left as they are.
                    if (dg_ax.Rows.Count > 0)
                    {
                        List<tbl_file> lst = db.tbl_file.Where(n =>
                            n.id_yekta_tbl_amlak_fk == selected_by_z_sh_file.id_yekta_tbl_amlak).ToList();

                        if (lst.Count > 0)
                        {
                            // The removal is committed at once by its own SaveChanges. The
                            // replacement rows are written by the later SaveChanges.
                            db.tbl_file.RemoveRange(lst);
                            db.SaveChanges();
                        }


                        if (lst_file.Count > 0)
                        {
                            for (int i = 0; i < lst_file.Count; i++)
                            {
                                // The GUID is used as the file name only when the source entry has
                                // none. A fresh one is created on each pass, so unnamed files get
                                // distinct names.
                                string aa = Guid.NewGuid().ToString();

                                tbl_file _file = new tbl_file
                                {
                                    name_file = lst_file[i].name_file != null ? lst_file[i].name_file : aa,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    noe_faktor_FK = 1001,
                                    id_yekta_tbl_amlak_fk = selected_by_z_sh_file.id_yekta_tbl_amlak,
                                    binery_data = lst_file[i].binery_data,
                                    noe_file_name = lst_file[i].noe_file_name,
                                    pasvand_file = lst_file[i].pasvand_file
                                };
                                db.tbl_file.Add(_file);
                            }
                        }
                    }


                    // Writes the field changes to the tracked record and the added file rows
                    // together.
                    db.SaveChanges();

                    frm_example.message_update();

                    // The form is cleared only after a successful save. If SaveChanges throws, the
                    // entered values stay in place.
                    clear_zamin();

                    txt_z_sh_file.Focus();
                    txt_z_sh_file.SelectAll();
                }
            }
            else
            {
                // Insert path. An empty box shows the zero alert. Whitespace or non-numeric text
                // such as "abc" shows the enter-a-number message. "0" shows the zero alert. Any
                // other decimal, including a negative one, is saved.
                if (txt_z_sh_file.Text != string.Empty)
                {
                    // Blank or non-numeric text is reported here, before the zero check.
                    decimal parsed_sh_file;
                    if (txt_z_sh_file.Text.Trim() == "" || !decimal.TryParse(txt_z_sh_file.Text, out parsed_sh_file))
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا شماره فایل را مشخص نمائید");
                        txt_z_sh_file.Focus();
                        txt_z_sh_file.SelectAll();
                    }
                    else if (parsed_sh_file != 0)
                    {
                        if (txt_z_sh_file.Text.Trim() != "")
                        {
                            // No lookup is made for an existing row with the same sh_file before
                            // adding, so a repeated number is inserted again.
                            tbl_Amlak _tbl_Amlak = new tbl_Amlak
                            {
                                date_sanad = txt_date.Text,

                                noe_faktor_FK = 1001,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                name_karbar = frm_login.alert_selected_name_karbar,

                                sh_file = string.IsNullOrWhiteSpace(txt_z_sh_file.Text) ? Convert.ToDecimal(0) : Convert.ToDecimal(txt_z_sh_file.Text),
                                name_malek = txt_z_name_malek.Text,

                                tel_malek = txt_z_tel_malek.Text,
                                mob_malek = txt_z_mob_malek.Text,


                                _close = chk_z_close.Checked,

                                adress_malek = txt_z_adress_malek.Text,

                                noe_moameleh = cmb_z_noe_moameleh.Text != "" ? cmb_z_noe_moameleh.Text : "مهم نیست",

                                malekiat = cmb_z_mizan_malekiat.Text != "" ? cmb_z_mizan_malekiat.Text : "مهم نیست",

                                karbari = cmb_z_karbari.Text != "" ? cmb_z_karbari.Text : "مهم نیست",

                                waziyat_sanad = cmb_z_vaziat_sanad.Text != "" ? cmb_z_vaziat_sanad.Text : "مهم نیست",

                                mab_harmeter = string.IsNullOrWhiteSpace(txt_z_mab_metrazh.Text)
                                    ? Convert.ToDecimal(0)
                                    : Convert.ToDecimal(txt_z_mab_metrazh.Text),

                                mab_kol = string.IsNullOrWhiteSpace(txt_z_mab_kol.Text)
                                    ? Convert.ToDecimal(0)
                                    : Convert.ToDecimal(txt_z_mab_kol.Text),


                                noe_melk = cmb_z_noe_zamin.Text != "" ? cmb_z_noe_zamin.Text : "مهم نیست",

                                masahat_sakhteman = txt_z_masahate_sakhteman.Text,


                                masahat_zamin = txt_z_masahate_zamin.Text,



                                jahat_joghrafi = cmb_z_jahat_joghrafiaei.Text != "" ? cmb_z_jahat_joghrafiaei.Text : "مهم نیست",


                                javaz_sakht = cmb_z_javaz_sakht.Text != "" ? cmb_z_javaz_sakht.Text : "مهم نیست",

                                bargeh_omran = cmb_z_barge_omran.Text != "" ? cmb_z_barge_omran.Text : "مهم نیست",


                                mogheiat = cmb_z_mogheiat.Text != "" ? cmb_z_mogheiat.Text : "مهم نیست",

                                arze_gozar = txt_z_arz_gozar.Text,
                                tool_shomali = txt_z_tul_shomali.Text,
                                tool_jonobi = txt_z_tul_jonubi.Text,
                                tool_sharghi = txt_z_tul_sharghi.Text,
                                tool_gharbi = txt_z_tul_gharbi.Text,


                                divarkeshi = cmb_z_divarkeshi.Text != "" ? cmb_z_divarkeshi.Text : "مهم نیست",
                                ab_zamin = cmb_z_ab.Text != "" ? cmb_z_ab.Text : "مهم نیست",

                                gaz = chk_z_gaz.Checked,
                                bargh_seh_faz_zamin = chk_z_bagh_sefaz.Checked,
                                bargh_tak_faz_zamin = chk_z_bargh_takfaz.Checked,
                                baft = chk_baft.Checked,

                                des = txt_z_des.Text,

                                adress_noe_factor = txt_z_address_zamin.Text,

                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali


                            };

                            // Add only marks the entity for insertion; nothing reaches the
                            // database until SaveChanges below.
                            db.tbl_amlak.Add(_tbl_Amlak);

                            // A null lst_file is skipped here, whereas the edit branch reads
                            // lst_file.Count without a null check.
                            if (lst_file != null && lst_file.Count > 0)
                            {
                                for (int i = 0; i < lst_file.Count; i++)
                                {
                                    string aa = Guid.NewGuid().ToString();

                                    // id_yekta_tbl_amlak is read from the new entity before
                                    // SaveChanges, so each file row gets whatever value that
                                    // entity holds at this moment.
                                    tbl_file _file = new tbl_file
                                    {
                                        name_file = lst_file[i].name_file != null ? lst_file[i].name_file : aa,
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                        noe_faktor_FK = 1001,
                                        id_yekta_tbl_amlak_fk = _tbl_Amlak.id_yekta_tbl_amlak,
                                        binery_data = lst_file[i].binery_data,
                                        noe_file_name = lst_file[i].noe_file_name,
                                        pasvand_file = lst_file[i].pasvand_file

                                    };
                                    db.tbl_file.Add(_file);
                                }
                            }

                            // A single SaveChanges writes the new record and its file rows. If it
                            // throws, nothing after it runs and the form keeps its values.
                            db.SaveChanges();

                            // Unlike the edit branch, the insert branch does not move focus after
                            // clearing.
                            frm_example.message_save();

                            clear_zamin();
                        }
                        else
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا شماره فایل را مشخص نمائید");
                            txt_z_sh_file.Focus();
                        }
                    }
                    else
                    {
                        // Reached only when the text parses as exactly zero.
                        Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");
                        txt_z_sh_file.Focus();
                        txt_z_sh_file.SelectAll();
                    }
                }
                else
                {
                    // An empty box gets the same zero message. No focus change is made here.
                    Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");


                }
            }




        }
    }
}
