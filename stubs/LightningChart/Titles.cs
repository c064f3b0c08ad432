// Stand-in for the commercial chart control (Arction LightningChart), which no registry serves.
// Written for RipVent from its own calls only: titles and labels, kept as set.
using System.Drawing;
using System.Windows.Forms;

namespace Arction.WinForms.Charting.Titles
{
    public class ChartTitle
    {
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Color Color { get; set; } = Color.Black;
        public Font Font { get; set; } = Control.DefaultFont;
        public TextShadow Shadow { get; } = new TextShadow();
    }

    public class AxisTitle : ChartTitle
    {
        public bool MouseInteraction { get; set; } = true;
    }

    public class EventMarkerTitle : ChartTitle
    {
        public EventMarkerTitle()
        {
        }

        public EventMarkerTitle(object owner)
        {
        }

        public int Distance { get; set; }
        public AlignmentVertical VerticalAlign { get; set; }
        public AlignmentHorizontal HorizontalAlign { get; set; }
    }
}
