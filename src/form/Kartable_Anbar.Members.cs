using System.Linq;

namespace Classic.form
{
    public partial class Kartable_Anbar
    {
        /// <summary>
        /// Goods code of the invoice's first line (0 for an invoice without lines).
        /// </summary>
        private decimal GetCodekala_id_tafsili(decimal id_tbl_factor)
        {
            return lst_tbl_factor_item.Where(n => n.id_tbl_factor_FK == id_tbl_factor)
                .Select(n => n.id_tbl_tafsili_Fk ?? 0).FirstOrDefault();
        }

        private string GetNamekala_id_tafsili(decimal id_tbl_factor)
        {
            decimal cod = GetCodekala_id_tafsili(id_tbl_factor);
            return lst_tbl_tafsil.FirstOrDefault(n => n.id_tbl_tafsil == cod)?.name ?? "";
        }

        /// <summary>
        /// Group of the first line's goods, from its tbl_tafsil_end row (0 when it has none).
        /// </summary>
        private decimal GetCodeKalaGrouh(decimal id_tbl_factor)
        {
            decimal cod = GetCodekala_id_tafsili(id_tbl_factor);
            return lst_tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == cod)?.id_group_asli ?? 0;
        }

        private string GetNamekalaGrouh(decimal id_tbl_factor)
        {
            decimal grouh = GetCodeKalaGrouh(id_tbl_factor);
            return lst_tbl_group_asli.FirstOrDefault(n => n.id_tbl_group_asli == grouh)?.name ?? "بدون گروه";
        }
    }
}
