// Stand-in for the commercial chart control (Arction LightningChart), which no registry serves.
// Written for RipVent from its own calls only: the XY view and its options.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Arction.WinForms.Charting.Annotations;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.EventMarkers;
using Arction.WinForms.Charting.SeriesXY;

namespace Arction.WinForms.Charting.Views.ViewXY
{
    public class ViewXY
    {
        private Padding margins = new Padding(60, 20, 20, 40);

        internal ViewXY(LightningChartUltimate chart)
        {
            Chart = chart;
            XAxes = new ChartList<AxisX>(this);
            YAxes = new ChartList<AxisY>(this);
            SampleDataSeries = new ChartList<SampleDataSeries>(this);
            Bands = new ChartList<Band>(this);
            Annotations = new ChartList<AnnotationXY>(this);
            ChartEventMarkers = new ChartList<ChartEventMarker>(this);
            LineSeriesCursors = new ChartList<LineSeriesCursor>(this);
            LegendBoxes = new ChartList<LegendBoxXY>(this);
            XAxes.Add(new AxisX(this));
            YAxes.Add(new AxisY(this));
            LegendBoxes.Add(new LegendBoxXY());
        }

        internal LightningChartUltimate Chart { get; }

        public ChartList<AxisX> XAxes { get; }
        public ChartList<AxisY> YAxes { get; }
        public ChartList<SampleDataSeries> SampleDataSeries { get; }
        public ChartList<Band> Bands { get; }
        public ChartList<AnnotationXY> Annotations { get; }
        public ChartList<ChartEventMarker> ChartEventMarkers { get; }
        public ChartList<LineSeriesCursor> LineSeriesCursors { get; }
        public ChartList<LegendBoxXY> LegendBoxes { get; }

        public AxisLayout AxisLayout { get; } = new AxisLayout();
        public ZoomPanOptions ZoomPanOptions { get; } = new ZoomPanOptions();

        /// <summary>
        /// Space between the client area and the graph; the axis titles are painted in the left one.
        /// </summary>
        public Padding Margins
        {
            get => margins;
            set
            {
                margins = value;
                Chart?.RequestRepaint();
            }
        }

        public List<SeriesBaseXY> GetAll2DSeries()
        {
            return new List<SeriesBaseXY>(SampleDataSeries);
        }

        /// <summary>
        /// Fits each X axis to the time span of its series, and each Y axis to the lowest and
        /// highest sample of its own series. A flat span is widened by 0.5 on both sides.
        /// </summary>
        public void ZoomToFit()
        {
            foreach (var axis in XAxes)
            {
                double lo = Double.PositiveInfinity, hi = Double.NegativeInfinity;
                foreach (var s in SampleDataSeries)
                {
                    var n = s.SamplesDouble.Length;
                    if (s.XAxis == axis && n > 0 && s.SamplingFrequency > 0)
                    {
                        lo = Math.Min(lo, s.FirstSampleTimeStamp);
                        hi = Math.Max(hi, s.FirstSampleTimeStamp + (n - 1) / s.SamplingFrequency);
                    }
                }
                Fit(axis, lo, hi);
            }

            foreach (var axis in YAxes)
            {
                double lo = Double.PositiveInfinity, hi = Double.NegativeInfinity;
                foreach (var s in SampleDataSeries)
                {
                    if (s.YAxis == axis)
                    {
                        foreach (var v in s.SamplesDouble)
                        {
                            if (v < lo)
                            {
                                lo = v;
                            }
                            if (v > hi)
                            {
                                hi = v;
                            }
                        }
                    }
                }
                Fit(axis, lo, hi);
            }
        }

        private static void Fit(AxisBase axis, double lo, double hi)
        {
            if (lo > hi)
            {
                return;
            }
            if (lo == hi)
            {
                lo -= 0.5;
                hi += 0.5;
            }
            axis.SetRange(lo, hi);
        }
    }

    public class AxisLayout
    {
        public bool AutoAdjustMargins { get; set; } = true;
        public YAxesLayout YAxesLayout { get; set; }
    }

    public class ZoomPanOptions
    {
        public bool MultiTouchZoomEnabled { get; set; } = true;
        public MouseButtonAction LeftMouseButtonAction { get; set; }
        public MouseButtonAction RightMouseButtonAction { get; set; }
        public RightToLeftZoomActionXY RightToLeftZoomAction { get; set; }
    }

    /// <summary>
    /// Kept only so that the callers can clear the list; nothing is painted for it.
    /// </summary>
    public class LegendBoxXY
    {
    }

    public enum YAxesLayout
    {
        Layered,
        Stacked
    }

    public enum MouseButtonAction
    {
        None
    }

    public enum RightToLeftZoomActionXY
    {
        None
    }
}
