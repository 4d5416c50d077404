/*
 * Edits the extra details of one ledger entry for the current fiscal year: phones, address, credit
 * limit, economic number, person type and two group links. The record is found by the static
 * id_tafsili together with frm_login.id_tbl_sale_mali. Load either fills blank defaults or binds
 * the found entity to the text boxes through bs_selected_by_id. Save looks the row up again and
 * updates it, or inserts a new one. The two search buttons open frm_search_groups as a modal
 * dialog and read its static id and name fields afterwards.
 */
using Classic.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_tafsili_detail : Form
    {
        /// <summary>
        /// One context per form instance. The save path replaces it with a fresh context after an
        /// update.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Static, so it must be set before the form is shown. It keys both the load and the save
        /// lookups.
        /// </summary>
        public static decimal id_tafsili = 0;
        public static string kala_name = string.Empty;
        /// <summary>
        /// Copied from the search dialog's static fields when the form is constructed, and
        /// overwritten after each search.
        /// </summary>
        decimal id = frm_search_groups.id;
        string name = frm_search_groups.name;


        public frm_tafsili_detail()
        {
            InitializeComponent();
        }

        private void frm_tafsili_detail_Load(object sender, EventArgs e)
        {

            // Appends to the caption set in the designer, so each load adds kala_name once more to
            // that text.
            groupPanel1.Text += " " + kala_name;

            // The filter matches on the fiscal year and id_tafsili. FirstOrDefault takes the first
            // match if several rows share that pair.
            var item = db.tbl_tafsil_end
                .Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .FirstOrDefault(c => c.id_tbl_tafsil_FK == id_tafsili);

            // No stored details yet, so numeric boxes get "0" and text boxes get empty text. The
            // person type defaults to the first option.
            if (item == null)
            {
                txt_adress.Text = "";
                txt_etebar.Text = "0";
                txt_mob1.Text = "";
                txt_mob2.Text = "";
                txt_group_asli.Text = "0";
                txt_group_faree.Text = "0";
                txt_tel.Text = "";
                txt_sh_eghtesadi.Text = "";
                txt_shenaseh.Text = "0";
                rdo_haghighi.Checked = true;
                txt_naghsh_tejari.Text = "0";
                txt_Bbc.Text = "0";
                txt_moshakhasat.Text = null;
            }
            else
            {
                txt_cod_posti.Text = item.CodePosti != string.Empty ? item.CodePosti : string.Empty;
                txt_naghsh_tejari.Text = item.naghsh_tejari != string.Empty ? item.naghsh_tejari : string.Empty;
                txt_Bbc.Text = item.BBc != string.Empty ? item.BBc : string.Empty;
                txt_moshakhasat.Text = !string.IsNullOrEmpty(item.moshakhasat) ? item.moshakhasat : null;

                // Only tob values 1 to 4 select a radio button. Any other value leaves the
                // designer defaults, where none is checked.
                if (item.tob == 1)
                {
                    rdo_haghighi.Checked = true;
                }
                else if (item.tob == 2)
                {
                    rdo_hoghughi.Checked = true;
                }
                else if (item.tob == 3)
                {
                    rdo_mosharekat_madani.Checked = true;
                }
                else if (item.tob == 4)
                {
                    rdo_atbae_gheirIrani.Checked = true;
                }


                // SingleOrDefault throws if more than one group_asli row in the year has this cod.
                // The stored id_group_asli is matched against cod, not a key.
                var q = db.group_asli.SingleOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                && n.cod == item.id_group_asli);

                if (q != null)
                    lbl_asli.Text = q.name;
                else
                    txt_group_asli.Text = "0";

                var qw = db.tbl_tafkik_group.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                            && n.id_tbl_tafkiki_group == item.id_tbl_tafkiki_group_FK)
                                            .Select(n => n.name).SingleOrDefault();

                if (qw != null)
                    lbl_faree.Text = qw;
                else
                    txt_group_faree.Text = "0";




                // Commits any pending edit before the binding source is pointed at the loaded
                // entity. From then on, the bound text boxes show and write that entity's fields.
                bs_selected_by_id.EndEdit();
                bs_selected_by_id.DataSource = item;
            }
        }
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Starts at 1, so with no radio checked the saved type is 1.
            int tobsharah = 1;
            if (rdo_haghighi.Checked)
            {
                tobsharah = 1;
            }
            else if (rdo_hoghughi.Checked)
            {
                tobsharah = 2;
            }
            else if (rdo_mosharekat_madani.Checked)
            {
                tobsharah = 3;
            }
            else if (rdo_atbae_gheirIrani.Checked)
            {
                tobsharah = 4;
            }


            bs_selected_by_id.EndEdit();

            // Queried again rather than reusing the loaded entity. The result decides between the
            // update and insert paths.
            var item = db.tbl_tafsil_end.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .FirstOrDefault(c => c.id_tbl_tafsil_FK == id_tafsili);

            if (item != null)
            {
                item.IsHandel = false;
                bs_selected_by_id.EndEdit();
                item.adress = txt_adress.Text;
                // decimal.Parse throws a FormatException if the credit text is not a number in the
                // current culture, for example if it is empty.
                item.etebar = decimal.Parse(txt_etebar.Text);
                item.mob1 = txt_mob1.Text;
                item.mob2 = txt_mob2.Text;
                item.shenaseh = txt_shenaseh.Text;
                item.id_group_asli = Class_pelvevio.return_decimal(txt_group_asli.Text);
                item.id_tbl_tafkiki_group_FK = Class_pelvevio.return_decimal(txt_group_faree.Text);
                item.tel = txt_tel.Text;
                item.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                item.sh_meli_or_eghtesadi = txt_sh_eghtesadi.Text;
                item.id_tbl_tafsil_FK = id_tafsili;
                item.tob = tobsharah;
                item.CodePosti = txt_cod_posti.Text;
                item.naghsh_tejari = txt_naghsh_tejari.Text;
                item.BBc = txt_Bbc.Text;
                // IsNullOrWhiteSpace already covers the empty case. Blank or whitespace-only text
                // is stored as null.
                item.moshakhasat = !string.IsNullOrEmpty(txt_moshakhasat.Text) && !string.IsNullOrWhiteSpace(txt_moshakhasat.Text)
                    ? txt_moshakhasat.Text : null;
                db.SaveChanges();

                frm_example.message_update();
                // A new context drops the tracked entities before the form closes.
                db = new DatabaseContext();
                this.Close();
            }
            else
            {
                tbl_tafsil_end model = new tbl_tafsil_end()
                {
                    id_tbl_tafsil_FK = id_tafsili,
                    adress = txt_adress.Text,
                    etebar = decimal.Parse(txt_etebar.Text),
                    mob1 = txt_mob1.Text,
                    mob2 = txt_mob2.Text,
                    tel = txt_tel.Text,
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    shenaseh = txt_shenaseh.Text != string.Empty ? txt_shenaseh.Text : "0",
                    id_group_asli = Class_pelvevio.return_decimal(txt_group_asli.Text),
                    id_tbl_tafkiki_group_FK = Class_pelvevio.return_decimal(txt_group_faree.Text),
                    sh_meli_or_eghtesadi = txt_sh_eghtesadi.Text,
                    tob = tobsharah,
                    CodePosti = txt_cod_posti.Text != string.Empty ? txt_cod_posti.Text : string.Empty,
                    naghsh_tejari = txt_naghsh_tejari.Text != string.Empty ? txt_naghsh_tejari.Text : string.Empty,
                    BBc = txt_Bbc.Text != string.Empty ? txt_Bbc.Text : string.Empty,
                    IsHandel = false,
                    moshakhasat = !string.IsNullOrEmpty(txt_moshakhasat.Text) && !string.IsNullOrWhiteSpace(txt_moshakhasat.Text)
                    ? txt_moshakhasat.Text : null,
                };

                db.tbl_tafsil_end.Add(model);
                db.SaveChanges();

                frm_example.message_save();
                this.Close();
            }
        }
        private void btn_search_asli_Click(object sender, EventArgs e)
        {
            // The static flag tells frm_search_groups which kind of group to list. It must be set
            // before the dialog is created.
            frm_search_groups.gourp_aslli = true;
            frm_search_groups frm = new frm_search_groups();
            frm.ShowDialog();

            id = frm_search_groups.id;
            name = frm_search_groups.name;

            // A zero id or an empty name, for example when the dialog closes without a pick,
            // leaves the current group unchanged.
            if (id != 0 && name != string.Empty)
            {
                lbl_asli.Text = name;
                txt_group_asli.Text = id.ToString();
                if (txt_group_asli.Text != "0" || txt_group_asli.Text != string.Empty)
                {
                    frm_search_groups.cod_asli = id;
                }
            }
        }

        private void btn_search_faree_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = false;

            frm_search_groups frm = new frm_search_groups();
            frm.ShowDialog();

            // Runs after the dialog has closed. decimal.Parse throws if txt_group_asli does not
            // hold a number.
            frm_search_groups.cod_asli = decimal.Parse(txt_group_asli.Text);
            id = frm_search_groups.id;
            name = frm_search_groups.name;

            if (id != 0 && name != string.Empty)
            {
                txt_group_faree.Text = id.ToString();
                lbl_faree.Text = name;
            }
        }

        private void txt_etebar_TextChanged(object sender, EventArgs e)
        {
            // Reformats the credit text on every change. Assigning Text here raises TextChanged
            // again, so the two Class_pelvevio calls are applied repeatedly.
            txt_etebar.Text = Class_pelvevio.seh_noghteh_str(Class_pelvevio.seh_sefr(txt_etebar.Text));
        }
    }
}
