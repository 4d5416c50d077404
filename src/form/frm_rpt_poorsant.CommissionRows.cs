/*
 * Turns loosely typed sale rows into anonymous commission-report rows for one visitor. The Khordeh
 * and Omdeh wrappers both call CreatePoorsantRow and differ only in which rial field of the
 * matching tbl_add_poorsant record becomes rial_add.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        private static bool IsRowOfVisitor(object row, decimal id_visitor)
        {
            dynamic vrow = row;
            decimal? rowVisitor = vrow._cod_visitor;
            // A row whose visitor code is null compares unequal, so it is never matched.
            return rowVisitor == id_visitor;
        }

        private object CreatePoorsantRowKhordeh(object row, decimal cod_visitor)
        {
            return CreatePoorsantRow(row, cod_visitor, add => add.rial_khordeh);
        }

        private object CreatePoorsantRowOmdeh(object row, decimal cod_visitor)
        {
            return CreatePoorsantRow(row, cod_visitor, add => add.rial_omdeh);
        }

        private object CreatePoorsantRow(object row, decimal cod_visitor, Func<tbl_add_poorsant, decimal?> rialAdd)
        {
            // Only invoice types 21 and 2 fill quantities and prices; any other type yields zeros
            // in both columns.
            const int php = 21, omdeh = 2;
            dynamic i1 = row;

            decimal? cod_kala = i1.cod_kala;
            string name_kala = i1.name_kala;
            decimal? noe_faktor_FK = i1.noe_faktor_FK;
            decimal? tedad_kala = i1.tedad_kala;
            decimal? zirvahed = i1.zirvahed;
            decimal? tedad_joz = i1.tedad_joz;
            decimal? nerkh = i1.nerkh;

            // Counts total sub-units, e.g. 3 units of 12 plus 5 loose gives 41; any null part
            // makes the total null.
            decimal? tedad = tedad_kala * zirvahed + tedad_joz;
            decimal? meghdar_php = noe_faktor_FK == php ? tedad : 0;
            decimal? meghdar_omdeh = noe_faktor_FK == omdeh ? tedad : 0;
            decimal? nerkh_php = noe_faktor_FK == php ? nerkh : 0;
            decimal? nerkh_omdeh = noe_faktor_FK == omdeh ? nerkh : 0;
            decimal? mablagh_php = meghdar_php * nerkh_php;
            decimal? mablagh_omdeh = meghdar_omdeh * nerkh_omdeh;

            // Takes the first record for the logged-in fiscal year, this item and this visitor.
            var addPoorsant = db.tbl_add_poorsant.FirstOrDefault(
                n =>
                    n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tafsil == cod_kala &&
                    n.cod_visitor_FK == cod_visitor);

            return new
            {
                cod_kala,
                name_kala,
                meghdar_php,
                meghdar_omdeh,
                meghdar_khales = meghdar_php - meghdar_omdeh,
                nerkh_php,
                mablagh_php,
                mablagh_omdeh,
                mablagh_khales = mablagh_php - mablagh_omdeh,
                noe_faktor_FK,
                rial_add = addPoorsant != null ? rialAdd(addPoorsant) : null
            };
        }
    }
}
