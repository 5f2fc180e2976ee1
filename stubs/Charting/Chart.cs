// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart and its collections and
// paint event (Mono's chart throws NotImplementedException at ChartAreas.Add). Only the members
// that 010 and 011 call: it lays out its chart areas, paints their axes, grid and series, then
// raises PostPaint so the caller can draw on top.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Crimson, Color.MediumPurple, Color.Sienna
        };

        private int initCount;
        private bool painting;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this, "ChartArea");
            Series = new ChartNamedElementCollection<Series>(this, "Series");
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }

        public ChartNamedElementCollection<Series> Series { get; }

        /// <summary>Raised once after every paint, with the graphics the chart was painted on.</summary>
        public event EventHandler<ChartPaintEventArgs> PostPaint;

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
            {
                Changed();
            }
        }

        /// <summary>
        /// Called when data, an axis or a series changes: repaints the chart. A change made while
        /// painting (e.g. by a PostPaint handler, which runs on every paint, also when a transparent
        /// child paints its background) asks for no paint, which would otherwise never end.
        /// </summary>
        internal void Changed()
        {
            Version++;
            if (initCount > 0 || !IsHandleCreated || IsDisposed || painting)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(Invalidate));
            }
            else
            {
                Invalidate();
            }
        }

        /// <summary>Counts the changes, so that axes know when to work out their automatic range again.</summary>
        internal int Version { get; private set; }

        /// <summary>The plot rectangle of an area, in client pixels: the areas share the height.</summary>
        internal Rectangle GetPlotRectangle(ChartArea area)
        {
            int count = Math.Max(1, ChartAreas.Count);
            int index = Math.Max(0, ChartAreas.IndexOf(area));
            int height = ClientSize.Height / count;
            return new Rectangle(70, index * height + 15, Math.Max(1, ClientSize.Width - 90), Math.Max(1, height - 65));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            painting = true;
            try
            {
                Graphics g = e.Graphics;
                foreach (ChartArea area in ChartAreas)
                {
                    PaintArea(g, area, ChartAreas.IndexOf(area) == 0);
                }
                PostPaint?.Invoke(this, new ChartPaintEventArgs(new ChartGraphics(g)));
            }
            finally
            {
                painting = false;
            }
        }

        private void PaintArea(Graphics g, ChartArea area, bool isFirstArea)
        {
            Rectangle plot = GetPlotRectangle(area);
            g.FillRectangle(Brushes.White, plot);
            using (var gridPen = new Pen(Color.Gainsboro))
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                foreach (double value in area.AxisX.GetGridValues())
                {
                    float x = (float)area.AxisX.ValueToPixelPosition(value);
                    g.DrawLine(gridPen, x, plot.Top, x, plot.Bottom);
                    string text = value.ToString("G6");
                    SizeF size = g.MeasureString(text, font);
                    g.DrawString(text, font, Brushes.Black, x - size.Width / 2, plot.Bottom + 3);
                }
                foreach (double value in area.AxisY.GetGridValues())
                {
                    float y = (float)area.AxisY.ValueToPixelPosition(value);
                    g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    string text = value.ToString("G6");
                    SizeF size = g.MeasureString(text, font);
                    g.DrawString(text, font, Brushes.Black, plot.Left - size.Width - 3, y - size.Height / 2);
                }
                if (!string.IsNullOrEmpty(area.AxisX.Title))
                {
                    SizeF size = g.MeasureString(area.AxisX.Title, font);
                    g.DrawString(area.AxisX.Title, font, Brushes.Black, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + 22);
                }
                if (!string.IsNullOrEmpty(area.AxisY.Title))
                {
                    SizeF size = g.MeasureString(area.AxisY.Title, font);
                    var state = g.Save();
                    g.TranslateTransform(plot.Left - 62, plot.Top + (plot.Height + size.Width) / 2);
                    g.RotateTransform(-90);
                    g.DrawString(area.AxisY.Title, font, Brushes.Black, 0, 0);
                    g.Restore(state);
                }
            }

            // With several areas, the series are drawn in the first one.
            if (isFirstArea)
            {
                var clip = g.Clip;
                g.SetClip(plot);
                for (int i = 0; i < Series.Count; i++)
                {
                    Series series = Series[i];
                    if (series.Enabled)
                    {
                        series.Paint(g, area, series.Color.IsEmpty ? Palette[i % Palette.Length] : series.Color);
                    }
                }
                g.Clip = clip;
            }
            g.DrawRectangle(Pens.Black, plot);
        }
    }

    /// <summary>What chart areas and series share: a name to be found by, and the chart they belong to.</summary>
    public abstract class ChartNamedElement
    {
        public string Name { get; set; }

        internal Chart Chart { get; set; }
    }

    /// <summary>The chart areas or the series of a chart, found by index or by name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;
        private readonly string namePrefix;

        internal ChartNamedElementCollection(Chart chart, string namePrefix)
        {
            this.chart = chart;
            this.namePrefix = namePrefix;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException(string.Format("An element named '{0}' cannot be found.", name));
            }
        }

        protected override void InsertItem(int index, T item)
        {
            if (string.IsNullOrEmpty(item.Name))
            {
                item.Name = namePrefix + (Count + 1);
            }
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Changed();
        }
    }

    /// <summary>Arguments of Chart.PostPaint.</summary>
    public class ChartPaintEventArgs : EventArgs
    {
        public ChartPaintEventArgs(ChartGraphics chartGraphics)
        {
            ChartGraphics = chartGraphics;
        }

        public ChartGraphics ChartGraphics { get; }
    }

    /// <summary>The graphics a chart paints on.</summary>
    public class ChartGraphics
    {
        public ChartGraphics(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }
}
