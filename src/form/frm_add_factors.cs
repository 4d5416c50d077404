/*
 * Imports invoice lines from a tab-separated text file, shows them in the grid, and on save turns
 * them into new factor headers, factor items and, when the chosen factor type's settings call for
 * it, balanced accounting voucher rows, all written in one database save. The read handler fills
 * lst_readdata, which ImportData consumes, so reading must come before saving. ImportData also
 * needs a factor type in txt_noe_factor, which the search button or a typed code supplies. On a
 * successful save the read data is cleared, so saving again needs a fresh read.
 */
using BehComponents;
using Classic.Models;
using Classic.Result.Get;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_add_factors : Form
    {
        /// <summary>
        /// Every row parsed from the last file read. It is a separate list from the grid's data
        /// source, so clearing it after a save leaves the grid showing the old rows.
        /// </summary>
        List<class_report.rpt_sabt_factor>
            lst_readdata = null;

        /// <summary>
        /// Rows of the one factor number being processed in the current ImportData loop pass. It is
        /// rebuilt on each pass.
        /// </summary>
        List<class_report.rpt_sabt_factor>
            lst_filterdatabyfactor = null;

        /// <summary>
        /// Factor headers built during one ImportData run. They are added to the context together
        /// only at the end.
        /// </summary>
        List<tbl_factor>
            GetAll_tbl_factor = null;

        /// <summary>
        /// Items for every factor built in the run. The per-factor sums filter this list by
        /// id_tbl_factor_FK.
        /// </summary>
        List<tbl_factor_item>
            GetAll_tbl_factor_item = null;

        /// <summary>
        /// Voucher rows for every factor in the run, saved in the same SaveChanges call as the
        /// factors and items.
        /// </summary>
        List<tbl_hesab>
        GetAll_tbl_hesab = null;

        /// <summary>
        /// Settings row for the chosen factor type. It supplies system_cod, sanad_darad and
        /// name_vorodi_or_khoroji to ImportData.
        /// </summary>
        tbl_setting
      Get_tblSettings
          = null;

        public frm_add_factors()
        {
            // Creates the controls and hooks the designer events, including Leave on
            // txt_noe_factor and the button clicks.
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            // Closing the form drops any rows that were read but not saved.
            this.Close();
        }

        private void _btn_add_sarfasl_Click(object sender, EventArgs e)
        {
            string strImportLocation = string.Empty;
            // Picks the file to import. Only a path chosen with OK is kept.
            OpenFileDialog od = new OpenFileDialog();
            od.Title = "خواندن فایل اکسل  ...";
            // Both filter entries accept plain text; the file is read as tab-separated lines, not
            // as a workbook.
            od.Filter = "فایل اکسل (*.txt)|*.txt|All files (*.*)|*.*";
            od.FilterIndex = 1;
            if (od.ShowDialog() == DialogResult.OK)
            {
                strImportLocation = od.FileName;
            }
            else
            {
                // On cancel the form is closed, and the empty path then leads into the cancel
                // message below.
                this.Close();
            }

            // The first test already covers empty strings, so the second adds nothing. An empty
            // path means the user cancelled.
            if (string.IsNullOrWhiteSpace(strImportLocation) || string.IsNullOrEmpty(strImportLocation))
            {
                Class_pelvevio.msg_mirilor_info("عملیات خواندن اطلاعات لغو شد");
            }
            else
            {
                // Skip(1) drops the header line. Every other line becomes one item row, and lines
                // with the same factor number are grouped later in ImportData.
                List<class_report.rpt_sabt_factor> lst_Async_ImportCodes = File.ReadAllLines(strImportLocation)
                    .Skip(1)
                    .Select(line => {

                        // Fields are located by position: 0 factor number, 1 date, 2 counterparty
                        // code, 4 to 14 the item fields. Index 3 is never read, and the grid
                        // column for it has no DataPropertyName. A line with fewer than 15 fields,
                        // or a non-numeric value, throws out of this handler.
                        var parts = line.Split('\t');
                        // An empty field becomes 0, or "0" for the date and waybill number.
                        // barnameh_IsActive is true for any non-empty value other than "0"; for
                        // example, "1" or "yes" gives true, while "" and "0" give false.
                        var info = new class_report.rpt_sabt_factor

                        {
                            Sh_factor = parts[0] != string.Empty ? decimal.Parse(parts[0]) : 0,
                            Date_factor = parts[1] != string.Empty ? parts[1] : "0",
                            Codtaraf = parts[2] != string.Empty ? decimal.Parse(parts[2]) : 0,
                            codKala = parts[4] != string.Empty ? decimal.Parse(parts[4]) : 0,
                            tedad = parts[5] != string.Empty ? decimal.Parse(parts[5]) : 0,
                            nerkh = parts[6] != string.Empty ? decimal.Parse(parts[6]) : 0,
                            mablagh = parts[7] != string.Empty ? decimal.Parse(parts[7]) : 0,
                            mab_takh = parts[8] != string.Empty ? decimal.Parse(parts[8]) : 0,
                            mab_bad_takh = parts[9] != string.Empty ? decimal.Parse(parts[9]) : 0,
                            Rialarzesh_afzudeh = parts[10] != string.Empty ? decimal.Parse(parts[10]) : 0,
                            Avarez_tolid = parts[11] != string.Empty ? decimal.Parse(parts[11]) : 0,
                            mablagh_khales = parts[12] != string.Empty ? decimal.Parse(parts[12]) : 0,
                            barnameh_IsActive = parts[13] != string.Empty && parts[13] != "0" ? true : false,
                            sh_barnameh = parts[14] != string.Empty ? parts[14] : "0",
                        };
                        return info;
                    
                    })
                    .ToList();

                if (lst_Async_ImportCodes.Any())
                {
                    lst_readdata = new List<class_report.rpt_sabt_factor>();
                    
                    // Kept as a copy so ImportData works on its own list while the grid stays
                    // bound to the parsed list.
                    lst_readdata.AddRange(lst_Async_ImportCodes);
                    // Turning off auto-generation keeps only the designer columns, which bind
                    // through their DataPropertyName.
                    dg_.AutoGenerateColumns = false;
                    dg_.DataSource = lst_Async_ImportCodes;
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("اطلاعات با شکست مواجه شد لطفا دوباره تلاش کنید");
                }
            }
        }

        /// <summary>
        /// An async void handler, so exceptions escaping ImportData are not observed by any caller.
        /// </summary>
        private async void _btn_save_Click(object sender, EventArgs e)
        {
            await ImportData();
        }

        private async Task ImportData()
        {
            // Null means nothing was read yet. Empty means the last save already cleared it.
            if (this.lst_readdata == null || !this.lst_readdata.Any())
            {
                frm_example.message_empty_data();
                return;
            }
            if (string.IsNullOrEmpty(txt_noe_factor.Text) || string.IsNullOrWhiteSpace(txt_noe_factor.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا نوع فاکتور را مشخص کنید و بعد دکمه ذخیره را بزنید");
                return;
            }
            decimal system_cod_21 = decimal.Zero;
            decimal system_cod_26 = decimal.Zero;

            // The sales-side tax (_out4) and production-levy (_out6) account codes must be set in
            // the settings table. .Value throws if a setting's system_cod is null.
            system_cod_26 = Get.tbl_setting_By_Name("_out6").system_cod.Value;
            system_cod_21 = Get.tbl_setting_By_Name("_out4").system_cod.Value;

            // A zero code stops the import before anything is built.
            if (system_cod_21 == decimal.Zero || system_cod_26 == decimal.Zero)
            {
                Class_pelvevio.msg_mirilor_info("لطفا کد ارزش افزوده یا عوارض تولید را در جدول تنظیمات \nتنطیم کنید_out6برای عوارض تولید \nارزش افزوده _out4");

                return;
            }
            // The text box is numeric-only with MaxLength 2, so the value is 0 to 99. The text box
            // is cleared right after, so each save needs the type entered again.
            decimal get__noe_factor = decimal.Parse(txt_noe_factor.Text);
            txt_noe_factor.Text = string.Empty;

            GetAll_tbl_factor = new List<tbl_factor>();

            GetAll_tbl_factor_item = new List<tbl_factor_item>();

            lst_filterdatabyfactor = new List<class_report.rpt_sabt_factor>();

            GetAll_tbl_hesab = new List<tbl_hesab>();

            Get_tblSettings = new tbl_setting();

            // Get.tbl_setting looks up the row for this factor type. A missing row stops the
            // import, with the same message as an empty type.
            Get_tblSettings = Get.tbl_setting(get__noe_factor);
            if (Get_tblSettings == null)
            {
                Class_pelvevio.msg_mirilor_info("لطفا نوع فاکتور را مشخص کنید و بعد دکمه ذخیره را بزنید");
                return;
            }

            // One factor is created per distinct file factor number. The file number only groups
            // lines; the saved factor gets a new number.
            List<decimal>
              lst_get_numer_sh_factor_in_dg
                  = lst_readdata.Select(n => n.Sh_factor).Distinct().ToList();

            // The context is used only for the final AddRange and save. All numbering below comes
            // from the Class_pelvevio helpers.
            using (DatabaseContext
       db = new DatabaseContext())
            {
                {
                    // Starting factor number for this type. It is incremented locally once per
                    // factor.
                    decimal Sh_factor_new = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(get__noe_factor);

                    // Starting ids for items, factors and voucher rows, plus the starting voucher
                    // number. The ids are re-fetched from the same helpers after each use.
                    decimal id_tbl_factor_item_New = Class_pelvevio.find_max_id_tbl_factor_item();
                    decimal id_tbl_factor_New = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
                    decimal id_tbl_hesab_New = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                    decimal sh_sanad_fo_data = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();

                    // One pass per file factor number, in the order the distinct list yields them.
                    foreach (decimal sh_factor_in_dg in lst_get_numer_sh_factor_in_dg)
                    {
                        lst_filterdatabyfactor = new List<class_report.rpt_sabt_factor>();
                        lst_filterdatabyfactor.AddRange(lst_readdata.Where(n => n.Sh_factor == sh_factor_in_dg));

                        if (lst_filterdatabyfactor.Any())
                        {
                            // The header fields (date, counterparty, waybill) come from the first
                            // line of the group only; differing values on later lines of the same
                            // factor are ignored.
                            string get_date_faktor = lst_filterdatabyfactor.FirstOrDefault().Date_factor;
                            decimal codetaraf = lst_filterdatabyfactor.FirstOrDefault().Codtaraf;

                            bool barnameh_IsActive = lst_filterdatabyfactor.FirstOrDefault().barnameh_IsActive;

                            string sh_barnameh = lst_filterdatabyfactor.FirstOrDefault().sh_barnameh;

                            #region Act_GetAll_tbl_factor
                            // Tax, fee and freight start at 0 and are filled after the items are
                            // summed. The three descriptions embed the new factor number, not the
                            // file's number.
                            var factor = new tbl_factor
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                IsFinally = false,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_factor = get_date_faktor,
                                id_tbl_factor = id_tbl_factor_New,
                                karmozd = 0,
                                haml_kala = 0,
                                maliyat = 0,
                                noe_faktor_FK = get__noe_factor,
                                sh_factor = Sh_factor_new,
                                system_cod = Get_tblSettings.system_cod.Value,

                                id_tbl_tafsili_Fk = codetaraf,

                                factor_movaghat = false,
                                des_factor_bedun_sanad = string.Format("فروش بر اساس شماره فاکتور {0}", Sh_factor_new),
                                des_movaghat = string.Format("فروش بر اساس شماره فاکتور {0}", Sh_factor_new),
                                des_kol = string.Format("فروش بر اساس شماره فاکتور {0}", Sh_factor_new),

                                barnameh_IsActive = barnameh_IsActive,
                                sh_barnameh = sh_barnameh,

                            };
                            GetAll_tbl_factor.Add(factor);
                            // The next factor id comes from the helper again rather than from a
                            // local increment, unlike Sh_factor_new below.
                            id_tbl_factor_New = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
                            Sh_factor_new++;

                            decimal gem_act_maliyat_factor = decimal.Zero;
                            decimal gem_act_avarez__tolid = decimal.Zero;

                            foreach (class_report.rpt_sabt_factor i in lst_filterdatabyfactor)
                            {
                                // Each item links to its factor both by navigation property and by
                                // id_tbl_factor_FK. The FK is what the sums below filter on. The
                                // product code is stored in id_tbl_tafsili_Fk, and the file's
                                // value-added figure is stored as the item's maliyat rate.
                                var tbl_faktor_item = new tbl_factor_item
                                {
                                    id_tbl_faktor_item = id_tbl_factor_item_New,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,

                                    tbl_factor = factor,

                                    id_tbl_tafsili_Fk = i.codKala,

                                    maliyat = i.Rialarzesh_afzudeh,
                                    avarez_behdasht = 0,
                                    avarez_tolid = i.Avarez_tolid,

                                    des_record = i.Avarez_tolid.ToString(),
                                    id_tbl_anbar_FK = decimal.Zero,
                                    id_tbl_factor_FK = factor.id_tbl_factor,

                                    mab_takh = i.mab_takh,

                                    nerkh = i.nerkh,

                                    tedad = i.tedad,
                                    tedad_joz = 0,
                                };

                                // Tax per line is (quantity × price − discount) × rate / 100,
                                // rounded to a whole number by Convert.ToInt64 with banker's
                                // rounding. For example, 3 × 1000 − 500 = 2500, and 2500 × 9 / 100
                                // = 225; with 2 × 1005 = 2010 at 9%, 180.9 becomes 181.
                                gem_act_maliyat_factor += Convert.ToInt64(((i.tedad * i.nerkh) - i.mab_takh) * i.Rialarzesh_afzudeh / 100m);
                                // Each line's production levy is rounded the same way, so 12.5
                                // becomes 12 and 13.5 becomes 14.
                                gem_act_avarez__tolid += Convert.ToInt64(i.Avarez_tolid);

                                GetAll_tbl_factor_item.Add(tbl_faktor_item);
                                id_tbl_factor_item_New = Class_pelvevio.find_max_id_tbl_factor_item();
                            }

                            // The rounded tax total goes to maliyat and the rounded levy total to
                            // karmozd.
                            factor.maliyat = gem_act_maliyat_factor; // مالیات فروش
                            factor.karmozd = gem_act_avarez__tolid; // عوارض تولید

                            // The discount sum selects items by factor id, so it counts only this
                            // factor's items as long as the ids in the batch differ between
                            // factors.
                            factor.takhfifat = GetAll_tbl_factor_item.Where(n => n.id_tbl_factor_FK == factor.id_tbl_factor)
                                .Sum(n => n.mab_takh.Value);

                            decimal all_ghabel_bedhi = decimal.Zero;

                            // Unrounded levy total for this factor; it becomes the levy voucher
                            // row amount.
                            all_ghabel_bedhi = GetAll_tbl_factor_item.Where
                                (n => n.id_tbl_factor_FK == factor.id_tbl_factor)
                                .Sum(n => n.avarez_tolid.Value);
                            #endregion

                            #region act_tavajoh_factors_of_sanad
                            // No voucher rows are made for types whose settings have sanad_darad
                            // false or null.
                            if (Get_tblSettings.sanad_darad == true)
                            {
                                // Codes above 20 take the sales-side layout, with the customer on
                                // the debit side. Codes up to 20 take the mirrored layout below.
                                // Every factor in a run shares one type, so one layout applies to
                                // the whole run.
                                if (get__noe_factor > 20)
                                {
                                    decimal sum_all_item = decimal.Zero;
                                    decimal all_mab_avarez = decimal.Zero;

                                    // Gross amount, quantity × price summed over the items, before
                                    // discount. For example, 3 × 1000 + 2 × 500 = 4000.
                                    sum_all_item = GetAll_tbl_factor_item.Where(n => n.id_tbl_factor_FK == factor.id_tbl_factor)
                                    .Sum(n => n.tedad.Value * n.nerkh.Value);

                                    all_mab_avarez = (sum_all_item - factor.takhfifat.Value) + factor.maliyat.Value;

                                    // Debit row for the counterparty. It starts at the gross
                                    // amount and grows below by the levy and tax rows, so the
                                    // voucher balances.
                                    tbl_hesab
                                        tbl_hesab_item_row_bed
                                            = new tbl_hesab
                                            {
                                                id_yekta_tbl_hesab = id_tbl_hesab_New,
                                                sh_sanad = sh_sanad_fo_data,
                                                date_sanad = factor.date_factor,
                                                id_tbl_tafsili_FK = factor.id_tbl_tafsili_Fk,
                                                des = Get_tblSettings.name_vorodi_or_khoroji + " بر اساس فاکتور شماره   " + factor.sh_factor.ToString(),
                                                mab_bed = sum_all_item,
                                                mab_bes = 0,
                                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                                id_tbl_factor_Fk = factor.id_tbl_factor,
                                                cod_karbar = factor.cod_karbar,
                                                noe_sanad = 1,
                                            };

                                    // A zero gross amount writes no rows for this factor and does
                                    // not use up a voucher number.
                                    if (tbl_hesab_item_row_bed.mab_bed != 0)
                                    {
                                        GetAll_tbl_hesab.Add(tbl_hesab_item_row_bed);
                                        id_tbl_hesab_New = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();

                                        // Credit row to the type's own account. It copies the
                                        // debit amount now, before the debit row is increased, so
                                        // it stays at the gross amount.
                                        tbl_hesab
                                         tbl_hesab_item_row_bes
                                             = new tbl_hesab
                                             {
                                                 id_yekta_tbl_hesab = id_tbl_hesab_New,
                                                 id_tbl_tafsili_FK = factor.system_cod,
                                                 sh_sanad = tbl_hesab_item_row_bed.sh_sanad,
                                                 date_sanad = tbl_hesab_item_row_bed.date_sanad,
                                                 des = tbl_hesab_item_row_bed.des,
                                                 mab_bed = 0,
                                                 mab_bes = tbl_hesab_item_row_bed.mab_bed,
                                                 id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                                 id_tbl_factor_Fk = factor.id_tbl_factor,
                                                 cod_karbar = factor.cod_karbar,
                                                 noe_sanad = 1,
                                             };
                                        GetAll_tbl_hesab.Add(tbl_hesab_item_row_bes);
                                        id_tbl_hesab_New = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();

                                        // The levy is credited to the _out6 account, and the debit
                                        // row grows by the same amount.
                                        if (all_ghabel_bedhi > decimal.Zero)
                                        {
                                            tbl_hesab
                                                 tbl_hesab_item_ghabel_bedhi
                                                     = new tbl_hesab
                                                     {
                                                         id_yekta_tbl_hesab = id_tbl_hesab_New,
                                                         id_tbl_tafsili_FK = system_cod_26,
                                                         sh_sanad = tbl_hesab_item_row_bed.sh_sanad,
                                                         date_sanad = tbl_hesab_item_row_bed.date_sanad,
                                                         des = tbl_hesab_item_row_bed.des,
                                                         mab_bed = 0,
                                                         mab_bes = all_ghabel_bedhi,
                                                         id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                                         id_tbl_factor_Fk = factor.id_tbl_factor,
                                                         cod_karbar = factor.cod_karbar,
                                                         noe_sanad = 1,
                                                     };

                                            // For example, gross 4000, levy 100 and tax 225 end as
                                            // debit 4325 against credits of 4000, 100 and 225.
                                            tbl_hesab_item_row_bed.mab_bed += tbl_hesab_item_ghabel_bedhi.mab_bes;

                                            GetAll_tbl_hesab.Add(tbl_hesab_item_ghabel_bedhi);
                                            id_tbl_hesab_New = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();

                                        }
                                        #region act_right_maliyat_sanad

                                        // Tax is credited to the _out4 account only when the
                                        // factor's rounded tax total is positive.
                                        if (factor.maliyat > decimal.Zero)
                                        {
                                            tbl_hesab
                                            tbl_hesab_item_part_mab_avarez
                                                = new tbl_hesab
                                                {
                                                    id_yekta_tbl_hesab = id_tbl_hesab_New,
                                                    id_tbl_tafsili_FK = system_cod_21,
                                                    sh_sanad = tbl_hesab_item_row_bed.sh_sanad,
                                                    date_sanad = tbl_hesab_item_row_bed.date_sanad,
                                                    des = tbl_hesab_item_row_bed.des,
                                                    mab_bed = 0,
                                                    mab_bes = factor.maliyat,
                                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                                    id_tbl_factor_Fk = factor.id_tbl_factor,
                                                    cod_karbar = factor.cod_karbar,
                                                    noe_sanad = 1,
                                                };
                                            tbl_hesab_item_row_bed.mab_bed += tbl_hesab_item_part_mab_avarez.mab_bes;

                                            GetAll_tbl_hesab.Add(tbl_hesab_item_part_mab_avarez);
                                            id_tbl_hesab_New = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                                        }
                                        #endregion
                                        // The voucher number advances only after a voucher was
                                        // actually written for this factor.
                                        sh_sanad_fo_data++;

                                    }
                                }
                            #endregion
                            #region act_left_sanad_in_data
                                else
                                {
                                    decimal sum_all_item = decimal.Zero;
                                    decimal all_mab_avarez = decimal.Zero;

                                    // The purchase side overwrites both codes with the _in6 and
                                    // _in4 settings. These were not part of the zero check above.
                                    system_cod_26 = Get.tbl_setting_By_Name("_in6").system_cod.Value;
                                    system_cod_21 = Get.tbl_setting_By_Name("_in4").system_cod.Value;

                                    sum_all_item = GetAll_tbl_factor_item.Where(n => n.id_tbl_factor_FK == factor.id_tbl_factor)
                                        .Sum(n => n.tedad.Value * n.nerkh.Value);

                                    all_mab_avarez = (sum_all_item - factor.takhfifat.Value) + factor.maliyat.Value;

                                    #region Act_tbl_hesab
                                    // Mirror of the sales layout. The counterparty is credited
                                    // with the gross amount, and that credit grows by the levy and
                                    // tax rows.
                                    tbl_hesab
                                        tbl_hesab_item_row_bes
                                            = new tbl_hesab
                                            {
                                                id_yekta_tbl_hesab = id_tbl_hesab_New,
                                                sh_sanad = sh_sanad_fo_data,
                                                date_sanad = factor.date_factor,
                                                id_tbl_tafsili_FK = factor.id_tbl_tafsili_Fk,
                                                des = Get_tblSettings.name_vorodi_or_khoroji + " بر اساس فاکتور شماره   " + factor.sh_factor.ToString(),
                                                mab_bed = 0,
                                                mab_bes = sum_all_item,
                                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                                id_tbl_factor_Fk = factor.id_tbl_factor,
                                                cod_karbar = factor.cod_karbar,
                                                noe_sanad = 1,
                                            };

                                    // As on the sales side, a zero gross amount writes nothing and
                                    // keeps the voucher number.
                                    if (tbl_hesab_item_row_bes.mab_bes != 0)
                                    {
                                        GetAll_tbl_hesab.Add(tbl_hesab_item_row_bes);
                                        id_tbl_hesab_New = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();


                                        // Debit to the type's account, copied from the credit
                                        // before it grows, so it stays at the gross amount.
                                        tbl_hesab
                                         tbl_hesab_item_row_bed
                                             = new tbl_hesab
                                             {
                                                 id_yekta_tbl_hesab = id_tbl_hesab_New,
                                                 id_tbl_tafsili_FK = factor.system_cod,
                                                 sh_sanad = tbl_hesab_item_row_bes.sh_sanad,
                                                 date_sanad = tbl_hesab_item_row_bes.date_sanad,
                                                 des = tbl_hesab_item_row_bes.des,
                                                 mab_bed = tbl_hesab_item_row_bes.mab_bes,
                                                 mab_bes = 0,
                                                 id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                                 id_tbl_factor_Fk = factor.id_tbl_factor,
                                                 cod_karbar = factor.cod_karbar,
                                                 noe_sanad = 1,
                                             };
                                        GetAll_tbl_hesab.Add(tbl_hesab_item_row_bed);
                                        id_tbl_hesab_New = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();


                                        // The levy is debited to the _in6 account, and the
                                        // counterparty credit grows to match.
                                        if (all_ghabel_bedhi > decimal.Zero)
                                        {
                                            tbl_hesab
                                                tbl_hesab_item_ghabel_bedhi
                                                    = new tbl_hesab
                                                    {
                                                        id_yekta_tbl_hesab = id_tbl_hesab_New,
                                                        id_tbl_tafsili_FK = system_cod_26,
                                                        sh_sanad = tbl_hesab_item_row_bes.sh_sanad,
                                                        date_sanad = tbl_hesab_item_row_bes.date_sanad,
                                                        des = tbl_hesab_item_row_bes.des,
                                                        mab_bed = all_ghabel_bedhi,
                                                        mab_bes = 0,
                                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                                        id_tbl_factor_Fk = factor.id_tbl_factor,
                                                        cod_karbar = factor.cod_karbar,
                                                        noe_sanad = 1,
                                                    };

                                            tbl_hesab_item_row_bes.mab_bes += tbl_hesab_item_ghabel_bedhi.mab_bed;

                                            GetAll_tbl_hesab.Add(tbl_hesab_item_ghabel_bedhi);
                                            id_tbl_hesab_New = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                                        }
                                        #region  act_left_maliyat_sanad

                                        // Tax is debited to the _in4 account, and the counterparty
                                        // credit grows to match, keeping debit equal to credit.
                                        if (factor.maliyat > decimal.Zero)
                                        {
                                            tbl_hesab
                                           tbl_hesab_item_part_mab_avarez
                                               = new tbl_hesab
                                               {
                                                   id_yekta_tbl_hesab = id_tbl_hesab_New,
                                                   id_tbl_tafsili_FK = system_cod_21,
                                                   sh_sanad = tbl_hesab_item_row_bes.sh_sanad,
                                                   date_sanad = tbl_hesab_item_row_bes.date_sanad,
                                                   des = tbl_hesab_item_row_bes.des,
                                                   mab_bed = factor.maliyat,
                                                   mab_bes = 0,
                                                   id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                                   id_tbl_factor_Fk = factor.id_tbl_factor,
                                                   cod_karbar = factor.cod_karbar,
                                                   noe_sanad = 1,
                                               };
                                            tbl_hesab_item_row_bes.mab_bes += tbl_hesab_item_part_mab_avarez.mab_bed;

                                            GetAll_tbl_hesab.Add(tbl_hesab_item_part_mab_avarez);
                                            id_tbl_hesab_New = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                                        }
                                        #endregion
                                        // One voucher number is used per factor that produced
                                        // voucher rows.
                                        sh_sanad_fo_data++;
                                    }
                                    #endregion

                                }
                            #endregion
                            }
                        }
                    }

                    // Factors, items and voucher rows are saved by one SaveChangesAsync call on
                    // the one context, so they are persisted together or not at all.
                    if (GetAll_tbl_factor.Any())
                    {
                        try
                        {
                            // Runs the adds and the save off the UI thread. The await brings the
                            // handler back afterwards to show messages.
                            await Task.Run(async () =>
                            {
                                db.tbl_factor.AddRange(GetAll_tbl_factor);
                                db.tbl_factor_item.AddRange(GetAll_tbl_factor_item);
                                db.tbl_hesab.AddRange(GetAll_tbl_hesab);
                                await db.SaveChangesAsync();
                            });
                        }
                        catch (DbEntityValidationException e)
                        {
                            // On validation errors, answering Yes lists the first error of each
                            // failing entity. Either answer returns without clearing the read
                            // data, so the user can correct it and save again.
                            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟" + "تعداد خطای یافت شده " + e.EntityValidationErrors.Count().ToString() + "عدد میباشد", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button2) == DialogResult.Yes)
                            {
                                foreach (var item in e.EntityValidationErrors)
                                {
                                    Class_pelvevio.msg_mirilor_info("نام ستون مورد نظر " + "\n" + "" + item.ValidationErrors.FirstOrDefault().PropertyName +
                                        " میباشد و علت آن به دلیل زیر است " + "\n " + item.ValidationErrors.FirstOrDefault().ErrorMessage);
                                }
                                return;
                            }
                            return;
                        }
                        catch (Exception ex)
                        {

                            // Any other save error shows its message and also keeps the read data
                            // for another attempt.
                            Class_pelvevio.msg_mirilor_info("خطا در ثبت داده" + "\n" + "" + ex.Message);
                            return;
                        }

                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("فاقد ثبت دیتا");
                        return;
                    }
                }

            }
            // Clearing lst_readdata makes a second save stop at the empty-data guard until a new
            // file is read.
            lst_filterdatabyfactor = new List<class_report.rpt_sabt_factor>();
            lst_readdata = new List<class_report.rpt_sabt_factor>();
            // The count is of distinct file factor numbers, which equals the number of factors
            // created.
            Class_pelvevio.msg_mirilor_info("تعداد فاکتور های انتقال داده شده " + lst_get_numer_sh_factor_in_dg.Count.ToString());
            lst_get_numer_sh_factor_in_dg = null;

        }
        private void _btn_print_Click(object sender, EventArgs e)
        {

            // Opens the print form modally. Nothing from this form is passed to it here.
            new form.frm_print_Entekhabi().ShowDialog();
        }

        private void frm_add_factors_Load(object sender, EventArgs e)
        {
        }

        private void btn_noe_factor_Click(object sender, EventArgs e)
        {
            using (DatabaseContext
      db = new DatabaseContext())
            {

                Frm_Search frm = new Frm_Search();

                // Offers every factor type with noe_faktor of 0 or more in the logged-in fiscal
                // year. The type code is carried in id_tbl_tafsil.
                List<class_report.rpt_search>
                    lst_tbl_settings
                        = db.tbl_setting
                        .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                        .Where(a => a.noe_faktor >= 0)
                        .Select(a => new class_report.rpt_search
                        {
                            id_tbl_tafsil = a.noe_faktor,
                            name = a.name_vorodi_or_khoroji,
                        }).ToList();

                if (lst_tbl_settings.Any())
                {

                    // Fills both the search form's filter list and its grid with the same rows
                    // before showing it.
                    frm.lst_search_filter.Clear();
                    frm.lst_search_filter.AddRange(lst_tbl_settings);

                    frm.dgv_search.DataSource = null;
                    frm.dgv_search.DataSource = lst_tbl_settings;
                    frm.dgv_search.AutoGenerateColumns = false;
                    frm.dgv_search.EndEdit();
                    // Modal, so the code, name and label are read only after the search form
                    // closes.
                    frm.ShowDialog();

                    frm.lst_search_filter.Clear();

                    // The chosen code and name come from static members of Frm_Search, not from
                    // the instance shown.
                    txt_noe_factor.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    // No factor types for this fiscal year means the settings table is not set up.
                    Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
                }
            }
        }

        private void txt_noe_factor_Leave(object sender, EventArgs e)
        {

            // An empty box is left alone, so the label keeps whatever it showed before.
            if (txt_noe_factor.Text != string.Empty)
            {
                decimal get__noe_factor = default;

                // The box accepts digits only, so the parse sees numeric text up to two
                // characters.
                get__noe_factor = decimal.Parse(txt_noe_factor.Text);

                tbl_setting noe_faktor_in_tb_setting = Get.tbl_setting(get__noe_factor);

                if (noe_faktor_in_tb_setting != null)
                {
                    lbl.Text = noe_faktor_in_tb_setting.name_vorodi_or_khoroji;
                }
                else
                {
                    lbl.Text = string.Empty;
                    // An unknown code clears the label and moves focus to the search button, so
                    // the user can pick a valid type.
                    btn_noe_factor.Focus();
                }
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Shows which setting names the importer needs: _out6 for the production levy and
            // _out4 for value-added tax.
            Class_pelvevio.msg_mirilor_info("لطفا کد ارزش افزوده یا عوارض تولید را در جدول تنظیمات تنطیم کنید \n_out6برای عوارض تولید \n _out4 برای ارزش افزوده");

        }

        private void تنظیمسرفصلهایخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A static value assigned before the password dialog is created and shown modally.
            frm_pass_.numer = 120;

            form.frm_pass_
              frm
                  = new form.frm_pass_();

            frm.ShowDialog();
        }
    }
}
