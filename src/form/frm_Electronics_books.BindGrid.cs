/*
 * Builds the summary grid: it loads accounting entries for the logged-in fiscal year and a
 * detail-account range from the database, then enriches and filters them in memory. It joins each
 * entry with the cached detail-account, ledger and column lists, applies the optional form filters
 * (factor type, three date pairs, group, document number, check number, party code, user code,
 * non-invoice only) and sorts the result. It then nets debit and credit per column, ledger or
 * detail account, depending on the selected radio button, and passes the grouped rows to
 * BindDataIndgbFilter. A waiting dialog is shown while this runs and is closed in the finally
 * block on every exit path.
 */
using Quavonex_Industry_BindandSave;
using Classic.Backup;
using Classic.DTOs.Committee;
using Classic.DTOs.Report;
using Classic.DTOs.Reports.Entities.frm_Electronics_books;
using Classic.DTOs.Reports.frm_Electronics_books;
using Classic.Models;
using Classic.Result;
using Classic.Result.ConstData;
using Classic.Services;
using Classic.Services.Report;
using Classic.Services.SanadService;
using Classic.Services.service_Security;
using Classic.User_Control.TVI.Domain.Action;
using Newtonsoft.Json;
using Stimulsoft.Base.Json.Linq;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_Electronics_books : System.Windows.Forms.Form
    {
        #region === Constants ===

        /// <summary>
        /// Text a masked date box holds when the user typed nothing. Every date filter treats a box
        /// equal to this value as an open bound.
        /// </summary>
        private const string EmptyDateMask = "13__/__/__";

        #endregion
        #region === Private Method ===

        /// <summary>
        /// Does all database and in-memory work in one pass and ends by awaiting
        /// BindDataIndgbFilter with the grouped rows. An early return on empty data skips that
        /// call, leaving the grid cleared by the first lines.
        /// </summary>
        private async Task BindDataInDgbMainAsync()
        {
            try
            {
                // Columns come from the grid's own definitions, and the old data source is dropped
                // so stale rows are not shown if this run returns early or throws.
                dg_.AutoGenerateColumns = false;
                dg_.DataSource = null;

                // Only this fiscal year and the detail-account range from the two text boxes reach
                // the database query. The Const_app values are passed to ParseDecimal alongside
                // each box's text. Every other filter below runs in memory.
                var saleId = frm_login.id_tbl_sale_mali;
                var azTafsil = ParseDecimal(txt_az_cod_sarfasl.Text, Const_app.az_cod_taraf);
                var taTafsil = ParseDecimal(txt_ta_cod_sarfasl.Text, Const_app.ta_cod_taraf);
                WaitingDialog.ShowDialog("در حال محاسبه ...");
                // The context stays open to the end of the method because the factor filter
                // further down queries it again.
                using var context = new DatabaseContext();

                // Allows the query up to 180 seconds, since it can return a whole fiscal year of
                // entries.
                context.Database.CommandTimeout = 180;

                // AsNoTracking is used because the entries are only read and projected, never
                // saved.
                var list = await context.tbl_hesab.AsNoTracking()
                    .Where(a =>
                        a.id_tbl_sale_mali_FK == saleId &&
                        a.id_tbl_tafsili_FK >= azTafsil &&
                        a.id_tbl_tafsili_FK <= taTafsil
                    ).ToListAsync();

                // The finally block still closes the waiting dialog after this return.
                if (!list.Any())
                {
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات ....!!!");
                    return;
                }

                var des = $"بشرح دفتر روز نامه تا تاریخ {txt_ta_date_sanad.Text}";



                // Convert to DTOs
                var itemsDto = list
                    .Join(
                        listTblTblTafsils,
                        a => a.id_tbl_tafsili_FK,
                        t => (decimal?)t.id_tbl_tafsil,
                        (a, t) => new { a, t })
                    .Where(at => at.a.id_tbl_costcenter_FK >= (listTblTafsilEnds!
                        .Where(x => x.id_tbl_tafsil_end1_FK == at.a.id_tbl_tafsili_FK)
                        .Select(x => x.id_group_asli)
                        .FirstOrDefault() ?? 0))
                    .Select(at =>
                    {
                        // The chain above keeps only entries whose detail account appears in
                        // listTblTblTafsils. It then drops entries whose cost center is below the
                        // group value of the first matching listTblTafsilEnds row, with 0 used
                        // when there is none. Here the same group value is looked up again and
                        // carried on as id_tbl_costcenter_FK. Later steps use this value, not the
                        // entry's own cost center.
                        var id_tbl_costcenter_FK = listTblTafsilEnds!
                            .Where(x => x.id_tbl_tafsil_end1_FK == at.a.id_tbl_tafsili_FK)
                            .Select(x => (decimal?)x.id_group_asli)
                            .FirstOrDefault() ?? 0;

                        // The group value from the previous step is the key used to find the
                        // column record, so codCol reflects the detail account's group.
                        return new { a = at.a, t = at.t, id_tbl_costcenter_FK };
                    })
                    .Select(at =>
                    {
                        // A missing ledger record leaves moien null. The DTO then gets "null" as
                        // the name and 0 as the code.
                        var moien = ListTblMoiens.FirstOrDefault(ll => ll.id_tbl_moein == (int?)at.a.id_tbl_moein_FK);
                        return new { at.a, at.t, at.id_tbl_costcenter_FK, moien };
                    })
                    .Select(at =>
                    {
                        // A missing column record likewise yields codCol 0 and name_col "null".
                        // All such entries fall into one column group when grouping by column.
                        var col = ListTblcol.FirstOrDefault(ll => ll.id_tbl_cols == at.id_tbl_costcenter_FK);
                        return new { at.a, at.t, at.id_tbl_costcenter_FK, at.moien, col };
                    })
                    .Select(atm => new Classic.DTOs.Reports.frm_Electronics_books.frm_Electronics_booksDto
                    {
                        // Data from the joined query
                        mab_bed = atm.a.mab_bed,
                        mab_bes = atm.a.mab_bes,
                        cod_taraf = atm.t.code_tafsili,
                        date_check = atm.a.date_check,
                        date_rooz_jari = atm.a.date_rooz_jari,
                        des = atm.a.des,
                        grouh = atm.a.id_group_tbl_hesab,
                        id_tbl_factor_Fk = atm.a.id_tbl_factor_FK,
                        id_tbl_factor_multicod = atm.a.id_tbl_factor_multicod,
                        id_yekta_tbl_hesab = atm.a.id_yekta_tbl_hesab,
                        name = atm.t.name,
                        codCol = atm.col?.cod_cols ?? 0,
                        name_col = atm.col?.name_cols ?? "null",
                        date_sanad = atm.a.date_sanad,
                        sh_sanad = atm.a.sh_sanad,
                        noe_sanad = atm.a.noe_sanad,
                        nameMoien = atm.moien?.name_moein ?? "null",
                        codMoien = atm.moien?.cod_moein2 ?? 0,
                        id_tbl_tafsili_FK = atm.a.id_tbl_tafsili_FK,
                        cod_karbar = atm.a.cod_nasab_saderkonandeh,
                        shomare_check = atm.a.shomare_check,
                        tasvieh = atm.a.tasvieh
                    }).ToList();


                // Filter by factor if needed
                if (!string.IsNullOrEmpty(txt_noe_factor.Text))
                {
                    // A non-numeric factor type makes decimal.Parse throw here. Nothing catches
                    // it, so only the finally block runs.
                    var noeFactor = decimal.Parse(txt_noe_factor.Text);
                    // Factor dates are bounded by the document date boxes. An unfilled box becomes
                    // null, which disables that side of the comparison in the query.
                    var azFactorDate = txt_az_date_sanad.Text == EmptyDateMask ? null : txt_az_date_sanad.Text;
                    var taFactorDate = txt_ta_date_sanad.Text == EmptyDateMask ? null : txt_ta_date_sanad.Text;
                    // This query runs synchronously on the still-open context. The date strings
                    // are compared as text, which orders correctly only while they keep the
                    // fixed-width form shown by the mask.
                    var factorIds = context.tbl_factor
                        .Where(a => a.noe_faktor_FK == noeFactor && (azFactorDate == null || string.Compare(a.date_factor, azFactorDate) >= 0) && (taFactorDate == null || string.Compare(a.date_factor, taFactorDate) <= 0))
                        .Select(a => a.id_tbl_factor)
                        .ToList();

                    // Only entries whose factor id is in factorIds remain. An entry with a null
                    // factor id is dropped.
                    itemsDto = itemsDto.Where(a => a.id_tbl_factor_Fk != null && factorIds.Contains((decimal)a.id_tbl_factor_Fk!)).ToList();
                }

                // Filtering and sorting (in memory)
                IEnumerable<Classic.DTOs.Reports.frm_Electronics_books.frm_Electronics_booksDto> items = itemsDto;

                // Additional filters
                if (txt_az_date_sanad.Text != EmptyDateMask || txt_ta_date_sanad.Text != EmptyDateMask)
                    items = items.Where(a =>
                        (txt_az_date_sanad.Text == EmptyDateMask || string.Compare(a.date_sanad, txt_az_date_sanad.Text) >= 0) &&
                        (txt_ta_date_sanad.Text == EmptyDateMask || string.Compare(a.date_sanad, txt_ta_date_sanad.Text) <= 0));

                // Each date pair applies only when at least one of its boxes is filled. For
                // example, a start of 1402/01/01 with an empty end keeps every entry dated on or
                // after that day.
                if (txt_az_date_rooz.Text != EmptyDateMask || txt_ta_date_rooz.Text != EmptyDateMask)
                    items = items.Where(a =>
                        (txt_az_date_rooz.Text == EmptyDateMask || string.Compare(a.date_rooz_jari, txt_az_date_rooz.Text) >= 0) &&
                        (txt_ta_date_rooz.Text == EmptyDateMask || string.Compare(a.date_rooz_jari, txt_ta_date_rooz.Text) <= 0));

                // The Where clauses are deferred, so they read the text boxes when the final
                // ToList enumerates them, not at this point.
                if (txt_az_date_check.Text != EmptyDateMask || txt_ta_date_check.Text != EmptyDateMask)
                    items = items.Where(a =>
                        (txt_az_date_check.Text == EmptyDateMask || string.Compare(a.date_check, txt_az_date_check.Text) >= 0) &&
                        (txt_ta_date_check.Text == EmptyDateMask || string.Compare(a.date_check, txt_ta_date_check.Text) <= 0));

                // The group range applies only when both boxes are filled. A single bound is
                // ignored.
                if (!string.IsNullOrEmpty(txt_az_grouh.Text) && !string.IsNullOrEmpty(txt_ta_grouh.Text))
                    items = items.Where(n => n.grouh >= decimal.Parse(txt_az_grouh.Text) && n.grouh <= decimal.Parse(txt_ta_grouh.Text));

                // Either document-number box enables this filter. A missing side is filled in by
                // the next two lines.
                if (!string.IsNullOrEmpty(txt_az_sh_sanad.Text) || !string.IsNullOrEmpty(txt_ta_sh_sanad.Text))
                {
                    // An empty lower bound becomes 0.
                    var az = string.IsNullOrEmpty(txt_az_sh_sanad.Text) ? decimal.Zero : decimal.Parse(txt_az_sh_sanad.Text);
                    // An empty upper bound becomes the largest document number among the entries
                    // left by the filters so far. Max enumerates the deferred chain at this point.
                    var ta = string.IsNullOrEmpty(txt_ta_sh_sanad.Text) ? items.Max(n => n.sh_sanad) : decimal.Parse(txt_ta_sh_sanad.Text);
                    items = items.Where(a => a.sh_sanad >= az && a.sh_sanad <= ta);
                }

                // The check number must match exactly as typed.
                if (!string.IsNullOrEmpty(txt_shomareh_check.Text))
                    items = items.Where(n => n.shomare_check == txt_shomareh_check.Text);

                // Only the start party-code box decides whether this filter runs, and the end box
                // is parsed unconditionally.
                if (!string.IsNullOrEmpty(txt_az_code_taraf.Text))
                {
                    var az = decimal.Parse(txt_az_code_taraf.Text);
                    var ta = decimal.Parse(txt_ta_code_taraf.Text);
                    items = items.Where(a => a.cod_taraf >= az && a.cod_taraf <= ta);
                }

                // The user code is compared exactly against the issuer code copied into
                // cod_karbar.
                if (!string.IsNullOrEmpty(txt_cod_karbar.Text))
                    items = items.Where(n => n.cod_karbar == txt_cod_karbar.Text);

                // Keeps only entries not tied to an invoice, where the factor id is 0 or null.
                if (chk__mali.Checked)
                    items = items.Where(n => n.id_tbl_factor_Fk == 0 || n.id_tbl_factor_Fk == null);

                // Sorting and conversion to list with stronger typing
                var final = items.OrderBy(a => a.date_sanad).ThenBy(a => a.sh_sanad).ThenBy(a => a.id_yekta_tbl_hesab).ToList();


                // Validation
                if (!final.Any())
                {

                    // This is reached when the filters remove every entry, as opposed to the
                    // earlier message for an empty database result.
                    frm_example.message_empty_data();
                    return;

                }

                // Binding data
                IEnumerable<Classic.DTOs.Reports.frm_Electronics_books.frm_Electronics_booksDto> r = final;
                // Passed unchanged to BindDataIndgbFilter by each of the three grouping branches.
                int kol = 1;
                // Group by columns if selected
                if (rd_col.IsChecked)
                {
                    // Each branch nets a group's totals to one side. For example, debits of 500
                    // and credits of 200 give mab_bed 300 and mab_bes 0, and equal totals give 0
                    // on both sides. Descriptive fields come from the group's first row. The two
                    // date fields come from its last row, which is the latest by document date
                    // after the sort above. The document date is set to the end-date box, and
                    // per-entry identifiers are zeroed.
                    var grouped = r.GroupBy(item => new { item.codCol })
                        .Select(g => new Classic.DTOs.Reports.frm_Electronics_books.frm_Electronics_booksDto
                        {
                            codCol = g.FirstOrDefault()!.codCol,
                            name_col = g.FirstOrDefault()?.name_col!,
                            id_tbl_tafsili_FK = g.FirstOrDefault()!.id_tbl_tafsili_FK,
                            mab_bed = g.Sum(x => x.mab_bed ?? 0) - g.Sum(x => x.mab_bes ?? 0) > 0 ? g.Sum(x => x.mab_bed ?? 0) - g.Sum(x => x.mab_bes ?? 0) : 0,
                            mab_bes = g.Sum(x => x.mab_bes ?? 0) - g.Sum(x => x.mab_bed ?? 0) > 0 ? g.Sum(x => x.mab_bes ?? 0) - g.Sum(x => x.mab_bed ?? 0) : 0,
                            tafavot = 0,
                            codMoien = g.FirstOrDefault()!.codMoien,
                            cod_karbar = g.FirstOrDefault()!.cod_karbar,
                            cod_taraf = 0,
                            date_check = g.LastOrDefault()!.date_check ?? "",
                            date_rooz_jari = g.LastOrDefault()!.date_rooz_jari ?? "",
                            des = g.FirstOrDefault()?.des,
                            date_sanad = txt_ta_date_sanad.Text,
                            grouh = 0,
                            id_tbl_factor_Fk = 0,
                            id_tbl_factor_multicod = 0,
                            id_yekta_tbl_hesab = 0,
                            name = g.FirstOrDefault()?.name,
                            nameMoien = g.FirstOrDefault()?.nameMoien,
                            sh_sanad = 0,
                            noe_sanad = 0,
                            shomare_check = "0",
                            tasvieh = ""
                        }).OrderBy(a => a.codCol).ToList();
                    // Column groups are bound in ascending column-code order.
                    await BindDataIndgbFilter(grouped, kol);
                }

                else if (rd_moien.IsChecked)
                {
                    // Same netting as the column branch, keyed by ledger code. Entries whose
                    // ledger was not found share code 0 and form one group.
                    var grouped = r.GroupBy(item => new { item.codMoien })
                        .Select(g => new Classic.DTOs.Reports.frm_Electronics_books.frm_Electronics_booksDto
                        {
                            codCol = g.FirstOrDefault()!.codCol,
                            name_col = g.FirstOrDefault()?.name_col!,
                            id_tbl_tafsili_FK = g.FirstOrDefault()!.id_tbl_tafsili_FK,
                            mab_bed = g.Sum(x => x.mab_bed ?? 0) - g.Sum(x => x.mab_bes ?? 0) > 0 ? g.Sum(x => x.mab_bed ?? 0) - g.Sum(x => x.mab_bes ?? 0) : 0,
                            mab_bes = g.Sum(x => x.mab_bes ?? 0) - g.Sum(x => x.mab_bed ?? 0) > 0 ? g.Sum(x => x.mab_bes ?? 0) - g.Sum(x => x.mab_bed ?? 0) : 0,
                            tafavot = 0,
                            codMoien = g.Key.codMoien,
                            cod_karbar = g.FirstOrDefault()!.cod_karbar,
                            cod_taraf = 0,
                            date_check = g.LastOrDefault()!.date_check ?? "",
                            date_rooz_jari = g.LastOrDefault()!.date_rooz_jari ?? "",
                            des = g.FirstOrDefault()?.des,
                            date_sanad = txt_ta_date_sanad.Text,
                            grouh = 0,
                            id_tbl_factor_Fk = 0,
                            id_tbl_factor_multicod = 0,
                            id_yekta_tbl_hesab = 0,
                            name = g.FirstOrDefault()?.name,
                            nameMoien = g.FirstOrDefault()?.nameMoien,
                            sh_sanad = 0,
                            noe_sanad = 0,
                            shomare_check = "0",
                            tasvieh = ""
                        }).OrderBy(a => a.codMoien).ToList();
                    // Ledger groups are bound in ascending ledger-code order.
                    await BindDataIndgbFilter(grouped, kol);
                }

                else
                {

                    // This is the default branch when neither the column nor the ledger option is
                    // checked. It yields one row per detail account.
                    var grouped = r.GroupBy(item => new { item.id_tbl_tafsili_FK })
                        .Select(g => new Classic.DTOs.Reports.frm_Electronics_books.frm_Electronics_booksDto
                        {
                            codCol = g.FirstOrDefault()!.codCol,
                            name_col = g.FirstOrDefault()?.name_col!,
                            id_tbl_tafsili_FK = g.Key.id_tbl_tafsili_FK,
                            mab_bed = g.Sum(x => x.mab_bed ?? 0) - g.Sum(x => x.mab_bes ?? 0) > 0 ? g.Sum(x => x.mab_bed ?? 0) - g.Sum(x => x.mab_bes ?? 0) : 0,
                            mab_bes = g.Sum(x => x.mab_bes ?? 0) - g.Sum(x => x.mab_bed ?? 0) > 0 ? g.Sum(x => x.mab_bes ?? 0) - g.Sum(x => x.mab_bed ?? 0) : 0,
                            tafavot = 0,
                            codMoien = g.FirstOrDefault()!.codMoien,
                            cod_karbar = g.FirstOrDefault()!.cod_karbar,
                            cod_taraf = 0,
                            date_check = g.LastOrDefault()!.date_check ?? "",
                            date_rooz_jari = g.LastOrDefault()!.date_rooz_jari ?? "",
                            des = g.FirstOrDefault()?.des,
                            date_sanad = txt_ta_date_sanad.Text,
                            grouh = 0,
                            id_tbl_factor_Fk = 0,
                            id_tbl_factor_multicod = 0,
                            id_yekta_tbl_hesab = 0,
                            name = g.FirstOrDefault()?.name,
                            nameMoien = g.FirstOrDefault()?.nameMoien,
                            sh_sanad = 0,
                            noe_sanad = 0,
                            shomare_check = "0",
                            tasvieh = ""
                        }).OrderBy(a => a.date_sanad).ThenBy(a => a.id_tbl_tafsili_FK).ToList();

                    // Every grouped row carries the same date_sanad from the end-date box, so the
                    // order effectively comes from the detail-account id alone.
                    await BindDataIndgbFilter(grouped, kol);

                }
            }
            finally
            {
                // Runs on normal completion, on both early returns and when a parse or query
                // throws, so the dialog never stays open.
                WaitingDialog.CloseDialog();
            }
        }
        #endregion
    }
}
