/*
 * Holds maintenance actions for the current fiscal year, which every query takes from
 * frm_login.id_tbl_sale_mali. One handler reads an id range from the settings table and adds a
 * default tbl_tafsil_end row for each tbl_tafsil id in that range that has none, then reports how
 * many it added. Another loads every tbl_hesab row, sums debit and credit per sh_sanad, and lists
 * the documents whose difference is not zero in a grid form. The third opens another form modally.
 * Each handler opens its own DatabaseContext, and the only state they share is the range fields
 * set by the first handler.
 */
using BehComponents;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Classic.DTOs.ErrorHandle;
using Classic.DTOs.Motevasetkharid;

namespace Classic.form
{
    public partial class frm_radyabi : Form
    {
        private List<factor_ByHandleError> tbl_factordto;
        private List<tbl_factor_item> tbl_factor_itemdto;
        private List<hesab_ByHandleError> tbl_hesabdto;
        private List<tbl_setting> lst_tbl_settingDto;
        private List<taf_EndByHandleError> tbl_tafsil_end_dto;
        private List<factor_ByHandleError> List_tbl_factor;
        private List<tbl_factor_item> List_tbl_factor_item;
        private List<hesab_ByHandleError> List_tbl_hesab;
        public List<codsarfaslkhataByBaha> codsarfaslkhataByBaha;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btn_zirvahed;
        private DevComponents.DotNetBar.ButtonX btn_tafavot_asnad;
        private DevComponents.DotNetBar.ButtonX btn_aghlam_baz;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX btn_havaleh_is_true;
        private DevComponents.DotNetBar.ButtonX btn_list_mandeh_manfi;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX btn_find_sarfasl_acc;
        private DevComponents.DotNetBar.ButtonX btn_find_sarfasl_anbar;
        private DevComponents.DotNetBar.ButtonX btn_net;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;

        DatabaseContext db = new DatabaseContext();

        private System.ComponentModel.IContainer components = null;

        public frm_radyabi()
        {
            InitializeComponent();
        }

