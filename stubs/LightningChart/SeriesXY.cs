// Stand-in for the commercial chart control (Arction LightningChart), which no registry serves.
// Written for RipVent from its own calls only: the sampled series, bands and the cursor line.
using System;
using System.Collections.Generic;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.EventMarkers;
using Arction.WinForms.Charting.Titles;
using Arction.WinForms.Charting.Views.ViewXY;

namespace Arction.WinForms.Charting.SeriesXY
{
    public abstract class SeriesBaseXY : ChartElement
    {
        public object Tag { get; set; }
        public bool MouseInteraction { get; set; } = true;
    }

    /// <summary>
    /// Samples at a fixed rate: sample i lies at FirstSampleTimeStamp + i / SamplingFrequency.
    /// </summary>
    public class SampleDataSeries : SeriesBaseXY
    {
        private double[] samples = new double[0];

        public SampleDataSeries(ViewXY owner, AxisX xAxis, AxisY yAxis)
        {
            Owner = owner;
            XAxis = xAxis;
            YAxis = yAxis;
        }

        internal AxisX XAxis { get; private set; }
        internal AxisY YAxis { get; private set; }

        public double[] SamplesDouble
        {
            get => samples;
            set
            {
                samples = value ?? new double[0];
                RequestRepaint();
            }
        }

        public double FirstSampleTimeStamp { get; set; }
        public double SamplingFrequency { get; set; } = 1;
        public LineStyle LineStyle { get; } = new LineStyle();
        public List<SeriesEventMarker> SeriesEventMarkers { get; } = new List<SeriesEventMarker>();

        public int AssignXAxisIndex
        {
            get => Owner?.XAxes.IndexOf(XAxis) ?? -1;
            set => XAxis = Owner.XAxes[value];
        }

        public int AssignYAxisIndex
        {
            get => Owner?.YAxes.IndexOf(YAxis) ?? -1;
            set => YAxis = Owner.YAxes[value];
        }

        public void Clear()
        {
            SamplesDouble = new double[0];
        }

        /// <summary>
        /// Finds the two samples around x; YMin and YMax are the lower and higher of them.
        /// </summary>
        public LineSeriesValueSolveResult SolveYValueAtXValue(double xValue)
        {
            var result = new LineSeriesValueSolveResult();
            var n = samples.Length;
            var position = (xValue - FirstSampleTimeStamp) * SamplingFrequency;
            if (n == 0 || SamplingFrequency <= 0 || !(position >= 0 && position <= n - 1))
            {
                result.SolveStatus = LineSeriesSolveStatus.NotFound;
                return result;
            }
            var i = (int)Math.Floor(position);
            var j = Math.Min(i + 1, n - 1);
            result.SolveStatus = LineSeriesSolveStatus.ResultFound;
            result.YMin = Math.Min(samples[i], samples[j]);
            result.YMax = Math.Max(samples[i], samples[j]);
            return result;
        }
    }

    public class LineSeriesValueSolveResult
    {
        public LineSeriesSolveStatus SolveStatus { get; set; }
        public double YMin { get; set; }
        public double YMax { get; set; }
    }

    public enum LineSeriesSolveStatus
    {
        ResultFound,
        NotFound
    }

    public class ValuesChangedEventArgs : EventArgs
    {
        public ValuesChangedEventArgs(double newBeginValue, double newEndValue)
        {
            NewBeginValue = newBeginValue;
            NewEndValue = newEndValue;
        }

        public double NewBeginValue { get; }
        public double NewEndValue { get; }
    }

    /// <summary>
    /// A span of an X axis painted over the graph's height. The chart moves it on a left drag
    /// when MouseInteraction and MoveByMouse are on.
    /// </summary>
    public class Band : ChartElement, IDisposable
    {
        private double valueBegin;
        private double valueEnd;

        public Band()
        {
        }

        public double ValueBegin
        {
            get => valueBegin;
            set => SetValues(value, valueEnd);
        }

        public double ValueEnd
        {
            get => valueEnd;
            set => SetValues(valueBegin, value);
        }

        public event EventHandler<ValuesChangedEventArgs> ValuesChanged;

        public Fill Fill { get; } = new Fill();
        public ChartTitle Title { get; } = new ChartTitle();
        public bool Behind { get; set; }
        public AxisBinding Binding { get; set; }
        public int AssignXAxisIndex { get; set; }
        public int AssignYAxisIndex { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool MouseInteraction { get; set; } = true;
        public bool MoveByMouse { get; set; } = true;
        public bool MouseResize { get; set; }
        public double MinLimit { get; set; }
        public double MaxLimit { get; set; }
        public bool UseLimits { get; set; }

        internal bool IsDisposed { get; private set; }

        internal AxisX XAxis => XAxisAt(AssignXAxisIndex);

        /// <summary>
        /// Sets both ends; ValuesChanged is raised once, and only when an end really changes.
        /// </summary>
        public void SetValues(double valueBegin, double valueEnd)
        {
            if (valueBegin == this.valueBegin && valueEnd == this.valueEnd)
            {
                return;
            }
            this.valueBegin = valueBegin;
            this.valueEnd = valueEnd;
            ValuesChanged?.Invoke(this, new ValuesChangedEventArgs(valueBegin, valueEnd));
            RequestRepaint();
        }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }

    public class LineSeriesCursor : ChartElement
    {
        private double valueAtXAxis;

        public LineSeriesCursor(ViewXY owner, AxisX xAxis)
        {
            Owner = owner;
            XAxis = xAxis;
        }

        internal AxisX XAxis { get; }

        public double ValueAtXAxis
        {
            get => valueAtXAxis;
            set
            {
                valueAtXAxis = value;
                RequestRepaint();
            }
        }

        public bool Visible { get; set; } = true;
        public bool MouseInteraction { get; set; } = true;
        public LineStyle LineStyle { get; } = new LineStyle();
        public CursorStyle Style { get; set; }
    }

    public enum CursorStyle
    {
        Line
    }
}
