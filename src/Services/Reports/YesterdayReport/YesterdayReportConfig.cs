/*
 * Defines the daily report's three sections in a fixed order. The first is a Factor section over
 * the listed invoice type ids. The other two are SarfaslRange sections selecting account codes
 * between From and To. Each section has its own empty message.
 */
namespace Classic.Services.Reports.YesterdayReport;

public static class YesterdayReportConfig
{
    /// <summary>
    /// The static initializer runs once, when the class is first used, so Class_pelvevio.Co() is
    /// evaluated then and the warehouse title keeps that value afterward.
    /// </summary>
    public static readonly System.Collections.Generic.List<ReportSection> Sections = new()
    {
        new ReportSection
        {
            Key = "warehouse",
            Kind = ReportSectionKind.Factor,
            TitleOverride = Class_pelvevio.Co(),
            FactorTypeIds = new() { 0, 1, 2, 3, 5, 11, 12, 21, 22, 24, 30, 31 },
            EmptyMessage = "امروز گزارشی در خصوص انبار ندارید"
        },

        new ReportSection
        {
            Key = "expenses",
            Kind = ReportSectionKind.SarfaslRange,
            SarfaslRanges = new()
            {
                new() { From = 80101002m, To = 89999999m }
            },
            TitleOverride = "گزارش هزینه های شرکت",
            EmptyMessage = "امروز گزارشی در خصوص هزینه ها ندارید"
        },

        new ReportSection
        {
            Key = "withdrawals",
            Kind = ReportSectionKind.SarfaslRange,
            SarfaslRanges = new()
            {
                new() { From = 50100000m, To = 50199999m }
            },
            TitleOverride = "گزارش برداشت های شرکت",
            EmptyMessage = "امروز گزارشی در خصوص برداشت ها ندارید"
        }
    };
}
