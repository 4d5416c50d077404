using System.Collections.Generic;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Invoice lines of the fiscal year as stock movements, for the stock reports. Quantities are
    /// in single units (packs times zirvahed plus loose units); invoice types 1 to 19 bring stock
    /// in and types above 19 take it out, as the program's other stock balances count them.
    /// </summary>
    internal class KalaGardesh
    {
        public decimal id_tbl_faktor_item, id_tbl_factor, cod_kala, anbar, noe, taraf, vorodi, khoroji, nerkh;
        public decimal? sh_factor, visitor;
        public string date_factor, des;

        public decimal mandeh => vorodi - khoroji;

        /// <summary>Movements from az and up to ta (both inclusive, each optional), for a code range and warehouse.</summary>
        public static List<KalaGardesh> Load(DatabaseContext db, string az, string ta, decimal az_cod, decimal ta_cod, decimal anbar = 0)
        {
            decimal sal = frm_login.id_tbl_sale_mali;
            var q = from fi in db.tbl_factor_item
                    join f in db.tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                    where fi.id_tbl_sale_mali_FK == sal && f.id_tbl_sale_mali_FK == sal
                          && fi.id_tbl_tafsili_Fk >= az_cod && fi.id_tbl_tafsili_Fk <= ta_cod
                    select new { fi, f };
            if (!string.IsNullOrEmpty(az)) q = q.Where(n => string.Compare(n.f.date_factor, az) >= 0);
            if (!string.IsNullOrEmpty(ta)) q = q.Where(n => string.Compare(n.f.date_factor, ta) <= 0);
            if (anbar != 0) q = q.Where(n => n.fi.id_tbl_anbar_FK == anbar);
            var rows = q.OrderBy(n => n.f.date_factor).ThenBy(n => n.f.Time).ThenBy(n => n.fi.id_tbl_faktor_item).ToList();
            var z = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => new { n.id_tbl_tafsil_FK, n.zirvahed }).ToList()
                .GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(g => g.Key, g => g.First().zirvahed ?? 1);
            return rows.Select(n =>
            {
                decimal cod = n.fi.id_tbl_tafsili_Fk ?? 0, zv;
                if (!z.TryGetValue(cod, out zv) || zv <= 0) zv = 1;
                decimal tedad = (n.fi.tedad ?? 0) * zv + (n.fi.tedad_joz ?? 0), noe = n.f.noe_faktor_FK ?? 0;
                return new KalaGardesh
                {
                    id_tbl_faktor_item = n.fi.id_tbl_faktor_item,
                    id_tbl_factor = n.f.id_tbl_factor,
                    cod_kala = cod,
                    anbar = n.fi.id_tbl_anbar_FK,
                    noe = noe,
                    taraf = n.f.id_tbl_tafsili_Fk,
                    visitor = n.f.cod_visitor,
                    sh_factor = n.f.sh_factor,
                    date_factor = n.f.date_factor,
                    des = string.IsNullOrEmpty(n.fi.des_record) ? n.f.DesFactor : n.fi.des_record,
                    nerkh = n.fi.nerkh ?? 0,
                    vorodi = noe > 0 && noe <= 19 ? tedad : 0,
                    khoroji = noe > 19 ? tedad : 0
                };
            }).ToList();
        }
    }
}
