// Stand-in for the ActiveX TeeChart control (AxTeeChart.AxTChart), which can't run here: it keeps the series of
// values the program adds and draws each as a line, scaled to the values shown.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AxTeeChart
{
    public class AxTChart : Control
    {
        private readonly List<TChartSeries> series = new List<TChartSeries>();

        public AxTChart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public int SeriesCount
        {
            get { return series.Count; }
        }

        public TChartSeries Series(int index)
        {
            return series[index];
        }

        /// <summary>Adds an empty series drawn in the given colour and returns its index.</summary>
        public int AddSeries(Color color)
        {
            series.Add(new TChartSeries(this, color));
            return series.Count - 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double min = double.MaxValue, max = double.MinValue;
            int count = 0;
            foreach (TChartSeries s in series)
            {
                foreach (double v in s.Values)
                {
                    if (v < min) min = v;
                    if (v > max) max = v;
                }
                if (s.Values.Count > count) count = s.Values.Count;
            }
            e.Graphics.DrawRectangle(Pens.Gray, 40, 5, Width - 46, Height - 11);
            if (count == 0)
            {
                return;
            }
            if (max - min < 1)
            {
                min -= 0.5;
                max += 0.5;
            }
            e.Graphics.DrawString(max.ToString("0.0"), Font, Brushes.Black, 0, 5);
            e.Graphics.DrawString(min.ToString("0.0"), Font, Brushes.Black, 0, Height - 20);
            float step = count > 1 ? (Width - 50f) / (count - 1) : 0;
            foreach (TChartSeries s in series)
            {
                PointF[] points = new PointF[s.Values.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new PointF(42 + i * step, (float)(Height - 8 - (s.Values[i] - min) / (max - min) * (Height - 16)));
                }
                if (points.Length > 1)
                {
                    using (Pen pen = new Pen(s.Color, 2))
                    {
                        e.Graphics.DrawLines(pen, points);
                    }
                }
            }
        }
    }

    public class TChartSeries
    {
        private readonly AxTChart chart;
        internal readonly Color Color;
        internal readonly List<double> Values = new List<double>();

        internal TChartSeries(AxTChart chart, Color color)
        {
            this.chart = chart;
            Color = color;
        }

        public int Count
        {
            get { return Values.Count; }
        }

        public void Add(double value)
        {
            Values.Add(value);
            chart.Invalidate();
        }

        public void Delete(int index)
        {
            Values.RemoveAt(index);
            chart.Invalidate();
        }

        public void Clear()
        {
            Values.Clear();
            chart.Invalidate();
        }
    }
}
