/*
 * Marks a time interval on one signal and shows it on two charts: as a band on the overview chart,
 * and as a rectangle annotation on the zoom chart's Y axis for that signal type. The static
 * setters must supply both charts, the code-to-title and signal-to-axis maps, and the minimum size
 * before any instance is added. Each instance keeps its own range in fields, and once Add has
 * built the visuals it pushes every change to both of them. Mouse drags on the zoom rectangle
 * raise ValuesChanged, which copies the new range back into the fields and the band. Zoom
 * annotations are also kept in a list stored in their Y axis Tag; overlap search and merging use
 * that list, and Save/Restore turn the range and code into a base64 string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Arction.WinForms.Charting;
using Arction.WinForms.Charting.Annotations;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.SeriesXY;
using Valrovo.RipVent.Common;

namespace Valrovo.RipVent.ArtifactAnnotator
{
    /// <summary>
    /// One artifact owns at most one band and one annotation at a time; Add creates both and Remove
    /// destroys both, so the two are always null or non-null together.
    /// </summary>
    public class Artifact : IDrawableArtifact, IArtifact, IDisposable
    {
        #region Nested Classes

        /// <summary>
        /// Overview-chart visual: a solid band bound to the first X axis, drawn behind the series,
        /// with mouse interaction and title turned off.
        /// </summary>
        private class ArtifactOver : Band
        {
            public ArtifactOver(double min, double max)
            {
                Behind = true;
                AssignXAxisIndex = 0;
                AssignYAxisIndex = -1;
                Binding = AxisBinding.XAxis;
                Fill.GradientFill = GradientFill.Solid;
                SetValues(min, max);
                MouseInteraction = false;
                Title.Visible = false;
            }

            /// <summary>
            /// Alias for the band's begin value, so ArtifactOver and ArtifactZoom expose the same
            /// Minimum/Maximum shape.
            /// </summary>
            public double Minimum
            {
                get => ValueBegin;
                set => ValueBegin = value;
            }

            public double Maximum
            {
                get => ValueEnd;
                set => ValueEnd = value;
            }
        }

        /// <summary>
        /// Zoom-chart visual: a rectangle spanning the full height of its signal's Y axis. It also
        /// holds its own drag state machine, driven by the chart's mouse events, because its
        /// built-in mouse move and resize are turned off.
        /// </summary>
        private class ArtifactZoom : AnnotationXY
        {
            /// <summary>
            /// Over* states are hover positions, found while the annotation is selected and no
            /// button is held; Moving and Resizing* are drags started by a left mouse-down in the
            /// matching hover state.
            /// </summary>
            private enum State
            {
                None,
                OverCenter,
                OverLeft,
                OverRight,
                Moving,
                ResizingMin,
                ResizingMax
            }

            /// <summary>
            /// Pixel distance from an edge within which the pointer counts as over that edge rather
            /// than over the body.
            /// </summary>
            private const int ResizePrecision = 5; // px

            /// <summary>
            /// initVal, initMin and initMax are X-axis values captured at mouse-down; drags are
            /// measured from them, not from the previous move, so rounding does not build up.
            /// </summary>
            private double initVal;
            private double initMin;
            private double initMax;
            private State state;

            public ArtifactZoom(double min, double max, SignalType signalType)
            {
                // The dictionary indexer throws if the signal type has no entry; a negative index
                // means the signal has no axis in the zoom chart.
                var index = _dictSignalToAxis[signalType];
                if (index < 0)
                {
                    AxisValuesBoundaries.XMin = Double.MinValue;
                    AxisValuesBoundaries.XMax = Double.MinValue;
                    AxisValuesBoundaries.YMin = 0.0;
                    AxisValuesBoundaries.YMax = 0.0;
                    Visible = false;
                    TextStyle.Visible = false;
                    return;
                }

                // Each Y axis Tag must already hold a List<AnnotationXY>; registering here is what
                // makes the annotation visible to GetArtifactsAssignedToAxis and
                // GetOverlappingArtifacts.
                var yAxis = _chartZoom.ViewXY.YAxes[index];
                var artifacts = (List<AnnotationXY>) yAxis.Tag;
                artifacts.Add(this);

                AssignXAxisIndex = 0;
                AssignYAxisIndex = index;
                Behind = true;
                BorderVisible = false;
                Fill.GradientFill = GradientFill.Solid;
                LayerGrouping = true;
                MoveByMouse = false;
                MouseInteraction = false;
                NibStyle.Color = Color.Transparent;
                NibStyle.SizeFactor = 0.0;
                RenderBehindAxes = true;
                ResizeByMouse = false;
                RotateByMouse = false;
                Shadow.Visible = false;
                // Sizing by axis values makes the rectangle follow the data coordinates when the
                // chart is zoomed or panned.
                Sizing = AnnotationXYSizing.AxisValuesBoundaries;
                Style = AnnotationStyle.Rectangle;
                AxisValuesBoundaries.XMin = min;
                AxisValuesBoundaries.XMax = max;
                // Y bounds are copied from the axis once, at construction.
                AxisValuesBoundaries.YMin = yAxis.Minimum;
                AxisValuesBoundaries.YMax = yAxis.Maximum;
                Visible = true;

                state = State.None;
            }

            public double Minimum
            {
                get => AxisValuesBoundaries.XMin;
                set => AxisValuesBoundaries.XMin = value;
            }

            public double Maximum
            {
                get => AxisValuesBoundaries.XMax;
                set => AxisValuesBoundaries.XMax = value;
            }

            public void SetValues(double min, double max)
            {
                AxisValuesBoundaries.XMin = min;
                AxisValuesBoundaries.XMax = max;
            }

            private double GetMouseValue(MouseEventArgs e)
            {
                _chartZoom.ViewXY.XAxes[0].CoordToValue(e.X, out var val, false, true);
                return val;
            }

            /// <summary>
            /// Hooks or unhooks all three chart mouse handlers together; callers must alternate
            /// true and false, which the Interaction setter ensures by acting only on a change.
            /// </summary>
            public void EnabledChartEvents(bool enabled)
            {
                if (enabled)
                {
                    _chartZoom.MouseMove += ChartZoom_MouseMove;
                    _chartZoom.MouseDown += ChartZoom_MouseDown;
                    _chartZoom.MouseUp += ChartZoom_MouseUp;
                }
                else
                {
                    _chartZoom.MouseMove -= ChartZoom_MouseMove;
                    _chartZoom.MouseDown -= ChartZoom_MouseDown;
                    _chartZoom.MouseUp -= ChartZoom_MouseUp;
                }
            }

            /// <summary>
            /// Overrides the cursor the caller asks for while the annotation is selected: hand over
            /// the body or while moving, west-east arrows over an edge or while resizing.
            /// </summary>
            protected override void SetChartCursor(Cursor cursor)
            {
                if (Selected)
                {
                    switch (state)
                    {
                        case State.OverCenter:
                        case State.Moving:
                            cursor = Cursors.Hand;
                            break;
                        case State.OverLeft:
                        case State.OverRight:
                        case State.ResizingMin:
                        case State.ResizingMax:
                            cursor = Cursors.SizeWE;
                            break;
                    }
                }

                base.SetChartCursor(cursor);
            }

            /// <summary>
            /// Left press on a selected annotation captures the starting range and pointer value
            /// and turns the current hover state into the matching drag state; from None nothing
            /// changes.
            /// </summary>
            private void ChartZoom_MouseDown(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left && Selected)
                {
                    initMin = Minimum;
                    initMax = Maximum;
                    initVal = GetMouseValue(e);

                    switch (state)
                    {
                        case State.OverLeft:
                            state = State.ResizingMin;
                            break;
                        case State.OverCenter:
                            state = State.Moving;
                            break;
                        case State.OverRight:
                            state = State.ResizingMax;
                            break;
                    }
                }
            }

            private void ChartZoom_MouseMove(object sender, MouseEventArgs e)
            {
                // While not dragging, each move works out the hover zone; while dragging, it
                // applies the pointer's offset from the mouse-down position.
                switch (state)
                {
                    // Hover
                    case State.None:
                    case State.OverCenter:
                    case State.OverLeft:
                    case State.OverRight:

                        // A deselected annotation drops back to None, so a later press cannot
                        // start a drag.
                        if (!Selected)
                        {
                            state = State.None;
                            return; // the annotation will lose the selection when the mouse moves outside
                        }

                        // set hover state
                        var axis = _chartZoom.ViewXY.XAxes[0];
                        // Edge distances are worked out in pixels so the 5 px margin stays the
                        // same at any zoom level.
                        var minPix = axis.ValueToCoord(Minimum);
                        var maxPix = axis.ValueToCoord(Maximum);
                        var diffL = e.X - minPix;
                        var diffR = maxPix - e.X;

                        // The nearer edge decides; within 5 px of it means that edge. Example: min
                        // at 100 px, max at 300 px, pointer at 103 gives diffL 3 and diffR 197, so
                        // OverLeft; at 200 both are 100, so the right branch gives OverCenter. A
                        // pointer left of the rectangle has a negative diffL and also counts as
                        // OverLeft.
                        state = diffL < diffR
                            ? diffL > ResizePrecision
                                ? State.OverCenter
                                : State.OverLeft
                            : diffR > ResizePrecision
                                ? State.OverCenter
                                : State.OverRight;

                        // The override replaces Hand with the cursor for the state just chosen.
                        SetChartCursor(Cursors.Hand);

                        break;

                    // Drag events
                    case State.Moving:
                    {
                        // Example: initMin 10, initMax 12, press at 11, pointer now at 11.5, so
                        // diff is 0.5 and the range becomes [10.5, 12.5], keeping its width.
                        var diff = GetMouseValue(e) - initVal;
                        SetValues(initMin + diff, initMax + diff);
                        OnValuesChanged(EventArgs.Empty);
                        break;
                    }
                    case State.ResizingMin:
                    {
                        var diff = GetMouseValue(e) - initVal;
                        // The left edge cannot pass within _minSize of the fixed right edge.
                        // Example: initMax 12, _minSize 0.5, a drag that would set 11.8 gives
                        // 11.5.
                        Minimum = Math.Min(initMin + diff, initMax - _minSize);
                        OnValuesChanged(EventArgs.Empty);
                        break;
                    }
                    case State.ResizingMax:
                    {
                        var diff = GetMouseValue(e) - initVal;
                        // The right edge is limited the same way: it stays at least _minSize above
                        // the fixed left edge.
                        Maximum = Math.Max(initMax + diff, initMin + _minSize);
                        OnValuesChanged(EventArgs.Empty);
                        break;
                    }
                    default:
                        return;
                }
            }

            /// <summary>
            /// On release the drag ends and the move handler runs once, so the hover state and
            /// cursor match the release position at once.
            /// </summary>
            private void ChartZoom_MouseUp(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    switch (state)
                    {
                        case State.Moving:
                        case State.ResizingMin:
                        case State.ResizingMax:
                            state = State.None;
                            ChartZoom_MouseMove(sender, e);
                            break;
                    }
                }
            }

            public event EventHandler ValuesChanged;

            protected virtual void OnValuesChanged(EventArgs e)
            {
                ValuesChanged?.Invoke(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Shared by all artifacts; SetMinSize sets it and only the resize drags read it.
        /// </summary>
        private static double _minSize;

        private static LightningChartUltimate _chartOver;
        private static LightningChartUltimate _chartZoom;
        private static IReadOnlyDictionary<int, string> _dictCodeToTitle;
        private static IReadOnlyDictionary<SignalType, int> _dictSignalToAxis;

        private bool disposed;

        /// <summary>
        /// The range is kept here even before Add or after Remove, so it survives while no visuals
        /// exist.
        /// </summary>
        private double minimum;
        private double maximum;
        private SignalType signalType = SignalType.Undefined;
        /// <summary>
        /// Code 1 gets the neutral gray style in UpdateStyle whatever the category, and Draw uses
        /// it for new artifacts.
        /// </summary>
        private int artifactCode = 1;

        private ArtifactOver artifactOver;
        private ArtifactZoom artifactZoom;


        /// <summary>
        /// Private; instances come from Create (not yet on any chart) or Draw (already added).
        /// </summary>
        private Artifact(double minimum, double maximum, SignalType signalType, int artifactCode)
        {
            this.minimum = minimum;
            this.maximum = maximum;
            this.signalType = signalType;
            this.artifactCode = artifactCode;

            this.artifactOver = null;
            this.artifactZoom = null;
        }

        /// <summary>
        /// Only disposes the band and annotation objects, and the disposed flag makes repeat calls
        /// do nothing; detaching from the charts happens in Remove.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (artifactOver != null)
                    {
                        artifactOver.Dispose();
                        artifactOver = null;
                    }

                    if (artifactZoom != null)
                    {
                        artifactZoom.Dispose();
                        artifactZoom = null;
                    }
                }

                disposed = true;
            }
        }

        #region Public Methods

        public void Dispose()
        {
            Dispose(true);
        }

        public double Minimum
        {
            get => minimum;
            // Only the stored value changes while no visuals exist; once added, both visuals
            // follow. Checking artifactZoom alone is enough because the two are created and
            // cleared together.
            set
            {
                minimum = value;

                if (artifactZoom != null)
                {
                    artifactOver.Minimum = value;
                    artifactZoom.Minimum = value;
                }
            }
        }

        public double Maximum
        {
            get => maximum;
            set
            {
                maximum = value;

                if (artifactZoom != null)
                {
                    artifactOver.Maximum = value;
                    artifactZoom.Maximum = value;
                }
            }
        }

        /// <summary>
        /// Worked out each time from the current Maximum and Minimum.
        /// </summary>
        public double Duration => ArtifactUtils.ComputeDuration(Maximum, Minimum);

        public SignalType SignalType => signalType;

        /// <summary>
        /// The category comes from the signal type alone; the code plays no part in it.
        /// </summary>
        public ArtifactCategory ArtifactCategory => ArtifactUtils.ComputeCategory(SignalType);

        public int ArtifactCode
        {
            get => artifactCode;
            set
            {
                // Restyles only on a real change, so setting the same code again does no chart
                // work.
                if (artifactCode != value)
                {
                    artifactCode = value;
                    UpdateStyle();
                }
            }
        }

        /// <summary>
        /// False while the artifact is not added; setting it then has no effect.
        /// </summary>
        public bool Interaction
        {
            get => artifactZoom != null && artifactZoom.MouseInteraction;
            set
            {
                // Acting only when the value changes stops the chart handlers and ValuesChanged
                // from being subscribed twice.
                if (artifactZoom != null && artifactZoom.MouseInteraction != value)
                {
                    artifactZoom.MouseInteraction = value;

                    if (value)
                    {
                        artifactZoom.EnabledChartEvents(true);
                        artifactZoom.ValuesChanged += ArtifactZoom_ValuesChanged;
                    }
                    else
                    {
                        artifactZoom.EnabledChartEvents(false);
                        artifactZoom.ValuesChanged -= ArtifactZoom_ValuesChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Sets both ends in one step; use this instead of the two setters when the new range might
        /// briefly put Minimum above Maximum.
        /// </summary>
        public void SetTimes(double min, double max)
        {
            minimum = min;
            maximum = max;

            if (artifactZoom != null)
            {
                artifactOver.SetValues(min, max);
                artifactZoom.SetValues(min, max);
            }
        }

        public void SetDuration(double duration)
        {
            SetDuration(duration, false);
        }

        /// <summary>
        /// Keeps one end fixed. Example: range [2, 5] and duration 1 give [2, 3] by default, or [4,
        /// 5] with fixMax.
        /// </summary>
        public void SetDuration(double duration, bool fixMax)
        {
            var min = fixMax ? Maximum - duration : Minimum;
            var max = fixMax ? Maximum : Minimum + duration;
            SetTimes(min, max);
        }

        public void Add()
        {
            Add(true);
        }

        /// <summary>
        /// Does nothing if already added. UpdateStyle needs the visuals to exist, so it runs after
        /// they are built, and Interaction is set last, after the annotation is on its chart.
        /// </summary>
        public void Add(bool interaction)
        {
            Debug.Object(this);
            if (artifactZoom == null)
            {
                artifactOver = new ArtifactOver(minimum, maximum);
                artifactZoom = new ArtifactZoom(minimum, maximum, signalType);

                // Tag points back to the owning Artifact; GetOverlappingArtifacts relies on it to
                // turn annotations from the axis list back into artifacts.
                artifactOver.Tag = this;
                artifactZoom.Tag = this;

                UpdateStyle();

                _chartOver.BeginUpdate();
                _chartZoom.BeginUpdate();
                _chartOver.ViewXY.Bands.Add(artifactOver);
                _chartZoom.ViewXY.Annotations.Add(artifactZoom);
                _chartOver.EndUpdate();
                _chartZoom.EndUpdate();

                Interaction = interaction;
            }
        }

        /// <summary>
        /// Interaction is switched off first so the chart mouse handlers are unhooked before the
        /// annotation is disposed. The annotation then leaves the chart and its axis list before
        /// both visuals are disposed.
        /// </summary>
        public void Remove()
        {
            if (artifactZoom != null)
            {
                Interaction = false;

                _chartOver.BeginUpdate();
                _chartZoom.BeginUpdate();
                _chartOver.ViewXY.Bands.Remove(artifactOver);
                _chartZoom.ViewXY.Annotations.Remove(artifactZoom);
                GetArtifactsAssignedToAxis(artifactZoom.AssignYAxisIndex).Remove(artifactZoom);
                _chartOver.EndUpdate();
                _chartZoom.EndUpdate();

                artifactOver.Dispose();
                artifactZoom.Dispose();

                artifactOver = null;
                artifactZoom = null;
            }
        }

        /// <summary>
        /// Closed intervals: ranges that only touch, such as [1, 3] and [3, 5], count as
        /// overlapping.
        /// </summary>
        public bool OverlapsWith(Artifact that)
        {
            return Maximum >= that.Minimum && Minimum <= that.Maximum;
        }

        /// <summary>
        /// Looks only at annotations on this artifact's own zoom axis, that is, the same signal,
        /// and skips itself; the artifact must already be added.
        /// </summary>
        public IReadOnlyList<Artifact> GetOverlappingArtifacts()
        {
            var retVal = new List<Artifact>();

            var list = GetArtifactsAssignedToAxis(artifactZoom.AssignYAxisIndex);
            foreach (var artifact in list)
            {
                if (artifact != artifactZoom)
                {
                    if (artifact.Tag is Artifact that)
                    {
                        if (OverlapsWith(that))
                        {
                            retVal.Add(that);
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Grows this artifact to the union of itself and every artifact given, then removes and
        /// disposes the others. Example: this [2, 5] with [1, 3] and [4, 7] becomes [1, 7].
        /// </summary>
        public void Merge(IReadOnlyList<Artifact> overlapping)
        {
            _chartOver.BeginUpdate();
            _chartZoom.BeginUpdate();

            var minGlob = Minimum;
            var maxGlob = Maximum;

            foreach (var artifact in overlapping)
            {
                var min = artifact.Minimum;
                var max = artifact.Maximum;

                if (minGlob > min) minGlob = min;
                if (maxGlob < max) maxGlob = max;

                artifact.Remove();
                artifact.Dispose();
            }

            SetTimes(minGlob, maxGlob);

            _chartOver.EndUpdate();
            _chartZoom.EndUpdate();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Does nothing until Add has built the visuals. Fills are half transparent (alpha 128) so
        /// the signal shows through, while the title text uses the opaque darker colour.
        /// </summary>
        private void UpdateStyle()
        {
            if (artifactZoom != null)
            {
                Color artifact;
                Color margin;

                if (ArtifactCode == 1)
                {
                    artifact = Color.FromArgb(128, Color.Gray);
                    margin = Color.FromArgb(255, Color.Black);
                }
                else
                {
                    switch (ArtifactCategory)
                    {
                        case ArtifactCategory.Near1:
                            artifact = Color.FromArgb(128, 255, 128, 128);
                            margin = Color.FromArgb(255, 128, 0, 0);
                            break;
                        case ArtifactCategory.Near0:
                            artifact = Color.FromArgb(128, 128, 255, 128);
                            margin = Color.FromArgb(255, 0, 128, 0);
                            break;
                        case ArtifactCategory.Near2:
                            artifact = Color.FromArgb(128, 128, 128, 255);
                            margin = Color.FromArgb(255, 0, 0, 128);
                            break;
                        default:
                            artifact = Color.FromArgb(128, Color.Gray);
                            margin = Color.FromArgb(255, Color.Black);
                            break;
                    }
                }

                artifactOver.Fill.Color = artifact;
                artifactZoom.Fill.Color = artifact;
                artifactZoom.TextStyle.Color = margin;
                // Unknown codes are shown as "???" instead of throwing.
                artifactZoom.Text = _dictCodeToTitle.TryGetValue(artifactCode, out var title) ? title : "???";
            }
        }

        #endregion

        #region Interface Implementation

        /// <summary>
        /// The ends may arrive in either order while drawing. Example: begin 5 and end 3 give [3,
        /// 5], so dragging to the left also works.
        /// </summary>
        public void DrawableUpdate(double beginTime, double endTime)
        {
            var min = Math.Min(beginTime, endTime);
            var max = Math.Max(beginTime, endTime);
            SetTimes(min, max);
        }

        /// <summary>
        /// Drawing starts with interaction off (see Draw); finishing turns on editing of the new
        /// rectangle.
        /// </summary>
        public void DrawableFinish()
        {
            Interaction = true;
        }

        /// <summary>
        /// Writes 20 bytes (two doubles, then one Int32) and returns them as base64; Restore must
        /// read the same fields in the same order.
        /// </summary>
        public string Save()
        {
            var ms = new MemoryStream();
            var bw = new BinaryWriter(ms);
            bw.Write(Minimum);
            bw.Write(Maximum);
            bw.Write(ArtifactCode);
            bw.Flush();
            var retVal = Convert.ToBase64String(ms.ToArray());
            bw.Close();
            return retVal;
        }

        /// <summary>
        /// Goes through the public setters, so the visuals update if the artifact is added, and a
        /// changed code restyles it.
        /// </summary>
        public void Restore(string state)
        {
            _chartZoom.BeginUpdate();
            var ms = new MemoryStream(Convert.FromBase64String(state));
            var br = new BinaryReader(ms);
            Minimum = br.ReadDouble();
            Maximum = br.ReadDouble();
            ArtifactCode = br.ReadInt32();
            br.Close();
            _chartZoom.EndUpdate();
        }

        #endregion

        #region Accessers

        public override string ToString()
        {
            return string.Format("{0}.{1}", signalType,
                _dictCodeToTitle.TryGetValue(artifactCode, out var title) ? title : "???");
        }

        /// <summary>
        /// Called only while Interaction is on. It writes to the fields directly instead of using
        /// the setters, so the annotation that raised the event is not set again, and then moves
        /// the band to match.
        /// </summary>
        private void ArtifactZoom_ValuesChanged(object sender, EventArgs e)
        {
            var min = artifactZoom.Minimum;
            var max = artifactZoom.Maximum;

            minimum = min;
            maximum = max;
            artifactOver.SetValues(min, max);
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Must be called before any Add, Remove, Merge or ArtifactZoom creation, because all of
        /// them use these static charts.
        /// </summary>
        public static void SetCharts
        (
            LightningChartUltimate chartOver,
            LightningChartUltimate chartZoom
        )
        {
            _chartOver = chartOver;
            _chartZoom = chartZoom;
        }

        public static void SetCodeToTitleMapping(IReadOnlyDictionary<int, string> dictCodeToTitle)
        {
            _dictCodeToTitle = dictCodeToTitle;
        }

        public static void SetSignalToAxisMapping(IReadOnlyDictionary<SignalType, int> dictSignalToAxis)
        {
            _dictSignalToAxis = dictSignalToAxis;
        }

        /// <summary>
        /// Adding 1e-323 changes the value only when minSize is zero or nearly so; for ordinary
        /// sizes it is lost in rounding.
        /// </summary>
        public static void SetMinSize(double minSize)
        {
            _minSize = minSize + 1e-323;
        }

        /// <summary>
        /// Returns the live list kept in the axis Tag, so changes made by callers affect later
        /// overlap searches.
        /// </summary>
        public static List<AnnotationXY> GetArtifactsAssignedToAxis(int yAxisIndex)
        {
            return (List<AnnotationXY>) _chartZoom.ViewXY.YAxes[yAxisIndex].Tag;
        }

        /// <summary>
        /// Builds an artifact without touching either chart; Add must be called to show it.
        /// </summary>
        public static Artifact Create(double minimum, double maximum, SignalType signalType, int artifactCode)
        {
            return new Artifact(minimum, maximum, signalType, artifactCode);
        }

        /// <summary>
        /// Starts a zero-width code-1 artifact at beginTime, already added but with interaction
        /// off; DrawableUpdate then stretches it and DrawableFinish enables editing.
        /// </summary>
        public static Artifact Draw(double beginTime, SignalType signalType)
        {
            var retVal = new Artifact(beginTime, beginTime, signalType, 1);
            retVal.Add(false);
            return retVal;
        }

        #endregion
    }
}