        #region سرفصل گذاری خودکار انبار-what
        /// <summary>
        /// Set by btn_zirvahed_Click from the settings row and kept on the form afterwards; 0 means
        /// the range was not found or not filled in.
        /// </summary>
        public decimal az_cod_anbar = 0, ta_cod_anbar = 0;
        private decimal cod_hazineh_mavad_masrafi = 0;
        private void btn_zirvahed_Click(object sender, EventArgs e)
        {
            int dt = 1;
            if (MessageBoxFarsi.Show("\nلطفا حتما قبل از انجام اینکار بکاب بگیرید آیا اطمینان به انجام این کار را دارید ؟",
                "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Exclamation,
                MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                #region دریافت بازه اسناد انبار دائمی
                int count = 0;
                using (DatabaseContext db = new DatabaseContext())
                {
                    // Takes the first settings row of the fiscal year with noe_faktor 21; its two
                    // tafsil ids give the lower and upper bounds of the range.
                    var getcod_anbar = db.tbl_setting
                        .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor == 21)
                        .Select(a => new
                        {
                            az_cod_anbar = a.id_tbl_tafsili_Fk,
                            ta_cod_anbar = a.ta_id_tbl_tafsili_FK
                        }).FirstOrDefault();

                    // A missing row or a null column both give 0, and the check below treats 0 as
                    // not configured.
                    az_cod_anbar = getcod_anbar != null && getcod_anbar.az_cod_anbar != null ? getcod_anbar.az_cod_anbar.Value : 0;
                    ta_cod_anbar = getcod_anbar != null && getcod_anbar.ta_cod_anbar != null ? getcod_anbar.ta_cod_anbar.Value : 0;

                    #endregion

                    // Both bounds must be non-zero, or nothing is written and the not-configured
                    // message is shown.
                    if (az_cod_anbar != 0 && ta_cod_anbar != 0)
                    {
                        // Both bounds are inclusive: with a range of 100 to 105, ids 100 and 105
                        // are both selected.
                        var select_tafsil = db.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id_tbl_tafsil >= az_cod_anbar && a.id_tbl_tafsil <= ta_cod_anbar)
                            .Select(a => a.id_tbl_tafsil).ToList();

                        if (select_tafsil.Count > 0)
                        {
                            #region انتخاب تفصیلی های تعریف شده در زیر واحد ها
                            // Gets, in one query, the ids in the range that already have a detail
                            // row, so the loop below can compare against this list in memory.
                            var getdetail = db.tbl_tafsil_end.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                            && a.id_tbl_tafsil_FK >= az_cod_anbar && a.id_tbl_tafsil_FK <= ta_cod_anbar)
                            .Select(a => a.id_tbl_tafsil_FK).ToList();

                            foreach (var item in select_tafsil)
                            {
                                // FirstOrDefault on an int list gives 0 when there is no match, so
                                // 0 here means the id has no detail row yet. Example: if the
                                // tafsil ids are 100, 101 and 102 and only 101 has a row, rows are
                                // added for 100 and 102 and count ends at 2.
                                var t = getdetail.Where(a => a == item).FirstOrDefault();
                                if (t == 0)
                                {
                                    // Default values for a new row: the same unit name for both
                                    // units, zirvahed set to 1 from dt, and zero for prices,
                                    // barcode, discount, tax and groups.
                                    tbl_tafsil_end end_dt = new tbl_tafsil_end()
                                    {
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                        id_tbl_tafsil_FK = item,
                                        vahed1 = "عدد",
                                        zirvahed = dt,
                                        vahed2 = "عدد",
                                        price_khordeh = 0,
                                        price_omdeh = 0,
                                        price_pakhsh = 0,
                                        noghteh_sefaresh = 0,
                                        barcode = 0,
                                        takhfif = 0,
                                        maliyat = 0,
                                        moshakhasat = "0",
                                        id_group_asli = 0,
                                        id_tbl_tafkiki_group_FK = 0
                                    };
                                    db.tbl_tafsil_end.Add(end_dt);
                                    // Each new row is saved as it is added, so rows added before a
                                    // failure stay in the database.
                                    db.SaveChanges();
                                    count += 1;
                                }

                            }
                            #endregion
                        }

                        // Reports the count even when it is 0, including when the range holds no
                        // tafsil ids.
                        Class_pelvevio.msg_mirilor_info(" تعداد" + count.ToString() + "عدد سرفصل ، به درستی انجام شد");
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("جدول تنظیمات شما تنظیم نیست ، لطفا با پشتیبانی هماهنگ کنید");
                    }
                }
            }
        }
        #endregion

        private void btn_tafavot_asnad_Click(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                // Loads every accounting row of the year at once; all the grouping below runs in
                // memory.
                List<tbl_hesab> tbl_hesabs = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                // Stops the button from being pressed again while the check runs; it is enabled
                // again after the result or the cancel message.
                btn_tafavot_asnad.Enabled = false;
                List<Contorl_tafavot_sanad> list = new List<Contorl_tafavot_sanad>();

                var sanads = tbl_hesabs.Select(n => n.sh_sanad).Distinct().ToList();
                // With no documents the confirmation is not shown and the cancel message appears.
                if (sanads.Any() && MessageBoxFarsi.Show("این کار با توجه به اطلاعات شما کمی زمانبر است \nآیا اطمینان به انجام این کار را دارید؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Exclamation, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    foreach (var Sanad in sanads)
                    {
                        // The filter keeps one sh_sanad, so the grouping gives at most one line:
                        // that document's debit and credit totals and the noe_sanad of its first
                        // row.
                        var lines = tbl_hesabs.Where(a => a.sh_sanad == Sanad)
                            .GroupBy(a => a.sh_sanad).Select((res) =>
                            {
                                var sanad = res.Key;
                                var mab_bed = res.Sum(n => n.mab_bed);
                                var mab_bes = res.Sum(n => n.mab_bes);
                                var noe_sanad = res.Select(n => n.noe_sanad).FirstOrDefault();
                                // Sum over nullable decimals skips nulls and gives 0, not null, so
                                // the .Value calls below always have a value. Example: debits 1000
                                // and 300 against one credit of 1000 give a tafavot of 300.
                                var tafavot = res.Sum(n => n.mab_bed) - res.Sum(n => n.mab_bes);
                                return new
                                {
                                    sanad,
                                    mab_bed,
                                    mab_bes,
                                    noe_sanad,
                                    tafavot
                                };
                            }).ToList();

                        if (lines.Any())
                        {
                            var sum_tafavot = lines.Sum(n => n.tafavot);

                            // Only unbalanced documents are collected; a document whose totals
                            // match is dropped.
                            if (sum_tafavot != 0)
                            {
                                list.AddRange(lines.Select(item => new Contorl_tafavot_sanad
                                {
                                    mab_bed = item.mab_bed.Value, mab_bes = item.mab_bes.Value, tafavot = item.tafavot.Value,
                                    noe_sanad = item.noe_sanad, sh_sanad = item.sanad
                                }));
                            }
                        }
                    }

                    if (list.Any())
                    {
                        // The difference is worked out again from the stored totals, and noe_sanad
                        // 1 gets one label while every other value gets the other.
                        var list_dara_ekhtelaf = list.Where(a => a.tafavot != 0).Select(a => new
                        {
                            a.sh_sanad,
                            tafavot = a.mab_bed - a.mab_bes,
                            noe_sanad = a.noe_sanad == 1 ? "دائمی" : "موقت"
                        }).ToList();

                        if (list_dara_ekhtelaf.Any())
                        {
                            frm_list_asnad_dara_ekhtelaf fr = new frm_list_asnad_dara_ekhtelaf();
                            // The grid is bound to the anonymous list, so its columns are
                            // sh_sanad, tafavot and noe_sanad.
                            fr.dg_.DataSource = list_dara_ekhtelaf;
                            fr.ShowDialog();
                            fr.Activate();
                        }
                        else Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");

                    }
                    else Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                }
                else
                    Class_pelvevio.msg_mirilor_info("لغو عملیات ...");
                btn_tafavot_asnad.Enabled = true;
            }
        }

        private void btn_aghlam_baz_Click(object sender, EventArgs e)
        {
            // Opens the form modally, so this form waits until it is closed.
            frm_sabt_mojaddad_aghlam_baz fr = new frm_sabt_mojaddad_aghlam_baz();
            fr.ShowDialog();
        }
    }
}
