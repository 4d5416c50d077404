using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_kala : Form
    {
        /// <summary>
        /// Stock per item in sub-units (types 1 to 19 in, 19 and up out, as class_report counts them)
        /// over the filters that hold a value, valued at the average purchase rate and at the last
        /// purchase rate. Items whose balance is zero are left out.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            decimal sal = frm_login.id_tbl_sale_mali;
            decimal az = decimal.TryParse(txt_az_cod_kala.Text, out var c1) ? c1 : az_cod;
            decimal ta = decimal.TryParse(txt_ta_cod_kala.Text, out var c2) ? c2 : ta_cod;
            var q = from fi in db.tbl_factor_item
                    join f in db.tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                    where fi.id_tbl_sale_mali_FK == sal && f.id_tbl_sale_mali_FK == sal
                          && fi.id_tbl_tafsili_Fk >= az && fi.id_tbl_tafsili_Fk <= ta
                    select new { cod = fi.id_tbl_tafsili_Fk.Value, fi.tedad, fi.tedad_joz, fi.id_tbl_anbar_FK, f.noe_faktor_FK, f.date_factor, f.cod_visitor };
            if (Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out var az_date)) q = q.Where(n => n.date_factor.CompareTo(az_date) >= 0);
            if (Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out var ta_date)) q = q.Where(n => n.date_factor.CompareTo(ta_date) <= 0);
            else ta_date = Class_pelvevio.ta_date();
            if (decimal.TryParse(txt_code_anbar.Text, out var anbar) && anbar != 0) q = q.Where(n => n.id_tbl_anbar_FK == anbar);
            if (decimal.TryParse(txt_code_visitor.Text, out var visitor) && visitor != 0) q = q.Where(n => n.cod_visitor == visitor);
            var lines = q.ToList();

            var ends = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK >= az && n.id_tbl_tafsil_FK <= ta).ToList()
                .GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(g => g.Key, g => g.First());
            var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil >= az && n.id_tbl_tafsil <= ta).Select(n => new { n.id_tbl_tafsil, n.name }).ToList()
                .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
            var groups = db.group_asli.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => new { n.cod, n.name }).ToList()
                .GroupBy(n => n.cod).ToDictionary(g => g.Key, g => g.First().name);
            bool by_group = decimal.TryParse(txt_az_grouh.Text, out var g1) & decimal.TryParse(txt_ta_grouh.Text, out var g2);

            rpt_res = lines.GroupBy(n => n.cod).OrderBy(g => g.Key).Select(g =>
            {
                ends.TryGetValue(g.Key, out var end);
                decimal z = end?.zirvahed > 0 ? end.zirvahed.Value : 1;
                decimal grouh = end?.id_group_asli ?? 0;
                if (by_group && (grouh < g1 || grouh > g2)) return null;
                decimal tedad = g.Sum(n => ((n.tedad ?? 0) * z + (n.tedad_joz ?? 0))
                    * ((n.noe_faktor_FK > 0 && n.noe_faktor_FK <= 19 ? 1 : 0) - (n.noe_faktor_FK >= 19 ? 1 : 0)));
                if (tedad == 0) return null;
                decimal price = Math.Round(class_report.mab_motevaset_har_sarfasl_ta_tarikh_Avg(ta_date, g.Key), 5);
                decimal akharin = class_report.mandeh_akharin_harcod(g.Key);
                return new class_report.rpt_mandeh_kala
                {
                    cod_kala = g.Key,
                    name_kala = names.TryGetValue(g.Key, out var nm) ? nm : "",
                    tedad = nrm(tedad),
                    price = nrm(price),
                    mab_mot = Math.Round(tedad * price),
                    nerkh_akharin = nrm(akharin),
                    mab_akhirn = nrm(tedad * akharin),
                    grouh_name = groups.TryGetValue(grouh, out var gn) ? gn : ""
                };
            }).Where(n => n != null).ToList();

            dg_rpt_mandeh_kala.DataSource = null;
            dg_rpt_mandeh_kala.DataSource = rpt_res;
            if (rpt_res.Count == 0) Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            sumfilter();
        }

        /// <summary>The value without trailing zeros (2160.0000 shows as 2160).</summary>
        private static decimal nrm(decimal x) => decimal.Parse(x.ToString("0.####", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
    }
}
