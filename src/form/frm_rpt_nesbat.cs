/*
 * Builds a report comparing two dates. For each of the from and to dates, it takes every row in
 * lst_hesab dated on or before that date and attaches the moien, col and group names through left
 * joins. It can also add stock-value rows, and it then rolls the amounts up from tafsili to moien
 * to col to group. The group totals go to fill_txt_date_one or fill_txt_date_two, and each level
 * is also kept in a sum_by_* list field. After both passes, the handler reads the category
 * textboxes for the two dates, writes their differences, and derives a sar and a nesbat value for
 * each date from the daraei_jari and bedehihaye_jari boxes. The first-date pass always runs before
 * the second, and both run before the final comparison reads the textboxes.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace Classic.form
{
    public partial class frm_rpt_nesbat : Form
    {
        /// <summary>
        /// Click handler that runs the whole report. Its result is written only into form fields
        /// and textboxes, so whatever reads them later sees the state left by the most recent
        /// click.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            // Fixed tafsili key given to a stock row whose amount the user typed in. Because every
            // such row shares this key, the tafsili grouping collects the whole typed amount under
            // one key.
            decimal _cod_daramad = 10501001;
            // The labels echo the raw date texts, untrimmed, even though the filters below compare
            // against trimmed text.
            lbl_date_one.Text = txt_az_date.Text;
            lbl_date_two.Text = txt_ta_date.Text;
            // When lst_hesab is null, both date passes are skipped. The comparison code after this
            // block still runs, using whatever the textboxes already contain.
            if (lst_hesab != null)
            {
            //for date_one
            List<class_report.rpt_nesbat> date_haye_madeh = lst_hesab.Where(f => String.Compare(f.date_sanad, txt_az_date.Text.Trim()) <= 0).ToList();
            // Dates are compared as plain strings, not parsed. Ordering therefore matches calendar
            // order only when every date text has one fixed-width layout, for example 1401/05/09
            // against 1401/11/02.
            if (date_haye_madeh.Count > 0)
            {
                // A fresh list is made on every click, so rows from an earlier run never carry
                // into this one.
                lst_result = new List<class_report.rpt_nesbat>();
                // Each join uses into with DefaultIfEmpty, which makes it a left join. Every
                // source row therefore yields at least one output row, and amounts and dates are
                // copied from the source row unchanged.
                List<class_report.rpt_nesbat> result = (from l in date_haye_madeh
                                                        join
                                                    m in tbl_moien
                                            on l.id_tbl_moien_fk equals m.id_tbl_moien into l_m
                                                        from res_lm in l_m.DefaultIfEmpty()
                                                        join //cols
                                                    c in tbl_col on res_lm.id_tbl_col_fk equals c.id_tbl_col into _col
                                                        from res_c in _col.DefaultIfEmpty()
                                                        join g in tbl_group on res_c.id_tbl_group_FK equals g.id_tbl_group into _g
                                                        from res_g in _g.DefaultIfEmpty()
                                                        select new class_report.rpt_nesbat
                                                        {
                                                            id_yekta_tbl_hesab = l.id_yekta_tbl_hesab,
                                                            id_tbl_tafsili_FK = l.id_tbl_tafsili_FK,
                                                            name_id_tbl_tafsili = l.name_id_tbl_tafsili,
                                                            mab_bed = l.mab_bed,
                                                            mab_bes = l.mab_bes,
                                                            date_sanad = l.date_sanad,
                                                            id_tbl_moien_fk = l.id_tbl_moien_fk,
                                                            name_id_tbl_moien = res_lm.name,
                                                            id_tbl_col_fk = res_lm.id_tbl_col_fk,
                                                            name_tbl_col_fk = res_c.name,
                                                            id_tbl_group = res_g.id_tbl_group,
                                                            name_id_tbl_group = res_g.name
                                                        }).ToList();
                // lst_result starts with the joined ledger rows. The stock branch below appends
                // synthetic rows to it, and the tafsili grouping then reads from it.
                lst_result.AddRange(result);

                // Left joins never drop source rows, so this count is non-zero whenever the outer
                // check passed. That also means lst_result is non-empty when Max is called on it
                // below.
                if (result.Count > 0)
                {
                    // Stock rows are added only when chk_anbar_rial is ticked. The candidate stock
                    // codes are the tafsil entries of the current fiscal year whose id lies
                    // between az_cod_anbar and ta_cod_anbar, both ends included, sorted by id.
                    if (chk_anbar_rial.Checked == true)
                    {
                        //for anbar sarfasl
                        //for anbar sarfasl
                        var sarfasl_ha = (from n in tbl_tafsil
                                          where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                         (n.id_tbl_tafsil >= az_cod_anbar && n.id_tbl_tafsil <= ta_cod_anbar)
                                          select new
                                          {
                                              n.id_tbl_tafsil,
                                              n.name
                                          }).OrderBy(m => m.id_tbl_tafsil).ToList();

                        // An empty box or the exact text "0" means the stock value is computed
                        // from inventory. Any other text is taken as a typed-in amount and must
                        // parse as a decimal.
                        if (string.IsNullOrEmpty(txt_m_one.Text) || txt_m_one.Text == "0")
                        {
                            // This stays 0 when no candidate codes exist. In that case no system
                            // rows are added, and the sum below adds up nothing.
                            decimal _mandeh_rial = 0;
                            if (sarfasl_ha.Count > 0)
                                foreach (var sarfasl_anbar in sarfasl_ha)
                                {
                                    // A stock code is used only if at least one tbl_factor_item
                                    // row for the current fiscal year refers to it. Codes never
                                    // used on an item are skipped without any query for quantity
                                    // or rate.
                                    if (db.tbl_factor_item.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_Fk == sarfasl_anbar.id_tbl_tafsil))
                                    {
                                        // Quantity on hand as of the first date. A zero quantity
                                        // skips the code entirely, so no zero-value row is added.
                                        decimal _tedad_kala = Class_pelvevio.mandeh_tedadi_kala_ta_date(txt_az_date.Text, sarfasl_anbar.id_tbl_tafsil);
                                        if (_tedad_kala == 0)
                                            continue;
                                        // The new row's id is one above the largest id in
                                        // lst_result. Each synthetic row therefore gets an id not
                                        // used by any earlier row in the list. For example, with
                                        // ids up to 5400 the next row gets 5401, and the one after
                                        // that gets 5402.
                                        decimal _order = lst_result.Max(n => n.id_yekta_tbl_hesab) + 1;
                                        // Average rate for this stock code up to the first date.
                                        // It is multiplied by the quantity to get the row's value.
                                        decimal _mab_haml = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_az_date.Text, sarfasl_anbar.id_tbl_tafsil);
                                        if (_mab_haml == 0)
                                        {
                                            // A zero rate is replaced with 1, and the user is
                                            // warned by alert. The row then carries the bare
                                            // quantity, for example quantity 12 gives a value of
                                            // 12.
                                            _mab_haml = 1;
                                            Class_pelvevio.rad_alert("سرفصل " + sarfasl_anbar.name + " دارای نرخ یک ریالی است لطفا دقت کنید");
                                        }
                                        // The moien, col and group of the stock code are read from
                                        // db one level at a time, each lookup using the previous
                                        // level's key and the current fiscal year.
                                        decimal id_tbl_moien = db.tbl_tafsil.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == sarfasl_anbar.id_tbl_tafsil).id_tbl_moien_fk;
                                        var data_intbl_moin = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == id_tbl_moien).Select(m => new { m.id_tbl_col_fk, m.name }).FirstOrDefault();
                                        var data_intbl_col = db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_col == data_intbl_moin.id_tbl_col_fk).Select(m => new { m.id_tbl_group_FK, m.name }).FirstOrDefault();
                                        string name_tbl_group = db.tblgroups.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_group == data_intbl_col.id_tbl_group_FK).name;
                                        // Each stock code becomes a debit-only row dated on the
                                        // first date and tagged "system". This tag is what the
                                        // total below filters on.
                                        class_report.rpt_nesbat l = new class_report.rpt_nesbat
                                        {
                                            id_yekta_tbl_hesab = _order,
                                            id_tbl_tafsili_FK = sarfasl_anbar.id_tbl_tafsil,
                                            name_id_tbl_tafsili = sarfasl_anbar.name,
                                            mab_bed = Convert.ToInt64(_tedad_kala * _mab_haml),
                                            mab_bes = 0,
                                            date_sanad = txt_az_date.Text,
                                            id_tbl_moien_fk = id_tbl_moien,
                                            name_id_tbl_moien = data_intbl_moin.name,
                                            id_tbl_col_fk = data_intbl_moin.id_tbl_col_fk,
                                            name_tbl_col_fk = data_intbl_col.name,
                                            id_tbl_group = data_intbl_col.id_tbl_group_FK,
                                            name_id_tbl_group = name_tbl_group,
                                            ctrl_mandeh_anbar = "system"
                                        };
                                        // Adding the row to lst_result means it is grouped and
                                        // summed with the ledger rows under its own tafsili key.
                                        lst_result.Add(l);
                                        if (Form.ActiveForm != null)
                                        {

                                        }
                                    }
                                }
                            else
                                Class_pelvevio.rad_alert("در تاریخ " + txt_az_date.Text + " موجودی ریالی ندارید");
                            // The stock total counts only rows tagged "system", dated on the first
                            // date, with a tafsili key in the stock range. Rows from the join
                            // don't set ctrl_mandeh_anbar in their initializer, so this sum picks
                            // up the rows added just above.
                            _mandeh_rial = lst_result.Where(n => n.date_sanad == txt_az_date.Text && (n.id_tbl_tafsili_FK >= az_cod_anbar && n.id_tbl_tafsili_FK <= ta_cod_anbar) && n.ctrl_mandeh_anbar == "system").Sum(n => n.mab_bed.Value);
                            mandeh_riyali_ta_tarikh_one = _mandeh_rial;
                        }
                        else
                        {
                            // The typed amount is stored as it was parsed, so the textbox below
                            // shows it unrounded. Only the row's value is rounded to a whole
                            // number.
                            mandeh_riyali_ta_tarikh_one = decimal.Parse(txt_m_one.Text);
                            decimal _m = mandeh_riyali_ta_tarikh_one;
                            // Rounds to a whole number with the same half-to-even rule. For
                            // example, 1500.5 becomes 1500 and 1501.5 becomes 1502.
                            _m = Convert.ToInt64(_m);
                            // The typed amount is booked under the fixed moien 10501000. Its col
                            // and group are looked up in the in-memory tbl_moien, tbl_col and
                            // tbl_group collections rather than in db.
                            int id_tbl_moien = 10501000;
                            var data_intbl_moin = tbl_moien.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.id_tbl_moien == id_tbl_moien).Select(m => new { m.id_tbl_col_fk, m.name }).FirstOrDefault();
                            var data_intbl_col = tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_col == data_intbl_moin.id_tbl_col_fk).Select(m => new { m.id_tbl_group_FK, m.name }).FirstOrDefault();
                            string name_tbl_group = tbl_group.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_group == data_intbl_col.id_tbl_group_FK).name;
                            // Same id scheme as the computed branch: one above the current maximum
                            // in lst_result.
                            decimal _order = lst_result.Max(n => n.id_yekta_tbl_hesab) + 1;
                            // The typed amount becomes a single debit row tagged "dasti". That tag
                            // keeps it out of any filter that looks for "system".
                            class_report.rpt_nesbat l = new class_report.rpt_nesbat
                            {
                                id_yekta_tbl_hesab = _order,
                                id_tbl_tafsili_FK = _cod_daramad,
                                name_id_tbl_tafsili = "موجودی کالا",
                                mab_bed = Convert.ToInt64(_m),
                                mab_bes = 0,
                                date_sanad = txt_ta_date.Text,
                                id_tbl_moien_fk = id_tbl_moien,
                                name_id_tbl_moien = data_intbl_moin.name,
                                id_tbl_col_fk = data_intbl_moin.id_tbl_col_fk,
                                name_tbl_col_fk = data_intbl_col.name,
                                id_tbl_group = data_intbl_col.id_tbl_group_FK,
                                name_id_tbl_group = name_tbl_group,
                                ctrl_mandeh_anbar = "dasti"
                            };
                            lst_result.Add(l);
                        }
                        // Shows the stock total for the first date, formatted through seh_noghteh,
                        // whichever branch produced it.
                        txt_rial_anbar_date_one.Clear();
                        txt_rial_anbar_date_one.Text = Class_pelvevio.seh_noghteh(mandeh_riyali_ta_tarikh_one);
                    }
                    // Tafsili level. All rows with the same tafsili key are merged, debits and
                    // credits are summed, and mandeh is their difference. The names and parent
                    // keys are taken from the first row of each group. For example, rows with
                    // debit 100 and credit 30, plus debit 0 and credit 50, give debit 100, credit
                    // 80 and mandeh 20.
                    sum_by_id_tafsil1 = new List<class_report.rpt_nesbat>();
                    List<class_report.rpt_nesbat> sum_id_tafsil = (from r in lst_result
                                                                   group r by r.id_tbl_tafsili_FK into res
                                                                   orderby res.Key
                                                                   select new class_report.rpt_nesbat
                                                                   {
                                                                       id_tbl_tafsili_FK = res.Key,
                                                                       name_id_tbl_tafsili = res.Select(n => n.name_id_tbl_tafsili).FirstOrDefault(),
                                                                       mab_bed = res.Sum(n => n.mab_bed.Value),
                                                                       mab_bes = res.Sum(n => n.mab_bes.Value),
                                                                       mandeh = (res.Sum(n => n.mab_bed.Value) - res.Sum(n => n.mab_bes.Value)),
                                                                       id_tbl_moien_fk = res.Select(n => n.id_tbl_moien_fk).FirstOrDefault(),
                                                                       name_id_tbl_moien = res.Select(n => n.name_id_tbl_moien).FirstOrDefault(),
                                                                       id_tbl_col_fk = res.Select(n => n.id_tbl_col_fk).FirstOrDefault(),
                                                                       name_tbl_col_fk = res.Select(n => n.name_tbl_col_fk).FirstOrDefault(),
                                                                       id_tbl_group = res.Select(n => n.id_tbl_group).FirstOrDefault(),
                                                                       name_id_tbl_group = res.Select(n => n.name_id_tbl_group).FirstOrDefault(),
                                                                       ctrl_mandeh_anbar= res.Select(n => n.ctrl_mandeh_anbar).FirstOrDefault()
                                                                   }).ToList();
                    sum_by_id_tafsil1.AddRange(sum_id_tafsil);
                    //for name_id_moien
                    sum_by_id_moien1 = new List<class_report.rpt_nesbat>();
                    // Moien level. It is built from the tafsili totals, not the raw rows, and
                    // mandeh is summed from the children's mandeh. Each level's totals therefore
                    // equal the sum of the level below.
                    List<class_report.rpt_nesbat> sum_id_moien = (from r in sum_id_tafsil
                                                                  group r by r.id_tbl_moien_fk into res
                                                                  orderby res.Key
                                                                  select new class_report.rpt_nesbat
                                                                  {
                                                                      id_tbl_moien_fk = res.Key,
                                                                      name_id_tbl_moien = res.Select(n => n.name_id_tbl_moien).FirstOrDefault(),
                                                                      id_tbl_col_fk = res.Select(n => n.id_tbl_col_fk).FirstOrDefault(),
                                                                      name_tbl_col_fk = res.Select(n => n.name_tbl_col_fk).FirstOrDefault(),
                                                                      id_tbl_group = res.Select(n => n.id_tbl_group).FirstOrDefault(),
                                                                      name_id_tbl_group = res.Select(n => n.name_id_tbl_group).FirstOrDefault(),
                                                                      mab_bed = res.Sum(n => n.mab_bed.Value),
                                                                      mab_bes = res.Sum(n => n.mab_bes.Value),
                                                                      mandeh = res.Sum(n => n.mandeh.Value)
                                                                  }).ToList();
                    sum_by_id_moien1.AddRange(sum_id_moien);
                    //for name_id_col
                    sum_by_id_col1 = new List<class_report.rpt_nesbat>();
                    // Col level, built from the moien totals in the same way. The chain must stay
                    // in this order because each step reads the list made by the step before.
                    List<class_report.rpt_nesbat> sum_id_col = (from r in sum_id_moien
                                                                group r by r.id_tbl_col_fk into res
                                                                orderby res.Key
                                                                select new class_report.rpt_nesbat
                                                                {
                                                                    id_tbl_col_fk = res.Key,
                                                                    name_tbl_col_fk = res.Select(n => n.name_tbl_col_fk).FirstOrDefault(),
                                                                    id_tbl_group = res.Select(n => n.id_tbl_group).FirstOrDefault(),
                                                                    name_id_tbl_group = res.Select(n => n.name_id_tbl_group).FirstOrDefault(),
                                                                    mab_bed = res.Sum(n => n.mab_bed.Value),
                                                                    mab_bes = res.Sum(n => n.mab_bes.Value),
                                                                    mandeh = res.Sum(n => n.mandeh.Value)
                                                                }).ToList();
                    sum_by_id_col1.AddRange(sum_id_col);
                    //for name_id_group
                    sum_by_id_group1 = new List<class_report.rpt_nesbat>();
                    // Group level, the coarsest roll-up. Only this list is handed on to fill the
                    // first-date textboxes.
                    List<class_report.rpt_nesbat> sum_id_group = (from r in sum_id_col
                                                                  group r by r.id_tbl_group into res
                                                                  orderby res.Key
                                                                  select new class_report.rpt_nesbat
                                                                  {
                                                                      id_tbl_group = res.Key,
                                                                      name_id_tbl_group = res.Select(n => n.name_id_tbl_group).FirstOrDefault(),
                                                                      mab_bed = res.Sum(n => n.mab_bed.Value),
                                                                      mab_bes = res.Sum(n => n.mab_bes.Value),
                                                                      mandeh = res.Sum(n => n.mandeh.Value)
                                                                  }).ToList();
                    sum_by_id_group1.AddRange(sum_id_group);

                    // Only the group totals are passed on. The finer levels stay available through
                    // the sum_by_*1 fields.
                    fill_txt_date_one(sum_id_group);

                }
            }
            else
            {
                // With no rows on or before the first date, all nine first-date boxes are set to
                // "0". The differences and ratios at the end then treat the first date as all
                // zeros.
                txt_daraei_jari.Text = "0";
                txt_daraei_gheyre_jari.Text = "0";
                txt_bedehihaye_jari.Text = "0";
                txt_bedehihaye_bolandmodat.Text = "0";
                txt_hoghogh_saheban_saham.Text = "0";
                txt_daramad.Text = "0";
                txt_baha.Text = "0";
                txt_hazineha.Text = "0";
                txt_sayere_hesabha.Text = "0";
            }


            //for date_two 
            List<class_report.rpt_nesbat> date_haye_tafavot = lst_hesab.Where(f => String.Compare(f.date_sanad, txt_ta_date.Text.Trim()) <= 0).ToList();
            if (date_haye_tafavot.Count > 0)
            {
                // Separate list and fields for the second date, so the first date's results stay
                // untouched.
                lst_result1 = new List<class_report.rpt_nesbat>();
                // Same left-join projection as the first pass, which keeps every source row.
                List<class_report.rpt_nesbat> result = (from l in date_haye_tafavot
                                                        join
                                                    m in tbl_moien

                                            on l.id_tbl_moien_fk equals m.id_tbl_moien into l_m
                                                        from res_lm in l_m.DefaultIfEmpty()
                                                        join //cols
                                                    c in tbl_col on res_lm.id_tbl_col_fk equals c.id_tbl_col into _col
                                                        from res_c in _col.DefaultIfEmpty()
                                                        join g in tbl_group on res_c.id_tbl_group_FK equals g.id_tbl_group into _g
                                                        from res_g in _g.DefaultIfEmpty()
                                                        select new class_report.rpt_nesbat
                                                        {
                                                            id_yekta_tbl_hesab = l.id_yekta_tbl_hesab,
                                                            id_tbl_tafsili_FK = l.id_tbl_tafsili_FK,
                                                            name_id_tbl_tafsili = l.name_id_tbl_tafsili,
                                                            mab_bed = l.mab_bed,
                                                            mab_bes = l.mab_bes,
                                                            date_sanad = l.date_sanad,
                                                            id_tbl_moien_fk = l.id_tbl_moien_fk,
                                                            name_id_tbl_moien = res_lm.name,
                                                            id_tbl_col_fk = res_lm.id_tbl_col_fk,
                                                            name_tbl_col_fk = res_c.name,
                                                            id_tbl_group = res_g.id_tbl_group,
                                                            name_id_tbl_group = res_g.name
                                                        }).ToList();
                // lst_result1 is non-empty from here on, which is why the Max calls for ids below
                // cannot meet an empty list.
                lst_result1.AddRange(result);
                if (result.Count > 0)
                {

                    // Same stock range and selection as the first pass, but quantities and rates
                    // are measured as of the second date.
                    if (chk_anbar_rial.Checked == true)
                    {
                        //for anbar sarfasl
                        //for anbar sarfasl
                        var sarfasl_ha = (from n in tbl_tafsil
                                          where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                         (n.id_tbl_tafsil >= az_cod_anbar && n.id_tbl_tafsil <= ta_cod_anbar)
                                          select new
                                          {
                                              n.id_tbl_tafsil,
                                              n.name
                                          }).OrderBy(m => m.id_tbl_tafsil).ToList();

                        // txt_m_two plays the same role for the second date that txt_m_one plays
                        // for the first: empty or "0" means the value is computed from inventory.
                        if (string.IsNullOrEmpty(txt_m_two.Text) || txt_m_two.Text == "0")
                        {
                            decimal _mandeh_rial = 0;
                            if (sarfasl_ha.Count > 0)
                                foreach (var sarfasl_anbar in sarfasl_ha)
                                {
                                    // A code is considered only if it has at least one item row in
                                    // the current fiscal year.
                                    if (db.tbl_factor_item.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_Fk == sarfasl_anbar.id_tbl_tafsil))
                                    {
                                        // A zero quantity at the second date skips the code, so no
                                        // row is added.
                                        decimal _tedad_kala = Class_pelvevio.mandeh_tedadi_kala_ta_date(txt_ta_date.Text, sarfasl_anbar.id_tbl_tafsil);
                                        if (_tedad_kala == 0)
                                            continue;
                                        // The id is one above the largest id in lst_result1.
                                        decimal _order = lst_result1.Max(n => n.id_yekta_tbl_hesab) + 1;
                                        // A zero average rate is replaced by 1 after this call,
                                        // with an alert naming the code.
                                        decimal _mab_haml = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_ta_date.Text, sarfasl_anbar.id_tbl_tafsil);
                                        if(_mab_haml==0)
                                        {
                                            _mab_haml = 1;
                                            Class_pelvevio.rad_alert("سرفصل " + sarfasl_anbar.name + " دارای نرخ یک ریالی است لطفا دقت کنید");
                                        }
                                        // The moien, col and group for the stock code are looked
                                        // up from db, just as in the first pass.
                                        decimal id_tbl_moien = db.tbl_tafsil.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == sarfasl_anbar.id_tbl_tafsil).id_tbl_moien_fk;
                                        var data_intbl_moin = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == id_tbl_moien).Select(m => new { m.id_tbl_col_fk, m.name }).FirstOrDefault();
                                        var data_intbl_col = db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_col == data_intbl_moin.id_tbl_col_fk).Select(m => new { m.id_tbl_group_FK, m.name }).FirstOrDefault();
                                        string name_tbl_group = db.tblgroups.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_group == data_intbl_col.id_tbl_group_FK).name;
                                        // Debit-only row dated on the second date and tagged
                                        // "system", so the sum below finds it.
                                        class_report.rpt_nesbat l = new class_report.rpt_nesbat
                                        {
                                            id_yekta_tbl_hesab = _order,
                                            id_tbl_tafsili_FK = sarfasl_anbar.id_tbl_tafsil,
                                            name_id_tbl_tafsili = sarfasl_anbar.name,
                                            mab_bed = Convert.ToInt64(_tedad_kala * _mab_haml),
                                            mab_bes = 0,
                                            date_sanad = txt_ta_date.Text,
                                            id_tbl_moien_fk = id_tbl_moien,
                                            name_id_tbl_moien = data_intbl_moin.name,
                                            id_tbl_col_fk = data_intbl_moin.id_tbl_col_fk,
                                            name_tbl_col_fk = data_intbl_col.name,
                                            id_tbl_group = data_intbl_col.id_tbl_group_FK,
                                            name_id_tbl_group = name_tbl_group,
                                            ctrl_mandeh_anbar= "system"
                                        };
                                        // Adding it to lst_result1 means the second pass's
                                        // groupings include the stock value.
                                        lst_result1.Add(l);
                                    }
                                }
                            else
                                Class_pelvevio.rad_alert("در تاریخ " + txt_ta_date.Text + " موجودی ریالی ندارید");
                            // Sums the second date's system stock rows within the code range, the
                            // same way as the first pass.
                            _mandeh_rial = lst_result1.Where(n => n.date_sanad == txt_ta_date.Text && (n.id_tbl_tafsili_FK >= az_cod_anbar && n.id_tbl_tafsili_FK <= ta_cod_anbar) && n.ctrl_mandeh_anbar== "system").Sum(n => n.mab_bed.Value);
                            mandeh_riyali_ta_tarikh_two = _mandeh_rial;
                        }
                        else
                        {
                            // The typed second-date amount. A non-numeric entry makes
                            // decimal.Parse throw.
                            mandeh_riyali_ta_tarikh_two = decimal.Parse(txt_m_two.Text);
                            decimal _m = mandeh_riyali_ta_tarikh_two;
                            _m = Convert.ToInt64(_m);
                            // Fixed moien 10501000 again. The col and group come from the
                            // in-memory collections.
                            int id_tbl_moien = 10501000;
                            var data_intbl_moin = tbl_moien.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.id_tbl_moien == id_tbl_moien).Select(m => new { m.id_tbl_col_fk, m.name }).FirstOrDefault();
                            var data_intbl_col = tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_col == data_intbl_moin.id_tbl_col_fk).Select(m => new { m.id_tbl_group_FK, m.name }).FirstOrDefault();
                            string name_tbl_group = tbl_group.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_group == data_intbl_col.id_tbl_group_FK).name;
                            // Id one above the current maximum in lst_result1.
                            decimal _order = lst_result1.Max(n => n.id_yekta_tbl_hesab) + 1;
                            // A single "dasti" row carrying the rounded typed amount under the
                            // fixed tafsili key.
                            class_report.rpt_nesbat l = new class_report.rpt_nesbat
                            {
                                id_yekta_tbl_hesab = _order,
                                id_tbl_tafsili_FK = _cod_daramad,
                                name_id_tbl_tafsili = "موجودی کالا",
                                mab_bed = Convert.ToInt64(_m),
                                mab_bes = 0,
                                date_sanad = txt_ta_date.Text,
                                id_tbl_moien_fk = id_tbl_moien,
                                name_id_tbl_moien = data_intbl_moin.name,
                                id_tbl_col_fk = data_intbl_moin.id_tbl_col_fk,
                                name_tbl_col_fk = data_intbl_col.name,
                                id_tbl_group = data_intbl_col.id_tbl_group_FK,
                                name_id_tbl_group = name_tbl_group,
                                ctrl_mandeh_anbar = "dasti"
                            };
                            lst_result1.Add(l);
                        }
                        // Shows the second date's stock total, formatted through seh_noghteh.
                        txt_rial_anbar_date_two.Clear();
                        txt_rial_anbar_date_two.Text = Class_pelvevio.seh_noghteh(mandeh_riyali_ta_tarikh_two);
                    }

                    // Tafsili-level totals for the second date, with mandeh equal to debits minus
                    // credits.
                    sum_by_id_tafsil2 = new List<class_report.rpt_nesbat>();
                    List<class_report.rpt_nesbat> sum_id_tafsil = (from r in lst_result1
                                                                   group r by r.id_tbl_tafsili_FK into res
                                                                   orderby res.Key
                                                                   select new class_report.rpt_nesbat
                                                                   {
                                                                       id_tbl_tafsili_FK = res.Key,
                                                                       name_id_tbl_tafsili = res.Select(n => n.name_id_tbl_tafsili).FirstOrDefault(),
                                                                       mab_bed = res.Sum(n => n.mab_bed.Value),
                                                                       mab_bes = res.Sum(n => n.mab_bes.Value),
                                                                       mandeh = (res.Sum(n => n.mab_bed.Value) - res.Sum(n => n.mab_bes.Value)),
                                                                       id_tbl_moien_fk = res.Select(n => n.id_tbl_moien_fk).FirstOrDefault(),
                                                                       name_id_tbl_moien = res.Select(n => n.name_id_tbl_moien).FirstOrDefault(),
                                                                       id_tbl_col_fk = res.Select(n => n.id_tbl_col_fk).FirstOrDefault(),
                                                                       name_tbl_col_fk = res.Select(n => n.name_tbl_col_fk).FirstOrDefault(),
                                                                       id_tbl_group = res.Select(n => n.id_tbl_group).FirstOrDefault(),
                                                                       name_id_tbl_group = res.Select(n => n.name_id_tbl_group).FirstOrDefault()
                                                                   }).ToList();
                    sum_by_id_tafsil2.AddRange(sum_id_tafsil);
                    //for name_id_moien
                    sum_by_id_moien2 = new List<class_report.rpt_nesbat>();
                    // Moien level for the second date, built from the tafsili totals above.
                    List<class_report.rpt_nesbat> sum_id_moien = (from r in sum_id_tafsil
                                                                  group r by r.id_tbl_moien_fk into res
                                                                  orderby res.Key
                                                                  select new class_report.rpt_nesbat
                                                                  {
                                                                      id_tbl_moien_fk = res.Key,
                                                                      name_id_tbl_moien = res.Select(n => n.name_id_tbl_moien).FirstOrDefault(),
                                                                      id_tbl_col_fk = res.Select(n => n.id_tbl_col_fk).FirstOrDefault(),
                                                                      name_tbl_col_fk = res.Select(n => n.name_tbl_col_fk).FirstOrDefault(),
                                                                      id_tbl_group = res.Select(n => n.id_tbl_group).FirstOrDefault(),
                                                                      name_id_tbl_group = res.Select(n => n.name_id_tbl_group).FirstOrDefault(),
                                                                      mab_bed = res.Sum(n => n.mab_bed.Value),
                                                                      mab_bes = res.Sum(n => n.mab_bes.Value),
                                                                      mandeh = res.Sum(n => n.mandeh.Value)
                                                                  }).ToList();
                    sum_by_id_moien2.AddRange(sum_id_moien);
                    //for name_id_col
                    sum_by_id_col2 = new List<class_report.rpt_nesbat>();
                    // Col level for the second date, built from the moien totals.
                    List<class_report.rpt_nesbat> sum_id_col = (from r in sum_id_moien
                                                                group r by r.id_tbl_col_fk into res
                                                                orderby res.Key
                                                                select new class_report.rpt_nesbat
                                                                {
                                                                    id_tbl_col_fk = res.Key,
                                                                    name_tbl_col_fk = res.Select(n => n.name_tbl_col_fk).FirstOrDefault(),
                                                                    id_tbl_group = res.Select(n => n.id_tbl_group).FirstOrDefault(),
                                                                    name_id_tbl_group = res.Select(n => n.name_id_tbl_group).FirstOrDefault(),
                                                                    mab_bed = res.Sum(n => n.mab_bed.Value),
                                                                    mab_bes = res.Sum(n => n.mab_bes.Value),
                                                                    mandeh = res.Sum(n => n.mandeh.Value)
                                                                }).ToList();
                    sum_by_id_col2.AddRange(sum_id_col);
                    //for name_id_group
                    sum_by_id_group2 = new List<class_report.rpt_nesbat>();
                    // Group level for the second date, the only list passed to fill_txt_date_two.
                    List<class_report.rpt_nesbat> sum_id_group = (from r in sum_id_col
                                                                  group r by r.id_tbl_group into res
                                                                  orderby res.Key
                                                                  select new class_report.rpt_nesbat
                                                                  {
                                                                      id_tbl_group = res.Key,
                                                                      name_id_tbl_group = res.Select(n => n.name_id_tbl_group).FirstOrDefault(),
                                                                      mab_bed = res.Sum(n => n.mab_bed.Value),
                                                                      mab_bes = res.Sum(n => n.mab_bes.Value),
                                                                      mandeh = res.Sum(n => n.mandeh.Value)
                                                                  }).ToList();
                    sum_by_id_group2.AddRange(sum_id_group);
                    // Passes the second date's group totals on.
                    fill_txt_date_two(sum_id_group);

                }
            }
            else
            {
                // With no rows on or before the second date, all nine second-date boxes read "0".
                txt_daraei_jari2.Text = "0";
                txt_daraei_gheyre_jari2.Text = "0";
                txt_bedehihaye_jari2.Text = "0";
                txt_bedehihaye_bolandmodat2.Text = "0";
                txt_hoghogh_saheban_saham2.Text = "0";
                txt_daramad2.Text = "0";
                txt_baha2.Text = "0";
                txt_hazineha2.Text = "0";
                txt_sayere_hesabha2.Text = "0";
            }
            }

            // Each third-column box is the second-date value minus the first-date value, parsed
            // from the current box texts. For example, 1500 and 1200 give 300. Both texts must
            // parse as decimals at this point.
            txt_daraei_jari3.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_daraei_jari2.Text) - decimal.Parse(txt_daraei_jari.Text));
            txt_daraei_gheyre_jari3.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_daraei_gheyre_jari2.Text) - decimal.Parse(txt_daraei_gheyre_jari.Text));
            txt_bedehihaye_jari3.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_bedehihaye_jari2.Text) - decimal.Parse(txt_bedehihaye_jari.Text));
            txt_bedehihaye_bolandmodat3.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_bedehihaye_bolandmodat2.Text) - decimal.Parse(txt_bedehihaye_bolandmodat.Text));
            txt_hoghogh_saheban_saham3.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_hoghogh_saheban_saham2.Text) - decimal.Parse(txt_hoghogh_saheban_saham.Text));
            txt_daramad3.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_daramad2.Text) - decimal.Parse(txt_daramad.Text));
            txt_baha3.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_baha2.Text) - decimal.Parse(txt_baha.Text));
            txt_hazineha3.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_hazineha2.Text) - decimal.Parse(txt_hazineha.Text));
            txt_sayere_hesabha3.Text = Class_pelvevio.seh_noghteh(decimal.Parse(txt_sayere_hesabha2.Text) - decimal.Parse(txt_sayere_hesabha.Text));
            // Inputs for the sar and nesbat values: index 1 refers to the first date and index 2
            // to the second.
            decimal _bed1 = 0;
            decimal _bes1 = 0;
            decimal _bed2 = 0;
            decimal _bes2 = 0;
            // An empty box counts as 0. Any other text goes through Convert.ToDecimal and must be
            // numeric.
            _bed1 = (txt_daraei_jari.Text != string.Empty) ? Convert.ToDecimal(txt_daraei_jari.Text) : 0;
            _bes1 = (txt_bedehihaye_jari.Text != string.Empty) ? Convert.ToDecimal(txt_bedehihaye_jari.Text) : 0;
            // sar1 is the absolute value of _bed1 minus the absolute value of _bes1. For example,
            // 800 and -500 give 800 - 500 = 300.
            txt_sar1.Text = Class_pelvevio.seh_noghteh(Math.Abs(_bed1) - Math.Abs(_bes1));
            // Division happens only for a non-zero divisor, which avoids a DivideByZeroException.
            // It uses the signed values, so 800 and -500 give -1.6, shown unformatted.
            if (_bes1 != 0)
                txt_nesbat1.Text = (_bed1 / _bes1).ToString();
            else
                txt_nesbat1.Text = "0";
            // Same reading for the second date's two boxes, with empty text treated as 0.
            _bed2 = (txt_daraei_jari2.Text != string.Empty) ? Convert.ToDecimal(txt_daraei_jari2.Text) : 0;
            _bes2 = (txt_bedehihaye_jari2.Text != string.Empty) ? Convert.ToDecimal(txt_bedehihaye_jari2.Text) : 0;
            // sar2 is computed the same way as sar1.
            txt_sar2.Text = Class_pelvevio.seh_noghteh(Math.Abs(_bed2) - Math.Abs(_bes2));
            // The second nesbat is likewise guarded against a zero divisor.
            if (_bes2 != 0)
                txt_nesbat2.Text = (_bed2 / _bes2).ToString();
            else
                txt_nesbat2.Text = "0";
            // The change in sar between the dates, sar2 minus sar1. For example, 450 and 300 give
            // 150.
            txt_tafavot.Text = Class_pelvevio.seh_noghteh(Math.Abs(_bed2) - Math.Abs(_bes2) - (Math.Abs(_bed1) - Math.Abs(_bes1)));
        }
    }
}
