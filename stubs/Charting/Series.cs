// Stand-in for System.Windows.Forms.DataVisualization.Charting.Series, SeriesChartType, DataPoint
// and DataPointCollection (Mono's chart throws NotImplementedException at ChartAreas.Add). Only
// the members that 010 and 011 call: a named series of points, bound from objects by property
// names or added one by one, that paints itself as the chart type says.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>How a series is drawn. Range fills between the first and second Y value of each point.</summary>
    public enum SeriesChartType
    {
        Point,
        Line,
        Spline,
        Column,
        Area,
        Range
    }

    public class Series : ChartNamedElement
    {
        private bool enabled = true;
        private Color color = Color.Empty;
        private int borderWidth = 1;
        private SeriesChartType chartType = SeriesChartType.Column;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        public DataPointCollection Points { get; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Chart?.Changed(); }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Chart?.Changed(); }
        }

        /// <summary>The width of a line series in pixels.</summary>
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Chart?.Changed(); }
        }

        public SeriesChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; Chart?.Changed(); }
        }

        internal void Paint(Graphics g, ChartArea area, Color paintColor)
        {
            DataPoint[] points = Points.ToArray();
            if (points.Length == 0)
            {
                return;
            }
            PointF[] pixels = points.Select(p => Pixel(area, p.XValue, p.YValues[0])).ToArray();
            float baseline = Clamp(area.AxisY.ValueToPixelPosition(Math.Max(area.AxisY.Minimum, Math.Min(0, area.AxisY.Maximum))));
            using (var pen = new Pen(paintColor, Math.Max(1, BorderWidth)))
            using (var brush = new SolidBrush(paintColor))
            {
                switch (ChartType)
                {
                    case SeriesChartType.Point:
                        foreach (PointF p in pixels)
                        {
                            g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                        }
                        break;
                    case SeriesChartType.Line:
                    case SeriesChartType.Spline:
                        if (pixels.Length > 1)
                        {
                            if (ChartType == SeriesChartType.Spline && pixels.Length <= 2000)
                            {
                                g.DrawCurve(pen, pixels, 0.5f);
                            }
                            else
                            {
                                g.DrawLines(pen, pixels);
                            }
                        }
                        break;
                    case SeriesChartType.Column:
                        float width = Math.Max(1, area.PlotRectangle.Width / (2f * pixels.Length));
                        foreach (PointF p in pixels)
                        {
                            g.FillRectangle(brush, p.X - width / 2, Math.Min(p.Y, baseline), width, Math.Abs(baseline - p.Y));
                        }
                        break;
                    case SeriesChartType.Area:
                        if (pixels.Length > 1)
                        {
                            var outline = new List<PointF> { new PointF(pixels[0].X, baseline) };
                            outline.AddRange(pixels);
                            outline.Add(new PointF(pixels[pixels.Length - 1].X, baseline));
                            g.FillPolygon(brush, outline.ToArray());
                        }
                        break;
                    case SeriesChartType.Range:
                        if (pixels.Length > 1)
                        {
                            var lower = points.Select(p => Pixel(area, p.XValue, p.YValues.Length > 1 ? p.YValues[1] : p.YValues[0])).Reverse();
                            g.FillPolygon(brush, pixels.Concat(lower).ToArray());
                        }
                        break;
                }
            }
        }

        private static PointF Pixel(ChartArea area, double x, double y)
        {
            return new PointF(Clamp(area.AxisX.ValueToPixelPosition(x)), Clamp(area.AxisY.ValueToPixelPosition(y)));
        }

        // Values far off the axis range would overflow the drawing calls; the plot is clipped anyway.
        private static float Clamp(double pixel)
        {
            return double.IsNaN(pixel) ? 0f : (float)Math.Max(-100000, Math.Min(100000, pixel));
        }
    }

    /// <summary>A point of a series: an X value and one or more Y values.</summary>
    public class DataPoint
    {
        public DataPoint()
        {
            YValues = new double[] { 0 };
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>Adds a point with an X value and one or more Y values (Range series take two).</summary>
        public DataPoint AddXY(double xValue, params double[] yValues)
        {
            var point = new DataPoint { XValue = xValue, YValues = yValues.Length > 0 ? yValues : new double[] { 0 } };
            Add(point);
            return point;
        }

        /// <summary>
        /// Replaces the points with one per item of the data source: X read from the property named
        /// xField, Y from the comma-separated properties named in yFields. otherFields is not used.
        /// </summary>
        public void DataBind(IEnumerable dataSource, string xField, string yFields, string otherFields)
        {
            string[] yNames = yFields.Split(',').Select(name => name.Trim()).ToArray();
            var points = new List<DataPoint>();
            foreach (object item in dataSource)
            {
                Type type = item.GetType();
                points.Add(new DataPoint
                {
                    XValue = Convert.ToDouble(type.GetProperty(xField).GetValue(item, null)),
                    YValues = yNames.Select(name => Convert.ToDouble(type.GetProperty(name).GetValue(item, null))).ToArray()
                });
            }
            lock (Items)
            {
                Items.Clear();
                foreach (DataPoint point in points)
                {
                    Items.Add(point);
                }
            }
            series.Chart?.Changed();
        }

        /// <summary>A copy of the points, taken under the collection's lock so a paint sees a whole set.</summary>
        internal DataPoint[] ToArray()
        {
            lock (Items)
            {
                return Items.ToArray();
            }
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            lock (Items)
            {
                base.InsertItem(index, item);
            }
            series.Chart?.Changed();
        }

        protected override void ClearItems()
        {
            lock (Items)
            {
                base.ClearItems();
            }
            series.Chart?.Changed();
        }
    }
}
