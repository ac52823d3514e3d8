// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono does not implement.
// It holds only the members that LanvoTo calls and draws each series as a line with its name.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// SeriesChartType here holds only Line, while the real enum has many chart types.
    /// </summary>
    public enum SeriesChartType
    {
        Line
    }

    public class Chart : Control
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public SeriesCollection Series { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color[] colors = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown };
            int left = 40, top = 10, right = Width - 150, bottom = Height - 25;
            if (right <= left || bottom <= top)
            {
                return;
            }
            double maxY = 0;
            int maxCount = 0;
            foreach (Series s in Series)
            {
                maxCount = Math.Max(maxCount, s.Points.Count);
                foreach (double y in s.Points)
                {
                    maxY = Math.Max(maxY, y);
                }
            }
            if (maxY <= 0)
            {
                maxY = 1;
            }
            Graphics g = e.Graphics;
            g.DrawLine(Pens.Black, left, top, left, bottom);
            g.DrawLine(Pens.Black, left, bottom, right, bottom);
            g.DrawString(maxY.ToString("0.###"), Font, Brushes.Black, 2, top);
            g.DrawString(maxCount.ToString(), Font, Brushes.Black, right - 20, bottom + 5);
            for (int i = 0; i < Series.Count; i++)
            {
                Series s = Series[i];
                using (Pen pen = new Pen(colors[i % colors.Length], 2))
                {
                    for (int p = 1; p < s.Points.Count; p++)
                    {
                        g.DrawLine(pen, X(p - 1, maxCount, left, right), Y(s.Points[p - 1], maxY, top, bottom),
                            X(p, maxCount, left, right), Y(s.Points[p], maxY, top, bottom));
                    }
                    g.DrawLine(pen, right + 10, top + 8 + i * 16, right + 30, top + 8 + i * 16);
                }
                g.DrawString(s.Name, Font, Brushes.Black, right + 35, top + i * 16);
            }
        }

        private static float X(int p, int count, int left, int right)
        {
            return left + (float)(right - left) * p / Math.Max(1, count - 1);
        }

        private static float Y(double y, double maxY, int top, int bottom)
        {
            return (float)(bottom - (bottom - top) * y / maxY);
        }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly Chart owner;

        public SeriesCollection(Chart owner)
        {
            this.owner = owner;
        }

        public Series Add(string name)
        {
            Series s = new Series(name);
            base.Add(s);
            owner.Invalidate();
            return s;
        }

        public new void Clear()
        {
            base.Clear();
            owner.Invalidate();
        }
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection();
        }

        public string Name { get; private set; }

        /// <summary>
        /// ChartType is stored but OnPaint never reads it, so every series is drawn as a line; the
        /// real Chart draws each series by its ChartType.
        /// </summary>
        public SeriesChartType ChartType { get; set; }

        public DataPointCollection Points { get; private set; }
    }

    /// <summary>
    /// Points here are plain doubles, so s.Points[g] is a number, whereas the real
    /// DataPointCollection holds DataPoint objects.
    /// </summary>
    public class DataPointCollection : List<double>
    {
        public void AddY(double y)
        {
            Add(y);
        }
    }
}
