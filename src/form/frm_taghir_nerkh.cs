/*
 * Raises or lowers one of three stored prices by a percentage across a range of detail codes in
 * the current fiscal year, optionally narrowed by a range of main-group ids. On load, the default
 * code range is read from the settings row with noe_faktor 21, and the form closes if that row is
 * missing. The two group buttons fill the group boxes from the static fields of frm_search_groups.
 * Saving checks the inputs and asks for confirmation, then builds the list of matching codes. Each
 * code is then updated through its own fresh DatabaseContext, while the save and exit buttons stay
 * disabled and helper threads run until the finally block aborts them.
 */
using BehComponents;
using Classic.Models;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_taghir_nerkh : Form
    {
        public frm_taghir_nerkh()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by the load query and the initial code query in the save handler; the update
        /// loops replace it with a new context for every code, so it no longer holds the context
        /// created here once an update has run.
        /// </summary>
        Models.DatabaseContext db = new Models.DatabaseContext();
        /// <summary>
        /// Default code range (inclusive) taken from the settings row on load; used when a code box
        /// is empty and, for the retail-increase branch, as a second range check.
        /// </summary>
        public decimal az_cod_anbar = 0;
        public decimal ta_cod_anbar = 0;
        /// <summary>
        /// Both columns of the settings row must hold values, because calling .Value on a null
        /// nullable throws InvalidOperationException before the form is usable.
        /// </summary>
        private void Frm_taghir_nerkh_Load(object sender, EventArgs e)
        {
            // Only the first settings row for the logged-in fiscal year with noe_faktor 21 is
            // used; any further rows are ignored.
            var tuple = db.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor == 21)
                .Select(a => new
                {
                    id1 = a.id_tbl_tafsili_Fk,
                    id2 = a.ta_id_tbl_tafsili_FK
                }).FirstOrDefault();
            if (tuple != null)
            {
                az_cod_anbar = tuple.id1.Value;
                ta_cod_anbar = tuple.id2.Value;
            }
            else
            {
                // Close is called from inside Load, and execution still continues to the focus
                // lines below before the handler returns.
                Class_pelvevio.msg_mirilor_info("لطفا محدوده انبار را در جدول تنظیمات تنظیم کنید");
                this.Close();
            }
            txt_az_cod.Focus();
            txt_az_cod.SelectAll();
        }

        private void Btn_help_Click(object sender, EventArgs e)
        {
            Class_pelvevio.msg_mirilor_info("مثال :\nفرض کنید میخواهید نرخ  عمده را نسبت به نرخ خرده تغییر دهید \nابتدا بایستی محدوده سرفصل ها را مشخص نمائید سپس درصدی که قرار است تغییر انجام بگیرد را وارد نمائید\nو در نهایت نرخی که قرار است بر اساس آن تغییر اعمال شود را از انتخاب نرخ انتخاب کنید  وانتخاب نمائید که کدام نرخ قراراست تغییر نماید");
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also wired to txt_az_grouh's Leave event, and in both cases it rewrites txt_az_cod with
        /// the value return_az_cod builds from it, not the box that lost focus.
        /// </summary>
        private void Txt_az_cod_Leave(object sender, EventArgs e)
        {
            txt_az_cod.Text = Class_pelvevio.return_az_cod(txt_az_cod.Text);
        }

        /// <summary>
        /// Also wired to txt_ta_grouh's Leave event; either way it is txt_ta_cod that gets
        /// rewritten through return_ta_cod.
        /// </summary>
        private void Txt_ta_cod_Leave(object sender, EventArgs e)
        {
            txt_ta_cod.Text = Class_pelvevio.return_ta_cod(txt_ta_cod.Text);
        }
        /// <summary>
        /// Scratch values shared by both group buttons; each click overwrites them with whatever
        /// the search dialog left in its static fields.
        /// </summary>
        decimal id = 0; string name = "";
        private void Btn_ta_grouh_Click(object sender, EventArgs e)
        {
            // The static flag is set before the dialog opens and cleared after it closes, so other
            // users of frm_search_groups see it only during this search.
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            // A zero id or an empty name counts as no selection, and the boxes are left unchanged.
            if (id != 0 && name != string.Empty)
            {
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        /// <summary>
        /// Picking a start group also sets the end group to the same id and name, so one click
        /// selects a single group; btn_ta_grouh can then widen the range.
        /// </summary>
        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            if (id != 0 && name != string.Empty)
            {
                lbl_az_grouh.Text = name;
                txt_az_grouh.Text = id.ToString();
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        /// <summary>
        /// The checks run in a fixed order (price type, direction, percent, confirmation), and the
        /// first failure shows a message, focuses its control where relevant and stops. Only when
        /// all of them pass does the update run.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            if (cmb_entekhab.SelectedItem == null)
            {
                Class_pelvevio.msg_mirilor_info("لطفا نوع قیمتی که قرار است تغییر دهید را مشخص نمائید");cmb_entekhab.Focus();
            }
            else if (cmb_afzayesh_or_kahesh.SelectedItem == null)
            {
                Class_pelvevio.msg_mirilor_info("لطفا مشخص نمائید که نرخ انتخابی قرار است افزایش یا کاهش داشته باشد ");cmb_afzayesh_or_kahesh.Focus();
            }
            else if (string.IsNullOrEmpty(txt_darsad.Text) || string.IsNullOrWhiteSpace(txt_darsad.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا میزان درصد را مشخص نمائید ");txt_darsad.Focus();
            }
            else if (MessageBoxFarsi.Show("این کار با توجه به قدرت سیستم شما و محدوده انتخابی ممکن است زمان بر باشد \nلطفا زمانی این کار را شروع کنید که از قبل بکاب گرفته باشید و هم به اندازه کافی زمان داشته باشید \n، آیا همچنان ادامه میدهید ؟لطفا تا زمانیکه دکمه ذخیره و خروج فعال نشدند فرم را نبندید ", "توجــــه", MessageBoxFarsiButtons.YesNo,MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.No)
            {
                Class_pelvevio.msg_mirilor_info("اجرای عملیات لغو شد");
            }
            else
            {
                // Both buttons stay disabled until the finally block, or the empty-list branch,
                // re-enables them. This keeps the form from being saved twice or closed mid-update
                // while work runs on the UI thread.
                _btn_save.Enabled = false;Btn_Exit_.Enabled = false;
            System.Threading.Thread aaa = new System.Threading.Thread(Class_pelvevio.startig_thered);
            aaa.Start();
            // Gives the first helper thread 200 ms to start before the blocking database work
            // begins on this thread.
            System.Threading.Thread.Sleep(200);
            {
                decimal az_cod = 0;decimal ta_cod = 0;decimal darsad_e_taghir = 0;decimal mablagh_e_taghir = 0;
                // txt_darsad is numeric-only and limited to three characters in the designer, so
                // the percent is a whole number from 0 to 999.
                darsad_e_taghir = decimal.Parse(txt_darsad.Text);
                // An empty code box falls back to the settings range; for example, with an empty
                // start box and az_cod_anbar 1000, the query starts at code 1000.
                az_cod = txt_az_cod.Text != string.Empty ? decimal.Parse(txt_az_cod.Text) : az_cod_anbar;
                ta_cod= txt_ta_cod.Text != string.Empty ? decimal.Parse(txt_ta_cod.Text) : ta_cod_anbar;
                // The code range is filtered in the database and sorted by code; the prices read
                // here are a snapshot, and every later calculation starts from them rather than
                // from the row re-read for saving.
                var list_coed=db.tbl_tafsil_end.Where(a=>a.id_tbl_sale_mali_FK== frm_login.id_tbl_sale_mali && a.id_tbl_tafsil_FK>=az_cod && a.id_tbl_tafsil_FK<=ta_cod).OrderBy(a=>a.id_tbl_tafsil_FK)
                        .Select(a => new
                {
                    id = a.id ,
                    cod = a.id_tbl_tafsil_FK,
                    price_khordeh = a.price_khordeh,
                     price_omdeh = a.price_omdeh, price_pakhsh = a.price_pakhsh
                        ,id_grouh_aslli=a.id_group_asli
                }).ToList();
                // The group filter applies only when both group boxes hold text and runs in memory
                // on the already loaded list; with one box empty, no group filtering happens.
                if (txt_az_grouh.Text!=string.Empty && txt_ta_grouh.Text!=string.Empty)
                {
                     list_coed=list_coed.Where(n => n.id_grouh_aslli >= decimal.Parse(txt_az_grouh.Text.Trim()) && n.id_grouh_aslli <= decimal.Parse(txt_ta_grouh.Text.Trim()))
                        .ToList();
                }
                // With no matching codes, the first helper thread is aborted and the buttons are
                // re-enabled here, because this path never reaches the finally block.
                if (list_coed.Count==0)
                {
                    Class_pelvevio.msg_mirilor_info("تعداد سرفصل انتخاب شده صفر میباشد");
                     _btn_save.Enabled = true;Btn_Exit_.Enabled = true;
                    aaa.Abort();
                }
                else
                {
                    Thread jj = new Thread(Class_pelvevio.startig_thered);
                    jj.Start();

                    // Three helper threads are now running (aaa, jj, a_th); the finally block
                    // aborts all three whether the updates finish or throw.
                    Thread a_th=new Thread(Class_pelvevio.startig_thered);
                    a_th.Start();
                    try
                    {
                    // Index 0, 1 and 2 of cmb_entekhab select price_khordeh, price_omdeh and
                    // price_pakhsh, and index 0 or 1 of cmb_afzayesh_or_kahesh selects increase or
                    // decrease.
                    if (cmb_entekhab.SelectedIndex == 0)
                    {
                        if (cmb_afzayesh_or_kahesh.SelectedIndex == 0)
                        {
                            foreach (var cod in list_coed)
                            {
                                // Only this branch checks each code against the settings range
                                // again, and it is also the only one that does not require the
                                // code to appear in tbl_factor_item.
                                if (cod.cod >= az_cod_anbar && cod.cod <= ta_cod_anbar)
                                {
                                    // A new context per code keeps each SaveChanges limited to one
                                    // row; a row that has vanished since the list was built is
                                    // reported by code and skipped.
                                    db = new Models.DatabaseContext();
                                     var itm = db.tbl_tafsil_end.Where(a => a.id == cod.id).SingleOrDefault();
                                    if (itm == null)
                                    {
                                        Class_pelvevio.msg_mirilor_info("سرفصل "+ cod.cod+" تغییری نکرده است لطفا کد را یادداشت و بعدا تغییر دهید");
                                    }
                                    else
                                    {
                                        // Worked example: price_khordeh 12,500 with a 10 percent
                                        // change gives 12,500 × 10 / 100 = 1,250. A null price
                                        // makes .Value throw, which ends the loop and jumps to
                                        // finally.
                                        mablagh_e_taghir = cod.price_khordeh.Value * darsad_e_taghir / 100;
                                        if (txt_gerd.Text!=string.Empty)
                                        {
                                            // The change amount, not the final price, is passed to
                                            // round_number with the digit count from txt_gerd.
                                            // That box is numeric-only with one character, so the
                                            // count is 0 to 9.
                                            mablagh_e_taghir = Class_pelvevio.round_number(mablagh_e_taghir, int.Parse(txt_gerd.Text));
                                        }
                                        // Continuing the example, the new retail price is 12,500 +
                                        // 1,250 = 13,750; the decrease branch below would store
                                        // 11,250 instead.
                                        itm.price_khordeh = cod.price_khordeh + mablagh_e_taghir;
                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                        if (cmb_afzayesh_or_kahesh.SelectedIndex == 1)
                        {
                            foreach (var cod in list_coed)
                            {
                                db = new Models.DatabaseContext();
                                // The if-body is empty, so here only codes that do appear in
                                // tbl_factor_item for the current fiscal year are decreased; the
                                // others fall through untouched.
                                if (!db.tbl_factor_item.Any(n =>n.id_tbl_tafsili_Fk==cod.cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                                {
                                    //بررسی میکند آیا سرفصل در جدول فاکتور فروش موجود است یا خیر
                                }
                                else
                                {
                                       var itm = db.tbl_tafsil_end.Where(a => a.id == cod.id).SingleOrDefault();
                                    if (itm == null)
                                    {
                                        Class_pelvevio.msg_mirilor_info("سرفصل " + cod.cod + " تغییری نکرده است لطفا کد را یادداشت و بعدا تغییر دهید");
                                    }
                                    else
                                    {
                                        mablagh_e_taghir = cod.price_khordeh.Value * darsad_e_taghir / 100;
                                        if (txt_gerd.Text != string.Empty)
                                        {
                                            mablagh_e_taghir = Class_pelvevio.round_number(mablagh_e_taghir, int.Parse(txt_gerd.Text));
                                        }
                                        itm.price_khordeh = cod.price_khordeh - mablagh_e_taghir;
                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                    }
                    if (cmb_entekhab.SelectedIndex == 1)
                    {
                        if (cmb_afzayesh_or_kahesh.SelectedIndex == 0)
                        {
                            foreach (var cod in list_coed)
                            {
                                db = new Models.DatabaseContext();
                                // The wholesale and distribution branches use continue to skip
                                // codes that have no tbl_factor_item row in this fiscal year, so
                                // only codes with such rows are changed.
                                if (!db.tbl_factor_item.Any(n => n.id_tbl_tafsili_Fk == cod.cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                                {
                                    //بررسی میکند آیا سرفصل در جدول فاکتور فروش موجود است یا خیر
                                    continue;
                                }
                                else
                                {
                                    var itm=db.tbl_tafsil_end.Where(a => a.id == cod.id).SingleOrDefault();
                                    if (itm == null)
                                    {
                                        Class_pelvevio.msg_mirilor_info("سرفصل " + cod.cod + " تغییری نکرده است لطفا کد را یادداشت و بعدا تغییر دهید");
                                    }
                                    else
                                    {
                                        // Same arithmetic on price_omdeh: for example, 8,000 at 5
                                        // percent gives 400, stored as 8,400 for an increase.
                                        mablagh_e_taghir = cod.price_omdeh.Value * darsad_e_taghir / 100;
                                        if (txt_gerd.Text != string.Empty)
                                        {
                                            mablagh_e_taghir = Class_pelvevio.round_number(mablagh_e_taghir, int.Parse(txt_gerd.Text));
                                        }
                                        itm.price_omdeh = cod.price_omdeh + mablagh_e_taghir;
                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                        if (cmb_afzayesh_or_kahesh.SelectedIndex == 1)
                        {
                            foreach (var cod in list_coed)
                            {
                                db = new Models.DatabaseContext();
                                if (!db.tbl_factor_item.Any(n => n.id_tbl_tafsili_Fk == cod.cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                                {
                                    //بررسی میکند آیا سرفصل در جدول فاکتور فروش موجود است یا خیر
                                    continue;
                                }
                                else
                                {
                                        var itm = db.tbl_tafsil_end.Where(a => a.id == cod.id).SingleOrDefault();
                                    if (itm == null)
                                    {
                                        Class_pelvevio.msg_mirilor_info("سرفصل " + cod.cod + " تغییری نکرده است لطفا کد را یادداشت و بعدا تغییر دهید");
                                    }
                                    else
                                    {
                                        mablagh_e_taghir = cod.price_omdeh.Value * darsad_e_taghir / 100;
                                        if (txt_gerd.Text != string.Empty)
                                        {
                                            mablagh_e_taghir = Class_pelvevio.round_number(mablagh_e_taghir, int.Parse(txt_gerd.Text));
                                        }
                                        // A decrease larger than the price is not limited here: at
                                        // 150 percent, 8,000 becomes 8,000 − 12,000 = −4,000.
                                        itm.price_omdeh = cod.price_omdeh - mablagh_e_taghir;
                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                    }
                    if (cmb_entekhab.SelectedIndex == 2)
                    {
                        if (cmb_afzayesh_or_kahesh.SelectedIndex == 0)
                        {
                            foreach (var cod in list_coed)
                            {
                                db = new Models.DatabaseContext();
                                if (!db.tbl_factor_item.Any(n => n.id_tbl_tafsili_Fk == cod.cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                                {
                                    //بررسی میکند آیا سرفصل در جدول فاکتور فروش موجود است یا خیر
                                    continue;
                                }
                                else
                                {
                                        var itm = db.tbl_tafsil_end.Where(a => a.id == cod.id).SingleOrDefault();
                                    if (itm == null)
                                    {
                                        Class_pelvevio.msg_mirilor_info("سرفصل " + cod.cod + " تغییری نکرده است لطفا کد را یادداشت و بعدا تغییر دهید");
                                    }
                                    else
                                    {
                                        // Distribution price example: price_pakhsh 20,000 at 3
                                        // percent gives 600, which becomes 20,000 after rounding
                                        // only if the digit count drops it; the stored price is
                                        // then the snapshot plus the rounded amount.
                                        mablagh_e_taghir = cod.price_pakhsh.Value * darsad_e_taghir / 100;
                                        if (txt_gerd.Text != string.Empty)
                                        {
                                            mablagh_e_taghir = Class_pelvevio.round_number(mablagh_e_taghir, int.Parse(txt_gerd.Text));
                                        }
                                        itm.price_pakhsh = cod.price_pakhsh + mablagh_e_taghir;
                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                        if (cmb_afzayesh_or_kahesh.SelectedIndex == 1)
                        {
                            foreach (var cod in list_coed)
                            {
                                db = new Models.DatabaseContext();
                                if (!db.tbl_factor_item.Any(n => n.id_tbl_tafsili_Fk == cod.cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                                {
                                    //بررسی میکند آیا سرفصل در جدول فاکتور فروش موجود است یا خیر
                                    continue;
                                }
                                else
                                {
                                        var itm = db.tbl_tafsil_end.Where(a => a.id == cod.id).SingleOrDefault();
                                    if (itm == null)
                                    {
                                        Class_pelvevio.msg_mirilor_info("سرفصل " + cod.cod + " تغییری نکرده است لطفا کد را یادداشت و بعدا تغییر دهید");
                                    }
                                    else
                                    {
                                        mablagh_e_taghir = cod.price_pakhsh.Value * darsad_e_taghir / 100;
                                        if (txt_gerd.Text != string.Empty)
                                        {
                                            mablagh_e_taghir = Class_pelvevio.round_number(mablagh_e_taghir, int.Parse(txt_gerd.Text));
                                        }
                                        itm.price_pakhsh = cod.price_pakhsh - mablagh_e_taghir;
                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                    }

                    // Runs only if every branch completed without an exception; rows already saved
                    // before a failure stay saved, since each code was committed separately.
                    frm_example.message_save();
                    }
                    finally
                    {
                    // Stops the threads started before and during the update once every branch has
                    // finished saving or one has failed.
                    a_th.Abort();
                     // Re-enabled in finally, so the user can save again or exit even after an
                     // exception ends the update loop.
                     _btn_save.Enabled = true;
                     Btn_Exit_.Enabled = true;
                    aaa.Abort();jj.Abort();
                    }
                }
            }
            }
        }
    }
}
