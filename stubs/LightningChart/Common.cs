// Stand-in for the commercial chart control (Arction LightningChart), which no registry serves.
// Written for RipVent from its own calls only: shared base types, styles and enums.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.Views.ViewXY;

namespace Arction.WinForms.Charting
{
    /// <summary>
    /// Something that lives in a ViewXY. The view's lists set the owner, so the element can find
    /// its chart for coordinates and repaints.
    /// </summary>
    public abstract class ChartElement
    {
        internal ViewXY Owner { get; set; }

        internal void RequestRepaint()
        {
            Owner?.Chart?.RequestRepaint();
        }

        /// <summary>
        /// The owner's X axis at an index, or null when there is none.
        /// </summary>
        internal AxisX XAxisAt(int index)
        {
            return Owner != null && index >= 0 && index < Owner.XAxes.Count ? Owner.XAxes[index] : null;
        }
    }

    /// <summary>
    /// A list of chart objects. Adding an element makes the view its owner; any change repaints.
    /// </summary>
    public class ChartList<T> : Collection<T>
    {
        private readonly ViewXY view;

        internal ChartList(ViewXY view)
        {
            this.view = view;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Attach(item);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Attach(item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            view?.Chart?.RequestRepaint();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            view?.Chart?.RequestRepaint();
        }

        private void Attach(T item)
        {
            if (item is ChartElement element)
            {
                element.Owner = view;
            }
            view?.Chart?.RequestRepaint();
        }
    }

    public class RenderOptions
    {
        public int AntiAliasLevel { get; set; }
        public FontsRenderingQuality FontsQuality { get; set; }
        public LineAntiAliasingType LineAAType2D { get; set; }
    }

    public class Fill
    {
        public Color Color { get; set; } = Color.FromArgb(100, 135, 206, 250);
        public GradientFill GradientFill { get; set; }
    }

    public class LineStyle
    {
        public Color Color { get; set; } = Color.Black;
        public float Width { get; set; } = 1;
        public LineAntialias AntiAliasing { get; set; }
    }

    public class TextShadow
    {
        public TextShadowStyle Style { get; set; }
    }

    public class OffsetXY
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>
    /// The symbol of a chart event marker (the zoom knobs).
    /// </summary>
    public class PointShapeStyle
    {
        public Shape Shape { get; set; }
        public float Width { get; set; } = 10;
        public float Height { get; set; } = 10;
        public float Angle { get; set; }
        public Bitmap BitmapImage { get; set; }
        public int BitmapAlphaLevel { get; set; } = 255;
        public Color BitmapImageTintColor { get; set; } = Color.White;
    }

    public enum ColorTheme
    {
        Light
    }

    public enum FontsRenderingQuality
    {
        Default
    }

    public enum LineAntiAliasingType
    {
        QLAA
    }

    public enum TextShadowStyle
    {
        NoShadow
    }

    public enum LineAntialias
    {
        Normal
    }

    public enum GradientFill
    {
        Solid
    }

    public enum GradientFillPoint
    {
        None
    }

    public enum SeriesMarkerPointShape
    {
        Triangle90,
        Triangle180
    }

    public enum Shape
    {
        CircledDownArrow
    }

    public enum Direction
    {
        Right
    }

    public enum AlignmentVertical
    {
        Top
    }

    public enum AlignmentHorizontal
    {
        Right
    }

    public enum MouseOverHighlight
    {
        None,
        MouseDownGuide
    }

    public enum AxisBinding
    {
        XAxis,
        YAxis
    }
}
