/*
 * Builds HTML report sections for a single date from the accounting database. BuildAllAsync sends
 * each requested section, in order, to either the invoice builder or the account-range builder and
 * keeps only the non-null results. Both builders filter by the fiscal year held in the static
 * frm_login.id_tbl_sale_mali. Both resolve codes to names through the dictionary from
 * ITblTafsilService. The invoice path loads yesterday's invoice items, groups them by invoice type
 * and then by counterparty, and renders one table per type. The range path sums signed balances
 * per detail code.
 */
using Classic.Models;
using Classic.Services.Reports.YesterdayReport.DTOs;
using Classic.Services.SarFaslServices;
using Classic._Utils;
using Classic.form;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;

namespace Classic.Services.Reports.YesterdayReport
{
    public class YesterdayReportService : IYesterdayReportService
    {
        private readonly DatabaseContext _databaseContext;
        /// <summary>
        /// Supplies the code-to-name dictionary used both for invoice counterparties and for
        /// account detail codes.
        /// </summary>
        private readonly ITblTafsilService _tblTafsilService;  // 👈 سرویس TBL

        public YesterdayReportService(
            DatabaseContext databaseContext,
            ITblTafsilService tblTafsilService)
        {
            _databaseContext = databaseContext;
            _tblTafsilService = tblTafsilService;
        }

        /// <summary>
        /// Sections are awaited one after another, so the output keeps the input order. A section
        /// of an unrecognised Kind, or one whose builder found no data, is left out. For example,
        /// three sections where the second has no rows yield a list of two.
        /// </summary>
        public async Task<System.Collections.Generic.List<ReportSectionResult>>
            BuildAllAsync(System.Collections.Generic.IEnumerable<ReportSection> sections, string yesterday, string companyName)
        {
            var results = new System.Collections.Generic.List<ReportSectionResult>();

            foreach (var section in sections)
            {
                ReportSectionResult result = section.Kind switch
                {
                    ReportSectionKind.Factor => await BuildFactorReportAsync(section, yesterday),
                    ReportSectionKind.SarfaslRange => await BuildSarfaslReportAsync(section, yesterday),
                    _ => null
                };

                if (result != null)
                    results.Add(result);
            }

            return results;
        }

