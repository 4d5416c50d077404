/*
 * Prints every invoice of type 21 in the current fiscal year whose number falls in the range typed
 * by the user, producing one report per invoice number. Line items are joined to their invoice
 * headers and fetched in one query. Each invoice's lines are then grouped by item and summed. A
 * report template is loaded, compiled and filled with header variables before being printed,
 * either with or without a preview.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Stimulsoft.Report;
using System.Management.Instrumentation;
using Classic.Properties;
namespace Classic.form
{
    public partial class frm_factor_automatic_maliyati : Form
    {
        private void buttonX2_Click(object sender, EventArgs e)
        {
            decimal az_shomareh_factor = 0;
            decimal ta_shomareh_factor = 0;
            // An empty box becomes 0, so with both boxes empty the range is 0 to 0; non-numeric
            // text makes decimal.Parse throw.
            az_shomareh_factor = txt_az_sh.Text != string.Empty ? decimal.Parse(txt_az_sh.Text) : 0;
            ta_shomareh_factor = txt_ta_sh.Text != string.Empty ? decimal.Parse(txt_ta_sh.Text) : 0;
            // Both tables are filtered by the logged-in fiscal year; a lower bound above the upper
            // bound selects nothing, so nothing prints.
            var GetData = (from a in db.tbl_factor_item
                           join b in db.tbl_factor on a.id_tbl_factor_FK equals b.id_tbl_factor
                           where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && b.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && b.noe_faktor_FK == 21 && b.sh_factor >= az_shomareh_factor && b.sh_factor <= ta_shomareh_factor
                           orderby b.date_factor, b.sh_factor
                           select new
                           {
                               sh_factor = b.sh_factor,
                               date_factor = b.date_factor,
                               cod_moshtari = b.id_tbl_tafsili_Fk,
                               id_tbl_tafsili_Fk = a.id_tbl_tafsili_Fk,
                               tedad = a.tedad,
                               nerkh = a.nerkh,
                               mablagh = a.tedad * a.nerkh,
                               avarez_behdasht = a.avarez_behdasht,
                               arzesh_afzudeh = a.maliyat,
                               avarez_tolid = a.avarez_tolid,
                               sum_pardakht = (a.tedad * a.nerkh) + a.avarez_behdasht + a.maliyat + a.avarez_tolid

                           }).ToList();
            if(GetData.Count > 0)
            {
                var list_sh = GetData.Select(n => n.sh_factor).Distinct().ToList();

                // One report object serves every invoice; each Load below replaces the template it
                // holds.
                StiReport report = new StiReport();
                foreach (var item in list_sh)
                {
                    // Lines of one invoice are grouped by item id and their quantities and amounts
                    // summed. The rate, customer and date are taken from the group's first line.
                    var getSubObject = GetData.Where(a => a.sh_factor == item.Value).GroupBy(a => a.id_tbl_tafsili_Fk).OrderBy(res => res.Key).Select(res => new { cod_kala = res.Key, cod_moshtari = res.Select(n => n.cod_moshtari).FirstOrDefault(), name_moshtari = Class_pelvevio.name_by_id_in_tbl_tafsili(res.Select(n => n.cod_moshtari).FirstOrDefault()), date_factor = res.Select(n => n.date_factor).FirstOrDefault(), name_kala = Class_pelvevio.name_by_id_in_tbl_tafsili(res.Key.Value), tedad = res.Sum(n => n.tedad), nerkh = res.Select(n => n.nerkh).FirstOrDefault(), adress = "آدرس خریدار", mablagh = res.Sum(n => n.mablagh), avarez_behdasht = res.Sum(n => n.avarez_behdasht), arzesh_afzudeh = res.Sum(n => n.arzesh_afzudeh), avarez_tolid = res.Sum(n => n.avarez_tolid), sum_pardakht = res.Sum(n => n.sum_pardakht) }).ToList();


                    if (getSubObject.Count > 0)
                    {

                        string name_moshtari_factor = getSubObject.Select(n => n.name_moshtari).FirstOrDefault()?.ToString();
                        // The template is reloaded and recompiled for each invoice, and its
                        // variables are set only after compiling.
                        report.Load(Application.StartupPath + "\\Report\\" + "1994" + ".mrt");
                        report.Compile();
                        report["sh_factor"] = item.ToString();
                        report["name_moshtari"] = name_moshtari_factor;
                        // The customer id comes from the invoice header and is used to look up the
                        // buyer's address.
                        decimal name = getSubObject.Select(n => n.cod_moshtari).FirstOrDefault();
                        report["adress"] = Class_pelvevio.adress_by_id(name);
                        report["txt_date"] = getSubObject.Select(n => n.date_factor).FirstOrDefault();
                        report.Render();
                        if (checkBox1.Checked)
                        {
                            Class_pelvevio.print(report, getSubObject.AsQueryable(), null);
                        }
                        else
                        {
                            Class_pelvevio.print_bedun_pish_namayesh(report, getSubObject.AsQueryable());
                        }
                    }
                }
            }
          

        }
    }
}
