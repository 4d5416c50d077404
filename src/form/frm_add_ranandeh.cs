/*
 * Keeps one driver record per vehicle number within the fiscal year held in
 * frm_login.id_tbl_sale_mali. Load pre-fills the vehicle number from a static field and lists that
 * year's vehicle types. Leaving the vehicle-number box looks the record up and fills or clears the
 * fields. Save inserts when nothing matches that number and year and updates the match otherwise,
 * and delete removes the match after a Yes answer. All three parse the vehicle-number text the
 * same way, so an empty or whitespace box means number 0.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_add_ranandeh : Form
    {
        #region Define
        /// <summary>
        /// One context lives as long as the form, so a record found here stays tracked and the next
        /// SaveChanges writes the changes made to it.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Holds the vehicle number last parsed from txt_sh_mashin; save, leave and delete each
        /// overwrite it before their query.
        /// </summary>
        decimal id = 0;
        /// <summary>
        /// Public and static so other code can set it before opening the form; Load shows it when
        /// nonzero, and nothing here resets it.
        /// </summary>
        public static decimal sh_mashin = 0;
        #endregion 

        public frm_add_ranandeh()
        {
            InitializeComponent();
        }

        private void Frm_add_ranandeh_Load(object sender, EventArgs e)
        {

            // Both statics can supply the number; if both are nonzero the box shows this form's
            // own sh_mashin because it is written second, while id keeps the frm_sabt_baskool
            // value.
            if (form.frm_sabt_baskool.sh_mashin != 0)
            {
                id = form.frm_sabt_baskool.sh_mashin;
                txt_sh_mashin.Text = id.ToString();
            }
            if (sh_mashin != 0)
            {
                txt_sh_mashin.Text = sh_mashin.ToString();
            }
            txt_sh_mashin.Focus();
            lbl_name_kharidar.Text = string.Empty;
            // Only vehicle types of the current fiscal year are offered.
            List<string> NoeKhodro = db.tbl_noe_khodro.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.noe_khodro).ToList();
            if (NoeKhodro.Count > 0)
            {
                foreach (var item in NoeKhodro)
                {
                    cmb.Items.Add(item);
                }
            }
            else { cmb.WatermarkText = "لطفا ابتدا نوع خودرو ها را تعریف نمائید"; }
            if (cmb.SelectedIndex != -1)
            {
                cmb.SelectedIndex = 0;
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Empty or whitespace text becomes 0; any other text must parse as a decimal.
            id = (!string.IsNullOrEmpty(txt_sh_mashin.Text) && !string.IsNullOrWhiteSpace(txt_sh_mashin.Text)) ? decimal.Parse(txt_sh_mashin.Text) : 0;
            // The key is vehicle number plus fiscal year, so the same number can have a separate
            // record in each year.
            tbl_add_rannandeh We = db.tbl_add_rannandeh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == this.id);
            if (We == null)
            {
                // Empty numeric boxes are stored as 0, not left null.
                tbl_add_rannandeh New = new tbl_add_rannandeh
                {
                    shomareh_mashin = id,
                    cod_taraf = txt_cod_kharidar.Text != String.Empty ? decimal.Parse(txt_cod_kharidar.Text) : 0,
                    name_ranandeh = txt_name_ranandeh.Text,
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    wazn_khali = txt_wazn_khali.Text != String.Empty ? decimal.Parse(txt_wazn_khali.Text) : 0,
                    adress = txt_adress.Text,
                    mob = txt_mob.Text,
                    noe_khodro = cmb.Text != string.Empty ? cmb.Text : string.Empty,
                    cod_meli = txt_cod_meli.Text != string.Empty ? decimal.Parse(txt_cod_meli.Text) : 0
                };

                db.tbl_add_rannandeh.Add(New);
                db.SaveChanges();
                frm_example.message_save();
                // After an insert the form is reset for the next entry, with focus and selection
                // on the vehicle-number box.
                txt_sh_mashin.Text = string.Empty;
                clear_data();
                txt_sh_mashin.Focus();
                txt_sh_mashin.SelectAll();
            }
            else
            {
                // An update overwrites every field, including the vehicle number with the value it
                // was found by.
                decimal TRAF = 0;
                TRAF = txt_cod_kharidar.Text != string.Empty ? decimal.Parse(txt_cod_kharidar.Text) : 0;
                We.cod_meli = txt_cod_meli.Text != string.Empty ? decimal.Parse(txt_cod_meli.Text) : 0;
                We.wazn_khali = txt_wazn_khali.Text != string.Empty ? decimal.Parse(txt_wazn_khali.Text) : 0;
                We.name_ranandeh = txt_name_ranandeh.Text;
                We.shomareh_mashin = id;
                We.mob = txt_mob.Text;
                We.adress = txt_adress.Text;
                We.cod_taraf = TRAF;
                We.noe_khodro = cmb.Text;
                db.SaveChanges();
                frm_example.message_update();
            }
        }

        private void clear_data()
        {
            txt_adress.Text = string.Empty;
            lbl_name_kharidar.Text = string.Empty;
            txt_cod_kharidar.Text = string.Empty;
            txt_mob.Text = string.Empty;
            txt_wazn_khali.Text = string.Empty;
            txt_cod_meli.Text = string.Empty;
            txt_name_ranandeh.Text = string.Empty;
            cmb.SelectedText = string.Empty;
        }

        private void Txt_sh_mashin_Leave(object sender, EventArgs e)
        {
            // Runs each time focus leaves the box, so the fields either show the stored record for
            // the typed number or are emptied.
            id = (!string.IsNullOrEmpty(txt_sh_mashin.Text) && !string.IsNullOrWhiteSpace(txt_sh_mashin.Text)) ? decimal.Parse(txt_sh_mashin.Text) : 0;
            tbl_add_rannandeh We = db.tbl_add_rannandeh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == this.id);

            if (We != null)
            {
                string NameKharidar = string.Empty;
                decimal tRAF = 0;
                // The stored code goes into the box first and is parsed back into tRAF, which then
                // drives the buyer-name lookup.
                txt_cod_kharidar.Text = (We.cod_taraf != null) ? We.cod_taraf.ToString() : string.Empty;
                tRAF = (txt_cod_kharidar.Text != string.Empty) ? decimal.Parse(txt_cod_kharidar.Text) : 0;
                txt_name_ranandeh.Text = We.name_ranandeh != null ? We.name_ranandeh : string.Empty;
                txt_sh_mashin.Text = We.shomareh_mashin != 0 ? We.shomareh_mashin.ToString() : "0";
                txt_cod_meli.Text = We.cod_meli != 0 ? We.cod_meli.ToString() : "0";
                txt_wazn_khali.Text = (We.wazn_khali != null) ? (We.wazn_khali).ToString() : string.Empty;
                // The label stays empty when name_by_id_in_tbl_tafsili returns null for this code.
                if (Class_pelvevio.name_by_id_in_tbl_tafsili(tRAF) != null)
                {
                    NameKharidar = txt_cod_kharidar.Text != string.Empty ? Class_pelvevio.name_by_id_in_tbl_tafsili(tRAF).ToString() : string.Empty;
                }
                lbl_name_kharidar.Text = NameKharidar;
                txt_mob.Text = We.mob;
                txt_adress.Text = We.adress;
                txt_name_ranandeh.Focus();
                if (We.noe_khodro != string.Empty)
                { cmb.Text = We.noe_khodro; }
                else
                {
                    cmb.SelectedIndex = -1;
                    cmb.Text = string.Empty;
                }
            }
            else
            {
                // No record matches: the other fields are cleared but the typed number stays, so
                // the next save inserts.
                clear_data();
                txt_name_ranandeh.Focus();
                txt_name_ranandeh.SelectAll();
            }
        }

        private void Txt_cod_kharidar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // The search opens only when the code box is empty or "0"; a typed code is left
                // untouched.
                if (txt_cod_kharidar.Text == "0" || txt_cod_kharidar.Text == string.Empty)
                {
                    // The static id_tbl_mirilor is set to 8 only while the dialog is open and
                    // reset to 0 afterwards.
                    form.Frm_Search.id_tbl_mirilor = 8;
                    new Frm_Search().ShowDialog();
                    form.Frm_Search.id_tbl_mirilor = 0;
                    // The dialog returns its choice through static fields; a nonzero code is used
                    // only if Class_pelvevio.vojood_darad accepts it, otherwise the box keeps its
                    // text. A zero code resets the box to "0".
                    if (form.Frm_Search.CodSarfaslDgvFrmSearch != 0)
                    {
                        if (Class_pelvevio.vojood_darad(form.Frm_Search.CodSarfaslDgvFrmSearch))
                        {
                            txt_cod_kharidar.Text = form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                            lbl_name_kharidar.Text = form.Frm_Search.NameSarfaslDgvFrmSearch;
                            txt_wazn_khali.Focus();
                        }
                    }
                    else
                    {
                        txt_cod_kharidar.Text = "0";
                        lbl_name_kharidar.Text = string.Empty;
                        txt_wazn_khali.Focus();
                    }
                    // Called after every search, whatever was chosen.
                    Class_pelvevio.search_defulte();
                }
            }
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                // Same parse and lookup as save; if nothing matches, nothing is removed and no
                // message appears.
                id = (!string.IsNullOrEmpty(txt_sh_mashin.Text) && !string.IsNullOrWhiteSpace(txt_sh_mashin.Text)) ? decimal.Parse(txt_sh_mashin.Text) : 0;
                tbl_add_rannandeh We = db.tbl_add_rannandeh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == this.id);

                if (We != null)
                {
                    db.tbl_add_rannandeh.Remove(We);
                    db.SaveChanges();
                    frm_example.message_delete();
                    clear_data();
                    txt_sh_mashin.Focus();
                }
            }
        }

        private void Cmb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter in the combo only moves focus to the save button; saving still needs a
                // click or F2.
                _btn_save.Focus();
            }
        }
    }
}