        // -------------------- Factor --------------------
        private async Task<ReportSectionResult> BuildFactorReportAsync(
     ReportSection section, string yesterday)
        {
            // The two string.Compare conditions together keep only invoices whose date equals
            // yesterday under the database's string comparison. Invoice types 4 and 23 are always
            // excluded, even if listed in FactorTypeIds.
            var query = _databaseContext.tbl_factor_item
                .AsNoTracking()
                .Where(n =>
                    n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&

                    (n.tbl_factor.noe_faktor_FK != 4 &&
                     n.tbl_factor.noe_faktor_FK != 23) &&
                    string.Compare(n.tbl_factor.date_factor, yesterday) >= 0 &&
                    string.Compare(n.tbl_factor.date_factor, yesterday) <= 0);

            // A null or empty FactorTypeIds means no extra type filter is applied.
            if (section.FactorTypeIds != null && section.FactorTypeIds.Count > 0)
            {
                var ids = section.FactorTypeIds;
                query = query.Where(n => ids.Contains((int)n.tbl_factor.noe_faktor_FK.Value));
            }

            // Include loads the parent invoice so the in-memory grouping below can read its type
            // and counterparty after the query has run.
            var Factor = await query
                .Include(n => n.tbl_factor)          // ← مهم
                .OrderBy(n => n.tbl_factor.noe_faktor_FK)
                .ThenBy(n => n.tbl_factor.id_tbl_tafsili_Fk)
                .ToListAsync();

            // Returning null makes BuildAllAsync drop the section entirely.
            if (Factor.Count == 0)
                return null;

            // نام‌های فاکتور
            System.Collections.Generic.List<factorname> factornames =
                await GetFactornamesAsync(Factor);

            // دیکشنری همه تفصیلی‌ها (تهیه‌کننده فاکتور)
            System.Collections.Generic.Dictionary<decimal, string> tafsilDict =
                await _tblTafsilService.GetAlltbl_tafsilDict();

            // گروه‌بندی فاکتورها بر اساس noe_faktor_FK
            var grouped = Factor
                .Where(n => n.tbl_factor.noe_faktor_FK.HasValue)
                .GroupBy(n => n.tbl_factor.noe_faktor_FK.Value)
                .ToDictionary(g => g.Key, g => g.ToList());

            // سرفصل‌های گزارش (هر نوع فاکتور یک عنوان + یک جدول)
            var filterbyFactor = new System.Collections.Generic.List<FilterbyFactor>();

            // Tables follow the order of the rows returned from tbl_setting. A type without a
            // setting row gets no table. A type with several setting rows gets one table per row.
            foreach (var f in factornames)
            {
                // Every name here came from a type present in the items, so the empty-list
                // fallback only covers a type missing from grouped.
                var list = grouped.TryGetValue(f.noe_faktor_fk, out var listFactorItem) ? listFactorItem : new System.Collections.Generic.List<tbl_factor_item>();

                // The line value is (whole quantity + partial quantity) × rate, with nulls read as
                // 0. For example, tedad 2, tedad_joz 1 and nerkh 500 give 1500. The per-type sum
                // is passed to Obrerix.seh_noghteh for display.
                filterbyFactor.Add(new FilterbyFactor
                {
                    FactorName = f.name_vorodi_or_khoroji,
                    MabKol = Obrerix.seh_noghteh(
                        list.Sum(n => (n.tedad.GetValueOrDefault() + n.tedad_joz.GetValueOrDefault()) * n.nerkh.GetValueOrDefault())
                    ),
                    DetailsFactors = BuildSaleCustomers(list, tafsilDict)
                });
            }

            // تنها جایی که StringBuilder لازم است: ترکیب HTML نهایی
            var sb = new StringBuilder();

            foreach (var item in filterbyFactor)
            {
                // Each type's table is titled with its setting name and subtitled with the report
                // date. A fixed-height spacer div follows each table.
                sb.Append(item.DetailsFactors.ToHtmlTable(
                    item.FactorName,
                    "به تاریخ " + yesterday
                ));

                // فاصله عمودی بین جدول‌ها
                sb.Append("<div style='height:16px'></div>");
            }

            return new ReportSectionResult
            {
                Key = section.Key,
                Title = section.TitleOverride ?? "گزارشات انبار",
                HtmlBody = sb.ToString()
            };
        }

        // -------------------- Sarfasl (single table) --------------------
        private async Task<ReportSectionResult> BuildSarfaslReportAsync(
      ReportSection section, string yesterday)
        {
            // Null ranges count as empty. The name dictionary is fetched before the empty check,
            // so it is loaded even when the method then returns null.
            var ranges = section.SarfaslRanges ?? new System.Collections.Generic.List<SarfaslRange>();
            var tafsilDict = await _tblTafsilService.GetAlltbl_tafsilDict();
            if (ranges.Count == 0)
                return null;
            // محدوده کلی برای کوئری
            var fromMin = ranges.Min(r => r.From);
            var toMax = ranges.Max(r => r.To);

            // The balance sign depends on UseDebitMinusCredit. With mab_bed 1000 and mab_bes 300,
            // the balance is 700 when the flag is true and −700 when it is false.
            var hesabRows = await _databaseContext.tbl_hesab
                .Where(n =>
                    n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                    n.id_tbl_tafsili_FK.Value >= fromMin &&
                    n.id_tbl_tafsili_FK.Value <= toMax &&
                    string.Compare(n.date_sanad, yesterday) >= 0 &&
                    string.Compare(n.date_sanad, yesterday) <= 0
                )
                .Select(n => new
                {
                    n.id_tbl_tafsili_FK,
                    Mandeh = section.UseDebitMinusCredit
                        ? n.mab_bed.Value - n.mab_bes.Value
                        : n.mab_bes.Value - n.mab_bed.Value
                })
                .ToListAsync();

            // فقط تفصیلی‌هایی که داخل یک رنج وجود دارند
            var filtered = hesabRows
                .Where(h => h.id_tbl_tafsili_FK.HasValue && ranges.Any(r =>
                    h.id_tbl_tafsili_FK.Value >= r.From && h.id_tbl_tafsili_FK.Value <= r.To))
                .ToList();

            // With no rows inside any range, the section is dropped. Otherwise the rows are
            // inner-joined to the name dictionary, so codes without a name disappear from the
            // report. The remaining rows are grouped per code with their balances summed. For
            // example, code 101 with rows 700 and −200 yields 500.
            if (filtered.Count == 0)
                return null;

            // --- LINQ + ToList به عنوان Sarfsal_Dto ---
            var Sarfasls = filtered
                .Join(tafsilDict,                    // tafsilDict: Dictionary<decimal, string>
                      n => n.id_tbl_tafsili_FK.Value,
                      t => t.Key,
                      (n, t) => new { n, t })
                .GroupBy(
                    a => new { Cod = a.n.id_tbl_tafsili_FK.Value, Name = a.t.Value },
                    (key, g) => new Sarfsal_Dto
                    {
                        CodSarfasl = key.Cod,
                        NameSarfasl = key.Name,
                        Mandeh = g.Sum(x => x.n.Mandeh)
                    })
                .ToList();   // ✅ حالا List<Sarfsal_Dto>

            // تبدیل لیست به HTML با استفاده از extension روی DTO
            var htmlTable = Sarfasls.ToHtmlTable(
                section.TitleOverride ?? "گزارش هزینه ها",
                "به تاریخ " + yesterday);

            // The title falls back to the same default text used for the table heading.
            return new ReportSectionResult
            {
                Key = section.Key,
                Title = section.TitleOverride ?? "گزارش هزینه ها",
                HtmlBody = htmlTable
            };
        }

