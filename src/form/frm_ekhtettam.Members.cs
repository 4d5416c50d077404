using System;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_ekhtettam
    {
        /// <summary>
        /// Fills the opening invoice id_tbl_factor_FK of the target year with the stock left at
        /// the end of this year: one line per item and warehouse with a positive balance, in packs
        /// (zirvahed) and loose units, priced at the item's average cost.
        /// </summary>
        private void mandeh_kala()
        {
            decimal sal = frm_login.id_tbl_sale_mali;
            string ta = Class_pelvevio.ta_date();
            var pairs = db.tbl_factor_item.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsili_Fk != null)
                .Select(n => new { cod = n.id_tbl_tafsili_Fk.Value, anbar = n.id_tbl_anbar_FK }).Distinct().ToList();
            var zirvahed = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal).ToList()
                .GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(g => g.Key, g => g.First().zirvahed ?? 1);
            foreach (var p in pairs.OrderBy(n => n.cod).ThenBy(n => n.anbar))
            {
                decimal mandeh = class_report.mandeh_tedadi_har_sarfasl_ta_tarikh_by_anbar(ta, p.cod, p.anbar);
                if (mandeh <= 0) continue;
                decimal z;
                if (!zirvahed.TryGetValue(p.cod, out z) || z <= 0) z = 1;
                decimal tedad = Math.Floor(mandeh / z);
                db.tbl_factor_item.Add(new tbl_factor_item
                {
                    id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(),
                    id_tbl_factor_FK = id_tbl_factor_FK,
                    id_tbl_tafsili_Fk = p.cod,
                    tedad = tedad,
                    tedad_joz = mandeh - tedad * z,
                    nerkh = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(ta, p.cod),
                    mab_takh = 0,
                    maliyat = 0,
                    avarez_tolid = 0,
                    avarez_behdasht = 0,
                    id_tbl_anbar_FK = p.anbar,
                    id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                    des_record = "ابتدای دوره"
                });
                // Saved line by line: the next id is read from the table.
                db.SaveChanges();
            }
        }
    }
}
