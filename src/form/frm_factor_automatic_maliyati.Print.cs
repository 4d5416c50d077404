/*
 * Prints sales invoices of type 21 whose numbers fall in a range typed by the user, one Stimulsoft
 * report per invoice. The click handler reads the bounds, loads the matching item rows joined to
 * their invoice headers for the logged-in fiscal year, then for each distinct invoice number
 * groups its rows, fills report variables and prints. The single StiReport instance is reused
 * across invoices and reloaded from its template on every pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic;
using Classic.Models;
using Stimulsoft.Report;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_factor_automatic_maliyati : Form
    {

        private void _btn_print_Click(object sender, EventArgs e)
        {
            _Classes._sh_Factor sh_range = new _Classes._sh_Factor();
            sh_range.az_shomareh_factor = 0;
            sh_range.ta_shomareh_factor = 0;
            // An empty box gives 0, and text that is not a number makes decimal.Parse throw. With
            // both boxes empty the range is 0 to 0, so only invoice number 0 can match. The zeros
            // set just above are always overwritten here.
            sh_range.az_shomareh_factor = txt_az_sh.Text != string.Empty ? decimal.Parse(txt_az_sh.Text) : 0;
            sh_range.ta_shomareh_factor = txt_ta_sh.Text != string.Empty ? decimal.Parse(txt_ta_sh.Text) : 0;
            // Both the item and its header must belong to the current fiscal year. The range is
            // inclusive: bounds 10 and 12 select invoices 10, 11 and 12. Each row's total adds the
            // three levies to quantity times rate, e.g. 3 × 1000 + 100 + 90 + 0 = 3190.
            var data_main = (from m in db.tbl_factor_item

                            join mm in db.tbl_factor on m.id_tbl_factor_FK equals mm.id_tbl_factor
                            where (m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali) && (mm.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali) && (mm.noe_faktor_FK == 21) && (mm.sh_factor >= sh_range.az_shomareh_factor && mm.sh_factor <= sh_range.ta_shomareh_factor)

                            select new
                            {
                                sh_factor = mm.sh_factor,
                                date_factor = mm.date_factor,
                                cod_moshtari = mm.id_tbl_tafsili_Fk,
                                id_tbl_tafsili_Fk = m.id_tbl_tafsili_Fk,
                                tedad = m.tedad,
                                nerkh = m.nerkh,
                                mablagh = m.tedad * m.nerkh,
                                avarez_behdasht = m.avarez_behdasht,
                                arzesh_afzudeh = m.maliyat,
                                avarez_tolid = m.avarez_tolid,
                                sum_pardakht = (m.tedad * m.nerkh) + m.avarez_behdasht + m.maliyat + m.avarez_tolid,
                            }).ToList();

            if (data_main.Count > 0)
            {
                // Each distinct invoice number gets its own print pass.
                List<decimal?> list_factor = data_main.Select(n => n.sh_factor).Distinct().ToList();
                StiReport report = new StiReport();
                foreach (var item in list_factor)
                {
                    // Groups one invoice's rows by the item's detail account, ordered by that id.
                    // In the result, sh_factor holds the group key, not the invoice number.
                    // Quantities and amounts are summed, while the rate is taken from the group's
                    // first row. The customer lookups run once per group.
                    var data_report = (from res in data_main.AsEnumerable()
                                                               where res.sh_factor == item
                                                               group res by res.id_tbl_tafsili_Fk into res
                                                               orderby res.Key
                                                               select new
                                                               {
                                                                   sh_factor = res.Key,
                                                                   cod_moshtari = res.Select(n => n.cod_moshtari).FirstOrDefault(),
                                                                   name_moshtari = Class_pelvevio.name_by_id_in_tbl_tafsili(res.Select(n => n.cod_moshtari).FirstOrDefault()),
                                                                   tel_cod_taraf = Class_pelvevio.select_tbl_tafsili_end_by_id(res.Select(n => n.cod_moshtari).FirstOrDefault()).tel,
                                                                   date_factor = res.Select(n => n.date_factor).FirstOrDefault(),
                                                                   txt_date = Class_pelvevio.name_by_id_in_tbl_tafsili(res.Key.Value),
                                                                   tedad = res.Select(n => n.tedad).Sum(),
                                                                   nerkh = res.Select(n => n.nerkh).FirstOrDefault(),
                                                                   adress = "آدرس خریدار",
                                                                   sum_golkala = res.Select(n => n.mablagh).Sum(),
                                                                   sum_avarez_behdasht = res.Select(n => n.avarez_behdasht).Sum(),
                                                                   sum_maliyat = res.Select(n => n.arzesh_afzudeh).Sum(),
                                                                   sum_avarez_tolid = res.Select(n => n.avarez_tolid).Sum(),
                                                                   sum_kol = res.Select(n => n.sum_pardakht).Sum()
                                                               }).ToList();

                    if (data_report.Count > 0)
                    {

                        // The customer name and phone come from the first group. Every group in
                        // this pass comes from the same invoice.
                        string name_moshtari = (
                            from n in data_report
                            select n.name_moshtari
                            ).FirstOrDefault();
                        string tel_cod_taraf = (
                            from n in data_report
                            select n.tel_cod_taraf
                            ).FirstOrDefault();
                        // The template is loaded from the Report folder under the application's
                        // startup path and compiled before any variable is assigned. Assigning
                        // first would be lost on reload.
                        report.Load(Application.StartupPath + "\\Report\\1994.mrt");
                        report.Compile();
                        report["sh_factor"] = item.ToString();
                        report["name_moshtari"] = name_moshtari;
                        report["tel_cod_taraf"] = tel_cod_taraf;
                        decimal cod_moshtari = (
                           from n in data_report
                           select n.cod_moshtari
                           ).FirstOrDefault();

                        report["adress"] = Class_pelvevio.adress_by_id(cod_moshtari);

                        // The txt_date variable receives the header date, not the per-group
                        // txt_date field.
                        report["txt_date"] = (
                            from n in data_report
                            select n.date_factor
                       ).FirstOrDefault();
                        report.Render();
                        // When the box is checked the report is printed through the preview path.
                        // Otherwise print_bedun_pish_namayesh is used. Both receive the grouped
                        // rows as the data source.
                        if (checkBox1.Checked)
                        {
                            Class_pelvevio.print(report, data_report.AsQueryable(), null);
                        }
                        else
                        {
                            Class_pelvevio.print_bedun_pish_namayesh(report, data_report.AsQueryable());
                        }
                    }
                }

            }
        }
    }
}
