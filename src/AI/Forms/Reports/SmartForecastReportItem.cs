/*
 * Holds one product's forecast result: predicted quantity and revenue for a date, best sales day
 * and hour, average discount and tax, anomaly and decline flags, a suggestion, a score, and the
 * metrics of the chosen regression model in a nested FindBestModel.
 */
using System;

namespace Classic.AI.Forms.Reports
{
    public class SmartForecastReportItem
    {
        public string ProductId { get; set; }
        public DateTime Date { get; set; }
        public float PredictedQuantity { get; set; }
        public float PredictedRevenue { get; set; }
        public string Message { get; set; }
        public DayOfWeek BestDay { get; set; }
        public int BestHour { get; set; }
        public float AverageDiscount { get; set; }
        public float AverageTax { get; set; }
        public bool IsAnomaly { get; set; }
        public bool IsDecreasing { get; set; }
        public string PriceOrDiscountSuggestion { get; set; }
        public float SmartScore { get; set; }
        /// <summary>
        /// Not initialized, so it stays null until a model is assigned.
        /// </summary>
        public FindBestModel RegressionMetrics { get; set; }
    }

    public class FindBestModel
    {
        public string ModelName { get; set; }
        public double R2 { get; set; }
        public double MAE { get; set; }
    }
}
