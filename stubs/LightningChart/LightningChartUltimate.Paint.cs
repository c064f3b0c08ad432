// Stand-in for the commercial chart control (Arction LightningChart), which no registry serves.
// Written for RipVent from its own calls only: plain GDI+ painting, so that a person can see the
// charts. Every position comes from the axes' ValueToCoordD, the mapping the hit tests use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Arction.WinForms.Charting.Annotations;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.EventMarkers;
using Arction.WinForms.Charting.SeriesXY;

namespace Arction.WinForms.Charting
{
    public partial class LightningChartUltimate
    {
        private const string LicenceNote = "No valid deployment key (chart stand-in)";

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var graph = GraphRect;
            g.Clear(BackColor);
            if (graph.Width > 0 && graph.Height > 0)
            {
                PaintAxes(g, graph);
                var state = g.Save();
                g.SetClip(graph);
                foreach (var band in ViewXY.Bands)
                {
                    if (band.Behind)
                    {
                        PaintBand(g, band, graph);
                    }
                }
                foreach (var annotation in ViewXY.Annotations)
                {
                    PaintAnnotation(g, annotation, graph);
                }
                foreach (var series in ViewXY.SampleDataSeries)
                {
                    PaintSeries(g, series, graph);
                }
                foreach (var band in ViewXY.Bands)
                {
                    if (!band.Behind)
                    {
                        PaintBand(g, band, graph);
                    }
                }
                foreach (var series in ViewXY.SampleDataSeries)
                {
                    foreach (var marker in series.SeriesEventMarkers)
                    {
                        PaintSeriesMarker(g, series, marker, graph);
                    }
                }
                foreach (var cursor in ViewXY.LineSeriesCursors)
                {
                    if (cursor.Visible && cursor.XAxis != null)
                    {
                        var x = Px(cursor.XAxis.ValueToCoordD(cursor.ValueAtXAxis));
                        using (var pen = new Pen(cursor.LineStyle.Color, cursor.LineStyle.Width))
                        {
                            g.DrawLine(pen, x, graph.Top, x, graph.Bottom);
                        }
                    }
                }
                g.Restore(state);
                g.DrawRectangle(Pens.DarkGray, graph);
                foreach (var marker in ViewXY.ChartEventMarkers)
                {
                    PaintKnob(g, marker);
                }
            }
            if (Title.Visible)
            {
                DrawText(g, Title.Text, Title.Font, Title.Color, new RectangleF(0, 0, Width, ViewXY.Margins.Top),
                    StringAlignment.Center, StringAlignment.Center);
            }
            if (!licensed)
            {
                using (var font = new Font(Font.FontFamily, 7f))
                {
                    var size = g.MeasureString(LicenceNote, font);
                    DrawText(g, LicenceNote, font, Color.Firebrick,
                        new RectangleF(Width - size.Width - 2, Height - size.Height - 1, size.Width + 1, size.Height),
                        StringAlignment.Far, StringAlignment.Near);
                }
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Y axes: limits and title in the left margin, a line between stacked slots. X axes: five
        /// labelled ticks under the graph (their titles are not painted).
        /// </summary>
        private void PaintAxes(Graphics g, Rectangle graph)
        {
            foreach (var axis in ViewXY.YAxes)
            {
                axis.GetSlot(out var top, out var height);
                if (top > graph.Top)
                {
                    g.DrawLine(Pens.LightGray, graph.Left, Px(top), graph.Right, Px(top));
                }
                var labels = new RectangleF(2, Px(top), graph.Left - 5, Px(height));
                DrawText(g, Label(axis.Maximum), Font, ForeColor, labels, StringAlignment.Far, StringAlignment.Near);
                DrawText(g, Label(axis.Minimum), Font, ForeColor, labels, StringAlignment.Far, StringAlignment.Far);
                if (axis.Title.Visible)
                {
                    DrawText(g, axis.Title.Text, axis.Title.Font, axis.Title.Color, labels, StringAlignment.Near, StringAlignment.Center);
                }
            }
            foreach (var axis in ViewXY.XAxes)
            {
                for (var k = 0; k <= 4; k++)
                {
                    var value = axis.Minimum + k * (axis.Maximum - axis.Minimum) / 4;
                    var x = Px(axis.ValueToCoordD(value));
                    g.DrawLine(Pens.DarkGray, x, graph.Bottom, x, graph.Bottom + 4);
                    DrawText(g, Label(value), Font, ForeColor, new RectangleF(x - 40, graph.Bottom + 4, 80, Font.Height),
                        StringAlignment.Center, StringAlignment.Near);
                }
            }
        }

        /// <summary>
        /// A vertical strip over the graph's height; only X bindings are drawn, without the title.
        /// </summary>
        private static void PaintBand(Graphics g, Band band, Rectangle graph)
        {
            var axis = band.XAxis;
            if (!band.Visible || band.IsDisposed || axis == null)
            {
                return;
            }
            var x0 = axis.ValueToCoordD(band.ValueBegin);
            var x1 = axis.ValueToCoordD(band.ValueEnd);
            var rect = RectangleF.FromLTRB(Px(Math.Min(x0, x1)), graph.Top, Px(Math.Max(x0, x1)), graph.Bottom);
            using (var brush = new SolidBrush(band.Fill.Color))
            {
                g.FillRectangle(brush, rect);
            }
        }

        private static void PaintAnnotation(Graphics g, AnnotationXY annotation, Rectangle graph)
        {
            if (annotation.IsDisposed || !annotation.Visible ||
                !annotation.GetPixelBounds(out var left, out var top, out var right, out var bottom))
            {
                return;
            }
            var rect = RectangleF.FromLTRB(Px(left), Px(top), Px(right), Px(bottom));
            using (var brush = new SolidBrush(annotation.Fill.Color))
            {
                g.FillRectangle(brush, rect);
            }
            if (annotation.BorderVisible)
            {
                using (var pen = new Pen(Color.FromArgb(255, annotation.Fill.Color)))
                {
                    g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                }
            }
            if (annotation.TextStyle.Visible)
            {
                DrawText(g, annotation.Text, annotation.TextStyle.Font, annotation.TextStyle.Color,
                    RectangleF.Intersect(rect, graph), StringAlignment.Center, StringAlignment.Center);
            }
        }

        /// <summary>
        /// A polyline. When there are more samples than twice the graph's width in pixels, each
        /// pixel column keeps only its lowest and highest sample, so long recordings paint quickly.
        /// </summary>
        private void PaintSeries(Graphics g, SampleDataSeries series, Rectangle graph)
        {
            var data = series.SamplesDouble;
            var xAxis = series.XAxis;
            var yAxis = series.YAxis;
            var f = series.SamplingFrequency;
            if (data.Length < 2 || f <= 0 || !ViewXY.XAxes.Contains(xAxis) || !ViewXY.YAxes.Contains(yAxis))
            {
                return;
            }
            var t0 = series.FirstSampleTimeStamp;
            var last = data.Length - 1;
            var lo = (Math.Min(xAxis.Minimum, xAxis.Maximum) - t0) * f;
            var hi = (Math.Max(xAxis.Minimum, xAxis.Maximum) - t0) * f;
            if (Double.IsNaN(lo) || Double.IsNaN(hi))
            {
                return;
            }
            var i0 = (int)Math.Max(0, Math.Min(last, Math.Floor(lo) - 1));
            var i1 = (int)Math.Max(0, Math.Min(last, Math.Ceiling(hi) + 1));

            var points = new List<PointF>();
            if (i1 - i0 + 1 <= 2 * graph.Width)
            {
                for (var i = i0; i <= i1; i++)
                {
                    points.Add(new PointF(Px(xAxis.ValueToCoordD(t0 + i / f)), Px(yAxis.ValueToCoordD(data[i]))));
                }
            }
            else
            {
                var column = Int32.MinValue;
                double min = 0, max = 0;
                for (var i = i0; i <= i1; i++)
                {
                    var c = (int)Math.Floor(Px(xAxis.ValueToCoordD(t0 + i / f)));
                    var v = data[i];
                    if (c != column)
                    {
                        AddColumn(points, yAxis, column, min, max);
                        column = c;
                        min = max = v;
                    }
                    else if (v < min)
                    {
                        min = v;
                    }
                    else if (v > max)
                    {
                        max = v;
                    }
                }
                AddColumn(points, yAxis, column, min, max);
            }
            if (points.Count >= 2)
            {
                using (var pen = new Pen(series.LineStyle.Color, series.LineStyle.Width))
                {
                    g.DrawLines(pen, points.ToArray());
                }
            }
        }

        private static void AddColumn(List<PointF> points, AxisY yAxis, int column, double min, double max)
        {
            if (column != Int32.MinValue)
            {
                points.Add(new PointF(column, Px(yAxis.ValueToCoordD(min))));
                points.Add(new PointF(column, Px(yAxis.ValueToCoordD(max))));
            }
        }

        /// <summary>
        /// A triangle at the marker's X value, at the bottom of its series' Y slot (FromBottom) or
        /// at its Y value, with its label above.
        /// </summary>
        private static void PaintSeriesMarker(Graphics g, SampleDataSeries series, SeriesEventMarker marker, Rectangle graph)
        {
            if (marker == null || !marker.Visible)
            {
                return;
            }
            var symbol = marker.Symbol;
            var x = series.XAxis.ValueToCoordD(marker.XValue) + marker.Offset.X;
            if (x < graph.Left - symbol.Width || x > graph.Right + symbol.Width)
            {
                return;
            }
            double y;
            if (marker.VerticalPosition == SeriesEventMarkerVerticalPosition.FromBottom)
            {
                series.YAxis.GetSlot(out var top, out var height);
                y = top + height - symbol.Height / 2;
            }
            else
            {
                y = series.YAxis.ValueToCoordD(marker.YValue);
            }
            y += marker.Offset.Y;

            var angle = symbol.Angle + (symbol.Shape == SeriesMarkerPointShape.Triangle180 ? 180 : 0);
            var triangle = Triangle(x, y, symbol.Width, symbol.Height, angle);
            if (symbol.Color1.A > 0)
            {
                using (var brush = new SolidBrush(symbol.Color1))
                {
                    g.FillPolygon(brush, triangle);
                }
            }
            if (symbol.BorderWidth > 0 && symbol.BorderColor.A > 0)
            {
                using (var pen = new Pen(symbol.BorderColor, symbol.BorderWidth))
                {
                    g.DrawPolygon(pen, triangle);
                }
            }
            var label = marker.Label;
            if (label.Visible && !String.IsNullOrEmpty(label.Text))
            {
                var size = g.MeasureString(label.Text, label.Font);
                var box = new RectangleF(Px(x - size.Width / 2), Px(y - symbol.Height / 2 - label.Distance - size.Height),
                    size.Width + 1, size.Height);
                DrawText(g, label.Text, label.Font, label.Color, box, StringAlignment.Center, StringAlignment.Near);
            }
        }

        /// <summary>
        /// A zoom knob: a tinted circle with an arrow (down, turned by Angle), its bitmap over it,
        /// and its label underneath.
        /// </summary>
        private void PaintKnob(Graphics g, ChartEventMarker marker)
        {
            if (!marker.Visible || marker.XAxis == null)
            {
                return;
            }
            var rect = SymbolRect(marker);
            var symbol = marker.Symbol;
            var alpha = Math.Max(0, Math.Min(255, symbol.BitmapAlphaLevel));
            using (var brush = new SolidBrush(Color.FromArgb(alpha, symbol.BitmapImageTintColor)))
            {
                g.FillEllipse(brush, rect);
            }
            g.DrawEllipse(Pens.DimGray, rect);
            var arrow = Triangle(rect.X + rect.Width / 2, rect.Y + rect.Height / 2, rect.Width / 2, rect.Height / 2, symbol.Angle + 180);
            g.FillPolygon(Brushes.DimGray, arrow);
            if (symbol.BitmapImage != null)
            {
                g.DrawImage(symbol.BitmapImage, rect);
            }
            var label = marker.Label;
            if (label.Visible)
            {
                DrawText(g, label.Text, label.Font, label.Color, new RectangleF(rect.X - 40, rect.Bottom + 1, rect.Width + 80, label.Font.Height + 2),
                    StringAlignment.Center, StringAlignment.Near);
            }
        }

        /// <summary>
        /// An upward triangle of the given size centred on (x, y), turned clockwise by angle degrees.
        /// </summary>
        private static PointF[] Triangle(double x, double y, double width, double height, double angle)
        {
            var a = angle * Math.PI / 180;
            var cos = Math.Cos(a);
            var sin = Math.Sin(a);
            var corners = new[] { 0, -height / 2, width / 2, height / 2, -width / 2, height / 2 };
            var points = new PointF[3];
            for (var i = 0; i < 3; i++)
            {
                var dx = corners[2 * i];
                var dy = corners[2 * i + 1];
                points[i] = new PointF(Px(x + dx * cos - dy * sin), Px(y + dx * sin + dy * cos));
            }
            return points;
        }

        private static string Label(double value)
        {
            return value.ToString("G4", CultureInfo.InvariantCulture);
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, RectangleF box,
            StringAlignment horizontal, StringAlignment vertical)
        {
            if (String.IsNullOrEmpty(text) || box.Width <= 0 || box.Height <= 0)
            {
                return;
            }
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Alignment = horizontal;
                format.LineAlignment = vertical;
                g.DrawString(text, font, brush, box, format);
            }
        }
    }
}
