// Stand-in for System.Windows.Forms.DataVisualization (Mono 6.8's copy is not implemented): chart elements, collections and enums.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Bar, Column, Pie }
    public enum MarkerStyle { None, Circle }
    public enum ChartColorPalette { BrightPastel, SeaGreen }
    public enum ChartImageFormat { Png }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    public abstract class ChartNamedElement
    {
        public virtual string Name { get; set; } = "";
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly string prefix;
        internal readonly Chart Chart;

        internal ChartNamedElementCollection(Chart chart, string prefix)
        {
            Chart = chart;
            this.prefix = prefix;
        }

        public T this[string name]
        {
            get { return this.FirstOrDefault(i => i.Name == name) ?? throw new ArgumentException("No chart element named '" + name + "'."); }
        }

        protected override void InsertItem(int index, T item)
        {
            if (string.IsNullOrEmpty(item.Name))
            {
                int n = Count + 1;
                while (this.Any(i => i.Name == prefix + n)) n++;
                item.Name = prefix + n;
            }
            base.InsertItem(index, item);
            Attach(item);
            Chart?.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Attach(item);
            Chart?.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart?.Invalidate();
        }

        internal virtual void Attach(T item) { }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart, "ChartArea") { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart, "Legend") { }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart, "Series") { }

        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }

        internal override void Attach(Series item) { item.Chart = Chart; }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart chart) : base(chart, "Title") { }

        public Title Add(string text)
        {
            Title title = new Title(text);
            Add(title);
            return title;
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }

        public Color BackColor { get; set; } = Color.Empty;
        public Color ShadowColor { get; set; } = Color.Empty;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class ChartArea3DStyle
    {
        /// <summary>
        /// Enable3D is stored but never read by Chart here, so areas are always drawn flat, while
        /// the real Chart renders them in 3D.
        /// </summary>
        public bool Enable3D { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public double Interval { get; set; }
        public int Angle { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>
    /// Legend carries only a name here, so none of the real Legend's docking, alignment or style
    /// settings exist, and the box is always drawn at the right.
    /// </summary>
    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
    }

    public class Title : ChartNamedElement
    {
        public Title() { }
        public Title(string text) { Text = text; }

        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
    }

    public class Series : ChartNamedElement
    {
        private readonly Dictionary<string, string> custom = new Dictionary<string, string>();
        internal Chart Chart;

        public Series() { Points = new DataPointCollection(this); }
        public Series(string name) : this() { Name = name; }

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public DataPointCollection Points { get; }
        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public bool IsValueShownAsLabel { get; set; }
        public string Label { get; set; } = "";
        public Color LabelForeColor { get; set; } = Color.Black;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; } = Color.Empty;

        /// <summary>Custom properties such as PointWidth and PixelPointWidth.</summary>
        public string this[string name]
        {
            get { return custom.TryGetValue(name, out string value) ? value : ""; }
            set { custom[name] = value; Chart?.Invalidate(); }
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = { 0 };
        public string AxisLabel { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public string LabelToolTip { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>Adds a point; a text X value becomes the point's axis label.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint { YValues = yValue.Select(ToDouble).ToArray() };
            if (xValue is string text)
            {
                point.AxisLabel = text;
            }
            else
            {
                point.XValue = ToDouble(xValue);
            }
            Add(point);
            return Count - 1;
        }

        public DataPoint Add(params double[] y)
        {
            DataPoint point = new DataPoint { YValues = y };
            Add(point);
            return point;
        }

        private static double ToDouble(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is DateTime date) return date.ToOADate();
            return Convert.ToDouble(value);
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Chart?.Invalidate(); }
        protected override void SetItem(int index, DataPoint item) { base.SetItem(index, item); series.Chart?.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); series.Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); series.Chart?.Invalidate(); }
    }
}
