// Stand-in for the commercial chart control (Arction LightningChart), which no registry serves.
// Written for RipVent from its own calls only: axes and the one pixel mapping that the painting,
// the chart's hit tests and the callers all share.
using System;
using System.Drawing;
using System.Windows.Forms;
using Arction.WinForms.Charting.Titles;
using Arction.WinForms.Charting.Views.ViewXY;

namespace Arction.WinForms.Charting.Axes
{
    public class RangeChangedEventArgs : EventArgs
    {
        public RangeChangedEventArgs(AxisBase axis, double newMin, double newMax)
        {
            Axis = axis;
            NewMin = newMin;
            NewMax = newMax;
        }

        public AxisBase Axis { get; }
        public double NewMin { get; }
        public double NewMax { get; }
    }

    public abstract class AxisBase : ChartElement
    {
        private double minimum;
        private double maximum = 10;

        public double Minimum
        {
            get => minimum;
            set => SetRange(value, maximum);
        }

        public double Maximum
        {
            get => maximum;
            set => SetRange(minimum, value);
        }

        public object Tag { get; set; }
        public AxisTitle Title { get; } = new AxisTitle();
        public bool MouseInteraction { get; set; } = true;
        public double AutoDivSeparationPercent { get; set; }

        public event EventHandler<RangeChangedEventArgs> RangeChanged;
        public event MouseEventHandler MouseDoubleClick;

        /// <summary>
        /// Sets both limits; RangeChanged is raised once, and only when a limit really changes.
        /// </summary>
        public void SetRange(double minimum, double maximum)
        {
            if (minimum == this.minimum && maximum == this.maximum)
            {
                return;
            }
            this.minimum = minimum;
            this.maximum = maximum;
            RangeChanged?.Invoke(this, new RangeChangedEventArgs(this, minimum, maximum));
            RequestRepaint();
        }

        /// <summary>
        /// The pixel of a value, in client coordinates. Pixels and DIPs are the same here.
        /// </summary>
        public double ValueToCoord(double value, bool useDIP = false)
        {
            return ValueToCoordD(value);
        }

        /// <summary>
        /// The value at a pixel, the exact inverse of ValueToCoord. Both flags are accepted as the
        /// callers pass them and change nothing. Returns false while the axis has no pixels.
        /// </summary>
        public bool CoordToValue(int coord, out double value, bool useDIP = false, bool option = false)
        {
            value = CoordToValueD(coord);
            return PixelLength > 0;
        }

        internal abstract double PixelLength { get; }
        internal abstract double ValueToCoordD(double value);
        internal abstract double CoordToValueD(double coord);

        internal Rectangle Graph => Owner?.Chart?.GraphRect ?? Rectangle.Empty;

        internal void RaiseMouseDoubleClick(MouseEventArgs e)
        {
            MouseDoubleClick?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Maps Minimum..Maximum linearly onto the graph's width, left to right.
    /// </summary>
    public class AxisX : AxisBase
    {
        public AxisX(ViewXY owner)
        {
            Owner = owner;
        }

        public XAxisScrollMode ScrollMode { get; set; }

        internal override double PixelLength => Graph.Width;

        internal override double ValueToCoordD(double value)
        {
            var graph = Graph;
            var span = Maximum - Minimum;
            return span == 0 ? graph.Left : graph.Left + (value - Minimum) / span * graph.Width;
        }

        internal override double CoordToValueD(double coord)
        {
            var graph = Graph;
            return graph.Width == 0 ? Minimum : Minimum + (coord - graph.Left) / graph.Width * (Maximum - Minimum);
        }
    }

    /// <summary>
    /// Maps Minimum..Maximum onto its slot of the graph's height, bottom to top. Stacked axes
    /// share the height in equal slots, YAxes[0] on top; otherwise the slot is the whole height.
    /// </summary>
    public class AxisY : AxisBase
    {
        public AxisY(ViewXY owner)
        {
            Owner = owner;
        }

        internal override double PixelLength
        {
            get
            {
                GetSlot(out _, out var height);
                return height;
            }
        }

        internal void GetSlot(out double top, out double height)
        {
            var graph = Graph;
            top = graph.Top;
            height = graph.Height;
            var view = Owner;
            if (view != null && view.AxisLayout.YAxesLayout == YAxesLayout.Stacked)
            {
                var index = view.YAxes.IndexOf(this);
                if (index >= 0)
                {
                    height = (double)graph.Height / view.YAxes.Count;
                    top = graph.Top + index * height;
                }
            }
        }

        internal override double ValueToCoordD(double value)
        {
            GetSlot(out var top, out var height);
            var span = Maximum - Minimum;
            return span == 0 ? top + height : top + height - (value - Minimum) / span * height;
        }

        internal override double CoordToValueD(double coord)
        {
            GetSlot(out var top, out var height);
            return height == 0 ? Minimum : Minimum + (top + height - coord) / height * (Maximum - Minimum);
        }
    }

    public enum XAxisScrollMode
    {
        None
    }
}
