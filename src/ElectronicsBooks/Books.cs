/*
 * Builds the electronic books from one query path: Lines loads the fiscal year's voucher lines in
 * a date range and joins their account names in memory. Each book class then either filters that
 * list or passes it to Net, which collapses it into one balance row per key. The fiscal year comes
 * from the static frm_login.id_tbl_sale_mali, so it must be set before any book is requested.
 * Every call opens its own database context and reloads the data.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Classic.DTOs.Reports.frm_Electronics_books;
using Classic.Models;
using Classic.form;

// The books frm_Electronics_books shows (it names this namespace as Process).
namespace Classic.ElectronicsBooks
{
    internal static class Books
    {
        /// <summary>
        /// Voucher lines of the fiscal year dated az..ta (Shamsi text, inclusive), with their
        /// detail, subsidiary and general account names, in date and voucher order.
        /// </summary>
        internal static async Task<List<frm_Electronics_booksDto>> Lines(string az, string ta)
        {
            // The fiscal year is read once and used for every query below, so all tables come from
            // the same year.
            decimal sale = frm_login.id_tbl_sale_mali;
            using (var db = new DatabaseContext())
            {
                // Dates are compared as text, so the range only holds when all dates share one
                // zero-padded layout.
                var hesab = await db.tbl_hesab.AsNoTracking().Where(a => a.id_tbl_sale_mali_FK == sale
                    && string.Compare(a.date_sanad, az) >= 0 && string.Compare(a.date_sanad, ta) <= 0).ToListAsync();
                // The account tables are loaded whole for the year and matched in memory below.
                var tafsil = await db.tbl_tafsil.AsNoTracking().Where(a => a.id_tbl_sale_mali_FK == sale).ToListAsync();
                var tafsil_end = await db.tbl_tafsil_end.AsNoTracking().Where(a => a.id_tbl_sale_mali_FK == sale).ToListAsync();
                var moien = await db.tbl_moien.AsNoTracking().Where(a => a.id_tbl_sale_mali_FK == sale).ToListAsync();
                var col = await db.tbl_col.AsNoTracking().Where(a => a.id_tbl_sale_mali_FK == sale).ToListAsync();
                // A line whose detail account is not found gets an empty name and codes of 0, and
                // the subsidiary and general lookups are skipped, so it still appears.
                return (from a in hesab
                        let t = tafsil.FirstOrDefault(n => n.id_tbl_tafsil == a.id_tbl_tafsili_FK)
                        let m = t == null ? null : moien.FirstOrDefault(n => n.id_tbl_moien == t.id_tbl_moien_fk)
                        let c = m == null ? null : col.FirstOrDefault(n => n.id_tbl_col == m.id_tbl_col_fk)
                        orderby a.date_sanad, a.sh_sanad, a.id_yekta_tbl_hesab
                        select new frm_Electronics_booksDto
                        {
                            id_yekta_tbl_hesab = a.id_yekta_tbl_hesab,
                            id_tbl_tafsili_FK = a.id_tbl_tafsili_FK,
                            cod_taraf = a.cod_taraf,
                            cod_karbar = a.cod_karbar,
                            shomare_check = a.shomare_check,
                            date_sanad = a.date_sanad,
                            date_check = a.date_check,
                            mab_bed = a.mab_bed ?? 0,
                            mab_bes = a.mab_bes ?? 0,
                            tafavot = (a.mab_bed ?? 0) - (a.mab_bes ?? 0),
                            id_tbl_factor_Fk = a.id_tbl_factor_Fk,
                            id_tbl_factor_multicod = a.id_tbl_factor_multicod,
                            noe_sanad = a.noe_sanad,
                            sh_sanad = a.sh_sanad,
                            grouh = tafsil_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == a.id_tbl_tafsili_FK)?.id_group_asli,
                            des = a.des,
                            name = t?.name ?? "",
                            tasvieh = a.tasvieh,
                            date_rooz_jari = a.date_rooz_jari,
                            codCol = c?.id_tbl_col ?? 0,
                            name_col = c?.name ?? "",
                            codMoien = m?.id_tbl_moien ?? 0,
                            nameMoien = m?.name ?? "",
                        }).ToList();
            }
        }

        /// <summary>
        /// One row per key holding the net balance on its larger side (debits 500 and credits 200
        /// give a debit of 300); the texts come from the group's first line.
        /// </summary>
        internal static List<frm_Electronics_booksDto> Net<TKey>(IEnumerable<frm_Electronics_booksDto> lines, System.Func<frm_Electronics_booksDto, TKey> key, string ta)
        {
            // The group order is the order of the first appearance of each key; callers that need
            // key order sort afterwards.
            return lines.GroupBy(key).Select(g =>
            {
                var f = g.First();
                // Credits of 250 against debits of 100 give a net of -150, so the row shows a
                // credit of 150 and tafavot -150.
                decimal net = g.Sum(x => x.mab_bed ?? 0) - g.Sum(x => x.mab_bes ?? 0);
                return new frm_Electronics_booksDto
                {
                    id_tbl_tafsili_FK = f.id_tbl_tafsili_FK,
                    name = f.name,
                    des = f.des,
                    cod_karbar = f.cod_karbar,
                    date_sanad = ta,
                    sh_sanad = f.sh_sanad,
                    codCol = f.codCol,
                    name_col = f.name_col,
                    codMoien = f.codMoien,
                    nameMoien = f.nameMoien,
                    mab_bed = net > 0 ? net : 0,
                    mab_bes = net < 0 ? -net : 0,
                    tafavot = net,
                };
            }).ToList();
        }
    }

    /// <summary>Voucher lines that carry a debit or a credit.</summary>
    internal static class Electronics_books_cash_oneDllProcess
    {
        internal static async Task<List<frm_Electronics_booksDto>> Electronics_getAllData_shenavar(string az, string ta)
        {
            // Lines are first netted per voucher number and detail account, so a voucher that
            // debits and credits the same account by 100 each leaves no row at all.
            return Books.Net(await Books.Lines(az, ta), n => new { n.sh_sanad, n.id_tbl_tafsili_FK }, ta)
                .Where(n => n.mab_bed != 0 || n.mab_bes != 0).ToList();
        }
    }
}

namespace Classic.ElectronicsBooks.frm_books_cash_one
{
    /// <summary>The journal: every voucher line in date order.</summary>
    internal static class frm_books_cash_one_Process
    {
        internal static Task<List<frm_Electronics_booksDto>> getAllData_shenavar(string az, string ta) => Books.Lines(az, ta);
    }
}

namespace Classic.ElectronicsBooks.Electronics_books_cash_one_bed_Process
{
    /// <summary>Debit lines only.</summary>
    internal static class Electronics_books_cash_one_bed_DllProcess
    {
        internal static async Task<List<frm_Electronics_booksDto>> Electronics_getAllData_shenavar(string az, string ta)
        {
            // A line with a credit but no debit is left out.
            return (await Books.Lines(az, ta)).Where(n => n.mab_bed != 0).ToList();
        }
    }
}

namespace Classic.ElectronicsBooks.frm_books_cash_one_bes_Process
{
    /// <summary>Credit lines only.</summary>
    internal static class frm_books_cash_one_bes_Process
    {
        internal static async Task<List<frm_Electronics_booksDto>> Electronics_getAllData_shenavar(string az, string ta)
        {
            return (await Books.Lines(az, ta)).Where(n => n.mab_bes != 0).ToList();
        }
    }
}

namespace Classic.ElectronicsBooks.frm_books_Moien_one
{
    /// <summary>The ledger: one net row per subsidiary account.</summary>
    internal static class frm_books_Moien_one_Process
    {
        internal static async Task<List<frm_Electronics_booksDto>> Electronics_getAllData_shenavar(string az, string ta)
        {
            // Lines with no subsidiary account gather under code 0, which sorts first.
            return Books.Net(await Books.Lines(az, ta), n => n.codMoien, ta).OrderBy(n => n.codMoien).ToList();
        }
    }
}

namespace Classic.ElectronicsBooks.frm_books_taradod_one
{
    /// <summary>Turnover: one net row per general account.</summary>
    internal static class frm_books_taradod_one_Process
    {
        internal static async Task<List<frm_Electronics_booksDto>> Electronics_getAllData_shenavar(string az, string ta)
        {
            // Lines with no general account gather under code 0, which sorts first.
            return Books.Net(await Books.Lines(az, ta), n => n.codCol, ta).OrderBy(n => n.codCol).ToList();
        }
    }
}

namespace Classic.ElectronicsBooks.respite_Process
{
    /// <summary>Lines with a due date (cheques), in due-date order.</summary>
    internal static class Electronics_respite_Process
    {
        internal static async Task<List<frm_Electronics_booksDto>> Electronics_getAllData_shenavar(string az, string ta)
        {
            // Lines with a blank cheque date are left out; due dates are sorted as text, like the
            // range filter in Lines.
            return (await Books.Lines(az, ta)).Where(n => !string.IsNullOrWhiteSpace(n.date_check))
                .OrderBy(n => n.date_check).ToList();
        }
    }
}

namespace Classic.ElectronicsBooks.frm_boroj_book_Process
{
    /// <summary>Lines that invoices posted.</summary>
    internal static class frm_boroj_book_Process_sh
    {
        internal static async Task<List<frm_Electronics_booksDto>> Electronics_getAllData_shenavar(string az, string ta)
        {
            // A missing invoice link counts as 0 and is left out.
            return (await Books.Lines(az, ta)).Where(n => (n.id_tbl_factor_Fk ?? 0) != 0).ToList();
        }
    }
}
