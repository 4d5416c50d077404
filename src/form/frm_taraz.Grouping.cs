/*
 * Builds a four-level roll-up of `tbl_hesab` amounts: rows are summarized into `tafsil` entries,
 * those into `moin`, then `col`, then `group`, with each level keyed by the parent id that the
 * level below carries (`mo`, `col`, `gr`). `doi` is a date-range predicate for choosing rows, and
 * `doj`, `dok`, `dol` and `dom` each turn one grouping into one summary record. Each summary
 * record gets its name, and where present its parent id, from the form's lookup lists
 * (`lst_tbl_tafsil`, `lst_tbl_moien`, `lst_tbl_col`, `lst_tblgroup`). Each level's output is meant
 * to be regrouped by its parent key and passed to the next method.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using static Classic.DTOs.Reports.taraz;

namespace Classic.form
{
    public partial class frm_taraz : Form
    {
        /// <summary>
        /// Keeps a row whose `date_sanad` lies between the two text boxes, both ends inclusive.
        /// </summary>
        private bool doi(Models.tbl_hesab h)
        {
            // The test is a plain string comparison, so it orders dates correctly only when both
            // stored dates and typed dates share one fixed-width, most-significant-first format.
            return String.Compare(h.date_sanad, txt_az_date.Text) >= 0 && String.Compare(h.date_sanad, txt_ta_date.Text) <= 0;
        }

        /// <summary>
        /// Summarizes one grouping of rows under a nullable key; `r.Key.Value` requires the key to
        /// be non-null, and every row's `mab_bed` and `mab_bes` must hold values.
        /// </summary>
        private DTOs.Reports.taraz.tafsil doj(IGrouping<decimal?, Models.tbl_hesab> r)
        {
            // The key must exist in `lst_tbl_tafsil`, since the `FirstOrDefault` result is
            // dereferenced directly. `m_bed` and `m_bes` split the net of the totals: with `bed`
            // 500 and `bes` 300, `m_bed` is 200 and `m_bes` is 0, and equal totals give 0 for
            // both. `id_col` and `id_group` are left at 0.
            return new DTOs.Reports.taraz.tafsil
            {
                cod = r.Key.Value,
                mo = lst_tbl_tafsil
                .FirstOrDefault(n => n.id_tbl_tafsil == r.Key.Value)
                .id_tbl_moien_fk,
                name_sarfasl = lst_tbl_tafsil
                .FirstOrDefault(n => n.id_tbl_tafsil == r.Key.Value)
                .name,
                bed = r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bed.Value).Sum(),
                bes = r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bes.Value).Sum(),
                m_bed =
                    r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bed.Value).Sum()
                    - r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bes.Value).Sum() > 0
                    ? r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bed.Value).Sum()
                    - r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bes.Value).Sum()
                    : 0,
                m_bes =
                    r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bes.Value).Sum()
                    - r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bed.Value).Sum() > 0
                    ? r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bes.Value).Sum() -
                    r.Where(n => n.id_tbl_tafsili_FK == r.Key.Value).Select(n => n.mab_bed.Value).Sum()
                    : 0,
                id_col = 0,
                id_group = 0
            };
        }

        /// <summary>
        /// Rolls `tafsil` records that share a `mo` value into one `moin` record, summing their
        /// `bed` and `bes` totals.
        /// </summary>
        private DTOs.Reports.taraz.moin dok(IGrouping<decimal, DTOs.Reports.taraz.tafsil> r)
        {
            // The filter on `mo` equal to the key keeps only members that belong to this key. The
            // parent `col` and the name come from `lst_tbl_moien`, which must contain the key. The
            // net again lands on exactly one side, or is 0 on both.
            return new DTOs.Reports.taraz.moin
            {
                cod = r.Key,
                col = lst_tbl_moien
                    .FirstOrDefault(n => n.id_tbl_moien == r.Key)
                    .id_tbl_col_fk,
                name_sarfasl = lst_tbl_moien
                    .FirstOrDefault(n => n.id_tbl_moien == r.Key)
                    .name,
                bed = r.Where(n => n.mo == r.Key).Select(n => n.bed).Sum(),
                bes = r.Where(n => n.mo == r.Key).Select(n => n.bes).Sum(),
                m_bed =
                    r.Where(n => n.mo == r.Key).Select(n => n.bed).Sum()
                    - r.Where(n => n.mo == r.Key).Select(n => n.bes).Sum() > 0
                    ? r.Where(n => n.mo == r.Key).Select(n => n.bed).Sum()
                    - r.Where(n => n.mo == r.Key).Select(n => n.bes).Sum()
                    : 0,
                m_bes =
                    r.Where(n => n.mo == r.Key).Select(n => n.bes).Sum()
                    - r.Where(n => n.mo == r.Key).Select(n => n.bed).Sum() > 0
                    ? r.Where(n => n.mo == r.Key).Select(n => n.bes).Sum() -
                    r.Where(n => n.mo == r.Key).Select(n => n.bed).Sum()
                    : 0
            };
        }

        /// <summary>
        /// Same roll-up one level higher: `moin` records that share a `col` become one `col`
        /// record.
        /// </summary>
        private DTOs.Reports.taraz.col dol(IGrouping<decimal, DTOs.Reports.taraz.moin> r)
        {
            // Sums only members whose `col` equals the key. The parent `gr` comes from
            // `lst_tbl_col`, which must contain the key.
            return new DTOs.Reports.taraz.col
            {
                cod = r.Key,
                gr = lst_tbl_col
                .FirstOrDefault(n => n.id_tbl_col == r.Key)
                .id_tbl_group_FK,
                name_sarfasl = lst_tbl_col
                .FirstOrDefault(n => n.id_tbl_col == r.Key)
                .name,
                bed = r.Where(n => n.col == r.Key).Select(n => n.bed).Sum(),
                bes = r.Where(n => n.col == r.Key).Select(n => n.bes).Sum(),
                m_bed =
                    r.Where(n => n.col == r.Key).Select(n => n.bed).Sum()
                    - r.Where(n => n.col == r.Key).Select(n => n.bes).Sum() > 0
                    ? r.Where(n => n.col == r.Key).Select(n => n.bed).Sum()
                    - r.Where(n => n.col == r.Key).Select(n => n.bes).Sum()
                    : 0,
                m_bes =
                    r.Where(n => n.col == r.Key).Select(n => n.bes).Sum()
                    - r.Where(n => n.col == r.Key).Select(n => n.bed).Sum() > 0
                    ? r.Where(n => n.col == r.Key).Select(n => n.bes).Sum() -
                    r.Where(n => n.col == r.Key).Select(n => n.bed).Sum()
                    : 0
            };
        }

        /// <summary>
        /// Top level: merges `col` records that share a `gr` into a `group` record, and sets no
        /// parent id.
        /// </summary>
        private DTOs.Reports.taraz.group dom(IGrouping<decimal, DTOs.Reports.taraz.col> r)
        {
            // Only the name is looked up, from `lst_tblgroup`, which must contain the key. Totals
            // and the one-sided net follow the same rule as the lower levels.
            return new DTOs.Reports.taraz.group
            {
                cod = r.Key,
                name_sarfasl = lst_tblgroup
                .FirstOrDefault(n => n.id_tbl_group == r.Key)
                .name,
                bed = r.Where(n => n.gr == r.Key).Select(n => n.bed).Sum(),
                bes = r.Where(n => n.gr == r.Key).Select(n => n.bes).Sum(),
                m_bed =
                    r.Where(n => n.gr == r.Key).Select(n => n.bed).Sum()
                    - r.Where(n => n.gr == r.Key).Select(n => n.bes).Sum() > 0
                    ? r.Where(n => n.gr == r.Key).Select(n => n.bed).Sum()
                    - r.Where(n => n.gr == r.Key).Select(n => n.bes).Sum()
                    : 0,
                m_bes =
                    r.Where(n => n.gr == r.Key).Select(n => n.bes).Sum()
                    - r.Where(n => n.gr == r.Key).Select(n => n.bed).Sum() > 0
                    ? r.Where(n => n.gr == r.Key).Select(n => n.bes).Sum() -
                    r.Where(n => n.gr == r.Key).Select(n => n.bed).Sum()
                    : 0
            };
        }
    }
}
