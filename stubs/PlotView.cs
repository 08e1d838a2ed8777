// Stand-in for OxyPlot.WindowsForms' PlotView, which is not served here (OxyPlot.Core is). It is a
// plain renderer: it paints the model's title and each line series as a polyline scaled to the
// control. Axes and annotations live in the model; it does not paint them.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OxyPlot.Series;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control
    {
        private PlotModel model;

        public PlotView()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public PlotModel Model
        {
            get { return model; }
            set { model = value; Invalidate(); }
        }

        public void InvalidatePlot(bool updateData)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (model == null)
                return;
            e.Graphics.DrawString(model.Title, Font, Brushes.Black, 4, 4);

            var series = model.Series.OfType<LineSeries>().Where(s => s.Points.Count > 1).ToList();
            if (series.Count == 0)
                return;
            var all = series.SelectMany(s => s.Points).ToList();
            double minX = all.Min(p => p.X), spanX = Math.Max(all.Max(p => p.X) - minX, 1e-9);
            double minY = all.Min(p => p.Y), spanY = Math.Max(all.Max(p => p.Y) - minY, 1e-9);
            var area = new RectangleF(10, 30, Width - 20, Height - 40);

            foreach (var s in series)
            {
                using var pen = new Pen(Color.FromArgb(s.Color.A, s.Color.R, s.Color.G, s.Color.B));
                e.Graphics.DrawLines(pen, s.Points.Select(p => new PointF(
                    area.Left + (float)((p.X - minX) / spanX) * area.Width,
                    area.Bottom - (float)((p.Y - minY) / spanY) * area.Height)).ToArray());
            }
        }
    }
}
