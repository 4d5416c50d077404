/*
 * Copies the invoice currently open for editing in frm_factor into a new temporary invoice of
 * another type and number. Load requires frm_factor's edit mode, remembers the source type and
 * shows the source number and type name. The user picks a target type, either through the search
 * dialog or by typing it, which is checked on leaving the box; this sets noe_factor_maghsad and
 * can propose a free number. Save validates the number, reloads the source invoice with its items,
 * and writes a new header, its item rows and, in net mode, a tbl_net row in one SaveChanges. Data
 * passes to and from frm_factor through its static fields.
 */
using BehComponents;
using Classic.form;
using Classic.Models;
using Classic.Properties;
using static Classic.class_report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_copy_factor : Form
    {
        /// <summary>
        /// Header of the copy being built during save, reset to a fresh object after SaveChanges.
        /// </summary>
        tbl_factor Add_factor;
        /// <summary>
        /// Item rows built for the copy, added to the context with AddRange and then reset.
        /// </summary>
        List<tbl_factor_item> Add_factoritem;
        /// <summary>
        /// One context per form instance; every query here and the final SaveChanges go through it,
        /// so the added entities are tracked by it.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Target invoice type; 0 until ButtonX1_Click takes it from the search result or
        /// Txt_noe_maghsad_Leave confirms a typed one.
        /// </summary>
        decimal noe_factor_maghsad = 0;
        /// <summary>
        /// Target number parsed by ctrl_shomareh_maghsad; Btn_Exit__Click clears it.
        /// </summary>
        decimal ta_shomareh = 0;
        /// <summary>
        /// Static, so shared across form instances; Load stores frm_factor's type in old_noe_factor
        /// so Exit can put it back.
        /// </summary>
        public static decimal old_noe_factor = 0, old_sh_factor = 0;
        public static string old_date_factor = string.Empty;
        /// <summary>
        /// Set by the save handler's non-copy branch to the target type's name from tbl_setting,
        /// together with the flag below.
        /// </summary>
        public static string chang_factor_name_by_noe_factor = string.Empty;
        public static bool _change_factor_by_ctrl_f6 = false;
        public frm_copy_factor()
        {
            System.Threading.Thread.MemoryBarrier();
            InitializeComponent();
            Class_pelvevio.pelvevio_tr();

        }
        /// <summary>
        /// Validates the target number before saving and returns false to stop the save. An empty
        /// box focuses it, shows a message and fails. A non-zero number needs a target type, and if
        /// that number already exists for the type in the current fiscal year the user can accept a
        /// system number or cancel.
        /// </summary>
        bool ctrl_shomareh_maghsad()
        {
            //کنترل نوع فاکتور مقصد
            if (!string.IsNullOrEmpty(txt_shomareh_maghsad.Text) && !string.IsNullOrWhiteSpace(txt_shomareh_maghsad.Text))
            {
                // Convert.ToDecimal throws on non-numeric text; the box is set to numeric-only
                // input.
                ta_shomareh = Convert.ToDecimal(txt_shomareh_maghsad.Text);
            }
            else
            {
                ta_shomareh = 0; txt_shomareh_maghsad.Focus();
                Class_pelvevio.msg_mirilor_info("لطفا شماره فاکتور را وارد کنید");
                return false;
            }
            // A zero number skips the type and duplicate checks and returns true; the save handler
            // then turns away the text "0".
            if (ta_shomareh != 0)
            {
               
                // The box text is tested here, but the lookup below uses noe_factor_maghsad, which
                // is updated only when a type is chosen or confirmed.
                if (txt_noe_maghsad.Text == string.Empty) { Class_pelvevio.msg_mirilor_info("لطفا نوع فاکتور مقصد را با زدن اینتر انتخاب نمائید"); buttonX1.Focus(); return false; }
                bool find_noe_factor_and_sh_factor_in_tbl_fator = db.tbl_factor.
                    Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).
                    Where(a => a.noe_faktor_FK == noe_factor_maghsad).
                    Where(a => a.sh_factor == ta_shomareh).Any();
                if (find_noe_factor_and_sh_factor_in_tbl_fator)
                {

                    // Yes replaces the number with the one from
                    // find_max_sh_factor_by_noe_faktor_FK and shows it in the box; No stops the
                    // save.
                    if (MessageBoxFarsi.Show("شماره " + ta_shomareh.ToString()  + " وجود دارد آیا سیستم به شما شماره ای بدهد ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                    {
                        ta_shomareh = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe_factor_maghsad);
                        txt_shomareh_maghsad.Text = ta_shomareh.ToString();
                    }
                    else { return false; }
                }
                
            }
            return true;
        }
        /// <summary>
        /// Runs ctrl_shomareh_maghsad, checks the number and type again, then builds and saves the
        /// copy and closes the form. Each failed check shows a message and returns before anything
        /// is written.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal sh = 0;
            if (ctrl_shomareh_maghsad())
            {

                // Both an empty box and the literal "0" are refused here.
                if (txt_shomareh_maghsad.Text != string.Empty && txt_shomareh_maghsad.Text != "0")
                {
                    if (txt_noe_maghsad.Text != string.Empty)
                    {
                        sh = Convert.ToDecimal(txt_shomareh_maghsad.Text);
                        // The duplicate check is repeated on the box's current number; Yes writes
                        // a suggested number into the box and carries on, No cancels with a
                        // message.
                        bool find_noe_factor_and_sh_factor_in_tbl_fator = db.tbl_factor.
                          Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).
                          Where(a => a.noe_faktor_FK == noe_factor_maghsad).
                          Where(a => a.sh_factor == sh).Any();
                        if (find_noe_factor_and_sh_factor_in_tbl_fator)
                        {
                            if (MessageBoxFarsi.Show("شماره فاکتور " + sh + " از نوع فاکتور " + lbl_name_factor.Text + " در سیستم شما وجود دارد و شما نمیتوانید در این شماره انتقال دهید،آیا میخواهید سیستم به شما شماره فاکتوری معتبر ارائه کند ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                            {
                                txt_shomareh_maghsad.Text = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe_factor_maghsad).ToString();
                            }
                            else
                            {
                                Class_pelvevio.msg_mirilor_info("لغو عملیات"); return;
                            }
                        }
                    
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا با زدن اینتر مشخص نمائید که قرار است به چه نوعی از فاکتور تبدیل شود ");
                        buttonX1.Focus(); return;
                    }
                    chk_Copy.Checked = true;
                    if (chk_Copy.Checked)
                    {
                        
                        // The source invoice is found only through frm_factor's static number and
                        // type, so those must belong to an invoice being edited.
                        if (frm_factor.is_edit == false)
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا برای کپی جدید از این فاکتور باید در محیط اصلاح فاکتور مربوطه باشید"); return;
                        }

                        //copy_ It must be searched once more in the database
                        tbl_factor tbl_factor_copy = db.tbl_factor.Include(n => n.tbl_factor_item).
                            Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).
                            Where(n => n.sh_factor == frm_factor.sh_factor).
                            Where(n => n.noe_faktor_FK == frm_factor.noe_faktor).
                            FirstOrDefault();
                        // A source that is no longer in the database stops the save before any
                        // entity is added.
                        if (tbl_factor_copy == null)
                        {
                            Class_pelvevio.msg_mirilor_info("فاکتور مورد نظر در سیستم شما وجود ندارد"); return;
                        }
                        
                        Add_factor = new tbl_factor();
                        Add_factoritem = new List<tbl_factor_item>();
                        // Setting row of the target type; its system_cod goes into the new header
                        // and its name into the closing message.
                        tbl_setting tb_noe = Result.Get.Get.tbl_setting(noe_factor_maghsad);
                        //find max id tbl_factor
                        decimal Find_max_id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();

                        // This steps past numbers that already have a tbl_net row in this fiscal
                        // year, whatever their type, or an invoice of the target type. For
                        // example, if the box says 120 and tbl_net holds 120 and 121, the copy
                        // gets 122. The box is then updated so the user sees the final number.
                        decimal newnumberfactor = Convert.ToDecimal(txt_shomareh_maghsad.Text);
                        // The tbl_net part of this loop runs whether or not net mode is on, unlike
                        // the number lookup in ButtonX1_Click.
                        while ((from n in db.tbl_net where n.sh_factor == newnumberfactor && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali select n).Any()
                            || db.tbl_factor.Any(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor_FK == noe_factor_maghsad && a.sh_factor == newnumberfactor))
                        {
                            newnumberfactor++;
                        }
                        txt_shomareh_maghsad.Text = newnumberfactor.ToString();
                        // The new header gets its key from find_max_id_tbl_factor_in_tbl_factor,
                        // the fiscal year and user code from the current login, the target type
                        // and number, and factor_movaghat set to true; date and the other fields
                        // come from the source.
                        tbl_factor result = new tbl_factor
                        {
                            id_tbl_factor = Find_max_id_tbl_factor,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            sh_factor = newnumberfactor, //نباید شماره قبلی باشد
                            noe_faktor_FK = noe_factor_maghsad,
                            date_factor = tbl_factor_copy.date_factor,
                            cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                            des_factor_bedun_sanad = tbl_factor_copy.des_factor_bedun_sanad,
                            cod_visitor = tbl_factor_copy.cod_visitor,
                            IsFinally = tbl_factor_copy.IsFinally,
                            Time = tbl_factor_copy.Time,
                            barnameh_IsActive = tbl_factor_copy.barnameh_IsActive,
                            date_tasvieh = tbl_factor_copy.date_tasvieh,
                            des_kol = tbl_factor_copy.des_kol,
                            des_movaghat = tbl_factor_copy.des_movaghat,
                            factor_movaghat = true,
                            haml_kala = tbl_factor_copy.haml_kala,
                            id_baskool_FK = tbl_factor_copy.id_baskool_FK,
                            id_tbl_tafsili_Fk = tbl_factor_copy.id_tbl_tafsili_Fk,
                            karmozd = tbl_factor_copy.karmozd,
                            maliyat = tbl_factor_copy.maliyat,
                            old_factor_forosh_by_bargashti = tbl_factor_copy.old_factor_forosh_by_bargashti,
                            sh_barnameh = tbl_factor_copy.sh_barnameh,
                            shomareh_tolid = tbl_factor_copy.shomareh_tolid,
                            system_cod = tb_noe.system_cod.GetValueOrDefault(),
                            takhfifat = tbl_factor_copy.takhfifat

                        };
                        Add_factor = result;
                        //find max id tbl_factor item
                        decimal Find_max_id_tbl_factor_item = Class_pelvevio.find_max_id_tbl_factor_item();
                        // Each source item becomes a new row tied to the new header by both the
                        // tbl_factor navigation and id_tbl_factor_FK; its key is fetched again
                        // from find_max_id_tbl_factor_item after every row.
                        foreach (var item in tbl_factor_copy.tbl_factor_item)
                        {
                            tbl_factor_item result2 = new tbl_factor_item
                            {
                                tbl_factor = Add_factor,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                id_tbl_tafsili_Fk = item.id_tbl_tafsili_Fk,
                                maliyat = item.maliyat,
                                avarez_behdasht = item.avarez_behdasht,
                                avarez_tolid = item.avarez_tolid,
                                des_record = item.des_record,
                                id_tbl_anbar_FK = item.id_tbl_anbar_FK,
                                id_tbl_factor_FK = Add_factor.id_tbl_factor,
                                id_tbl_faktor_item = Find_max_id_tbl_factor_item,
                                mab_takh = item.mab_takh,
                                nerkh = item.nerkh,
                                tedad = item.tedad,
                                tedad_joz = item.tedad_joz
                            };
                            Add_factoritem.Add(result2);
                            Find_max_id_tbl_factor_item = Class_pelvevio.find_max_id_tbl_factor_item();
                        }
                        // The description records the source number and the source type name shown
                        // in lbl_name_factor.
                        result.DesFactor = string.Format("کپی از فاکتور شماره {0} نوع {1} " , tbl_factor_copy.sh_factor, lbl_name_factor.Text);
                        // Final - Save the new copment
                        db.tbl_factor.Add(result);
                        db.tbl_factor_item.AddRange(Add_factoritem);
                        // When any entry in frm_login._pelvevio has net set, a tbl_net row holds
                        // the new number with this machine's name and the user name, or the login
                        // code when name_karbar returns empty; the numbering loops check these
                        // rows.
                        if (frm_login._pelvevio.Any(n => n.net))
                        {
                            tbl_net tbl_net = new tbl_net
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                mashin = Environment.MachineName,
                                karbar = (Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali),
                                sh_factor = result.sh_factor,
                                noe_factor_FK = result.noe_faktor_FK
                            };
                            db.tbl_net.Add(tbl_net);
                        }
                        // Header, items and the optional tbl_net row are written by this single
                        // SaveChanges, which Entity Framework runs in one transaction.
                        db.SaveChanges();
                        Add_factor = new tbl_factor();
                        Add_factoritem = new List<tbl_factor_item>();
                        // The message gives the final number and the target type name so the user
                        // can open the temporary invoice from the invoice menu.
                        Class_pelvevio.msg_mirilor_info(string.Format("اطلاعات فاکتور شما به صورت موقت در شماره فاکتور {0} از نوع {1} ذخیره شد . برای مشاهده فاکتور مورد نظر به منوی ثبت فاکتور رفته و فاکتور {2}  را انتخاب کنید و بر روی شماره فاکتور از \n Shift + F3  استفاده کنید" , result.sh_factor, tb_noe.name_vorodi_or_khoroji , tb_noe.name_vorodi_or_khoroji));
                        
                        Close();
                    }
                    else
                    {
                        // Here nothing is written; the target type, its name and the number are
                        // handed to frm_factor through its static fields, and the message tells
                        // the user the change applies once that invoice is saved.
                        _change_factor_by_ctrl_f6 = true;
                        chang_factor_name_by_noe_factor = db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(n => n.noe_faktor == noe_factor_maghsad).FirstOrDefault().name_vorodi_or_khoroji;
                        Class_pelvevio.msg_mirilor_info("فاکتور را ذخیره کنید تا تغییرات اعمال شود");
                        frm_factor.sh_factor = sh;
                        frm_factor.name_factor_public = chang_factor_name_by_noe_factor;
                        frm_factor.noe_faktor = noe_factor_maghsad;
                        frm_factor.shomareh_factor = Convert.ToDecimal(txt_shomareh_maghsad.Text);
                        frm_factor.shomareh_maghsad_by_enteghal = Convert.ToDecimal(txt_shomareh_maghsad.Text);
                        Close();
                    }

                }
                else { Class_pelvevio.msg_mirilor_info("لطفا شماره ای معتبر ، وارد نمائید"); }
            }
        }
        private void Btn_help_Click(object sender, EventArgs e)
        {
            Class_pelvevio.msg_mirilor_info("برای استفاده از این آیتم بایستی در محیط اصلاح فاکتور مربوطه\nبرویدو شماره ای که قرار است نوع یا شماره آن کپی شود را انتخاب نموده و بعد از این فرم استفاده نمائید");
        }
        /// <summary>
        /// Edit mode is required because the source comes from frm_factor's static number and type.
        /// chk_Copy is forced checked and hidden, the source type is stored for Exit, and the
        /// source number and type name are shown.
        /// </summary>
        private void Frm_copy_factor_Load(object sender, EventArgs e)
        {
            if (frm_factor.is_edit == false)
            {
                Class_pelvevio.msg_mirilor_info("از این امکان فقط در محیط اصلاح میتوانید استفاده کنید"); Close();
            }
            chk_Copy.Checked = true;
            chk_Copy.Visible = false;
            old_noe_factor = frm_factor.noe_faktor;
            lbl_sh_mabda.Text = frm_factor.sh_factor.ToString();
            // The type name comes from the first setting row returned for the source type.
            lbl_name_factor.Text =
                Class_pelvevio.select_name_by_tbl_setting_by_noe_factor(frm_factor.noe_faktor).
                FirstOrDefault().name_vorodi_or_khoroji;
        }

        /// <summary>
        /// Lists every setting row of the current fiscal year whose noe_faktor is set and not
        /// negative, with the type code in id_tbl_tafsil and its name. After the modal search
        /// closes, the chosen code and name are read from Frm_Search's static fields into the type
        /// box, the label and noe_factor_maghsad. An empty list only raises an alert.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            Frm_Search frm_search = new Frm_Search();
            List<rpt_search> lst = (from a in Classic.Result.GetAll.GetAll.tbl_setting(false).
                                    Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.noe_faktor != null && a.noe_faktor >= 0)
                                    select new rpt_search
                                    {
                                        id_tbl_tafsil = a.noe_faktor,
                                        name = a.name_vorodi_or_khoroji
                                    }).ToList();
            if (lst.Any())
            {
                frm_search.lst_search_filter.Clear();
                frm_search.lst_search_filter.AddRange(lst);
                frm_search.dgv_search.DataSource = null;
                frm_search.dgv_search.DataSource = lst;
                frm_search.dgv_search.AutoGenerateColumns = false; frm_search.dgv_search.EndEdit();
                frm_search.ShowDialog();
                txt_noe_maghsad.Text =
                    Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_maghsad.Text =
                    Frm_Search.NameSarfaslDgvFrmSearch;

                noe_factor_maghsad = Frm_Search.CodSarfaslDgvFrmSearch;
                frm_search.lst_search_filter.Clear();
            }
            else
            {
                Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
            }

            // With a target name shown, a number is proposed from
            // find_max_sh_factor_by_noe_faktor_FK; in net mode it then steps past numbers held in
            // tbl_net for this fiscal year, so a proposal of 50 with tbl_net rows for 50 and 51
            // becomes 52.
            Class_pelvevio.search_defulte(); if (!string.IsNullOrEmpty(lbl_maghsad.Text) && !string.IsNullOrWhiteSpace(lbl_maghsad.Text))
            {
                decimal maxnumberfactor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(Decimal.Parse(txt_noe_maghsad.Text));
                if (frm_login._pelvevio.Any(n => n.net))
                {
                    while ((from n in db.tbl_net where n.sh_factor == maxnumberfactor && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali select n).Any())
                    {
                        maxnumberfactor++;
                    }
                }
                txt_shomareh_maghsad.Text = maxnumberfactor.ToString();
            }
        }

        /// <summary>
        /// Checks a typed target type against tbl_setting for the current fiscal year. An empty box
        /// is ignored; an unknown type shows a message and refocuses the box, leaving
        /// noe_factor_maghsad unchanged; a known one becomes the target. Non-numeric text makes
        /// Convert.ToDecimal throw.
        /// </summary>
        private void Txt_noe_maghsad_Leave(object sender, EventArgs e)
        {
            if (txt_noe_maghsad.Text != string.Empty)
            {
                decimal id = 0;
                id = Convert.ToDecimal(txt_noe_maghsad.Text);

                bool ctrl = db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(n => n.noe_faktor == id).
                    Any();
                if (!ctrl) { Class_pelvevio.msg_mirilor_info("نوع فاکتور  " + txt_noe_maghsad.Text + " وجود ندارد لطفا دقت بیشتری نمائید"); txt_noe_maghsad.Focus(); }
                else
                {
                    noe_factor_maghsad = id;
                }

            }
        }

        private void chk_Copy_CheckedChanging(object sender, DevComponents.DotNetBar.Controls.CheckBoxXChangeEventArgs e)
        {

        }

        /// <summary>
        /// Puts frm_factor's type back to the value stored in Load, then clears that static and the
        /// target number before closing, so a later open starts from zero.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            frm_factor.noe_faktor = old_noe_factor;
            old_noe_factor = 0;
            ta_shomareh = 0;
            Close();
        }
    }
}
