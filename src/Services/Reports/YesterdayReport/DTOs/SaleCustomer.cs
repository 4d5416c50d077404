/*
 * One customer row: party code, name and amount as text. PersianName sets Order 1 to 3 and an
 * alignment per column, and only Mablagh carries Summable.
 */
using Classic._Utils;

namespace Classic.Services.Reports.YesterdayReport.DTOs;

public class SaleCustomer
{
    [PersianName("کد طرف", Order = 1, Align = ColumnAlign.Right)]
    public decimal CodTaraf { get; set; }

    [PersianName("نام طرف", Order = 2, Align = ColumnAlign.Right)]
    public string NameTaraf { get; set; }

    [PersianName(" مبلغ", Order = 3, Align = ColumnAlign.Center)]
    [Summable("جمع کل")]
    public string Mablagh { get; set; }
}
