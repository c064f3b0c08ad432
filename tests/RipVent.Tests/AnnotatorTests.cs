/*
 * Drives the annotator's main window the way a user would, reaching its private fields, handlers
 * and menu items by name through reflection. Mouse events go straight to the charts' handlers at
 * pixel positions computed from the axes. A WinForms timer answers each modal dialog from a queue
 * and records its caption, so tests can assert which questions were asked. Most tests call Start,
 * which writes a recording with its .cfg and .art into a fresh folder and opens it through File
 * Open. Parallel runs are turned off because every test changes the process's current directory,
 * the application settings and the set of open forms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Arction.WinForms.Charting;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.EventMarkers;
using Arction.WinForms.Charting.SeriesXY;
using Arction.WinForms.Charting.Views.ViewXY;
using Valrovo.RipVent.ArtifactAnnotator;
using Valrovo.RipVent.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Valrovo.RipVent.Tests
{
    /// <summary>
    /// The annotator's jobs, driven through FormMain as a user does: menu clicks, mouse events with
    /// real coordinates from the axes, and dialogs answered by a timer.
    /// </summary>
    public class AnnotatorTests : IDisposable
    {
        /// <summary>
        /// Instance members that are not public: the form's private fields and handlers, and the
        /// protected On* methods that controls inherit.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The constructor makes this folder current before each test.
        /// StartWithoutArtifactTypesShowsTheErrorAndCloses switches to the empty test folder
        /// instead and expects the start to fail.
        /// </summary>
        private static readonly string AppFolder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, and Dispose
        /// deletes it recursively.
        /// </summary>
        private readonly string dir = TestData.NewFolder();
        /// <summary>
        /// Button texts, consumed one per dialog in order; once the queue is empty, dialogs get
        /// their AcceptButton.
        /// </summary>
        private readonly Queue<string> answers = new Queue<string>();
        /// <summary>
        /// Captions of the answered dialogs in order. Tests compare against the exact sequence,
        /// which is why Open removes the file dialog's caption.
        /// </summary>
        private readonly List<string> asked = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, including inside a modal dialog's own message
        /// loop, so a dialog shown from a handler the test called is answered without a second
        /// thread.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Stays null in the test that runs Program.Main without a window; Dispose checks for that.
        /// </summary>
        private FormMain form;

        public AnnotatorTests()
        {
            Environment.CurrentDirectory = AppFolder;
            // Started for every test, so a dialog appearing at any point is answered within about
            // 50 ms.
            timer.Tick += AnswerDialog;
            timer.Start();
        }

        public void Dispose()
        {
            // The form may also already be disposed, as after the save test closes it.
            if (form != null && !form.IsDisposed)
            {
                // Clearing the private dirty flag keeps Close from asking whether to save. The
                // closing test shows that prompt appears once the data has changed.
                Set(form, "isDirty", false);
                form.Close();
                form.Dispose();
            }
            timer.Stop();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Clicks the next queued button ("OK" when none is queued) of the dialog shown over the
        /// main window, and notes the dialog's caption.
        /// </summary>
        private void AnswerDialog(object sender, EventArgs e)
        {
            // Copied first, because answering a dialog closes it, and the open forms collection
            // would change during the loop.
            foreach (Form dialog in new ArrayList(Application.OpenForms))
            {
                // The main window and other forms shown with Show are left alone.
                if (!dialog.Modal)
                {
                    continue;
                }
                // A dialog with nothing queued gets null, which matches no button and falls back
                // to the AcceptButton.
                var text = answers.Count > 0 ? answers.Dequeue() : null;
                asked.Add(dialog.Text);
                // Ampersands are removed because they mark mnemonic letters in button captions
                // such as "&Yes".
                var button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text) ?? (Button)dialog.AcceptButton;
                button.PerformClick();
            }
        }

        /// <summary>
        /// Looks only at fields declared on the object's runtime type. A misspelt name ends in a
        /// NullReferenceException, not an assertion failure.
        /// </summary>
        private static object Get(object o, string field) => o.GetType().GetField(field, Private).GetValue(o);

        private static void Set(object o, string field, object value) => o.GetType().GetField(field, Private).SetValue(o, value);

        /// <summary>
        /// Single throws unless exactly one method has this name and argument count, so overloads
        /// must differ in arity.
        /// </summary>
        private static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethods(Private).Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);

        /// <summary>
        /// Raises the item's Click handler directly, without opening its menu.
        /// </summary>
        private static void Click(object o, string item) => ((ToolStripItem)Get(o, item)).PerformClick();

        /// <summary>
        /// Each read fetches the window's current state afresh, so a reopen or configuration update
        /// that replaces these objects is picked up.
        /// </summary>
        private LightningChartUltimate Zoom => (LightningChartUltimate)Get(form, "chartZoom");
        private LightningChartUltimate Over => (LightningChartUltimate)Get(form, "chartOver");
        private AxisX XAxis => Zoom.ViewXY.XAxes[0];
        private IConfig Configuration => (IConfig)Get(form, "config");
        /// <summary>
        /// Copies into a new list at each read, so a snapshot taken before a change does not follow
        /// it.
        /// </summary>
        private List<IArtifact> Artifacts => ((Artifacts)Get(form, "artifacts")).ToList();

        /// <summary>
        /// A 30 s recording at 200 Hz: breaths of 4 s in every signal (Paw all zeros without airway
        /// pressure), starting at 08:00.
        /// </summary>
        internal static string WriteRecording(string dir, string name, bool airwayPressure = true)
        {
            var path = Path.Combine(dir, name);
            var start = new DateTime(2024, 1, 1, 8, 0, 0);
            var lines = new List<string> { "Time,Flow,Paw,Pes,RibCage,Abdomen" };
            // 6000 rows 5 ms apart give 30 s at 200 Hz. Dividing by 800 makes one sine period
            // every 800 samples, that is 4 s, so the file holds 7.5 breaths.
            for (var i = 0; i < 6000; ++i)
            {
                var s = Math.Sin(2 * Math.PI * i / 800);
                // The invariant culture keeps the point as decimal separator, so commas only ever
                // separate columns. Row i = 1 is stamped 5 ms after the start, and Flow swings
                // ±30000 while Pes swings ±3 in opposite phase.
                lines.Add(String.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff},{1},{2},{3},{4},{5}",
                    start.AddMilliseconds(5 * i), 30000 * s, airwayPressure ? 10 + 5 * s : 0, -3 * s, s, 0.5 * s));
            }
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Sets one of the user's settings, from which FormMain starts its file and folder dialogs.
        /// </summary>
        private static void SetSetting(string name, string value)
        {
            // The settings class is internal to the application, so it is found by name, and its
            // static Default instance is written through reflection.
            var settings = typeof(FormMain).Assembly.GetType("Valrovo.RipVent.ArtifactAnnotator.Properties.Settings");
            settings.GetProperty(name).SetValue(settings.GetProperty("Default").GetValue(null), value);
        }

        private void Open(string path)
        {
            // The open dialog starts from DataPath, set here to the file itself, and the timer
            // accepts it with OK.
            SetSetting("DataPath", path);
            Click(form, "toolStripMenuItemFileOpen");
            // Remove drops only the first match, so a second file dialog would still show up in
            // asked.
            asked.Remove(((FileDialog)Get(form, "openFileDialog")).Title);
        }

        /// <summary>
        /// Starts the main window and opens a recording with a .cfg (zoom span 2 to 12 s) and an
        /// .art holding two Fsp artifacts, 3 to 4 s and 6 to 7 s.
        /// </summary>
        private string Start()
        {
            form = new FormMain();
            // Shown non-modally, so the test goes on while the window stays open.
            form.Show();
            var path = WriteRecording(dir, "run.csv");
            var config = Config.Default();
            // Span 2 to 12 s, which later tests use to convert times into pixel positions and
            // sample ranges.
            config.SetValue(ConfigParam.XAxisMinimum, 2d);
            config.SetValue(ConfigParam.XAxisMaximum, 12d);
            Config.Save(Path.Combine(dir, "run.cfg"), config);
            File.WriteAllLines(Path.Combine(dir, "run.art"), new[] { "Fsp,3,4,1", "Fsp,6,7,1" });
            Open(path);
            // Lets queued window messages, such as layout, run before any test turns axis values
            // into pixel positions.
            Application.DoEvents();
            return path;
        }

        /// <summary>
        /// Rounded because MouseEventArgs takes whole pixels. The resulting half-pixel error is why
        /// later assertions compare times with a tolerance.
        /// </summary>
        private int X(double time) => (int)Math.Round(XAxis.ValueToCoord(time, true));

        /// <summary>
        /// The midpoint of the lane's value range, so the pointer falls inside that lane.
        /// </summary>
        private static int Y(AxisY axis) => (int)Math.Round(axis.ValueToCoord((axis.Minimum + axis.Maximum) / 2, true));

        /// <summary>
        /// A hidden lane's field is null, which two tests assert.
        /// </summary>
        private AxisY Lane(SignalType signal) => (AxisY)Get(form, "yAxisZoom" + Signals.GetSignalTitle(signal));

        /// <summary>
        /// Calls the protected handler directly with a wheel delta of 0, so no real cursor or
        /// window message is involved.
        /// </summary>
        private static void Mouse(Control chart, string handler, int x, int y, MouseButtons button = MouseButtons.Left, int clicks = 1) =>
            Call(chart, handler, new MouseEventArgs(button, clicks, x, y, 0));

        /// <summary>Presses at one time on a lane, moves to another and releases there.</summary>
        private void Drag(Control chart, int y, int x1, int x2)
        {
            // A buttonless move first, as a real pointer arrives before pressing. Then a press, a
            // move to the midpoint, a move to the end and a release, so the handlers see each step
            // of the drag.
            Mouse(chart, "OnMouseMove", x1, y, MouseButtons.None);
            Mouse(chart, "OnMouseDown", x1, y);
            Mouse(chart, "OnMouseMove", (x1 + x2) / 2, y);
            Mouse(chart, "OnMouseMove", x2, y);
            Mouse(chart, "OnMouseUp", x2, y);
        }

        [Fact]
        public void StartWithoutArtifactTypesShowsTheErrorAndCloses()
        {
            // In the empty folder Program.Main fails to start. The timer accepts its error box
            // with OK, and then Main returns.
            Environment.CurrentDirectory = dir;
            var main = typeof(FormMain).Assembly.GetType("Valrovo.RipVent.ArtifactAnnotator.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, null);
            Assert.Equal(new[] { "Initialization Error" }, asked);
        }

        [Fact]
        public void OpenShowsTheRecordingWithItsFilesAndSurvivesABadOne()
        {
            var path = Start();
            Assert.Contains("run", form.Text);
            // One lane for each of the six signal columns.
            Assert.Equal(6, Zoom.ViewXY.YAxes.Count);
            Assert.Equal(new[] { 2d, 12d }, new[] { XAxis.Minimum, XAxis.Maximum });
            // The lane's Tag holds the artifacts drawn on it; here those are the two Fsp entries
            // from run.art.
            Assert.Equal(2, ((IList)Lane(SignalType.Fsp).Tag).Count);
            Assert.StartsWith("Fsp (", Lane(SignalType.Fsp).Title.Text);
            // Opening the recording writes a .sig file beside it.
            Assert.True(File.Exists(Path.ChangeExtension(path, "sig")));

            var bad = Path.Combine(dir, "bad.csv");
            // A header with only Time and Flow and no data rows.
            File.WriteAllText(bad, "Time,Flow\n");
            Open(bad);
            // Only the error is asked about, because Open removes the file dialog's caption.
            Assert.Equal(new[] { "Cannot open the recording" }, asked);
            Assert.False(((ToolStripItem)Get(form, "toolStripMenuItemConfig")).Enabled);
            // A failed open leaves the charts empty and the Config menu disabled.
            Assert.Empty(Zoom.ViewXY.YAxes);
            Assert.Empty(Zoom.ViewXY.Annotations);

            // Reopening the good recording restores the artifacts and the menu.
            Open(path);
            Assert.Equal(2, ((IList)Lane(SignalType.Fsp).Tag).Count);
            Assert.True(((ToolStripItem)Get(form, "toolStripMenuItemConfig")).Enabled);
        }

        [Fact]
        public void BandAndKnobsMoveTheZoomSpanAndFollowIt()
        {
            Start();
            var band = (Band)Get(form, "bandZoom");
            var overX = Over.ViewXY.XAxes[0];
            var y = Y(Over.ViewXY.YAxes[0]);
            // Dragging the overview band 3 s to the right shifts the span from 2–12 to 5–15 and
            // keeps its 10 s width. Precision 1 compares after rounding to one decimal place.
            Drag(Over, y, (int)Math.Round(overX.ValueToCoord(5, true)), (int)Math.Round(overX.ValueToCoord(8, true)));
            Assert.Equal(5d, XAxis.Minimum, 1);
            Assert.Equal(15d, XAxis.Maximum, 1);

            // The wheel forward narrows the zoom span about the time under the pointer; over the overview it does nothing.
            var overRange = new[] { overX.Minimum, overX.Maximum };
            var at = X(7);
            Call(Zoom, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, at, Y(Lane(SignalType.Fsp)), 120));
            Call(Over, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, at, y, 120));
            // The time under the pointer stays near 7 s while the span narrows below its former 10
            // s.
            XAxis.CoordToValue(at, out var time, true);
            Assert.Equal(7d, time, 1);
            Assert.True(XAxis.Maximum - XAxis.Minimum < 9);
            Assert.Equal(overRange, new[] { overX.Minimum, overX.Maximum });
            Assert.Equal(new[] { XAxis.Minimum, XAxis.Maximum }, new[] { band.ValueBegin, band.ValueEnd });
            var min = XAxis.Minimum;

            // The right knob sits at the span's end, and its label shows that end with three
            // decimals.
            var knob = (ChartEventMarker)Get(form, "knobZoomRight");
            Assert.Equal(XAxis.Maximum, knob.XValue);
            Assert.Equal(XAxis.Maximum.ToString("0.000"), knob.Label.Text);
            // Adding the marker's Offset.X grabs the knob where it is painted, not at its XValue.
            // Moving it to 12 s changes only the end of the span.
            Drag(Over, y, (int)Math.Round(overX.ValueToCoord(knob.XValue, true) + knob.Offset.X), (int)Math.Round(overX.ValueToCoord(12, true) + knob.Offset.X));
            Assert.Equal(12d, band.ValueEnd, 0.1);
            Assert.Equal(new[] { min, band.ValueEnd }, new[] { XAxis.Minimum, XAxis.Maximum });
            Assert.Equal(band.ValueEnd, knob.XValue);
        }

        [Fact]
        public void DrawingAnArtifactAsksForTheMinimumDurationAndToMerge()
        {
            Start();
            var y = Y(Lane(SignalType.Paw));
            answers.Enqueue("No");
            // A 0.1 s span on the Paw lane is shorter than the minimum, so the window asks to
            // enlarge it. Answering No drops it, leaving the two Fsp artifacts.
            Drag(Zoom, y, X(8), X(8.1));
            Assert.Equal(2, Artifacts.Count);

            // Answering Yes keeps the span and enlarges it to 0.5 s, from 8 to 8.5.
            answers.Enqueue("Yes");
            Drag(Zoom, y, X(8), X(8.1));
            var drawn = Artifacts.Single(a => a.SignalType == SignalType.Paw);
            Assert.Equal(0.5, drawn.Duration, 3);

            answers.Enqueue("Yes");
            // A right-to-left drag from 9 to 8.3 gives 0.7 s, so no enlarge question is asked. It
            // overlaps 8–8.5, so a merge question follows, and Yes joins the two into 8–9.
            Drag(Zoom, y, X(9), X(8.3));
            Assert.Equal(new[] { "Enlarge Confirmation", "Enlarge Confirmation", "Merge Confirmation" }, asked);
            drawn = Artifacts.Single(a => a.SignalType == SignalType.Paw);
            Assert.Equal(8d, drawn.Minimum, 1);
            Assert.Equal(9d, drawn.Maximum, 1);

            // A span not yet on the charts takes a new duration too.
            var loose = Artifact.Create(2, 3, SignalType.Fsp, 1);
            loose.SetDuration(4);
            Assert.Equal(6d, loose.Maximum);
        }

        [Fact]
        public void MovingAndResizingAnArtifactIsUndoneWhenRejected()
        {
            Start();
            var y = Y(Lane(SignalType.Fsp));
            var artifact = Artifacts.First(a => a.Minimum == 3);
            // Pressing at 3.5, inside the 3–4 artifact, and moving 0.5 s shifts it to 3.5–4.5
            // without changing its length.
            Drag(Zoom, y, X(3.5), X(4));
            Assert.Equal(3.5, artifact.Minimum, 0.05);
            Assert.Equal(4.5, artifact.Maximum, 0.05);

            answers.Enqueue("No");
            // Moving it 2 s to 5.5–6.5 would overlap 6–7. Answering No to the merge restores
            // 3.5–4.5.
            Drag(Zoom, y, X(4), X(6));
            Assert.Equal(new[] { "Merge Confirmation" }, asked);
            Assert.Equal(3.5, artifact.Minimum, 0.05);
            Assert.Equal(4.5, artifact.Maximum, 0.05);

            // Pressing 2 px inside the right edge grabs that edge. Dragging it to 5.5 resizes the
            // artifact without moving its start, and 3.5–5.5 overlaps nothing, so nothing is
            // asked.
            Drag(Zoom, y, X(artifact.Maximum) - 2, X(5.5));
            Assert.Equal(3.5, artifact.Minimum, 0.05);
            Assert.Equal(5.5, artifact.Maximum, 0.05);
        }

        [Fact]
        public void ContextMenuTypesAndDeletesTheArtifactUnderTheMouse()
        {
            Start();
            // Hovering at 3.5 s on the Fsp lane puts the 3–4 artifact under the mouse before the
            // menu opens.
            Mouse(Zoom, "OnMouseMove", X(3.5), Y(Lane(SignalType.Fsp)), MouseButtons.None);
            var menu = (ContextMenuStrip)Get(form, "contextMenuStrip");
            // The Opening handler is invoked directly; it decides which type items are available
            // for the artifact under the mouse.
            Call(form, "contextMenuStrip_Opening", menu, new CancelEventArgs());
            var items = menu.Items.OfType<ToolStripMenuItem>().ToList();
            var leak = items.Single(i => i.Text == "Near1 Flow leak");
            var swallow = items.Single(i => i.Text == "Near0 Swallow");
            Assert.True(leak.Available);
            Assert.False(swallow.Available);

            var artifact = Artifacts.First(a => a.Minimum == 3);
            leak.PerformClick();
            // The hidden item's handler is invoked directly with the item as sender; the artifact
            // ends with code 2.
            Call(form, "toolStripMenuItemArtifactType_Click", swallow, EventArgs.Empty);
            Assert.Equal(2, artifact.ArtifactCode);

            answers.Enqueue("Yes");
            // Yes to the confirmation removes the artifact both from the list and from the lane's
            // Tag.
            Click(form, "toolStripMenuItemDelete");
            Assert.Equal(new[] { "Delete Confirmation" }, asked);
            Assert.DoesNotContain(artifact, Artifacts);
            Assert.Single((IList)Lane(SignalType.Fsp).Tag);

            // Delete with no artifact under the mouse asks nothing and deletes nothing.
            Mouse(Zoom, "OnMouseMove", X(9), Y(Lane(SignalType.Fsp)), MouseButtons.None);
            // At 9 s no artifact remains under the mouse, so asked still holds only the one
            // confirmation.
            Click(form, "toolStripMenuItemDelete");
            Assert.Single(asked);
            Assert.Single((IList)Lane(SignalType.Fsp).Tag);
        }

        [Fact]
        public void CursorShowsEachSignalsValueAtTheMouse()
        {
            Start();
            Mouse(Zoom, "OnMouseMove", X(5), Y(Lane(SignalType.Pes)), MouseButtons.None);
            var signals = (Signals)Get(form, "signals");
            // The time is read back from the rounded pixel, so the test checks the same time the
            // cursor uses.
            XAxis.CoordToValue(X(5), out var time, false, true);
            // Index is samples since the start minus 100. At 5 s that gives 1000 − 100 = 900, and
            // the label must lie within samples 899 to 901.
            var i = (int)Math.Round(time * 200) - 100;
            Assert.Equal(6, Zoom.ViewXY.SampleDataSeries.Count);
            foreach (var series in Zoom.ViewXY.SampleDataSeries)
            {
                // Each series keeps its cursor marker in Tag.
                var marker = (SeriesEventMarker)series.Tag;
                Assert.True(marker.Visible);
                // The first word of the lane title is the signal's enum name, as in "Fsp (".
                var title = Zoom.ViewXY.YAxes[series.AssignYAxisIndex].Title.Text.Split(' ')[0];
                var near = signals[(SignalType)Enum.Parse(typeof(SignalType), title)].Skip(i - 1).Take(3).ToList();
                Assert.InRange(Double.Parse(marker.Label.Text), near.Min() - 0.001, near.Max() + 0.001);
            }
        }

        [Fact]
        public void ConfigDialogTabsAndEditsUpdateTheCharts()
        {
            Start();
            Click(form, "toolStripMenuItemConfigShowDialog");
            var dialog = (FormConfig)Get(form, "formConfig");
            // Clicking the page label selects that page and sets the dialog caption.
            Call(Get(dialog, "labelEsophagealPressure"), "OnClick", EventArgs.Empty);
            Assert.Equal("Configuration Parameters - Esophageal Pressure (Pes)", dialog.Text);
            Assert.True(((Control)Get(dialog, "groupPanelEsophagealPressure")).Visible);

            ((CheckBox)Get(dialog, "checkBoxEsophagealPressureVisible")).Checked = false;
            ((ComboBox)Get(dialog, "comboBoxEsophagealPressureFilterOrder")).SelectedIndex = 1;
            ((CheckBox)Get(dialog, "checkBoxSpirometryFlowFilterEnabled")).Checked = false;
            ((NumericUpDown)Get(dialog, "numericUpDownSpirometryFlowTriggerThreshold")).Value = 50000;
            ((NumericUpDown)Get(dialog, "numericUpDownMiscellaneousSampleIgnoreCount")).Value = 300;
            ((Button)Get(dialog, "buttonUpdate")).PerformClick();

            // The fit is that of the Pes signal as the new settings give it.
            var measurements = (Measurements)Get(form, "measurements");
            // The expected fit is computed anew from the raw measurements and the updated
            // configuration. Only type and time of each trigger are compared.
            var expected = SigmoidFit.Compute(Signals.FromMeasurements(measurements, Configuration), Configuration).Triggers;
            var fitted = ((ISigmoidFit)Get(form, "sigmoidFit")).Triggers;
            Assert.NotEmpty(fitted);
            Assert.Equal(expected.Select(t => (t.TriggerType, t.Timestamp)), fitted.Select(t => (t.TriggerType, t.Timestamp)));
            // With the Fsp filter off and 300 samples ignored, Fsp equals the raw Flow column
            // after its first 300 values.
            Assert.Equal(measurements.Skip(300).Select(m => m.Flow), ((Signals)Get(form, "signals"))[SignalType.Fsp]);

            Assert.False(Configuration.GetValue<bool>(ConfigParam.EsophagealPressureVisible));
            Assert.Equal("tabPanelEsophagealPressure", Configuration.GetValue<string>(ConfigParam.ActiveTab));
            // Hiding Pes removes its lane, leaving five, and clears its axis field.
            Assert.Equal(5, Zoom.ViewXY.YAxes.Count);
            Assert.Null(Lane(SignalType.Pes));
            Assert.Equal("Fsp (0)", Lane(SignalType.Fsp).Title.Text);
            // Both artifacts survive the update.
            Assert.Equal(2, Artifacts.Count);
            Assert.Equal(2, ((IList)Lane(SignalType.Fsp).Tag).Count);
        }

        [Fact]
        public void ResizeBySignalMenuAndAxisDoubleClickFitsTheVisibleData()
        {
            Start();
            var signals = (Signals)Get(form, "signals");
            var fsp = Lane(SignalType.Fsp);
            // The range is squashed first, so the fit has to change it.
            fsp.SetRange(-1, 1);
            Click(form, "toolStripMenuItemConfigResizeSpirometryFlow");
            // With index = t × 200 − 100, the span 2–12 s covers indexes 300 to 2300, that is 2001
            // samples.
            var visible = signals[SignalType.Fsp].Skip(300).Take(2001).ToList();
            Assert.Equal(new[] { visible.Min(), visible.Max() }, new[] { fsp.Minimum, fsp.Maximum });
            // The new maximum is also stored in the configuration.
            Assert.Equal(visible.Max(), Configuration.GetValue<double>(ConfigParam.SpirometryFlowMaximumY));

            var pes = Lane(SignalType.Pes);
            pes.SetRange(-1, 1);
            // x = 40 lies in the chart's left margin, where the axes are drawn, at the height of
            // the Pes lane.
            Mouse(Zoom, "OnMouseDoubleClick", 40, Y(pes), MouseButtons.Left, 2);
            visible = signals[SignalType.Pes].Skip(300).Take(2001).ToList();
            Assert.Equal(new[] { visible.Min(), visible.Max() }, new[] { pes.Minimum, pes.Maximum });
        }

        [Fact]
        public void SaveWritesTheFilesWithRotatedBackupsAndClosingAsksToSave()
        {
            var path = Start();
            var cfg = Path.ChangeExtension(path, "cfg");
            // The first save already leaves a .001 backup beside both the .cfg and the .art.
            Click(form, "toolStripMenuItemFileSave");
            Assert.True(File.Exists(cfg + ".001"));
            Assert.True(File.Exists(Path.ChangeExtension(path, "art") + ".001"));
            Assert.Contains("XAxisMaximum=12", File.ReadAllLines(cfg));
            Assert.Equal(2, File.ReadAllLines(Path.ChangeExtension(path, "art")).Length);

            // Each further save adds the next number, until BackupFileCount limits how many are
            // kept.
            Click(form, "toolStripMenuItemFileSave");
            Assert.True(File.Exists(cfg + ".002"));
            Configuration.SetValue(ConfigParam.BackupFileCount, 1);
            Click(form, "toolStripMenuItemFileSave");
            // With the count at 1, a third save keeps .001 and leaves no .002.
            Assert.True(File.Exists(cfg + ".001"));
            Assert.False(File.Exists(cfg + ".002"));
            // Saving asks nothing.
            Assert.Empty(asked);

            // Changing the span makes closing ask to save. Answering No closes without writing, so
            // the .cfg still ends the span at 12.
            XAxis.SetRange(3, 5);
            answers.Enqueue("No");
            form.Close();
            Assert.Equal(new[] { "Save Confirmation" }, asked);
            Assert.Contains("XAxisMaximum=12", File.ReadAllLines(cfg));
        }

        [Fact]
        public void ExportWritesTheTablesIntoTheChosenFolder()
        {
            Start();
            var export = Path.Combine(dir, "export");
            Directory.CreateDirectory(export);
            // The folder dialog starts at ExportPath, and the timer accepts it with OK.
            SetSetting("ExportPath", export);
            Click(form, "toolStripMenuItemFileExport");
            // Two artifacts give three lines in the artifacts table.
            Assert.Equal(3, File.ReadAllLines(Path.Combine(export, "run.artifacts.csv")).Length);
            Assert.Contains(File.ReadAllLines(Path.Combine(export, "run.triggers.csv")), l => l.Contains(",Frip,Inspiration,"));
        }

        [Fact]
        public void RecordingWithoutAirwayPressureHidesItsLaneAndChoice()
        {
            // Built by hand instead of with Start, so no .art exists and the .cfg picks Frip as
            // the overview signal.
            form = new FormMain();
            form.Show();
            var path = WriteRecording(dir, "nopaw.csv", false);
            var config = Config.Default();
            config.SetValue(ConfigParam.MiscellaneousOverviewSignal, SignalType.Frip);
            Config.Save(Path.ChangeExtension(path, "cfg"), config);
            Open(path);
            // With Paw all zeros, opening turns the Paw setting off and leaves five lanes.
            Assert.False(Configuration.GetValue<bool>(ConfigParam.Paw));
            Assert.Equal(5, Zoom.ViewXY.YAxes.Count);
            Assert.Null(Lane(SignalType.Paw));
            Assert.StartsWith("Frip", Over.ViewXY.YAxes[0].Title.Text);

            Click(form, "toolStripMenuItemConfigShowDialog");
            var dialog = (FormConfig)Get(form, "formConfig");
            // The config dialog disables the airway pressure page and leaves Paw out of the
            // overview choices.
            Assert.False(((Control)Get(dialog, "tabPanelAirwayPressure")).Enabled);
            var overview = (ComboBox)Get(dialog, "comboBoxMiscellaneousOverviewSignal");
            Assert.DoesNotContain("Paw", overview.Items.Cast<string>());
            Assert.Equal("Frip", overview.SelectedItem);
        }
    }
}