        /// <summary>
        /// Looks up display names only for the invoice types that actually occur in the loaded
        /// items, within the current fiscal year's settings.
        /// </summary>
        private async Task<System.Collections.Generic.List<factorname>> GetFactornamesAsync(System.Collections.Generic.List<tbl_factor_item> factorItems)
        {
            // فقط noe_faktor_FK هایی که در فاکتورها آمده
            var distinctFactors = factorItems
                .Where(n => n.tbl_factor != null && n.tbl_factor.noe_faktor_FK.HasValue)
                .Select(n => (int)n.tbl_factor.noe_faktor_FK.Value)
                .Distinct()
                .ToList();

            // With no typed items, this returns early without querying.
            if (distinctFactors.Count == 0)
                return new System.Collections.Generic.List<factorname>();

            // ✅ Model واقعی tbl_setting
            var q = _databaseContext.tbl_setting
                .AsNoTracking()
                .Where(n =>
                    n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                    n.noe_faktor.HasValue &&
                    distinctFactors.Contains((int)n.noe_faktor.Value))
                .Select(n => new factorname
                {
                    noe_faktor_fk = (int)n.noe_faktor.Value,
                    name_vorodi_or_khoroji = n.name_vorodi_or_khoroji
                });

            // No ordering is applied, so the table order in the caller is whatever the database
            // returns.
            return await q.ToListAsync();
        }

        // ---------------------- Helper (مشترک) ----------------------
        /// <summary>
        /// ساخت لیست مشتری‌های مربوط به یک نوع فاکتور
        /// </summary>
        private static System.Collections.Generic.List<SaleCustomer> BuildSaleCustomers(
    System.Collections.Generic.List<tbl_factor_item> items,
    System.Collections.Generic.Dictionary<decimal, string> tafsilDict)
        {
            // Groups one invoice type's items by counterparty and totals them with the same (tedad
            // + tedad_joz) × nerkh rule. Counterparties are listed from the largest total down.
            // For example, totals 1500 and 4000 list the 4000 counterparty first.
            return items
                .Where(n => n.tbl_factor != null)
                .GroupBy(n => n.tbl_factor.id_tbl_tafsili_Fk)
                .Select(g => new
                {
                    CodTaraf = g.Key,
                    Total = g.Sum(n => (n.tedad.GetValueOrDefault() + n.tedad_joz.GetValueOrDefault()) * n.nerkh.GetValueOrDefault())
                })
                .OrderByDescending(x => x.Total)
                .Select(x =>
                {
                    // A counterparty code missing from the dictionary keeps its row but with a
                    // null name.
                    var nameTaraf = tafsilDict.TryGetValue(x.CodTaraf, out var nt) ? nt : null;

                    return new SaleCustomer
                    {
                        CodTaraf = x.CodTaraf,
                        NameTaraf = nameTaraf,
                        Mablagh = Obrerix.seh_noghteh(x.Total)
                    };
                })
                .ToList();
        }

    }

}
