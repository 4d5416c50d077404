/*
 * Helpers for the electronic books report form that enrich and filter report rows and collapse
 * them into summary rows. The three JoinBy methods form a chain: each wraps the previous step's
 * tuple and adds one value looked up in a form-level list, so the nesting grows by one level per
 * step. The result goes from a tbl_hesab/tbl_tafsil pair to a group id, then a tbl_moien row, then
 * a tbl_col row. The where predicates test one DTO field against the form's text boxes. The three
 * EndSelect projections turn a grouping into one net-balance row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.DTOs.Reports.frm_Electronics_books;

namespace Classic.form
{
    public partial class frm_Electronics_books : Form
    {
        /// <summary>
        /// Takes id_group_asli from the first listTblTafsilEnds entry whose id_tbl_tafsili matches
        /// the tbl_tafsil half of the pair. If no entry matches, or the value is null, the decimal
        /// becomes 0, and JoinBy_ListTblMoiens then searches for id 0.
        /// </summary>
        private Tuple<Tuple<Classic.Models.tbl_hesab, Classic.Models.tbl_tafsil>, decimal> JoinBy_listTblTafsilEnds(Tuple<Classic.Models.tbl_hesab, Classic.Models.tbl_tafsil> a)
        {
            return Tuple.Create(a,
                        listTblTafsilEnds.Where(b => b.id_tbl_tafsili == a.Item2.id_tbl_tafsili).Select(x => x.id_group_asli).FirstOrDefault().GetValueOrDefault());
        }

        /// <summary>
        /// Item2 here is the decimal added by JoinBy_listTblTafsilEnds, matched against
        /// id_tbl_moien.
        /// </summary>
        private Tuple<Tuple<Tuple<Classic.Models.tbl_hesab, Classic.Models.tbl_tafsil>, decimal>, Classic.Models.tbl_moien> JoinBy_ListTblMoiens(Tuple<Tuple<Classic.Models.tbl_hesab, Classic.Models.tbl_tafsil>, decimal> a)
        {
            // The subsidiary account may be null when no row has this id; JoinBy_ListTblParent
            // then finds no general account.
            return Tuple.Create(
                          a, ListTblMoiens.FirstOrDefault(b => b.id_tbl_moien == a.Item2));
        }

        /// <summary>
        /// Item2 of the argument is the tbl_moien row added in the previous step.
        /// </summary>
        private Tuple<Tuple<Tuple<Tuple<Classic.Models.tbl_hesab, Classic.Models.tbl_tafsil>, decimal>, Classic.Models.tbl_moien>, Classic.Models.tbl_col> JoinBy_ListTblParent(Tuple<Tuple<Tuple<Classic.Models.tbl_hesab, Classic.Models.tbl_tafsil>, decimal>, Classic.Models.tbl_moien> a)
        {
            // Looks up the general account by the parent key stored on the subsidiary account; the
            // result is null when the subsidiary account is null or none matches.
            return Tuple.Create(
            a,
            ListTblcol.FirstOrDefault(b => b.id_tbl_col == a.Item2?.id_tbl_col_fk));
        }

        /// <summary>
        /// Inclusive range test done on text, not on parsed dates, so it only matches date order
        /// when stored dates and the text boxes share one fixed-width layout. string.Compare places
        /// null below any string, so a null date_sanad always fails the lower bound.
        /// </summary>
        private bool Where_Sanad(frm_Electronics_booksDto n)
        {
            return (string.Compare(n.date_sanad, txt_az_date_sanad.Text) >= 0
                    && string.Compare(n.date_sanad, txt_ta_date_sanad.Text) <= 0);
        }
        /// <summary>
        /// Same inclusive text-range rule as Where_Sanad, applied to date_rooz_jari and the
        /// day-range boxes.
        /// </summary>
        private bool where_RoozJari(frm_Electronics_booksDto n)
        {
            return (string.Compare(n.date_rooz_jari, txt_az_date_rooz.Text) >= 0
                   && string.Compare(n.date_rooz_jari, txt_ta_date_rooz.Text) <= 0);
        }
        /// <summary>
        /// Same inclusive text-range rule, applied to date_check and the check-date boxes.
        /// </summary>
        private bool where_Check(frm_Electronics_booksDto n)
        {
            return (string.Compare(n.date_check, txt_az_date_check.Text) >= 0
                   && string.Compare(n.date_check, txt_ta_date_check.Text) <= 0);
        }
        /// <summary>
        /// Parses both bounds on every call. Empty or non-numeric text in either box throws
        /// FormatException, which stops the whole query that uses this predicate.
        /// </summary>
        private bool where_grouh(frm_Electronics_booksDto n)
        {
            return n.grouh >= decimal.Parse(txt_az_grouh.Text) && n.grouh <= decimal.Parse(txt_ta_grouh.Text);
        }
        /// <summary>
        /// Exact, case-sensitive match against the whole text box content; there is no partial or
        /// trimmed matching.
        /// </summary>
        private bool where_ShomarehCheck(frm_Electronics_booksDto n)
        {
            return n.shomare_check == txt_shomareh_check.Text;
        }
        /// <summary>
        /// Exact, case-sensitive match on cod_karbar, same as where_ShomarehCheck.
        /// </summary>
        private bool where_Cod_karbar(frm_Electronics_booksDto n)
        {
            return n.cod_karbar == txt_cod_karbar.Text;
        }

        /// <summary>
        /// Builds one row per group keyed by codCol. Only the net of the sums is kept, on one side:
        /// debits 500 and credits 200 give mab_bed 300 and mab_bes 0, and equal sums give 0 on both
        /// sides. Names and description come from the first row, and check and current-day dates
        /// from the last row. date_sanad is set to the end-date box text. Row-specific fields such
        /// as sh_sanad and grouh are zeroed, because they have no single value for the group.
        /// </summary>
        private Func<IGrouping<decimal, frm_Electronics_booksDto>, frm_Electronics_booksDto> EndSelect()
        {
            return g => new frm_Electronics_booksDto()
            {
                codCol = g.Key,
                name_col = g.FirstOrDefault().name_col,
                id_tbl_tafsili_FK = g.FirstOrDefault().id_tbl_tafsili_FK,
                mab_bed = g.Sum(x => x.mab_bed.GetValueOrDefault()) - g.Sum(x => x.mab_bes.GetValueOrDefault()) > 0 ? g.Sum(x => x.mab_bed.GetValueOrDefault()) - g.Sum(x => x.mab_bes.GetValueOrDefault()) : 0,
                mab_bes = g.Sum(x => x.mab_bes.GetValueOrDefault()) - g.Sum(x => x.mab_bed.GetValueOrDefault()) > 0 ? g.Sum(x => x.mab_bes.GetValueOrDefault()) - g.Sum(x => x.mab_bed.GetValueOrDefault()) : 0,
                tafavot = 0,
                codMoien = g.FirstOrDefault().codMoien,
                cod_karbar = g.FirstOrDefault().cod_karbar,
                cod_taraf = 0,
                date_check = g.LastOrDefault().date_check ?? string.Empty,
                date_rooz_jari = g.LastOrDefault().date_rooz_jari ?? string.Empty,
                des = g.FirstOrDefault().des,
                date_sanad = txt_ta_date_sanad.Text,

                grouh = 0,
                id_tbl_factor_Fk = 0,
                id_tbl_factor_multicod = 0,
                id_yekta_tbl_hesab = 0,
                name = g.FirstOrDefault().name,
                nameMoien = g.FirstOrDefault().nameMoien,
                sh_sanad = 0,
                noe_sanad = 0,
                shomare_check = "0",
                tasvieh = "",
            };
        }
        /// <summary>
        /// Same net-balance projection as EndSelect, but the group key is written to codMoien, and
        /// codCol is taken from the first row.
        /// </summary>
        private Func<IGrouping<decimal, frm_Electronics_booksDto>, frm_Electronics_booksDto> EndSelect_Col()
        {
            return g => new frm_Electronics_booksDto()
            {
                codCol = g.FirstOrDefault().codCol,
                name_col = g.FirstOrDefault().name_col,
                id_tbl_tafsili_FK = g.FirstOrDefault().id_tbl_tafsili_FK,
                tafavot = 0,
                mab_bed = g.Sum(x => x.mab_bed.GetValueOrDefault()) - g.Sum(x => x.mab_bes.GetValueOrDefault()) > 0 ? g.Sum(x => x.mab_bed.GetValueOrDefault()) - g.Sum(x => x.mab_bes.GetValueOrDefault()) : 0,
                mab_bes = g.Sum(x => x.mab_bes.GetValueOrDefault()) - g.Sum(x => x.mab_bed.GetValueOrDefault()) > 0 ? g.Sum(x => x.mab_bes.GetValueOrDefault()) - g.Sum(x => x.mab_bed.GetValueOrDefault()) : 0,
                codMoien = g.Key,
                cod_karbar = g.FirstOrDefault().cod_karbar,
                cod_taraf = 0,
                date_check = g.LastOrDefault().date_check ?? string.Empty,
                date_rooz_jari = g.LastOrDefault().date_rooz_jari ?? string.Empty,
                des = g.FirstOrDefault().des,
                date_sanad = txt_ta_date_sanad.Text,

                grouh = 0,
                id_tbl_factor_Fk = 0,
                id_tbl_factor_multicod = 0,
                id_yekta_tbl_hesab = 0,
                name = g.FirstOrDefault().name,
                nameMoien = g.FirstOrDefault().nameMoien,
                sh_sanad = 0,
                noe_sanad = 0,
                shomare_check = "0",
                tasvieh = "",
            };
        }
        /// <summary>
        /// Same net-balance projection, keyed by the nullable id_tbl_tafsili_FK. Rows with a null
        /// key form their own group, and that group's row keeps a null id_tbl_tafsili_FK.
        /// </summary>
        private Func<IGrouping<Nullable<decimal>, frm_Electronics_booksDto>, frm_Electronics_booksDto> EndSelect_tafsil()
        {
            return g => new frm_Electronics_booksDto()
            {
                codCol = g.FirstOrDefault().codCol,
                name_col = g.FirstOrDefault().name_col,
                id_tbl_tafsili_FK = g.Key,
                mab_bed = g.Sum(x => x.mab_bed.GetValueOrDefault()) - g.Sum(x => x.mab_bes.GetValueOrDefault()) > 0 ? g.Sum(x => x.mab_bed.GetValueOrDefault()) - g.Sum(x => x.mab_bes.GetValueOrDefault()) : 0,
                mab_bes = g.Sum(x => x.mab_bes.GetValueOrDefault()) - g.Sum(x => x.mab_bed.GetValueOrDefault()) > 0 ? g.Sum(x => x.mab_bes.GetValueOrDefault()) - g.Sum(x => x.mab_bed.GetValueOrDefault()) : 0,
                tafavot = 0,
                codMoien = g.FirstOrDefault().codMoien,
                cod_karbar = g.FirstOrDefault().cod_karbar,
                cod_taraf = 0,
                date_check = g.LastOrDefault().date_check ?? string.Empty,
                date_rooz_jari = g.LastOrDefault().date_rooz_jari ?? string.Empty,
                des = g.FirstOrDefault().des,
                date_sanad = txt_ta_date_sanad.Text,

                grouh = 0,
                id_tbl_factor_Fk = 0,
                id_tbl_factor_multicod = 0,
                id_yekta_tbl_hesab = 0,
                name = g.FirstOrDefault().name,
                nameMoien = g.FirstOrDefault().nameMoien,
                sh_sanad = 0,
                noe_sanad = 0,
                shomare_check = "0",
                tasvieh = "",
            };
        }

    }

}
