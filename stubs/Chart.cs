// Stand-in for the .NET Framework's chart control (System.Windows.Forms.DataVisualization).
// Mono's copy of that library throws NotImplementedException for chart areas, series and points,
// and no package serves a working one, so this plain control keeps the points of each series and
// draws each as a line over the range of all points. Only the members the program calls are here.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart Owner;

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
            if (Owner != null) Owner.Invalidate();
        }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(); }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Chart Owner;

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Owner = Owner;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control
    {
        static readonly Color[] palette = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Teal };

        public Chart()
        {
            ChartAreas = new Collection<ChartArea>();
            Series = new SeriesCollection { Owner = this };
            BackColor = Color.White;
            // Not double-buffered: under Mono a buffered repaint for every point added (the monitor
            // adds 768 a loop, each followed by a delay that pumps messages) stalls for seconds.
            DoubleBuffered = false;
        }

        public Collection<ChartArea> ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DataPoint[] all = Series.SelectMany(s => s.Points).ToArray();
            Rectangle area = new Rectangle(10, 10, Width - 20, Height - 20);
            e.Graphics.DrawRectangle(Pens.Gray, area);
            if (all.Length == 0 || area.Width <= 0 || area.Height <= 0) return;
            double minX = all.Min(p => p.XValue), maxX = all.Max(p => p.XValue);
            double minY = all.Min(p => p.YValue), maxY = all.Max(p => p.YValue);
            double spanX = maxX > minX ? maxX - minX : 1, spanY = maxY > minY ? maxY - minY : 1;
            for (int s = 0; s < Series.Count; s++)
            {
                PointF[] line = Series[s].Points.Select(p => new PointF(
                    area.Left + (float)((p.XValue - minX) / spanX * area.Width),
                    area.Bottom - (float)((p.YValue - minY) / spanY * area.Height))).ToArray();
                if (line.Length > 1)
                    using (Pen pen = new Pen(palette[s % palette.Length]))
                        e.Graphics.DrawLines(pen, line);
            }
        }
    }
}
