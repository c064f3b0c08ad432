// Stand-in for the commercial chart control (Arction LightningChart), which no registry serves.
// Written for RipVent from its own calls only: rectangle annotations.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Arction.WinForms.Charting.Annotations
{
    public class AxisValuesBoundaries
    {
        public double XMin { get; set; }
        public double XMax { get; set; }
        public double YMin { get; set; }
        public double YMax { get; set; }
    }

    public class AnnotationTextStyle
    {
        public bool Visible { get; set; } = true;
        public Color Color { get; set; } = Color.Black;
        public Font Font { get; set; } = Control.DefaultFont;
    }

    public class NibStyle
    {
        public Color Color { get; set; } = Color.Black;
        public double SizeFactor { get; set; } = 1;
    }

    public class AnnotationShadow
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// A rectangle given in its axes' values. While the mouse is over a visible annotation whose
    /// MouseInteraction is on, the chart sets Selected and calls SetChartCursor, before it raises
    /// its own MouseMove.
    /// </summary>
    public class AnnotationXY : ChartElement, IDisposable
    {
        public AnnotationXY()
        {
        }

        public AxisValuesBoundaries AxisValuesBoundaries { get; } = new AxisValuesBoundaries();
        public string Text { get; set; } = "";
        public AnnotationTextStyle TextStyle { get; } = new AnnotationTextStyle();
        public Fill Fill { get; } = new Fill();
        public NibStyle NibStyle { get; } = new NibStyle();
        public AnnotationShadow Shadow { get; } = new AnnotationShadow();
        public AnnotationStyle Style { get; set; }
        public AnnotationXYSizing Sizing { get; set; }
        public bool Visible { get; set; } = true;
        public bool MouseInteraction { get; set; } = true;
        public bool Selected { get; set; }
        public bool Behind { get; set; }
        public bool BorderVisible { get; set; } = true;
        public bool LayerGrouping { get; set; }
        public bool MoveByMouse { get; set; } = true;
        public bool ResizeByMouse { get; set; } = true;
        public bool RotateByMouse { get; set; } = true;
        public bool RenderBehindAxes { get; set; }
        public object Tag { get; set; }
        public int AssignXAxisIndex { get; set; }
        public int AssignYAxisIndex { get; set; }

        internal bool IsDisposed { get; private set; }

        public void Dispose()
        {
            IsDisposed = true;
        }

        /// <summary>
        /// Sets the owning chart's cursor.
        /// </summary>
        protected virtual void SetChartCursor(Cursor cursor)
        {
            var chart = Owner?.Chart;
            if (chart != null)
            {
                chart.Cursor = cursor;
            }
        }

        internal void ApplyChartCursor(Cursor cursor)
        {
            SetChartCursor(cursor);
        }

        /// <summary>
        /// The rectangle in pixels, through its axes' mapping; false when an axis is missing.
        /// </summary>
        internal bool GetPixelBounds(out double left, out double top, out double right, out double bottom)
        {
            left = top = right = bottom = 0;
            var view = Owner;
            if (view == null || AssignXAxisIndex < 0 || AssignXAxisIndex >= view.XAxes.Count ||
                AssignYAxisIndex < 0 || AssignYAxisIndex >= view.YAxes.Count)
            {
                return false;
            }
            var xAxis = view.XAxes[AssignXAxisIndex];
            var yAxis = view.YAxes[AssignYAxisIndex];
            var x0 = xAxis.ValueToCoordD(AxisValuesBoundaries.XMin);
            var x1 = xAxis.ValueToCoordD(AxisValuesBoundaries.XMax);
            var y0 = yAxis.ValueToCoordD(AxisValuesBoundaries.YMin);
            var y1 = yAxis.ValueToCoordD(AxisValuesBoundaries.YMax);
            left = Math.Min(x0, x1);
            right = Math.Max(x0, x1);
            top = Math.Min(y0, y1);
            bottom = Math.Max(y0, y1);
            return !(Double.IsNaN(left) || Double.IsNaN(right) || Double.IsNaN(top) || Double.IsNaN(bottom));
        }

        /// <summary>
        /// True when the pixel lies on the rectangle, its edge pixels included.
        /// </summary>
        internal bool HitTest(Point p)
        {
            return !IsDisposed && Visible && MouseInteraction &&
                GetPixelBounds(out var left, out var top, out var right, out var bottom) &&
                p.X >= Math.Floor(left) && p.X <= Math.Ceiling(right) &&
                p.Y >= Math.Floor(top) && p.Y <= Math.Ceiling(bottom);
        }
    }

    public enum AnnotationStyle
    {
        Rectangle
    }

    public enum AnnotationXYSizing
    {
        AxisValuesBoundaries
    }
}
