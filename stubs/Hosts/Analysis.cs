// Stand-in for the central server's analyses (not served; the real one asks a language model):
// the sales forecast (a linear trend per item over its monthly sales), the multi-year sales
// comparison, and a short text analysis of a prompt's figures. Each is computed from what it is sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Hosts
{
    static class Analysis
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static string Norm(string name) => name.Replace("_", "").ToLowerInvariant();

        static JToken Field(JObject o, params string[] names) =>
            o.Properties().FirstOrDefault(p => names.Contains(Norm(p.Name)))?.Value;

        static decimal Num(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null) return 0;
            if (t.Type == JTokenType.Integer || t.Type == JTokenType.Float) return t.Value<decimal>();
            return decimal.TryParse(((string)t ?? "").Replace(",", ""), NumberStyles.Any, Inv, out var d) ? d : 0;
        }

        /// <summary>The objects of the first array of objects in the token (the token itself when it is one).</summary>
        static List<JObject> Records(JToken t)
        {
            if (t.Type == JTokenType.String) t = JToken.Parse((string)t);
            if (t is JArray a && a.Any(x => x is JObject)) return a.OfType<JObject>().ToList();
            foreach (var child in t.Children().Select(c => c is JProperty p ? p.Value : c))
            {
                if (!(child is JArray) && !(child is JObject)) continue;
                var found = Records(child);
                if (found.Count > 0) return found;
            }
            return new List<JObject>();
        }

        /// <summary>Least-squares line through the values at x = 0, 1, ...: (intercept, slope).</summary>
        static (double a, double b) Fit(IList<double> y)
        {
            int n = y.Count;
            if (n < 2) return (n == 1 ? y[0] : 0, 0);
            double mx = (n - 1) / 2.0, my = y.Average(), sxy = 0, sxx = 0;
            for (int i = 0; i < n; i++) { sxy += (i - mx) * (y[i] - my); sxx += (i - mx) * (i - mx); }
            double b = sxy / sxx;
            return (my - b * mx, b);
        }

        static string Trend(IList<double> y)
        {
            var (_, b) = Fit(y);
            double scale = Math.Max(Math.Abs(y.Count == 0 ? 0 : y.Average()), 1e-9);
            return b / scale > 0.01 ? "صعودی" : b / scale < -0.01 ? "نزولی" : "ثابت";
        }

        /// <summary>Month of a Persian "yyyy/MM/dd" date or of a Gregorian date (as its Persian month).</summary>
        static string Month(string date)
        {
            date = (date ?? "").Trim();
            if (Regex.IsMatch(date, @"^1[34]\d\d/\d\d")) return date.Substring(0, 7);
            if (DateTime.TryParse(date, Inv, DateTimeStyles.None, out var d))
            {
                var pc = new PersianCalendar();
                return pc.GetYear(d).ToString("0000") + "/" + pc.GetMonth(d).ToString("00");
            }
            return date.Length >= 7 ? date.Substring(0, 7) : "?";
        }

        /// <summary>
        /// Per item: its monthly quantities, their linear trend and the next month's quantity and amount
        /// on that trend. Returns a JSON array (the forecast window's table).
        /// </summary>
        public static string Forecast(string json, out int records)
        {
            var rows = Records(JToken.Parse(json));
            records = rows.Count;
            var result = new JArray();
            foreach (var item in rows.GroupBy(r => (string)Field(r, "codkala", "kala", "productid") ?? "کل").OrderBy(g => g.Key, StringComparer.Ordinal))
            {
                var months = item.GroupBy(r => Month((string)Field(r, "datefactor", "date")))
                    .OrderBy(g => g.Key, StringComparer.Ordinal)
                    .Select(g => new
                    {
                        Month = g.Key,
                        Qty = g.Sum(r => Num(Field(r, "tedad"))),
                        Amount = g.Sum(r => Num(Field(r, "tedad")) * Num(Field(r, "nerkh")) - Num(Field(r, "mabtakh", "mabtakhfif")))
                    }).ToList();
                var y = months.Select(m => (double)m.Qty).ToList();
                var (a, b) = Fit(y);
                double next = Math.Max(0, a + b * y.Count);
                decimal qty = months.Sum(m => m.Qty), amount = months.Sum(m => m.Amount);
                decimal price = qty == 0 ? 0 : amount / qty;
                result.Add(new JObject
                {
                    ["kala"] = item.Key,
                    ["az_mah"] = months.First().Month,
                    ["ta_mah"] = months.Last().Month,
                    ["tedad_mah"] = months.Count,
                    ["jam_tedad"] = qty,
                    ["miyangin_mahaneh"] = Math.Round(qty / months.Count, 2),
                    ["shib_mahaneh"] = Math.Round(b, 2),
                    ["pishbini_tedad_mah_bad"] = Math.Round(next, 2),
                    ["pishbini_mablagh_mah_bad"] = Math.Round((decimal)next * price, 0),
                    ["ravand"] = Trend(y)
                });
            }
            return result.ToString(Formatting.None);
        }

        /// <summary>
        /// Per fiscal year of the List&lt;listDto&gt; sent: customers, distinct items, total quantity and
        /// the change against the year before. Returns a JSON array of results.
        /// </summary>
        public static string Compare(string json, out int records)
        {
            var years = Records(JToken.Parse(json));
            records = years.Count;
            var result = new JArray();
            decimal? previous = null;
            foreach (var year in years)
            {
                var customers = (Field(year, "customers") as JArray ?? new JArray()).OfType<JObject>().ToList();
                var orders = customers.SelectMany(c => (Field(c, "orders") as JArray ?? new JArray()).OfType<JObject>()).ToList();
                decimal total = orders.Sum(o => Num(Field(o, "tedad")));
                result.Add(new JObject
                {
                    ["NameSalemali"] = (string)Field(year, "namesalemali") ?? "",
                    ["IdsaleMali"] = Num(Field(year, "idsalemali")),
                    ["TedadMoshtari"] = customers.Count,
                    ["TedadKala"] = orders.Select(o => (string)Field(o, "codkala")).Distinct().Count(),
                    ["JamTedad"] = total,
                    ["DarsadTaghir"] = previous == null || previous == 0 ? 0 : Math.Round((total - previous.Value) / previous.Value * 100, 2)
                });
                previous = total;
            }
            return result.ToString(Formatting.None);
        }

        /// <summary>
        /// A short analysis of the prompt's figures: the records of its JSON block (count, and per
        /// numeric field the sum, largest, smallest and trend), else every number in its text.
        /// </summary>
        public static string Describe(string prompt, string reportType, string co, string factorType)
        {
            var sb = new StringBuilder();
            sb.AppendLine("تحلیل خودکار" + (string.IsNullOrWhiteSpace(reportType) ? "" : " (" + reportType + ")") + (string.IsNullOrWhiteSpace(co) ? "" : " برای " + co));
            if (!string.IsNullOrWhiteSpace(factorType)) sb.AppendLine("نوع فاکتور: " + factorType);
            var series = new List<(string name, List<double> values)>();
            int count = 0;
            var block = Regex.Match(prompt ?? "", "```json\\s*(.*?)```", RegexOptions.Singleline);
            if (block.Success)
            {
                try
                {
                    var arrays = JToken.Parse(block.Groups[1].Value).SelectTokens("..*").OfType<JArray>()
                        .Select(a => a.OfType<JObject>().ToList()).Where(l => l.Count > 0).ToList();
                    count = arrays.Sum(l => l.Count);
                    foreach (var rows in arrays)
                        foreach (var name in rows.SelectMany(r => r.Properties()).Where(p => p.Value.Type == JTokenType.Integer || p.Value.Type == JTokenType.Float).Select(p => p.Name).Distinct())
                        {
                            var values = rows.Select(r => r[name]).Where(v => v != null && (v.Type == JTokenType.Integer || v.Type == JTokenType.Float)).Select(v => v.Value<double>()).ToList();
                            if (values.Any(v => v != 0)) series.Add((name, values));
                        }
                }
                catch (JsonException) { }
            }
            if (series.Count == 0)
            {
                var numbers = Regex.Matches(block.Success ? prompt.Remove(block.Index, block.Length) : prompt ?? "", @"-?[0-9][0-9,]*(?:\.[0-9]+)?")
                    .Cast<Match>().Select(m => double.Parse(m.Value.Replace(",", ""), Inv)).ToList();
                count = numbers.Count;
                if (numbers.Count > 0) series.Add(("اعداد متن", numbers));
                sb.AppendLine("تعداد اعداد: " + numbers.Count.ToString("N0", Inv));
            }
            else sb.AppendLine("تعداد ردیف‌ها: " + count.ToString("N0", Inv));
            foreach (var (name, v) in series.OrderByDescending(s => s.values.Count(x => x != 0)).Take(6))
                sb.AppendLine($"- {name}: {v.Count.ToString("N0", Inv)} مقدار، جمع {v.Sum().ToString("N0", Inv)}، بیشترین {v.Max().ToString("N0", Inv)}، کمترین {v.Min().ToString("N0", Inv)}، روند {Trend(v)}");
            if (series.Count == 0) sb.AppendLine("داده عددی برای تحلیل یافت نشد.");
            else
            {
                var main = series.OrderByDescending(s => Math.Abs(s.values.Sum())).First();
                sb.AppendLine($"جمع‌بندی: بیشترین گردش در «{main.name}» با جمع {main.values.Sum().ToString("N0", Inv)} و روند {Trend(main.values)} است.");
            }
            return sb.ToString().TrimEnd();
        }
    }
}
