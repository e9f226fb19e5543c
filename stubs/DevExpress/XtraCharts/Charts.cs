// Plain stand-in for DevExpress (XtraCharts): the chart keeps its series and points and draws them as
// simple lines over qualitative arguments.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Keeps chart series and their points in collections, repaints whenever a series is added or
    /// the list is cleared, and scales the first value of each point, across all series, into one
    /// shared vertical range. Axis, diagram, label and init members only store values.
    /// </summary>
    public enum ViewType { Bar, Line, Point, Pie, Area, Spline, StackedBar }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }

    public class ScrollingRange
    {
        public bool SideMarginsEnabled { get; set; }
        public bool Auto { get; set; } = true;
        public string MaxValueSerializable { get; set; }
        public string MinValueSerializable { get; set; }
    }
    public class AxisRange
    {
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
        public bool SideMarginsEnabled { get; set; }
        public bool Auto { get; set; } = true;
        public string MaxValueSerializable { get; set; }
        public string MinValueSerializable { get; set; }
    }
    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class AxisX : Axis { }
    public class AxisY : Axis { }
    public class Diagram { }
    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesViewBase { public Color Color { get; set; } }
    public class LineSeriesView : SeriesViewBase, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class SeriesLabelBase { public bool Visible { get; set; } = true; }
    public class PointSeriesLabel : SeriesLabelBase, ISupportInitialize { public bool LineVisible { get; set; } public void BeginInit() { } public void EndInit() { } }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            var list = new List<double>();
            foreach (var v in values) { try { list.Add(Convert.ToDouble(v)); } catch (Exception) { list.Add(0); } }
            Values = list.ToArray();
        }
        public object Argument { get; set; }
        public double[] Values { get; set; }
    }
    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) Add(p); }
    }

    public class SeriesBase
    {
        public PointSeriesLabel Label { get; set; } = new PointSeriesLabel();
        public LineSeriesView View { get; set; } = new LineSeriesView();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public string ArgumentDataMember { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class Series : SeriesBase, ISupportInitialize
    {
        public Series() { Points = new SeriesPointCollection(); }
        public Series(string name, ViewType viewType) : this() { Name = name; ViewType = viewType; }
        public string Name { get; set; }
        public ViewType ViewType { get; set; }
        public SeriesPointCollection Points { get; private set; }
        public object DataSource { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class SeriesCollection : Collection<Series>
    {
        readonly ChartControl _owner;
        public SeriesCollection(ChartControl owner) { _owner = owner; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); _owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); _owner.Invalidate(); }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SeriesTemplate = new SeriesBase();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }
        public SeriesCollection Series { get; private set; }
        public SeriesBase SeriesTemplate { get; private set; }
        public Diagram Diagram { get; set; }
        public Series[] SeriesSerializable
        {
            get { var a = new Series[Series.Count]; Series.CopyTo(a, 0); return a; }
            set { Series.Clear(); if (value != null) Series.AddRange(value); }
        }
        /// <summary>
        /// This DataSource is never read, and neither are Series.DataSource nor ArgumentDataMember,
        /// so only points added to Points are drawn; DevExpress builds points from the bound data.
        /// </summary>
        public object DataSource { get; set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var args = new List<object>();
            double min = double.MaxValue, max = double.MinValue;
            foreach (var s in Series)
                foreach (var p in s.Points)
                {
                    if (!args.Contains(p.Argument)) args.Add(p.Argument);
                    if (p.Values != null && p.Values.Length > 0) { min = Math.Min(min, p.Values[0]); max = Math.Max(max, p.Values[0]); }
                }
            if (args.Count == 0) return;
            if (max <= min) { max = min + 1; }
            var area = new Rectangle(40, 10, Math.Max(1, Width - 60), Math.Max(1, Height - 40));
            var g = e.Graphics;
            g.DrawRectangle(Pens.Gray, area);
            Color[] colors = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Purple };
            int si = 0;
            // Every series is drawn whatever its Visible flag, ViewType or View.Color, using pens
            // from a fixed palette in series order; DevExpress hides a series whose Visible is
            // false and paints a series in View.Color when one is set.
            foreach (var s in Series)
            {
                var pts = new List<PointF>();
                foreach (var p in s.Points)
                {
                    if (p.Values == null || p.Values.Length == 0) continue;
                    float x = area.Left + (args.Count == 1 ? area.Width / 2f : area.Width * args.IndexOf(p.Argument) / (float)(args.Count - 1));
                    float y = area.Bottom - (float)((p.Values[0] - min) / (max - min) * area.Height);
                    pts.Add(new PointF(x, y));
                }
                using (var pen = new Pen(colors[si++ % colors.Length], 2))
                    if (pts.Count > 1) g.DrawLines(pen, pts.ToArray()); else if (pts.Count == 1) g.DrawEllipse(pen, pts[0].X - 2, pts[0].Y - 2, 4, 4);
            }
            for (int i = 0; i < args.Count; i++)
            {
                float x = area.Left + (args.Count == 1 ? area.Width / 2f : area.Width * i / (float)(args.Count - 1));
                TextRenderer.DrawText(g, Convert.ToString(args[i]), Font, new Point((int)x - 20, area.Bottom + 4), ForeColor);
            }
        }
    }
}
