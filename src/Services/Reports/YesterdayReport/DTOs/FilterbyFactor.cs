/*
 * Groups one invoice type's name and total, both as text, with its per-customer rows; each
 * property carries a Persian heading.
 */
using System.Collections.Generic;
using Classic._Utils;

namespace Classic.Services.Reports.YesterdayReport.DTOs;

public class FilterbyFactor
{
    [PersianName(" نام فاکتور")]
    public string FactorName { get; set; }
    
    [PersianName(" مبلغ کل این فاکتور")]
    public string MabKol { get; set; }

    [PersianName("جزئیات این فاکتور")]
    public List<SaleCustomer> DetailsFactors { get; set; }
}
