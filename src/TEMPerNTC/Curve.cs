using System;
using System.Drawing;
using System.Windows.Forms;
using AxTeeChart;

namespace TEMPerNTC
{
    /// <summary>
    /// The curves in °C of the inner sensor (red), probe A (blue) and probe B (green): axTChart1 the readings, axTChart2
    /// their averages, series for series. Closing only hides the window, so the curves go on filling.
    /// </summary>
    public partial class Curve : Form
    {
        public Curve()
        {
            InitializeComponent();
            foreach (Color color in new[] { Color.Red, Color.Blue, Color.Green })
            {
                axTChart1.AddSeries(color);
                axTChart2.AddSeries(color);
            }
        }

        /// <summary>
        /// Adds the readings and averages of the inner sensor, probe A and probe B; a curve keeps the last CurveSizeNum
        /// points.
        /// </summary>
        public void AddReading(double[] readings, double[] averages)
        {
            for (int i = 0; i < readings.Length; i++)
            {
                AddPoint(axTChart1.Series(i), readings[i]);
                AddPoint(axTChart2.Series(i), averages[i]);
            }
        }

        private void AddPoint(TChartSeries series, double value)
        {
            series.Add(value);
            while (series.Count > Properties.Settings.Default.CurveSizeNum)
            {
                series.Delete(0);
            }
        }

        private void Curve_FormClosing(object sender, FormClosingEventArgs e)
        {
            Hide();
            e.Cancel = true;
        }
    }
}
