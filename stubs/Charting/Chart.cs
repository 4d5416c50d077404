// Stand-in for System.Windows.Forms.DataVisualization (Mono 6.8's copy is not implemented): Chart, a Control that draws its series with GDI+.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] brightPastel = { Color.RoyalBlue, Color.Orange, Color.OrangeRed, Color.SteelBlue, Color.Silver, Color.MidnightBlue, Color.Khaki, Color.DeepSkyBlue, Color.Sienna, Color.DodgerBlue };
        private static readonly Color[] seaGreen = { Color.SeaGreen, Color.MediumSeaGreen, Color.DarkSeaGreen, Color.LightSeaGreen, Color.Teal, Color.MediumAquamarine, Color.DarkCyan, Color.CadetBlue };

        private readonly List<Tuple<GraphicsPath, string>> hits = new List<Tuple<GraphicsPath, string>>();
        private ToolTip tip;
        private string tipText = "";

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
            Titles = new TitleCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; }
        public TitleCollection Titles { get; }
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// The format argument is never read and the image is always written as PNG, while the real
        /// Chart.SaveImage writes the format it is given.
        /// </summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g, new Rectangle(Point.Empty, bitmap.Size));
                }
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string text = hits.LastOrDefault(h => h.Item1.IsVisible(e.Location))?.Item2 ?? "";
            if (text != tipText)
            {
                tipText = text;
                if (tip == null) tip = new ToolTip();
                tip.SetToolTip(this, text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tip?.Dispose();
                ClearHits();
            }
            base.Dispose(disposing);
        }

        private void ClearHits()
        {
            foreach (var hit in hits) hit.Item1.Dispose();
            hits.Clear();
        }

        private void AddHit(GraphicsPath path, DataPoint point, Series series, double total)
        {
            // A point whose ToolTip is empty falls back to its LabelToolTip over the whole bar,
            // marker or slice, while the real Chart shows LabelToolTip only when the pointer is
            // over the point's label.
            string text = string.IsNullOrEmpty(point.ToolTip) ? point.LabelToolTip : point.ToolTip;
            if (string.IsNullOrEmpty(text)) path.Dispose();
            else hits.Add(Tuple.Create(path, FormatLabel(text, point, series, total)));
        }

        private Color SeriesColor(Series series)
        {
            return series.Color.IsEmpty ? PaletteColor(Series.IndexOf(series)) : series.Color;
        }

        private Color PaletteColor(int index)
        {
            Color[] colors = Palette == ChartColorPalette.SeaGreen ? seaGreen : brightPastel;
            return colors[Math.Max(0, index) % colors.Length];
        }

        private static double Y(DataPoint point) => point.YValues.Length > 0 ? point.YValues[0] : 0;

        /// <summary>Replaces the label keywords #VALY, #VALX, #VAL, #PERCENT, #TOTAL, #AXISLABEL, #SERIESNAME, each with an optional {format}.</summary>
        private static string FormatLabel(string text, DataPoint point, Series series, double total)
        {
            // Only these keywords are replaced. Others that the real Chart understands, such as
            // #INDEX or #LEGENDTEXT, stay as plain text. #VALY2 matches #VALY followed by a
            // literal 2 rather than giving the second Y value.
            return Regex.Replace(text, @"#(PERCENT|VALY|VALX|VAL|TOTAL|AXISLABEL|SERIESNAME)(\{([^}]*)\})?", m =>
            {
                string format = m.Groups[3].Success ? m.Groups[3].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "PERCENT": return (total == 0 ? 0 : Y(point) / total).ToString(format ?? "P2", CultureInfo.CurrentCulture);
                    case "VALX": return point.XValue.ToString(format, CultureInfo.CurrentCulture);
                    case "TOTAL": return total.ToString(format, CultureInfo.CurrentCulture);
                    case "AXISLABEL": return point.AxisLabel;
                    case "SERIESNAME": return series.Name;
                    default: return Y(point).ToString(format, CultureInfo.CurrentCulture);
                }
            });
        }

        private static string PointLabel(DataPoint point, Series series, double total)
        {
            if (!string.IsNullOrEmpty(series.Label)) return FormatLabel(series.Label, point, series, total);
            return series.IsValueShownAsLabel ? Y(point).ToString(CultureInfo.CurrentCulture) : null;
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            ClearHits();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush back = new SolidBrush(BackColor)) g.FillRectangle(back, bounds);
            RectangleF r = RectangleF.Inflate(bounds, -5, -5);

            foreach (Title title in Titles)
            {
                Font font = title.Font ?? Font;
                SizeF size = g.MeasureString(title.Text, font, (int)Math.Max(1, r.Width));
                int column = (int)Math.Log((int)title.Alignment, 2) % 4;
                using (StringFormat format = new StringFormat { Alignment = column == 0 ? StringAlignment.Near : column == 2 ? StringAlignment.Far : StringAlignment.Center })
                using (SolidBrush brush = new SolidBrush(title.ForeColor))
                {
                    g.DrawString(title.Text, font, brush, new RectangleF(r.X, r.Y, r.Width, size.Height), format);
                }
                r.Y += size.Height + 2;
                r.Height -= size.Height + 2;
            }

            // One legend box is drawn for all series whenever the collection holds any legend. The
            // real Chart draws each legend and lists a series only in the legend its Legend
            // property names.
            if (Legends.Count > 0)
            {
                DrawLegend(g, ref r);
            }

            List<ChartArea> areas = ChartAreas.Count > 0 ? ChartAreas.ToList() : new List<ChartArea> { new ChartArea("ChartArea1") };
            float height = r.Height / areas.Count;
            for (int i = 0; i < areas.Count; i++)
            {
                ChartArea area = areas[i];
                // A series whose ChartArea matches no area is drawn in the first area here, while
                // the real Chart raises an error for an area name it cannot find.
                List<Series> list = Series.Where(s => s.ChartArea == area.Name || (i == 0 && !areas.Any(a => a.Name == s.ChartArea))).ToList();
                DrawArea(g, area, new RectangleF(r.X, r.Y + i * height, r.Width, height), list);
            }
        }

        private void DrawLegend(Graphics g, ref RectangleF r)
        {
            List<Tuple<string, Color>> items = new List<Tuple<string, Color>>();
            foreach (Series series in Series)
            {
                if (series.ChartType == SeriesChartType.Pie)
                {
                    for (int i = 0; i < series.Points.Count; i++)
                    {
                        DataPoint point = series.Points[i];
                        string text = string.IsNullOrEmpty(point.AxisLabel) ? point.XValue.ToString(CultureInfo.CurrentCulture) : point.AxisLabel;
                        items.Add(Tuple.Create(text, point.Color.IsEmpty ? PaletteColor(i) : point.Color));
                    }
                }
                else if (series.Points.Count > 0)
                {
                    items.Add(Tuple.Create(series.Name, SeriesColor(series)));
                }
            }
            if (items.Count == 0) return;
            float line = Font.GetHeight(g) + 4;
            float width = Math.Min(r.Width / 3, items.Max(i => g.MeasureString(i.Item1, Font).Width) + line + 12);
            RectangleF box = new RectangleF(r.Right - width, r.Y, width, Math.Min(r.Height, line * items.Count + 6));
            r.Width -= width + 5;
            using (SolidBrush text = new SolidBrush(ForeColor))
            using (StringFormat noWrap = new StringFormat(StringFormatFlags.NoWrap))
            {
                for (int i = 0; i < items.Count && box.Y + 3 + (i + 1) * line <= box.Bottom + 1; i++)
                {
                    float y = box.Y + 3 + i * line;
                    using (SolidBrush swatch = new SolidBrush(items[i].Item2)) g.FillRectangle(swatch, box.X + 4, y + 2, line - 6, line - 6);
                    g.DrawString(items[i].Item1, Font, text, new RectangleF(box.X + line + 2, y, box.Width - line - 4, line), noWrap);
                }
            }
            g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
        }

        private void DrawArea(Graphics g, ChartArea area, RectangleF r, List<Series> list)
        {
            if (!area.BackColor.IsEmpty)
            {
                using (SolidBrush back = new SolidBrush(area.BackColor)) g.FillRectangle(back, r);
            }
            list = list.Where(s => s.Points.Count > 0).ToList();
            if (list.Count == 0 || r.Width < 20 || r.Height < 20) return;
            Series pie = list.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie);
            if (pie != null)
            {
                DrawPie(g, pie, r);
                return;
            }

            bool horizontal = list.Any(s => s.ChartType == SeriesChartType.Bar);
            int count = list.Max(s => s.Points.Count);
            string[] categories = new string[count];
            for (int i = 0; i < count; i++)
            {
                Series first = list.First(s => s.Points.Count > i);
                DataPoint point = first.Points[i];
                bool indexed = first.Points.All(p => p.XValue == 0);
                categories[i] = !string.IsNullOrEmpty(point.AxisLabel) ? point.AxisLabel : (indexed ? i + 1 : point.XValue).ToString(CultureInfo.CurrentCulture);
            }

            double min = Math.Min(0, list.Min(s => s.Points.Min(Y)));
            double max = Math.Max(0, list.Max(s => s.Points.Max(Y)));
            if (max == min) max = min + 1;
            double raw = (max - min) / 5, magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw))), step = magnitude * (raw / magnitude <= 1 ? 1 : raw / magnitude <= 2 ? 2 : raw / magnitude <= 5 ? 5 : 10);
            min = Math.Floor(min / step) * step;
            max = Math.Ceiling(max / step) * step;
            List<double> ticks = new List<double>();
            for (double v = min; v <= max + step / 2; v += step) ticks.Add(Math.Round(v, 10));

            Axis catAxis = area.AxisX, valAxis = area.AxisY;
            Font catFont = catAxis.LabelStyle.Font ?? Font, valFont = valAxis.LabelStyle.Font ?? Font;
            SizeF valSize = new SizeF(ticks.Max(t => g.MeasureString(t.ToString("#,0.##", CultureInfo.CurrentCulture), valFont).Width), valFont.GetHeight(g));
            SizeF catSize = new SizeF(Math.Min(r.Width / 3, categories.Max(c => g.MeasureString(c, catFont).Width)), catFont.GetHeight(g));
            double angle = catAxis.LabelStyle.Angle * Math.PI / 180;
            float catTitle = string.IsNullOrEmpty(catAxis.Title) ? 0 : (catAxis.TitleFont ?? Font).GetHeight(g) + 2;
            float valTitle = string.IsNullOrEmpty(valAxis.Title) ? 0 : (valAxis.TitleFont ?? Font).GetHeight(g) + 2;

            float left, bottom;
            if (horizontal)
            {
                left = catSize.Width + catTitle + 8;
                bottom = valSize.Height + valTitle + 8;
            }
            else
            {
                left = valSize.Width + valTitle + 8;
                bottom = (float)Math.Min(r.Height / 2, Math.Abs(catSize.Width * Math.Sin(angle)) + Math.Abs(catSize.Height * Math.Cos(angle))) + catTitle + 8;
            }
            RectangleF plot = RectangleF.FromLTRB(r.X + left, r.Y + 5, r.Right - 10, r.Bottom - bottom);
            if (plot.Width < 10 || plot.Height < 10) return;

            float slot = (horizontal ? plot.Height : plot.Width) / count;
            float CatPx(double i) => (float)((horizontal ? plot.Top : plot.Left) + slot * (i + 0.5));
            float ValPx(double v) => (float)(horizontal ? plot.Left + (v - min) / (max - min) * plot.Width : plot.Bottom - (v - min) / (max - min) * plot.Height);
            PointF P(float cat, float val) => horizontal ? new PointF(val, cat) : new PointF(cat, val);
            RectangleF Box(PointF a, PointF b) => RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));

            using (SolidBrush text = new SolidBrush(ForeColor))
            using (StringFormat near = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
            using (StringFormat far = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near })
            {
                foreach (double t in ticks)
                {
                    float px = ValPx(t);
                    if (valAxis.MajorGrid.Enabled)
                    {
                        using (Pen pen = GridPen(valAxis.MajorGrid)) g.DrawLine(pen, P(horizontal ? plot.Top : plot.Left, px), P(horizontal ? plot.Bottom : plot.Right, px));
                    }
                    string label = t.ToString("#,0.##", CultureInfo.CurrentCulture);
                    if (horizontal) g.DrawString(label, valFont, text, new PointF(px, plot.Bottom + 4), center);
                    else g.DrawString(label, valFont, text, new RectangleF(plot.Left - valSize.Width - 6, px - valSize.Height / 2, valSize.Width + 2, valSize.Height), far);
                }

                double interval = catAxis.LabelStyle.Interval > 0 ? catAxis.LabelStyle.Interval : catAxis.Interval;
                // IsLabelAutoFit and IntervalAutoMode are never read. Crowded category labels are
                // thinned by showing only every n-th one, instead of the real Chart's
                // auto-fitting, which can shrink, wrap or rotate them.
                int every = interval > 0 ? (int)Math.Max(1, interval) : Math.Max(1, (int)Math.Ceiling((horizontal || angle != 0 ? catSize.Height : catSize.Width) / slot));
                for (int i = 0; i < count; i++)
                {
                    float c = CatPx(i);
                    if (catAxis.MajorGrid.Enabled)
                    {
                        using (Pen pen = GridPen(catAxis.MajorGrid)) g.DrawLine(pen, P(c, horizontal ? plot.Left : plot.Top), P(c, horizontal ? plot.Right : plot.Bottom));
                    }
                    if (catAxis.MajorTickMark.Enabled) g.DrawLine(Pens.Black, P(c, ValPx(min)), horizontal ? new PointF(plot.Left - 4, c) : new PointF(c, plot.Bottom + 4));
                    if (i % every != 0) continue;
                    if (horizontal)
                    {
                        g.DrawString(categories[i], catFont, text, new RectangleF(plot.Left - catSize.Width - 6, c - slot / 2, catSize.Width + 2, slot), far);
                    }
                    else if (angle == 0)
                    {
                        g.DrawString(categories[i], catFont, text, new RectangleF(c - slot * every / 2, plot.Bottom + 4, slot * every, catSize.Height), center);
                    }
                    else
                    {
                        GraphicsState state = g.Save();
                        g.TranslateTransform(c, plot.Bottom + 6);
                        g.RotateTransform(catAxis.LabelStyle.Angle);
                        g.DrawString(categories[i], catFont, text, new RectangleF(angle < 0 ? -catSize.Width : 0, -catSize.Height / 2, catSize.Width, catSize.Height), angle < 0 ? far : near);
                        g.Restore(state);
                    }
                }
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

                DrawAxisTitle(g, catAxis, text, horizontal, horizontal ? new RectangleF(r.X, plot.Top, catTitle, plot.Height) : new RectangleF(plot.Left, r.Bottom - catTitle, plot.Width, catTitle));
                DrawAxisTitle(g, valAxis, text, !horizontal, horizontal ? new RectangleF(plot.Left, r.Bottom - valTitle, plot.Width, valTitle) : new RectangleF(r.X, plot.Top, valTitle, plot.Height));

                List<Series> bars = list.Where(s => s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.Bar).ToList();
                float zero = ValPx(Math.Max(min, Math.Min(max, 0)));
                for (int k = 0; k < bars.Count; k++)
                {
                    Series series = bars[k];
                    float.TryParse(series["PixelPointWidth"], NumberStyles.Float, CultureInfo.InvariantCulture, out float pixel);
                    if (!float.TryParse(series["PointWidth"], NumberStyles.Float, CultureInfo.InvariantCulture, out float share)) share = 0.8f;
                    float width = pixel > 0 ? Math.Min(pixel, slot * 0.95f / bars.Count) : slot * share / bars.Count;
                    double total = series.Points.Sum(Y);
                    for (int i = 0; i < series.Points.Count; i++)
                    {
                        DataPoint point = series.Points[i];
                        float c = CatPx(i) - width * bars.Count / 2 + width * k;
                        RectangleF box = Box(P(c, zero), P(c + width, ValPx(Y(point))));
                        using (SolidBrush fill = new SolidBrush(point.Color.IsEmpty ? SeriesColor(series) : point.Color)) g.FillRectangle(fill, box);
                        if (!series.BorderColor.IsEmpty && series.BorderWidth > 0)
                        {
                            using (Pen pen = new Pen(series.BorderColor, series.BorderWidth)) g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                        }
                        GraphicsPath path = new GraphicsPath();
                        path.AddRectangle(box);
                        AddHit(path, point, series, total);
                        string label = PointLabel(point, series, total);
                        if (label != null)
                        {
                            using (SolidBrush brush = new SolidBrush(series.LabelForeColor))
                            {
                                if (horizontal) g.DrawString(label, Font, brush, new PointF(box.Right + 2, box.Top + box.Height / 2), near);
                                else g.DrawString(label, Font, brush, new RectangleF(box.X - width, box.Top - Font.GetHeight(g) - 2, box.Width + 2 * width, Font.GetHeight(g) + 2), center);
                            }
                        }
                    }
                }

                foreach (Series series in list.Where(s => s.ChartType == SeriesChartType.Line))
                {
                    PointF[] points = series.Points.Select((p, i) => P(CatPx(i), ValPx(Y(p)))).ToArray();
                    Color color = SeriesColor(series);
                    if (points.Length > 1)
                    {
                        using (Pen pen = new Pen(color, Math.Max(1, series.BorderWidth))) g.DrawLines(pen, points);
                    }
                    double total = series.Points.Sum(Y);
                    for (int i = 0; i < points.Length; i++)
                    {
                        DataPoint point = series.Points[i];
                        float size = Math.Max(series.MarkerSize, 6);
                        RectangleF marker = new RectangleF(points[i].X - size / 2, points[i].Y - size / 2, size, size);
                        if (series.MarkerStyle == MarkerStyle.Circle)
                        {
                            using (SolidBrush fill = new SolidBrush(series.MarkerColor.IsEmpty ? color : series.MarkerColor)) g.FillEllipse(fill, marker);
                        }
                        GraphicsPath path = new GraphicsPath();
                        path.AddEllipse(marker);
                        AddHit(path, point, series, total);
                        string label = PointLabel(point, series, total);
                        if (label != null)
                        {
                            using (SolidBrush brush = new SolidBrush(series.LabelForeColor)) g.DrawString(label, Font, brush, new RectangleF(points[i].X - slot / 2, points[i].Y - size / 2 - Font.GetHeight(g) - 2, slot, Font.GetHeight(g) + 2), center);
                        }
                    }
                }
            }
        }

        private void DrawAxisTitle(Graphics g, Axis axis, Brush brush, bool vertical, RectangleF r)
        {
            if (string.IsNullOrEmpty(axis.Title)) return;
            Font font = axis.TitleFont ?? Font;
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                if (!vertical)
                {
                    g.DrawString(axis.Title, font, brush, r, format);
                    return;
                }
                GraphicsState state = g.Save();
                g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(axis.Title, font, brush, new RectangleF(-r.Height / 2, -r.Width / 2, r.Height, r.Width), format);
                g.Restore(state);
            }
        }

        private static Pen GridPen(Grid grid)
        {
            Pen pen = new Pen(grid.LineColor);
            switch (grid.LineDashStyle)
            {
                case ChartDashStyle.Dash: pen.DashStyle = DashStyle.Dash; break;
                case ChartDashStyle.DashDot: pen.DashStyle = DashStyle.DashDot; break;
                case ChartDashStyle.DashDotDot: pen.DashStyle = DashStyle.DashDotDot; break;
                case ChartDashStyle.Dot: pen.DashStyle = DashStyle.Dot; break;
            }
            return pen;
        }

        private void DrawPie(Graphics g, Series series, RectangleF r)
        {
            double total = series.Points.Sum(p => Math.Abs(Y(p)));
            if (total == 0) return;
            float side = Math.Min(r.Width, r.Height) - 10;
            RectangleF circle = new RectangleF(r.X + (r.Width - side) / 2, r.Y + (r.Height - side) / 2, side, side);
            float start = -90;
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < series.Points.Count; i++)
                {
                    DataPoint point = series.Points[i];
                    float sweep = (float)(Math.Abs(Y(point)) / total * 360);
                    if (sweep <= 0) continue;
                    using (SolidBrush fill = new SolidBrush(point.Color.IsEmpty ? PaletteColor(i) : point.Color)) g.FillPie(fill, circle.X, circle.Y, circle.Width, circle.Height, start, sweep);
                    g.DrawPie(Pens.White, circle.X, circle.Y, circle.Width, circle.Height, start, sweep);
                    GraphicsPath path = new GraphicsPath();
                    path.AddPie(circle.X, circle.Y, circle.Width, circle.Height, start, sweep);
                    AddHit(path, point, series, total);
                    string label = PointLabel(point, series, total) ?? point.AxisLabel;
                    if (!string.IsNullOrEmpty(label))
                    {
                        double middle = (start + sweep / 2) * Math.PI / 180;
                        PointF at = new PointF(circle.X + side / 2 + (float)(Math.Cos(middle) * side * 0.33), circle.Y + side / 2 + (float)(Math.Sin(middle) * side * 0.33));
                        using (SolidBrush brush = new SolidBrush(series.LabelForeColor)) g.DrawString(label, Font, brush, new RectangleF(at.X - side / 4, at.Y - side / 8, side / 2, side / 4), center);
                    }
                    start += sweep;
                }
            }
        }
    }
}
