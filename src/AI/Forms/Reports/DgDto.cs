/*
 * A flat row with the same forecast fields as SmartForecastReportItem, except that IsAnomaly and
 * IsDecreasing are strings, the regression metrics are inlined as ModelName, R2 and MAE as float
 * rather than double, and SmartScore is absent.
 */
using System;

namespace Classic.AI.Forms.Reports
{
    internal class DgDto
    {
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public DateTime Date { get; set; }
        public float PredictedQuantity { get; set; }
        public float PredictedRevenue { get; set; }
        public string Message { get; set; }
        public DayOfWeek BestDay { get; set; }
        public int BestHour { get; set; }
        public float AverageDiscount { get; set; }
        public float AverageTax { get; set; }
        public string IsAnomaly { get; set; }
        public string IsDecreasing { get; set; }
        public string PriceOrDiscountSuggestion { get; set; }
        public string ModelName { get; set; }
        public float R2 { get; set; }
        public float MAE { get; set; }
    }
}
