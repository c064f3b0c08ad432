// Stand-in for the commercial chart control (Arction LightningChart), which no registry serves.
// Written for RipVent from its own calls only: chart and series event markers.
using System.Drawing;
using System.Windows.Forms;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.SeriesXY;
using Arction.WinForms.Charting.Titles;

namespace Arction.WinForms.Charting.EventMarkers
{
    /// <summary>
    /// A marker at an X value, its symbol centred in the graph's height (plus Offset). A left drag
    /// on the symbol moves XValue with the mouse and raises MovedByMouse at each step.
    /// </summary>
    public class ChartEventMarker : ChartElement
    {
        private double xValue;
        private bool visible = true;

        public double XValue
        {
            get => xValue;
            set
            {
                xValue = value;
                RequestRepaint();
            }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                RequestRepaint();
            }
        }

        public PointShapeStyle Symbol { get; } = new PointShapeStyle();
        public EventMarkerTitle Label { get; } = new EventMarkerTitle();
        public OffsetXY Offset { get; } = new OffsetXY();
        public ChartEventMarkerVerticalPosition VerticalPosition { get; set; }
        public MouseOverHighlight MouseHighlight { get; set; }
        public bool MouseInteraction { get; set; } = true;
        public int AssignXAxisIndex { get; set; }

        public event MouseEventHandler MovedByMouse;

        /// <summary>
        /// The marker is always drawn at XValue here, so this only repaints.
        /// </summary>
        public void ResetLocation()
        {
            RequestRepaint();
        }

        internal AxisX XAxis => XAxisAt(AssignXAxisIndex);

        internal void RaiseMovedByMouse(MouseEventArgs e)
        {
            MovedByMouse?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A marker on a series: at XValue, and either at YValue on the series' Y axis
    /// (AxisPosition) or at the bottom of the axis (FromBottom).
    /// </summary>
    public class SeriesEventMarker
    {
        public SeriesEventMarker(SampleDataSeries owner)
            : this(owner, new SeriesMarkerPointShapeStyle(), SeriesEventMarkerVerticalPosition.AxisPosition, 0, 0, new EventMarkerTitle())
        {
        }

        public SeriesEventMarker(SampleDataSeries owner, SeriesMarkerPointShapeStyle symbol,
            SeriesEventMarkerVerticalPosition verticalPosition, double xValue, double yValue, EventMarkerTitle label)
        {
            Series = owner;
            Symbol = symbol ?? new SeriesMarkerPointShapeStyle();
            VerticalPosition = verticalPosition;
            XValue = xValue;
            YValue = yValue;
            Label = label ?? new EventMarkerTitle();
        }

        internal SampleDataSeries Series { get; }

        public double XValue { get; set; }
        public double YValue { get; set; }
        public SeriesMarkerPointShapeStyle Symbol { get; }
        public EventMarkerTitle Label { get; }
        public OffsetXY Offset { get; } = new OffsetXY();
        public SeriesEventMarkerVerticalPosition VerticalPosition { get; set; }
        public SeriesEventMarkerHorizontalPosition HorizontalPosition { get; set; }
        public bool ClipInsideGraph { get; set; } = true;
        public bool MouseInteraction { get; set; } = true;
        public bool MoveByMouse { get; set; } = true;
        public MouseOverHighlight MouseHighlight { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// The symbol of a series event marker. A Triangle90 points up and a Triangle180 down, each
    /// turned further by Angle degrees.
    /// </summary>
    public class SeriesMarkerPointShapeStyle
    {
        public SeriesMarkerPointShapeStyle()
        {
        }

        public SeriesMarkerPointShapeStyle(object owner, SeriesMarkerPointShape shape,
            Color color1, Color color2, Color color3, Color borderColor,
            float width, float height, float borderWidth, float angle, float unusedValue,
            GradientFillPoint gradientFill, Direction gradientDirection, Bitmap bitmapImage)
        {
            Shape = shape;
            Color1 = color1;
            Color2 = color2;
            Color3 = color3;
            BorderColor = borderColor;
            Width = width;
            Height = height;
            BorderWidth = borderWidth;
            Angle = angle;
            GradientFill = gradientFill;
            GradientDirection = gradientDirection;
            BitmapImage = bitmapImage;
        }

        public SeriesMarkerPointShape Shape { get; set; }
        public Color Color1 { get; set; } = Color.Black;
        public Color Color2 { get; set; }
        public Color Color3 { get; set; }
        public Color BorderColor { get; set; }
        public float Width { get; set; } = 9;
        public float Height { get; set; } = 9;
        public float BorderWidth { get; set; }
        public float Angle { get; set; }
        public GradientFillPoint GradientFill { get; set; }
        public Direction GradientDirection { get; set; }
        public Bitmap BitmapImage { get; set; }
        public bool Antialiasing { get; set; } = true;
    }

    public enum ChartEventMarkerVerticalPosition
    {
        Center
    }

    public enum SeriesEventMarkerVerticalPosition
    {
        AxisPosition,
        FromBottom
    }

    public enum SeriesEventMarkerHorizontalPosition
    {
        AtXValue,
        AxisPosition
    }
}
