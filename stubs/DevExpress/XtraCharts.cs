// Stand-in for DevExpress XtraCharts (not served), built on Windows Forms: a ChartControl that draws
// its series' points as lines (one colour per series view) over simple axes in OnPaint.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        /// <summary>
        /// This point holds one number in Value, whereas a DevExpress SeriesPoint keeps its numbers
        /// in a Values array built from the values passed to its constructor.
        /// </summary>
        public SeriesPoint(string argument, double value) { Argument = argument; Value = value; }
        public string Argument { get; }
        public double Value { get; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal event EventHandler Changed;
        public int AddPoint(string argument, double value)
        {
            Add(new SeriesPoint(argument, value));
            return Count - 1;
        }
        internal SeriesPoint[] Snapshot() { lock (this) { SeriesPoint[] a = new SeriesPoint[Count]; CopyTo(a, 0); return a; } }
        protected override void InsertItem(int index, SeriesPoint item) { lock (this) base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { lock (this) base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { lock (this) base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; } = Color.Empty;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LineSeriesView : SeriesViewBase { }

    public class Series : ISupportInitialize
    {
        public Series() { Points.Changed += (s, e) => Owner?.RefreshChart(); }
        public string Name { get; set; } = "";
        public SeriesViewBase View { get; set; } = new LineSeriesView();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        internal ChartControl Owner { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        public Series this[string name]
        {
            get
            {
                foreach (Series s in this) if (s.Name == name) return s;
                return null;
            }
        }
        public void AddRange(Series[] series) { foreach (Series s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { item.Owner = owner; base.InsertItem(index, item); owner.RefreshChart(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.RefreshChart(); }
        protected override void ClearItems() { foreach (Series s in this) s.Owner = null; base.ClearItems(); owner.RefreshChart(); }
    }

    public class WholeRange
    {
        public bool Auto { get; set; } = true;
        public string MinValueSerializable { get; set; } = "";
        public string MaxValueSerializable { get; set; } = "";
    }

    public class Axis
    {
        public string VisibleInPanesSerializable { get; set; } = "";
        public WholeRange WholeRange { get; } = new WholeRange();

        // The fixed range when it is set (Auto off, both ends numbers, min below max).
        internal bool TryGetRange(out double min, out double max)
        {
            min = max = 0;
            return !WholeRange.Auto
                && double.TryParse(WholeRange.MinValueSerializable, NumberStyles.Float, CultureInfo.InvariantCulture, out min)
                && double.TryParse(WholeRange.MaxValueSerializable, NumberStyles.Float, CultureInfo.InvariantCulture, out max)
                && min < max;
        }
    }

    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    /// <summary>
    /// Only the name is kept, and OnPaint never draws a legend; in DevExpress the Legend object
    /// sets up a legend that is drawn on the chart itself.
    /// </summary>
    public class Legend
    {
        public string Name { get; set; } = "";
    }

    // Draws every series as a polyline. X: the point's argument when all arguments are numbers,
    // otherwise its index; Y: the value. Ranges come from the axes when fixed, else from the data.
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();

        public Series[] SeriesSerializable
        {
            get { return new List<Series>(Series).ToArray(); }
            set { Series.Clear(); Series.AddRange(value); }
        }

        /// <summary>
        /// BeginInit holds nothing back here, so every point or series change still causes a redraw
        /// at once; DevExpress instead puts off chart updates until the matching EndInit is called.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { RefreshChart(); }

        internal void RefreshChart()
        {
            if (IsHandleCreated && InvokeRequired) BeginInvoke(new Action(Invalidate));
            else Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle plot = new Rectangle(50, 10, Math.Max(1, Width - 60), Math.Max(1, Height - 40));
            XYDiagram xy = Diagram as XYDiagram;

            // A copy of each series' points (they may be added from another thread meanwhile).
            Series[] all = SeriesSerializable;
            SeriesPoint[][] points = new SeriesPoint[all.Length][];
            bool numericX = true;
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            for (int n = 0; n < all.Length; n++)
            {
                points[n] = all[n].Points.Snapshot();
                foreach (SeriesPoint p in points[n])
                {
                    double x;
                    if (!double.TryParse(p.Argument, NumberStyles.Float, CultureInfo.InvariantCulture, out x)) numericX = false;
                    minY = Math.Min(minY, p.Value);
                    maxY = Math.Max(maxY, p.Value);
                }
            }
            foreach (SeriesPoint[] pts in points)
            {
                for (int i = 0; i < pts.Length; i++)
                {
                    double x = XOf(pts[i], i, numericX);
                    minX = Math.Min(minX, x);
                    maxX = Math.Max(maxX, x);
                }
            }
            double fMin, fMax;
            if (xy != null && xy.AxisX.TryGetRange(out fMin, out fMax)) { minX = fMin; maxX = fMax; }
            if (xy != null && xy.AxisY.TryGetRange(out fMin, out fMax)) { minY = fMin; maxY = fMax; }
            if (minX > maxX) { minX = 0; maxX = 1; }
            if (minY > maxY) { minY = 0; maxY = 1; }
            if (maxX == minX) maxX = minX + 1;
            if (maxY == minY) { maxY += 1; minY -= 1; }

            // Axes with their end values.
            using (Pen axis = new Pen(Color.Gray))
            using (Brush text = new SolidBrush(ForeColor))
            {
                g.DrawLine(axis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawString(Format(maxY), Font, text, 2, plot.Top);
                g.DrawString(Format(minY), Font, text, 2, plot.Bottom - Font.Height);
                g.DrawString(Format(minX), Font, text, plot.Left, plot.Bottom + 2);
                SizeF w = g.MeasureString(Format(maxX), Font);
                g.DrawString(Format(maxX), Font, text, plot.Right - w.Width, plot.Bottom + 2);
            }

            // The lines, in the colour of each series' view.
            Color[] defaults = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Purple };
            for (int n = 0; n < all.Length; n++)
            {
                // A view Color of Empty falls back to these four fixed colours, chosen by series
                // index (the fifth series takes SteelBlue again); DevExpress takes automatic
                // colours from the chart's palette instead.
                Color c = all[n].View != null && all[n].View.Color != Color.Empty ? all[n].View.Color : defaults[n % defaults.Length];
                SeriesPoint[] pts = points[n];
                if (pts.Length == 0) continue;
                PointF[] line = new PointF[pts.Length];
                for (int i = 0; i < pts.Length; i++)
                {
                    double x = XOf(pts[i], i, numericX);
                    line[i] = new PointF(
                        (float)(plot.Left + (x - minX) / (maxX - minX) * plot.Width),
                        (float)(plot.Bottom - (pts[i].Value - minY) / (maxY - minY) * plot.Height));
                }
                using (Pen pen = new Pen(c, 2))
                using (Brush dot = new SolidBrush(c))
                {
                    if (line.Length == 1) g.FillEllipse(dot, line[0].X - 2, line[0].Y - 2, 4, 4);
                    else g.DrawLines(pen, line);
                }
            }
        }

        private static double XOf(SeriesPoint p, int index, bool numericX)
        {
            return numericX ? double.Parse(p.Argument, NumberStyles.Float, CultureInfo.InvariantCulture) : index;
        }

        private static string Format(double v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }
    }
}
