/*
 * Edits one saved tbl_baskool_sabt row, picked by the current fiscal year, the caller's
 * noe_baskool and the static sh_factor, which callers set before showing the form. Load copies the
 * row into the text boxes and remembers its id. The weight TextChanged handlers keep the
 * net-weight box equal to |full| − |empty| from the cached fields. The edit button finds the same
 * row again, writes the boxes back, saves, and closes the form.
 */
using Classic.Models;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;

namespace Classic.form
{
    public partial class frm_edit_baskool_sabt : Form
    {
        //-------------------------------
        public frm_edit_baskool_sabt()
        {
            InitializeComponent();
        }
        //-------------------------------
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Parsed weights cached by the TextChanged handlers, so each handler can recompute the net
        /// weight without reparsing the other box.
        /// </summary>
        decimal khali = 0;
        decimal khales = 0;
        decimal por = 0;
        /// <summary>
        /// Id of the loaded row; it stays 0 when Load finds none, and _btn_edit_Click then skips
        /// saving.
        /// </summary>
        decimal id_yekta = 0;
        //---------------
        public static decimal sh_factor = 0;
        public static decimal sh_factor_anbar = 0;
        //-----------------------------------------
        private void Frm_edit_baskool_sabt_Load(object sender, EventArgs e)
        {
            db = new DatabaseContext();
            // The same filter is used again in _btn_edit_Click, so both steps act on the same row.
            var sh = db.tbl_baskool_sabt.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_factor == frm_sabt_baskool.noe_baskool && a.sh_factor == sh_factor).FirstOrDefault();

            if (sh != null)
            {
                txt_name_ranandeh.Text = sh.name_ranandeh;
                txt_time_kh.Text = sh.time_kh;
                txt_time_v.Text = sh.time_v;
                // Setting these boxes fires their TextChanged handlers, so the empty weight goes
                // in before the full weight, letting the full-weight handler see both values.
                txt_wazn_khali.Text = sh.wazn_khali.ToString();
                txt_wazn_por.Text = sh.wazn_por.ToString();
                txt_wazn_khales.Text = sh.wazn_khales.ToString();
                lbl_sh_mashin.Text = Convert.ToInt32(sh.shomareh_mashin).ToString();
                id_yekta = sh.id;
                txt_nerkh.Text = sh.nerkh.ToString();
                txt_Adress_takhlieh.Text = sh.Adress_takhlieh;
            }
            else
            {
                // With no matching row the form closes at once, so nothing can be saved.
                Class_pelvevio.rad_alert("شماره فاکتور " + sh_factor + "در سیستم موجود نیست لطفا دقت کنید");
                this.Close();
            }
        }
        //------------------------------
        private void _btn_edit_Click(object sender, EventArgs e)
        {
            if (frm_sabt_baskool.is_edit == true)
            {
                if (id_yekta != 0)
                {
                    // Uses the context created in Load, so the row is tracked for SaveChanges.
                    var sh = db.tbl_baskool_sabt.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_factor == frm_sabt_baskool.noe_baskool && a.sh_factor == sh_factor).FirstOrDefault();

                    if (sh != null)
                    {
                        sh.shomareh_mashin = Convert.ToInt32(lbl_sh_mashin.Text);
                        sh.name_ranandeh = txt_name_ranandeh.Text;
                        sh.time_kh = txt_time_kh.Text;
                        sh.time_v = txt_time_v.Text;
                        // An empty box stores 0; any other text goes to decimal.Parse, which
                        // throws on text it cannot parse.
                        sh.wazn_khali = Class_pelvevio.contorl_null_text(txt_wazn_khali.Text) == true ? decimal.Parse(txt_wazn_khali.Text) : 0;
                        sh.wazn_por = Class_pelvevio.contorl_null_text(txt_wazn_por.Text) == true ? decimal.Parse(txt_wazn_por.Text) : 0;
                        sh.wazn_khales = Class_pelvevio.contorl_null_text(txt_wazn_khales.Text) == true ? decimal.Parse(txt_wazn_khales.Text) : 0;
                        sh.nerkh = Class_pelvevio.contorl_null_text(txt_nerkh.Text) == true ? decimal.Parse(txt_nerkh.Text) : 0;
                        sh.Adress_takhlieh = txt_Adress_takhlieh.Text;
                        sh.old_factor_forosh_by_bargashti = frm_sh_factor.sh_factor_bagashti_old;
                        db.SaveChanges();
                        Class_pelvevio.msg_mirilor_info("فاکتور را نیز دوباره ذخیره کنید تا تغییرات در فاکتور نیز اعمال شود");
                        // A fresh context drops the tracked entities after the save.
                        db = new DatabaseContext();
                    }
                }
            }
            // Runs on every path, so the form closes whether or not anything was saved.
            this.Close();
        }
        //-------------------------------------
        private void Txt_wazn_por_TextChanged(object sender, EventArgs e)
        {
            por = Class_pelvevio.contorl_null_text(txt_wazn_por.Text) == true ? decimal.Parse(txt_wazn_por.Text) : 0;
            // For example, full 12000 and empty 4500 give 7500; a minus sign typed in either box
            // is ignored.
            khales = Math.Abs(por) - Math.Abs(khali);
            txt_wazn_khales.Text = khales.ToString();
        }
        //------------------------------
        private void Txt_wazn_khali_TextChanged(object sender, EventArgs e)
        {
            khali = Class_pelvevio.contorl_null_text(txt_wazn_khali.Text) == true ? decimal.Parse(txt_wazn_khali.Text) : 0;
            khales = Math.Abs(por) - Math.Abs(khali);
            txt_wazn_khales.Text = khales.ToString();
        }
        //-------------------------------------
        private void Txt_wazn_khales_Leave(object sender, EventArgs e)
        {
            // Writes the computed value back when focus leaves, undoing any hand-typed net weight.
            khales = Math.Abs(por) - Math.Abs(khali);
            txt_wazn_khales.Text = khales.ToString();
        }
        //-------------------------------------
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
