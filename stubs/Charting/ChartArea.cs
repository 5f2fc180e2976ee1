// Stand-in for System.Windows.Forms.DataVisualization.Charting.ChartArea and Axis (Mono's chart
// throws NotImplementedException at ChartAreas.Add). Only the members that 010 and 011 call: an
// area's X and Y axes, their range, interval and title, and the conversion between axis values
// and pixels of the chart, computed from the area's plot rectangle.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
        }

        public ChartArea(string name) : this()
        {
            Name = name;
        }

        public Axis AxisX { get; }

        public Axis AxisY { get; }

        internal Rectangle PlotRectangle => Chart != null ? Chart.GetPlotRectangle(this) : new Rectangle(0, 0, 1, 1);
    }

    /// <summary>
    /// An axis of a chart area. Until Minimum and Maximum are set they follow
    /// the data of the enabled series (Y from 0 or below, up to a round value above the data).
    /// </summary>
    public class Axis
    {
        private readonly ChartArea area;
        private readonly bool isX;
        private double minimum = double.NaN;
        private double maximum = double.NaN;
        private double interval;
        private string title = string.Empty;
        private Tuple<double, double> autoRange;
        private int autoRangeVersion = -1;

        internal Axis(ChartArea area, bool isX)
        {
            this.area = area;
            this.isX = isX;
        }

        public double Minimum
        {
            get { return double.IsNaN(minimum) ? AutoRange().Item1 : minimum; }
            set { minimum = value; autoRange = null; area.Chart?.Changed(); }
        }

        public double Maximum
        {
            get { return double.IsNaN(maximum) ? AutoRange().Item2 : maximum; }
            set { maximum = value; autoRange = null; area.Chart?.Changed(); }
        }

        /// <summary>The step of the grid lines and labels; 0 means a round step of about a tenth of the range.</summary>
        public double Interval
        {
            get { return interval; }
            set { interval = value; area.Chart?.Changed(); }
        }

        public string Title
        {
            get { return title; }
            set { title = value; area.Chart?.Changed(); }
        }

        /// <summary>The chart pixel (X from the left, Y from the top) of an axis value.</summary>
        public double ValueToPixelPosition(double axisValue)
        {
            Rectangle plot = area.PlotRectangle;
            double min = Minimum;
            double range = Maximum - min;
            double ratio = range == 0 ? 0 : (axisValue - min) / range;
            return isX ? plot.Left + ratio * plot.Width : plot.Bottom - ratio * plot.Height;
        }

        /// <summary>The axis value at a chart pixel (X from the left, Y from the top).</summary>
        public double PixelPositionToValue(double position)
        {
            Rectangle plot = area.PlotRectangle;
            double ratio = isX ? (position - plot.Left) / plot.Width : (plot.Bottom - position) / plot.Height;
            return Minimum + ratio * (Maximum - Minimum);
        }

        /// <summary>The values where grid lines and labels go: from Minimum by Interval up to Maximum.</summary>
        internal List<double> GetGridValues()
        {
            var values = new List<double>();
            double min = Minimum;
            double max = Maximum;
            double step = interval;
            if (double.IsNaN(step) || step <= 0 || (max - min) / step > 100)
            {
                step = RoundStep(max - min);
            }
            for (int i = 0; i <= 100 && max > min; i++)
            {
                double value = Math.Round(min + i * step, 10);
                if (value > max + step * 1e-9)
                {
                    break;
                }
                values.Add(value);
            }
            return values;
        }

        private static double RoundStep(double range)
        {
            if (range <= 0 || double.IsNaN(range) || double.IsInfinity(range))
            {
                return 1;
            }
            double raw = range / 8;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double norm = raw / magnitude;
            return (norm < 1.5 ? 1 : norm < 3 ? 2 : norm < 7 ? 5 : 10) * magnitude;
        }

        /// <summary>The range of the enabled series' data on this axis, 0 to 100 without data.</summary>
        private Tuple<double, double> AutoRange()
        {
            Chart chart = area.Chart;
            if (chart == null || autoRange == null || autoRangeVersion != chart.Version)
            {
                autoRange = ComputeAutoRange();
                autoRangeVersion = chart?.Version ?? -1;
            }
            return autoRange;
        }

        private Tuple<double, double> ComputeAutoRange()
        {
            double low = double.MaxValue;
            double high = double.MinValue;
            if (area.Chart != null)
            {
                foreach (Series series in area.Chart.Series)
                {
                    if (!series.Enabled)
                    {
                        continue;
                    }
                    foreach (DataPoint point in series.Points.ToArray())
                    {
                        if (isX)
                        {
                            low = Math.Min(low, point.XValue);
                            high = Math.Max(high, point.XValue);
                        }
                        else
                        {
                            foreach (double y in point.YValues)
                            {
                                low = Math.Min(low, y);
                                high = Math.Max(high, y);
                            }
                        }
                    }
                }
            }
            double from = double.IsNaN(minimum) ? low : minimum;
            double to = double.IsNaN(maximum) ? high : maximum;
            if (low > high)
            {
                return Tuple.Create(double.IsNaN(minimum) ? 0 : minimum, double.IsNaN(maximum) ? 100 : maximum);
            }
            if (!isX)
            {
                if (double.IsNaN(minimum))
                {
                    from = Math.Min(0, low);
                }
                if (double.IsNaN(maximum))
                {
                    double step = RoundStep(high - from);
                    to = Math.Ceiling(high / step) * step;
                }
            }
            if (to <= from)
            {
                to = from + 1;
            }
            return Tuple.Create(from, to);
        }
    }
}
