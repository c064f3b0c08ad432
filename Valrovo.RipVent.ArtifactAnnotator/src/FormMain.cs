/*
 * Main window of a WinForms tool for marking artifact intervals on recorded breathing signals. It
 * loads a measurement data set with its configuration and artifacts, derives signals, triggers and
 * a sigmoid fit from it, and shows them on two LightningChart charts. The overview chart draws one
 * chosen signal over the whole recording, with a draggable band that drives the X range of the
 * zoom chart. The zoom chart stacks one Y axis per visible signal, with trigger markers, a cursor
 * readout and artifact annotations. Zoom-chart mouse handlers run a small state machine to draw,
 * edit and retype artifacts, and Save writes the config, artifacts and fit next to the data file
 * after rotating numbered backups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Arction.WinForms.Charting;
using Arction.WinForms.Charting.Annotations;
using Arction.WinForms.Charting.Axes;
using Arction.WinForms.Charting.EventMarkers;
using Arction.WinForms.Charting.SeriesXY;
using Arction.WinForms.Charting.Titles;
using Arction.WinForms.Charting.Views.ViewXY;
using Valrovo.RipVent.Automation;
using Valrovo.RipVent.Common;

namespace Valrovo.RipVent.ArtifactAnnotator
{
    public class FormMain : Form
    {
        #region Members

        /// <summary>
        /// Set by every user edit (axis ranges, config changes, artifact edits) and cleared after a
        /// successful load or save; Save(true) asks the user only while it is set.
        /// </summary>
        private bool isDirty = false;
        /// <summary>
        /// The modeless configuration dialog, or null when it is closed; at most one instance
        /// exists because the open handler only creates it while this is null.
        /// </summary>
        private FormConfig formConfig = null;

        /// <summary>
        /// Shared configuration that holds signal visibility and the saved axis ranges; the chart
        /// range handlers write back into it, and Save persists it to the .cfg file.
        /// </summary>
        private IConfig config = null;
        /// <summary>
        /// Derived from measurements and config by ComputeData, so it must be recomputed after any
        /// config change that affects signal processing.
        /// </summary>
        private Signals signals = null;
        private Triggers triggers = null;
        /// <summary>
        /// Artifact collection of the loaded data set; only the elements that are Artifact
        /// instances are added to or removed from the charts.
        /// </summary>
        private Artifacts artifacts = null;
        /// <summary>
        /// Cached fit; loaded from or saved to its own file beside the data set, and
        /// ComputeTriggers needs it non-null.
        /// </summary>
        private ISigmoidFit sigmoidFit = null;
        private Measurements measurements = null;
        /// <summary>
        /// First measurement time of the loaded data set, taken by ComputeData.
        /// </summary>
        private DateTime timestamp = DateTime.MinValue;

        /// <summary>
        /// State of the zoom-chart mouse interaction; MouseDown leaves None, MouseUp and the
        /// context menu's Closed event return to None.
        /// </summary>
        private enum ArtifactAction
        {
            None   = 0,
            /// <summary>
            /// A new artifact is being dragged out from beginTime to the pointer.
            /// </summary>
            Create = 1,
            /// <summary>
            /// An existing artifact under the pointer is being edited; its prior state is kept in
            /// selectedState for reverting.
            /// </summary>
            Modify = 2,
            /// <summary>
            /// The context menu is open; MouseMove then stops re-selecting the artifact under the
            /// pointer, so the menu acts on the artifact it opened for.
            /// </summary>
            Menu   = 3
        }

        /// <summary>
        /// Pixel range of an axis on the zoom chart, used to hit-test mouse positions against
        /// signal plot areas.
        /// </summary>
        private class AxisCoordRange
        {
            public int Minimum { get; private set; }
            public int Maximum { get; private set; }

            public void Update(int min, int max)
            {
                this.Minimum = min;
                this.Maximum = max;
            }
        }

        /// <summary>
        /// Tag stored on each artifact-type menu item: the code to assign and the category the item
        /// is limited to (None means every category).
        /// </summary>
        private struct MenuItemTag
        {
            public MenuItemTag(int code, ArtifactCategory category)
            {
                this.ArtifactCode = code;
                this.ArtifactCategory = category;
            }

            public int ArtifactCode { get; set; }
            public ArtifactCategory ArtifactCategory { get; set; }
        }

        #endregion

        #region Chart Objects

        private LightningChartUltimate chartOver = null;
        private LightningChartUltimate chartZoom = null;

        private AxisY yAxisOver = null;
        private AxisX xAxisZoom = null;
        private AxisY yAxisZoomFsp = null;
        private AxisY yAxisZoomPaw = null;
        private AxisY yAxisZoomPes = null;
        private AxisY yAxisZoomFrip = null;
        private AxisY yAxisZoomFrc = null;
        private AxisY yAxisZoomFab = null;

        private SampleDataSeries seriesZoomFsp = null;
        private SampleDataSeries seriesZoomPaw = null;
        private SampleDataSeries seriesZoomPes = null;
        private SampleDataSeries seriesZoomFrip = null;
        private SampleDataSeries seriesZoomFrc = null;
        private SampleDataSeries seriesZoomFab = null;

        private LineSeriesCursor cursor = null;

        private EventMarkerTitle markerTitle = null;
        private SeriesMarkerPointShapeStyle markerInspiration = null;
        private SeriesMarkerPointShapeStyle markerExpiration = null;
        private SeriesMarkerPointShapeStyle markerInspirationAuto = null;
        private SeriesMarkerPointShapeStyle markerExpirationAuto = null;

        /// <summary>
        /// Maps each signal to its index in the zoom chart's YAxes, or -1 when the signal is
        /// hidden; rebuilt by CreateZoomSeries.
        /// </summary>
        private IReadOnlyDictionary<SignalType, int> dictSignalToAxis = null;
        /// <summary>
        /// Pixel Y range of each signal's axis, refreshed by UpdateAxisToScreenMappings; these five
        /// signals are the ones InsideSignal can report.
        /// </summary>
        private IReadOnlyDictionary<SignalType, AxisCoordRange> dictSignalToCoord = null;
        /// <summary>
        /// Pixel X range of the zoom chart's plot area, paired with dictSignalToCoord for
        /// hit-testing.
        /// </summary>
        private AxisCoordRange xAxisCoordRange = null;

        /// <summary>
        /// Band on the overview chart marking the zoom chart's X range; it and its two knobs exist
        /// only while a data set is loaded.
        /// </summary>
        private Band bandZoom = null;
        private ChartEventMarker knobZoomLeft = null;
        private ChartEventMarker knobZoomRight = null;

        #endregion

        /// <summary>
        /// Artifact under the pointer while idle, or the one being created or modified; MouseDown,
        /// the context menu and Delete all act on it.
        /// </summary>
        private Artifact selected = null;
        /// <summary>
        /// Start time in seconds of an artifact being created, fixed at MouseDown.
        /// </summary>
        private double beginTime;
        /// <summary>
        /// Snapshot from Artifact.Save taken when a modification starts, passed to Restore if the
        /// edit is rejected.
        /// </summary>
        private string selectedState = null;
        private ArtifactAction artifactAction = ArtifactAction.None;

        #region Methods

        /// <summary>
        /// The charts are created before the zoom series because CreateZoomSeries needs xAxisZoom;
        /// the empty config and artifact set let that step and later unload calls run before any
        /// file is opened.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            this.SetFormTitle(null);
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            this.config = Config.Empty();
            this.artifacts = Artifacts.Empty();

            this.LoadArtifactTypes();
            this.CreateOverChart();
            this.CreateZoomChart();

            this.CreateZoomSeries();
            // Hands both charts to Artifact after they exist, so artifacts can attach their
            // annotations to them.
            Artifact.SetCharts(this.chartOver, this.chartZoom);
        }

        /// <summary>
        /// Builds the window caption from a fixed product name and the executing assembly version,
        /// and appends the data file name without extension when a path is given; a path ending in
        /// run.csv adds " - run".
        /// </summary>
        private void SetFormTitle(string path)
        {
            var title = new StringBuilder();
            title.Append("RIP Ventilator Project");
            title.Append(" - Artifact Annotator (v ");
            title.Append(Assembly.GetExecutingAssembly().GetName().Version);
            title.Append(')');
            if (!String.IsNullOrWhiteSpace(path))
            {
                title.Append(" - ");
                title.Append(Path.GetFileNameWithoutExtension(path));
            }
            this.Text = title.ToString();
        }

        /// <summary>
        /// Offers to save unsaved changes; Save(true) does nothing when isDirty is false.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Save(true);
        }

        /// <summary>
        /// Locks the charts, the File and Configuration menus and the config dialog around the long
        /// sigmoid fit computation.
        /// </summary>
        private void UserInterfaceEnabled(bool enabled)
        {
            this.chartOver.Enabled = enabled;
            this.chartZoom.Enabled = enabled;
            this.toolStripMenuItemFile.Enabled = enabled;
            this.toolStripMenuItemConfig.Enabled = enabled;
            
            if (this.formConfig != null)
            {
                this.formConfig.Enabled = enabled;
            }
        }

        /// <summary>
        /// Opens a measurement CSV. Pending changes of the current data set are offered for saving
        /// first, because the clean-up that follows discards them. Before reading, the old fit,
        /// artifacts, band, zoom series and overview samples are all removed, so a failed read
        /// leaves empty charts and an empty config.
        /// </summary>
        private void toolStripMenuItemFileOpen_Click(object sender, EventArgs e)
        {
            this.Save(true);

            // If file open results in parsing error, exception will be thrown before overwriting existing settings
            var path = Properties.Settings.Default.DataPath;
            if (!String.IsNullOrWhiteSpace(path))
            {
                // Preselects the last successfully opened file, which is stored in the user
                // settings.
                this.openFileDialog.InitialDirectory = Path.GetDirectoryName(path);
                this.openFileDialog.FileName = path;
            }
            if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.chartOver.BeginUpdate();
                this.chartZoom.BeginUpdate();

                path = this.openFileDialog.FileName;
                this.toolStripStatusLabel.Text = String.Format("Loading \"{0}\"", Path.GetFileName(path));
                this.sigmoidFit = null;
                this.UnloadArtifacts();
                this.DeleteZoomBand();
                this.DeleteZoomSeries();
                this.chartOver.ViewXY.SampleDataSeries[0].Clear();
                this.SetFormTitle(null);

                var success = false;
                if (!this.ReadFiles(path))
                {
                    this.config = Config.Empty();
                    // Rebuilds the zoom axes from the empty config so the chart has a consistent
                    // layout after a failed read.
                    this.CreateZoomSeries();
                }
                else
                {
                    success = true;
                    this.isDirty = false;
                    this.SetFormTitle(path);
                    // The path is only remembered after a successful read, since Save and Export
                    // derive their file paths from it.
                    Properties.Settings.Default.DataPath = path;
                    Properties.Settings.Default.Save();

                    // Markers must exist before UpdateTriggers draws them, and the airway pressure
                    // check must run before CreateZoomSeries because it can hide the Paw axis.
                    this.InitMarkers();
                    this.UpdateAirwayPressureConfig();
                    if (this.formConfig != null)
                    {
                        this.formConfig.Initialize(config);
                    }
                    Artifact.SetMinSize(this.config.GetValue<double>(ConfigParam.MinimumArtifactDuration));
                    // The band must exist before UpdateChart, since LoadChartData and
                    // EnabledChartEvents use the band and its knobs without null checks.
                    this.CreateZoomBand();
                    this.CreateZoomSeries();
                    this.UpdateChart();
                    // Artifacts are loaded after the zoom series so that the signal-to-axis
                    // mapping they use points at the new axes.
                    this.LoadArtifacts();

                    // The fit is read from its cache file beside the data set; only when none is
                    // found is it computed, which can take long, and then written back.
                    path = SigmoidFit.PathFromDataSet(path);
                    this.sigmoidFit = SigmoidFit.Load(path);
                    if (this.sigmoidFit == null)
                    {
                        this.sigmoidFit = this.ComputeSigmoidFit();
                        SigmoidFit.Save(path, this.sigmoidFit);
                    }
                    // Runs last because ComputeTriggers replaces the Pes triggers with those of
                    // the fit.
                    this.UpdateTriggers();
                }

                this.toolStripMenuItemConfig.Enabled = success;
                this.toolStripMenuItemFileSave.Enabled = success;
                this.toolStripMenuItemFileExport.Enabled = success;

                this.toolStripStatusLabel.Text = String.Empty;
                this.chartOver.EndUpdate();
                this.chartZoom.EndUpdate();
                // Pixel mappings are taken only after both charts leave update mode, so they
                // reflect the new axis layout.
                this.UpdateAxisToScreenMappings();
            }
        }

        private void toolStripMenuItemFileSave_Click(object sender, EventArgs e)
        {
            // Enabled only when new data set successfully loaded
            this.Save();
        }

        /// <summary>
        /// Writes export files for the loaded data set into a folder the user picks; the folder is
        /// remembered for the next export, and a failure is reported with the error text from
        /// Export.
        /// </summary>
        private void toolStripMenuItemFileExport_Click(object sender, EventArgs e)
        {
            var path = Properties.Settings.Default.DataPath;
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.ExportPath))
            {
                this.folderBrowserDialog.SelectedPath = Properties.Settings.Default.ExportPath;
            }
            if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                var pathBase = this.folderBrowserDialog.SelectedPath;
                Properties.Settings.Default.ExportPath = pathBase;
                Properties.Settings.Default.Save();

                if (!Export.CreateExportFiles(pathBase, path, this.measurements, this.signals, this.triggers, this.artifacts, this.config, out string error))
                {
                    MessageBox.Show(this, error, "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the configuration dialog without blocking, placed toward the lower right of the
        /// main window but never left of or above its top-left corner. Example: a form at X 100
        /// with width 1000 and a dialog 300 wide gives X = max(100, 760) = 760.
        /// </summary>
        private void toolStripMenuItemConfigOpenDialog_Click(object sender, EventArgs e)
        {
            if (this.formConfig == null)
            {
                this.formConfig = new FormConfig(this.config);
                this.formConfig.FormClosed += FormConfig_FormClosed;
                this.formConfig.UpdateConfig += FormConfig_UpdateConfig;
                var x = Math.Max(this.Location.X, this.Location.X + this.Width - this.formConfig.Width - 40);
                var y = Math.Max(this.Location.Y, this.Location.Y + this.Height - this.formConfig.Height - 80);
                this.formConfig.Location = new Point(x, y);
                this.formConfig.Show(this);
            }
        }

        /// <summary>
        /// Disposing and clearing the field lets the menu item open a fresh dialog next time.
        /// </summary>
        private void FormConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.formConfig.Dispose();
            this.formConfig = null;
        }

        /// <summary>
        /// Applies the dialog's settings. The visibility comparison must run before the values are
        /// copied, because afterwards both configs would agree and the zoom axes would not be
        /// rebuilt. Only parameters listed in FormConfig.ConfigParams and present in the dialog's
        /// config are copied, as strings.
        /// </summary>
        private void FormConfig_UpdateConfig(object sender, EventArgs e)
        {
            var configChanged = this.HasSignalVisibilityChanged(this.config, this.formConfig.Config);

            foreach (var param in FormConfig.ConfigParams)
            {
                if (this.formConfig.Config.Contains(param))
                {
                    this.config.SetValue(param, formConfig.Config.GetValue<string>(param));
                }
            }

            // The fit is recomputed only when the new parameters need it, from the signals they give.
            if (SigmoidFit.NeedToRecompute(this.config, this.sigmoidFit))
            {
                this.ComputeData();
                this.sigmoidFit = this.ComputeSigmoidFit();
            }

            this.OnConfigChanged(configChanged);
        }

        /// <summary>
        /// Reapplies the config to both charts. When signal visibility changed, artifacts are
        /// detached, the zoom axes rebuilt and the artifacts reattached so they land on the new
        /// axis indices; then signals, chart data and triggers are refreshed.
        /// </summary>
        private void OnConfigChanged(bool recreateSeries)
        {
            this.isDirty = true;
            Artifact.SetMinSize(this.config.GetValue<double>(ConfigParam.MinimumArtifactDuration));

            this.chartOver.BeginUpdate();
            this.chartZoom.BeginUpdate();
            if (recreateSeries)
            {
                this.UnloadArtifacts();
                this.DeleteZoomSeries();
                this.CreateZoomSeries();
                this.LoadArtifacts();
            }
            this.UpdateChart();
            this.UpdateTriggers();
            this.chartOver.EndUpdate();
            this.chartZoom.EndUpdate();

            this.UpdateAxisToScreenMappings();
        }

        /// <summary>
        /// Shows a resize entry only for signals that currently have an axis on the zoom chart.
        /// </summary>
        private void toolStripMenuItemConfig_DropDownOpening(object sender, EventArgs e)
        {
            this.toolStripMenuItemConfigResizeSpirometryFlow.Visible = this.config.GetValue<bool>(ConfigParam.SpirometryFlowVisible);
            this.toolStripMenuItemConfigResizeAirwayPressure.Visible = this.config.GetValue<bool>(ConfigParam.AirwayPressureVisible);
            this.toolStripMenuItemConfigResizeEsophagealPressure.Visible = this.config.GetValue<bool>(ConfigParam.EsophagealPressureVisible);
            this.toolStripMenuItemConfigResizeCombinedRipFlow.Visible = this.config.GetValue<bool>(ConfigParam.CombinedRipFlowVisible);
            this.toolStripMenuItemConfigResizeRibCageRipFlow.Visible = this.config.GetValue<bool>(ConfigParam.RibcageFlowVisible);
            this.toolStripMenuItemConfigResizeAbdomenRipFlow.Visible = this.config.GetValue<bool>(ConfigParam.AbdomenFlowVisible);
        }

        /// <summary>
        /// One handler serves every resize entry; the sender decides which axes are fitted to the
        /// visible data, and "all" fits the overview plus every visible zoom signal. Hidden signals
        /// are skipped because their axis fields are null.
        /// </summary>
        private void toolStripMenuItemConfigResize_Click(object sender, EventArgs e)
        {
            var resizeAll = sender == this.toolStripMenuItemConfigResizeAllSignals;
            var resizeOverview = sender == this.toolStripMenuItemConfigResizeOverviewSignal;
            var resizeFlow = sender == this.toolStripMenuItemConfigResizeSpirometryFlow;
            var resizePressure = sender == this.toolStripMenuItemConfigResizeAirwayPressure;
            var resizeEsoph = sender == this.toolStripMenuItemConfigResizeEsophagealPressure;
            var resizeCombined = sender == this.toolStripMenuItemConfigResizeCombinedRipFlow;
            var resizeRibcage = sender == this.toolStripMenuItemConfigResizeRibCageRipFlow;
            var resizeAbdomen = sender == this.toolStripMenuItemConfigResizeAbdomenRipFlow;

            if (resizeOverview || resizeAll)
            {
                this.ResizeSignal(this.yAxisOver, this.signals[this.config.GetValue<SignalType>(ConfigParam.MiscellaneousOverviewSignal)]);
            }

            if ((resizeFlow || resizeAll) && this.config.GetValue<bool>(ConfigParam.SpirometryFlowVisible))
            {
                this.ResizeSignal(this.yAxisZoomFsp, this.signals[SignalType.Fsp]);
            }
            if ((resizePressure || resizeAll) && this.config.GetValue<bool>(ConfigParam.AirwayPressureVisible))
            {
                this.ResizeSignal(this.yAxisZoomPaw, this.signals[SignalType.Paw]);
            }
            if ((resizeEsoph || resizeAll) && this.config.GetValue<bool>(ConfigParam.EsophagealPressureVisible))
            {
                this.ResizeSignal(this.yAxisZoomPes, this.signals[SignalType.Pes]);
            }
            if ((resizeCombined || resizeAll) && this.config.GetValue<bool>(ConfigParam.CombinedRipFlowVisible))
            {
                this.ResizeSignal(this.yAxisZoomFrip, this.signals[SignalType.Frip]);
            }
            if ((resizeRibcage || resizeAll) && this.config.GetValue<bool>(ConfigParam.RibcageFlowVisible))
            {
                this.ResizeSignal(this.yAxisZoomFrc, this.signals[SignalType.Frc]);
            }
            if ((resizeAbdomen || resizeAll) && this.config.GetValue<bool>(ConfigParam.AbdomenFlowVisible))
            {
                this.ResizeSignal(this.yAxisZoomFab, this.signals[SignalType.Fab]);
            }
        }

        /// <summary>
        /// Unconditional save used by the File menu item.
        /// </summary>
        private void Save()
        {
            this.Save(false);
        }

        /// <summary>
        /// With prompt false it always saves; with prompt true it saves only when there are unsaved
        /// changes and the user agrees. The config and artifact files get rotated backups before
        /// being overwritten; the fit file is written without one.
        /// </summary>
        private void Save(bool prompt)
        {
            if (!prompt || (this.isDirty && this.UserConfirmation("Save", "Do you want to save the modified configuration and/or annotations?")))
            {
                this.isDirty = false;

                var path = Properties.Settings.Default.DataPath;
                var cfgPath = PathUtils.ChangeExtension(path, "cfg");
                var artPath = PathUtils.ChangeExtension(path, "art");
                var sigPath = SigmoidFit.PathFromDataSet(Properties.Settings.Default.DataPath);

                this.BackupFiles(cfgPath);
                this.BackupFiles(artPath);
                
                Config.Save(cfgPath, this.config);
                Artifacts.Save(artPath, this.artifacts);
                SigmoidFit.Save(sigPath, this.sigmoidFit);
            }
        }

        /// <summary>
        /// Rotates numbered backups of a file. Every backup numbered from the retention limit
        /// upward is deleted first, then each one moves up by one and the current file becomes
        /// .001. Example with limit 3: .003, .004 and so on are deleted until a number is missing,
        /// then .002 is copied to .003, .001 to .002 and the file to .001. A limit of zero or less
        /// deletes .001 upward and keeps no copies.
        /// </summary>
        private void BackupFiles(string path)
        {
            var limit = this.config.GetValue<int>(ConfigParam.BackupRetentionLimit);
            var index = Math.Max(limit, 1);
            while (true)
            {
                var arcPath = this.AddBackupIndex(path, index);
                if (!File.Exists(arcPath))
                {
                    break;
                }
                File.Delete(arcPath);
                index += 1;
            }

            if (limit > 0)
            {
                var arcPrev = this.AddBackupIndex(path, limit);

                for (var i = limit - 1; i > 0; --i)
                {
                    var arcPath = this.AddBackupIndex(path, i);
                    this.CopyFileIfExists(arcPath, arcPrev);
                    arcPrev = arcPath;
                }

                this.CopyFileIfExists(path, arcPrev);
            }
        }

        /// <summary>
        /// Copies with overwrite; a missing source leaves the destination untouched, so gaps in the
        /// backup numbers are carried along rather than filled.
        /// </summary>
        private void CopyFileIfExists(string src, string dst)
        {
            if (!File.Exists(src))
            {
                return;
            }
            File.Copy(src, dst, true);
        }

        /// <summary>
        /// Airway pressure counts as present if any sample is non-zero; without it the signal is
        /// hidden and its amplification and calibration flags are cleared.
        /// </summary>
        private void UpdateAirwayPressureConfig()
        {
            if (this.DoesAirwayPressureExist())
            {
                this.config.SetValue(ConfigParam.AirwayPressureCalibrationFlag, true);
            }
            else
            {
                this.config.SetValue(ConfigParam.AirwayPressureCalibrationFlag, false);
                this.config.SetValue(ConfigParam.AirwayPressureVisible, false);
                this.config.SetValue(ConfigParam.AirwayPressureAmplification, false);
            }
        }

        /// <summary>
        /// Signals must be recomputed before chart data is loaded, since LoadChartData reads them.
        /// </summary>
        private void UpdateChart()
        {
            this.ComputeData();
            this.LoadChartData();
        }

        private void UpdateTriggers()
        {
            this.ComputeTriggers();
            this.LoadEventMarkers();
        }

        private void UpdateArtifacts()
        {
            this.UnloadArtifacts();
            this.LoadArtifacts();
        }

        /// <summary>
        /// Compares the parameter as a boolean in both configs; used only for the visibility flags.
        /// </summary>
        private bool HasConfigParamChanged(IConfig configCurrent, IConfig configUpdated, ConfigParam param)
        {
            return configCurrent.GetValue<bool>(param) != configUpdated.GetValue<bool>(param);
        }

        private bool HasSignalVisibilityChanged(IConfig configCurrent, IConfig configUpdated)
        {
            return this.HasConfigParamChanged(configCurrent, configUpdated, ConfigParam.SpirometryFlowVisible) ||
                this.HasConfigParamChanged(configCurrent, configUpdated, ConfigParam.AirwayPressureVisible) ||
                this.HasConfigParamChanged(configCurrent, configUpdated, ConfigParam.EsophagealPressureVisible) ||
                this.HasConfigParamChanged(configCurrent, configUpdated, ConfigParam.RibcageFlowVisible) ||
                this.HasConfigParamChanged(configCurrent, configUpdated, ConfigParam.AbdomenFlowVisible) ||
                this.HasConfigParamChanged(configCurrent, configUpdated, ConfigParam.CombinedRipFlowVisible);
        }

        private string AddBackupIndex(string path, int index)
        {
            return path + '.' + index.ToString("000");
        }

        /// <summary>
        /// The factory passed to LoadUtils makes loaded artifacts Artifact instances, which the
        /// chart load and unload loops require. Config, artifacts and measurements are replaced
        /// only on success; on failure the loader's message is shown and the current values are
        /// kept.
        /// </summary>
        private bool ReadFiles(string path)
        {
            var loadUtils = new LoadUtils((n, x, s, c) => Artifact.Create(n, x, s, c));
            if (loadUtils.ReadFiles(path))
            {
                this.config = loadUtils.Configuration;
                this.artifacts = loadUtils.Artifacts;
                this.measurements = loadUtils.Measurements;
                return true;
            }

            MessageBox.Show(this, loadUtils.ErrorMessage, loadUtils.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Returns false for an empty measurement list.
        /// </summary>
        private bool DoesAirwayPressureExist()
        {
            foreach (var measure in this.measurements)
            {
                if (measure.AirwayPressure != 0d)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Requires at least one measurement, because it reads the first one's time.
        /// </summary>
        private void ComputeData()
        {
            this.timestamp = this.measurements[0].Time;
            this.signals = Signals.FromMeasurements(this.measurements, this.config);
        }

        /// <summary>
        /// The triggers found on the signals are kept, except that the Pes entry is replaced by the
        /// triggers of the sigmoid fit, which must therefore already be set.
        /// </summary>
        private void ComputeTriggers()
        {
            this.triggers = Triggers.FromSignal(this.signals, this.config);
            this.triggers.Replace(SignalType.Pes, this.sigmoidFit.Triggers, true);
        }

        /// <summary>
        /// The fit runs synchronously on the UI thread, so the interface is locked for its
        /// duration.
        /// </summary>
        private ISigmoidFit ComputeSigmoidFit()
        {
            this.UserInterfaceEnabled(false);
            var fit = SigmoidFit.Compute(this.signals, this.config);
            this.UserInterfaceEnabled(true);
            return fit;
        }

        /// <summary>
        /// The overview chart uses the same margins as the zoom chart, and all mouse zoom and pan
        /// actions are off, so its X range changes only through the band. It stays disabled until
        /// LoadChartData enables it.
        /// </summary>
        private void CreateOverChart()
        {
            this.chartOver = new LightningChartUltimate();
            this.chartOver.BeginUpdate();
            this.chartOver.Parent = this.panelOver;
            this.chartOver.Dock = DockStyle.Fill;
            this.chartOver.Name = "chartOverview";
            this.chartOver.Title.Visible = false;

            var chart = this.chartOver.ViewXY;
            chart.LegendBoxes.Clear();
            chart.AxisLayout.AutoAdjustMargins = false;
            chart.Margins = new Padding(80, 10, 20, 40);
            chart.ZoomPanOptions.MultiTouchZoomEnabled = false;
            chart.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
            chart.ZoomPanOptions.RightMouseButtonAction = MouseButtonAction.None;
            chart.ZoomPanOptions.RightToLeftZoomAction = RightToLeftZoomActionXY.None;

            this.yAxisOver = chart.YAxes[0];
            this.yAxisOver.Title.Text = Signals.GetSignalTitle(SignalType.Fsp);

            var xAxis = chart.XAxes[0];
            xAxis.Title.Visible = false;
            xAxis.MouseInteraction = false;
            xAxis.ScrollMode = XAxisScrollMode.None;

            var series = new SampleDataSeries(chart, xAxis, this.yAxisOver);
            series.MouseInteraction = false;
            chart.SampleDataSeries.Add(series);

            this.chartOver.Enabled = false;
            this.chartOver.ColorTheme = ColorTheme.Light;
            this.chartOver.RenderOptions.AntiAliasLevel = 8;
            this.chartOver.RenderOptions.FontsQuality = FontsRenderingQuality.Default;
            this.chartOver.RenderOptions.LineAAType2D = LineAntiAliasingType.QLAA;

            this.SetSignalStyle(this.yAxisOver, series, Color.Gray);
            this.chartOver.EndUpdate();
        }

        /// <summary>
        /// Detaches artifacts and the band before disposing the chart, and leaves the field null.
        /// </summary>
        private void DeleteOverChart()
        {
            if (this.chartOver != null)
            {
                this.chartOver.BeginUpdate();
                this.UnloadArtifacts();

                this.chartOver.Visible = false;
                this.chartOver.ViewXY.Bands.Clear();
                this.chartOver.ViewXY.SampleDataSeries[0].Clear();
                this.chartOver.EndUpdate();

                this.panelOver.Controls.Remove(this.chartOver);
                this.chartOver.Dispose();
                this.chartOver = null;
            }
        }

        /// <summary>
        /// The zoom chart owns the shared X axis, the vertical cursor line and the artifact context
        /// menu; its Y axes are added later by CreateZoomSeries.
        /// </summary>
        private void CreateZoomChart()
        {
            this.chartZoom = new LightningChartUltimate();
            this.chartZoom.BeginUpdate();
            this.chartZoom.Parent = this.panelZoom;
            this.chartZoom.Dock = DockStyle.Fill;
            this.chartZoom.Name = "chartDetails";
            this.chartZoom.Title.Visible = false;
            this.chartZoom.ContextMenuStrip = this.contextMenuStrip;

            var chart = this.chartZoom.ViewXY;
            chart.LegendBoxes.Clear();
            chart.AxisLayout.AutoAdjustMargins = false;
            chart.Margins = new Padding(80, 10, 20, 40);
            chart.ZoomPanOptions.MultiTouchZoomEnabled = false;
            chart.ZoomPanOptions.LeftMouseButtonAction = MouseButtonAction.None;
            chart.ZoomPanOptions.RightMouseButtonAction = MouseButtonAction.None;
            chart.ZoomPanOptions.RightToLeftZoomAction = RightToLeftZoomActionXY.None;

            this.xAxisZoom = chart.XAxes[0];
            this.xAxisZoom.Title.Visible = false;
            this.xAxisCoordRange = new AxisCoordRange();

            this.cursor = new LineSeriesCursor(chart, this.xAxisZoom);
            this.cursor.LineStyle.Color = Color.FromArgb(200, Color.Black);
            this.cursor.LineStyle.Width = 3;
            this.cursor.MouseInteraction = false;
            this.cursor.Style = CursorStyle.Line;
            chart.LineSeriesCursors.Add(this.cursor);

            this.chartZoom.Enabled = false;
            this.chartZoom.ColorTheme = ColorTheme.Light;
            this.chartZoom.RenderOptions.AntiAliasLevel = 8;
            this.chartZoom.RenderOptions.FontsQuality = FontsRenderingQuality.Default;
            this.chartZoom.RenderOptions.LineAAType2D = LineAntiAliasingType.QLAA;

            this.chartZoom.EndUpdate();
        }

        /// <summary>
        /// Builds one stacked Y axis and series per visible signal. It relies on DeleteZoomSeries
        /// having nulled the axis and series fields first; otherwise a hidden signal would keep its
        /// old axis and receive an index. Each axis Tag holds the list of artifact annotations
        /// drawn on it.
        /// </summary>
        private void CreateZoomSeries()
        {
            this.chartZoom.BeginUpdate();
            var chart = this.chartZoom.ViewXY;
            chart.YAxes.Clear();
            chart.AxisLayout.YAxesLayout = YAxesLayout.Stacked;

            var created = this.config.GetValue<bool>(ConfigParam.SpirometryFlowVisible);
            if (created)
            {
                this.yAxisZoomFsp = new AxisY(chart);
                this.yAxisZoomFsp.Title.Text = Signals.GetSignalTitle(SignalType.Fsp);
                this.yAxisZoomFsp.Tag = new List<AnnotationXY>();
                chart.YAxes.Add(this.yAxisZoomFsp);

                this.seriesZoomFsp = new SampleDataSeries(chart, this.xAxisZoom, this.yAxisZoomFsp);
                chart.SampleDataSeries.Add(this.seriesZoomFsp);
            }

            created = this.config.GetValue<bool>(ConfigParam.AirwayPressureVisible);
            if (created)
            {
                this.yAxisZoomPaw = new AxisY(chart);
                this.yAxisZoomPaw.Title.Text = Signals.GetSignalTitle(SignalType.Paw);
                this.yAxisZoomPaw.Tag = new List<AnnotationXY>();
                chart.YAxes.Add(this.yAxisZoomPaw);

                this.seriesZoomPaw = new SampleDataSeries(chart, this.xAxisZoom, this.yAxisZoomPaw);
                chart.SampleDataSeries.Add(this.seriesZoomPaw);
            }

            created = this.config.GetValue<bool>(ConfigParam.EsophagealPressureVisible);
            if (created)
            {
                this.yAxisZoomPes = new AxisY(chart);
                this.yAxisZoomPes.Title.Text = Signals.GetSignalTitle(SignalType.Pes);
                this.yAxisZoomPes.Tag = new List<AnnotationXY>();
                chart.YAxes.Add(this.yAxisZoomPes);

                this.seriesZoomPes = new SampleDataSeries(chart, this.xAxisZoom, this.yAxisZoomPes);
                chart.SampleDataSeries.Add(this.seriesZoomPes);
            }

            created = this.config.GetValue<bool>(ConfigParam.CombinedRipFlowVisible);
            if (created)
            {
                this.yAxisZoomFrip = new AxisY(chart);
                this.yAxisZoomFrip.Title.Text = Signals.GetSignalTitle(SignalType.Frip);
                this.yAxisZoomFrip.Tag = new List<AnnotationXY>();
                chart.YAxes.Add(this.yAxisZoomFrip);

                this.seriesZoomFrip = new SampleDataSeries(chart, this.xAxisZoom, this.yAxisZoomFrip);
                chart.SampleDataSeries.Add(this.seriesZoomFrip);
            }

            created = this.config.GetValue<bool>(ConfigParam.RibcageFlowVisible);
            if (created)
            {
                this.yAxisZoomFrc = new AxisY(chart);
                this.yAxisZoomFrc.Title.Text = Signals.GetSignalTitle(SignalType.Frc);
                this.yAxisZoomFrc.Tag = new List<AnnotationXY>();
                chart.YAxes.Add(this.yAxisZoomFrc);

                this.seriesZoomFrc = new SampleDataSeries(chart, this.xAxisZoom, this.yAxisZoomFrc);
                chart.SampleDataSeries.Add(this.seriesZoomFrc);
            }

            created = this.config.GetValue<bool>(ConfigParam.AbdomenFlowVisible);
            if (created)
            {
                this.yAxisZoomFab = new AxisY(chart);
                this.yAxisZoomFab.Title.Text = Signals.GetSignalTitle(SignalType.Fab);
                this.yAxisZoomFab.Tag = new List<AnnotationXY>();
                chart.YAxes.Add(this.yAxisZoomFab);

                this.seriesZoomFab = new SampleDataSeries(chart, this.xAxisZoom, this.yAxisZoomFab);
                chart.SampleDataSeries.Add(this.seriesZoomFab);
            }

            var i = 0;
            // Indices follow the order in which the axes were added above. Example: with only Fsp
            // hidden, Paw gets 0, Pes 1, Frip 2, Frc 3, Fab 4 and Fsp -1.
            this.dictSignalToAxis = new Dictionary<SignalType, int>(6)
            {
                { SignalType.Fsp,  this.yAxisZoomFsp  != null ? i++ : -1 },
                { SignalType.Paw,  this.yAxisZoomPaw  != null ? i++ : -1 },
                { SignalType.Pes,  this.yAxisZoomPes  != null ? i++ : -1 },
                { SignalType.Frip, this.yAxisZoomFrip != null ? i++ : -1 },
                { SignalType.Frc,  this.yAxisZoomFrc  != null ? i++ : -1 },
                { SignalType.Fab,  this.yAxisZoomFab  != null ? i++ : -1 }
            };
            // Artifacts use this mapping to find the axis of their signal, so it must be set
            // before LoadArtifacts.
            Artifact.SetSignalToAxisMapping(this.dictSignalToAxis);

            this.dictSignalToCoord = new Dictionary<SignalType, AxisCoordRange>(5)
            {
                { SignalType.Fsp,  new AxisCoordRange() },
                { SignalType.Paw,  new AxisCoordRange() },
                { SignalType.Pes,  new AxisCoordRange() },
                { SignalType.Frc,  new AxisCoordRange() },
                { SignalType.Fab,  new AxisCoordRange() }
            };

            this.chartZoom.Enabled = false;
            this.chartZoom.ColorTheme = ColorTheme.Light;

            // Styling must precede the marker loop below, which takes each marker's color from its
            // axis title color; null pairs for hidden signals are skipped.
            this.SetSignalStyle(this.yAxisZoomFsp,  this.seriesZoomFsp,  Color.Red);
            this.SetSignalStyle(this.yAxisZoomPaw,  this.seriesZoomPaw,  Color.Red);
            this.SetSignalStyle(this.yAxisZoomPes,  this.seriesZoomPes,  Color.Green);
            this.SetSignalStyle(this.yAxisZoomFrc,  this.seriesZoomFrc,  Color.Blue);
            this.SetSignalStyle(this.yAxisZoomFab,  this.seriesZoomFab,  Color.Blue);
            this.SetSignalStyle(this.yAxisZoomFrip, this.seriesZoomFrip, Color.Blue);

            // Each series gets a value-readout marker kept in its Tag; UpdateCursor moves it and
            // LoadEventMarkers re-adds it after clearing the markers.
            foreach (var series in chart.GetAll2DSeries())
            {
                if (series is SampleDataSeries s)
                {
                    var color = chart.YAxes[s.AssignYAxisIndex].Title.Color;
                    var sem = new SeriesEventMarker(s);
                    sem.ClipInsideGraph = false;
                    sem.HorizontalPosition = SeriesEventMarkerHorizontalPosition.AxisPosition;

                    sem.Label.Color = color;
                    sem.Label.Distance = 5;
                    sem.Label.Font = new Font(sem.Label.Font.FontFamily, 10, FontStyle.Bold);
                    sem.Label.VerticalAlign = AlignmentVertical.Top;

                    sem.MouseInteraction = false;
                    sem.Offset.X = 0;
                    sem.Offset.Y = 0;

                    sem.Symbol.Antialiasing = false;
                    sem.Symbol.BorderColor = color;
                    sem.Symbol.BorderWidth = 3;
                    sem.Symbol.Color1 = Color.Transparent;
                    sem.Symbol.GradientFill = GradientFillPoint.None;
                    sem.Symbol.Height = 9;
                    sem.Symbol.Shape = SeriesMarkerPointShape.Triangle180;
                    sem.Symbol.Width = 9;
                    sem.VerticalPosition = SeriesEventMarkerVerticalPosition.AxisPosition;
                    s.Tag = sem;
                }
            }

            this.chartZoom.EndUpdate();
        }

        /// <summary>
        /// Clears annotations, series and axes from the zoom chart and nulls every axis and series
        /// field, which CreateZoomSeries depends on.
        /// </summary>
        private void DeleteZoomSeries()
        {
            if (this.chartZoom != null)
            {
                this.chartZoom.BeginUpdate();

                this.chartZoom.ViewXY.Annotations.Clear();
                this.chartZoom.ViewXY.SampleDataSeries.Clear();
                this.chartZoom.ViewXY.YAxes.Clear();
                this.chartZoom.EndUpdate();

                this.yAxisZoomFsp = null;
                this.yAxisZoomPaw = null;
                this.yAxisZoomPes = null;
                this.yAxisZoomFrc = null;
                this.yAxisZoomFab = null;
                this.yAxisZoomFrip = null;

                this.seriesZoomFsp = null;
                this.seriesZoomPaw = null;
                this.seriesZoomPes = null;
                this.seriesZoomFrc = null;
                this.seriesZoomFab = null;
                this.seriesZoomFrip = null;
            }
        }

        /// <summary>
        /// Artifacts are detached before the series and axes they are drawn on are removed.
        /// </summary>
        private void DeleteZoomChart()
        {
            if (this.chartZoom != null)
            {
                this.UnloadArtifacts();
                this.DeleteZoomSeries();
                this.panelZoom.Controls.Remove(this.chartZoom);

                this.chartZoom.Dispose();
                this.chartZoom = null;
            }
        }

        /// <summary>
        /// Does nothing for a hidden signal, whose axis and series are null. The sampling frequency
        /// of 200 matches the 0.005 s sample period used elsewhere in this class.
        /// </summary>
        private void SetSignalStyle(AxisY yAxis, SampleDataSeries series, Color color)
        {
            if (yAxis != null && series != null)
            {
                yAxis.Title.Color = color;
                yAxis.Title.Shadow.Style = TextShadowStyle.NoShadow;
                yAxis.Title.MouseInteraction = false;
                
                series.LineStyle.AntiAliasing = LineAntialias.Normal;
                series.LineStyle.Color = color;
                series.LineStyle.Width = 1;
                series.SamplingFrequency = 200;
                series.MouseInteraction = false;
            }
        }

        /// <summary>
        /// Loads samples into both charts with chart events detached, so the range changes caused
        /// by ZoomToFit and by restoring saved ranges do not mark the document dirty or overwrite
        /// the config. Saved axis ranges from the config override the fitted ranges.
        /// </summary>
        private void LoadChartData()
        {
            this.chartOver.BeginUpdate();
            this.chartZoom.BeginUpdate();
            this.EnabledChartEvents(false);

            // Series are shifted right by the sample ignore count times one sample period of
            // 0.005 s. Example: an ignore count of 10 starts the series at 0.05 s.
            var timeOffset = 0.005 * this.config.GetValue<int>(ConfigParam.SampleIgnoreCount);
            var signalType = this.config.GetValue<SignalType>(ConfigParam.MiscellaneousOverviewSignal);

            this.chartOver.ViewXY.SampleDataSeries[0].SamplesDouble = this.signals[signalType];
            this.chartOver.ViewXY.SampleDataSeries[0].FirstSampleTimeStamp = timeOffset;
            this.chartOver.ViewXY.YAxes[0].AutoDivSeparationPercent = 5;
            this.chartOver.ViewXY.YAxes[0].Title.Text = Signals.GetSignalTitle(signalType);

            if (this.config.GetValue<bool>(ConfigParam.SpirometryFlowVisible))
            {
                this.seriesZoomFsp.FirstSampleTimeStamp = timeOffset;
                this.seriesZoomFsp.SamplesDouble = this.signals[SignalType.Fsp];
            }
            if (this.config.GetValue<bool>(ConfigParam.AirwayPressureVisible))
            {
                this.seriesZoomPaw.FirstSampleTimeStamp = timeOffset;
                this.seriesZoomPaw.SamplesDouble = this.signals[SignalType.Paw];
            }
            if (this.config.GetValue<bool>(ConfigParam.EsophagealPressureVisible))
            {
                this.seriesZoomPes.FirstSampleTimeStamp = timeOffset;
                this.seriesZoomPes.SamplesDouble = this.signals[SignalType.Pes];
            }
            if (this.config.GetValue<bool>(ConfigParam.RibcageFlowVisible))
            {
                this.seriesZoomFrc.FirstSampleTimeStamp = timeOffset;
                this.seriesZoomFrc.SamplesDouble = this.signals[SignalType.Frc];
            }
            if (this.config.GetValue<bool>(ConfigParam.AbdomenFlowVisible))
            {
                this.seriesZoomFab.FirstSampleTimeStamp = timeOffset;
                this.seriesZoomFab.SamplesDouble = this.signals[SignalType.Fab];
            }
            if (this.config.GetValue<bool>(ConfigParam.CombinedRipFlowVisible))
            {
                this.seriesZoomFrip.FirstSampleTimeStamp = timeOffset;
                this.seriesZoomFrip.SamplesDouble = this.signals[SignalType.Frip];
            }

            this.chartOver.ViewXY.ZoomToFit();
            this.chartZoom.ViewXY.ZoomToFit();

            this.RestoreAxisRanges();
            this.UpdateAnnotationOrdinates();

            if (this.bandZoom != null)
            {
                // Default min & max to range where samples overlap
                this.bandZoom.MinLimit = 0;
                // The limit is the sample count times 0.005 s; 12000 samples give 60 s.
                this.bandZoom.MaxLimit = this.measurements.Count * 0.005;
                this.bandZoom.UseLimits = true;
                this.xAxisZoom.SetRange(this.bandZoom.ValueBegin, this.bandZoom.ValueEnd);
            }

            this.chartOver.Enabled = true;
            this.chartZoom.Enabled = true;
            this.EnabledChartEvents(true);
            this.chartOver.EndUpdate();
            this.chartZoom.EndUpdate();
        }

        /// <summary>
        /// Removes each artifact's drawing from the charts but keeps it in the collection.
        /// </summary>
        private void UnloadArtifacts()
        {
            foreach (var a in this.artifacts)
            {
                if (a is Artifact artifact)
                {
                    artifact.Remove();
                }
            }
        }

        private void LoadArtifacts()
        {
            foreach (var a in this.artifacts)
            {
                if (a is Artifact artifact)
                {
                    artifact.Add();
                }
            }
        }

        /// <summary>
        /// Creates the trigger marker styles; inspiration and expiration differ in color and in the
        /// 180 passed as the fourth numeric argument, and the auto styles are smaller and lighter.
        /// </summary>
        private void InitMarkers()
        {
            this.markerTitle = new EventMarkerTitle(null);
            this.markerTitle.Visible = false;

            this.markerInspiration = new SeriesMarkerPointShapeStyle(
                null, SeriesMarkerPointShape.Triangle90,
                Color.Black, Color.Transparent, Color.Transparent, Color.Transparent,
                10, 20, 0, 0, 0, 
                GradientFillPoint.None, Direction.Right, null);

            this.markerExpiration = new SeriesMarkerPointShapeStyle(
                null, SeriesMarkerPointShape.Triangle90,
                Color.Gray, Color.Transparent, Color.Transparent, Color.Transparent,
                10, 20, 0, 180, 0,
                GradientFillPoint.None, Direction.Right, null);

            this.markerInspirationAuto = new SeriesMarkerPointShapeStyle(
                null, SeriesMarkerPointShape.Triangle90, 
                Color.FromArgb(255, 160, 160), Color.Transparent, Color.Transparent, Color.Transparent,
                7.5f, 15, 0, 0, 0, 
                GradientFillPoint.None, Direction.Right, null);

            this.markerExpirationAuto = new SeriesMarkerPointShapeStyle(
                null, SeriesMarkerPointShape.Triangle90,
                Color.FromArgb(255, 160, 160), Color.Transparent, Color.Transparent, Color.Transparent,
                7.5f, 15, 0, 180, 0,
                GradientFillPoint.None, Direction.Right, null);
        }

        /// <summary>
        /// Places a marker at the trigger time on the X axis, measured from the bottom of the
        /// series, and makes it ignore the mouse.
        /// </summary>
        private SeriesEventMarker CreateTriggerMarker(SampleDataSeries series, SeriesMarkerPointShapeStyle shape, double timestamp)
        {
            var marker = new SeriesEventMarker(series, shape, SeriesEventMarkerVerticalPosition.FromBottom, timestamp, 0, this.markerTitle);
            marker.MouseHighlight = MouseOverHighlight.None;
            marker.MouseInteraction = false;
            marker.MoveByMouse = false;
            marker.HorizontalPosition = SeriesEventMarkerHorizontalPosition.AtXValue;

            return marker;
        }

        /// <summary>
        /// Draws trigger markers on one series and shows the number of inspiration triggers in the
        /// axis title. Unless appending, the old markers are cleared and the cursor readout marker
        /// from the series Tag is re-added. A null expiration style skips expiration markers. The
        /// title is cut at its first space before the count is added, so "Flow (3)" becomes "Flow
        /// (n)" on every reload instead of growing.
        /// </summary>
        private void LoadEventMarkers(AxisY yAxis, SampleDataSeries series, ITrigger[] triggers, SeriesMarkerPointShapeStyle markerInspiration, SeriesMarkerPointShapeStyle markerExpiration, bool appendMarkers = false)
        {
            if (yAxis != null && series != null && triggers != null)
            {
                var count = 0;
                if (!appendMarkers)
                {
                    series.SeriesEventMarkers.Clear();
                    series.SeriesEventMarkers.Add((SeriesEventMarker)series.Tag);
                }

                foreach (var trigger in triggers)
                {
                    switch (trigger.TriggerType)
                    {
                    case TriggerType.Inspiration:
                        ++count;
                        series.SeriesEventMarkers.Add(this.CreateTriggerMarker(series, markerInspiration, trigger.Timestamp));
                        break;
                    case TriggerType.Expiration:
                        if (markerExpiration != null)
                        {
                            series.SeriesEventMarkers.Add(this.CreateTriggerMarker(series, markerExpiration, trigger.Timestamp));
                        }
                        break;
                    }
                }

                var title = yAxis.Title.Text;
                var i = title.IndexOf(' ');
                if (i > 0)
                {
                    title = title.Substring(0, i);
                }
                yAxis.Title.Text = String.Format("{0} ({1})", title, count);
            }
        }

        /// <summary>
        /// Rebuilds the trigger markers for every visible signal from the current triggers.
        /// Expiration markers are drawn only when they are enabled in the config. Pes shows the
        /// sigmoid fit's triggers when the fitting algorithm is on; the other signals do not.
        /// </summary>
        private void LoadEventMarkers()
        {
            var useFittedTriggers = this.config.GetValue<bool>(ConfigParam.EsophagealPressureUseFittingAlgorithm);
            var expirationMarker = this.config.GetValue<bool>(ConfigParam.TriggerExpirationMarkers) ? this.markerExpiration : null;

            this.chartZoom.BeginUpdate();
            this.EnabledChartEvents(false);

            this.LoadEventMarkers(this.yAxisZoomFsp, this.seriesZoomFsp, this.triggers[SignalType.Fsp, false], 
                this.markerInspiration, expirationMarker);

            this.LoadEventMarkers(this.yAxisZoomPaw, this.seriesZoomPaw, this.triggers[SignalType.Paw, false], 
                this.markerInspiration, expirationMarker);

            this.LoadEventMarkers(this.yAxisZoomPes, this.seriesZoomPes, this.triggers[SignalType.Pes, useFittedTriggers], 
                this.markerInspiration, expirationMarker);

            this.LoadEventMarkers(this.yAxisZoomFrc, this.seriesZoomFrc, this.triggers[SignalType.Frc, false], 
                this.markerInspiration, expirationMarker);

            this.LoadEventMarkers(this.yAxisZoomFab, this.seriesZoomFab, this.triggers[SignalType.Fab, false], 
                this.markerInspiration, expirationMarker);
        
            this.LoadEventMarkers(this.yAxisZoomFrip, this.seriesZoomFrip, this.triggers[SignalType.Frip, false], 
                this.markerInspiration, expirationMarker);

            this.EnabledChartEvents(true);
            this.chartZoom.EndUpdate();
        }

        /// <summary>
        /// Toggles the cursor line and every series readout marker together.
        /// </summary>
        private void CursorVisible(bool visible)
        {
            this.chartZoom.BeginUpdate();
            this.cursor.Visible = visible;
            foreach (var series in this.chartZoom.ViewXY.GetAll2DSeries())
            {
                if (series is SampleDataSeries s)
                {
                    if (s.Tag is SeriesEventMarker sem)
                    {
                        sem.Visible = visible;
                    }
                }
            }
            this.chartZoom.EndUpdate();
        }

        /// <summary>
        /// Moves the cursor to x and shows, on each series, the value at that time; where the chart
        /// reports several samples at one X value, the midpoint of their minimum and maximum is
        /// shown with three decimals. Series with no value at x hide their marker.
        /// </summary>
        private void UpdateCursor(double x)
        {
            this.chartZoom.BeginUpdate();
            this.cursor.ValueAtXAxis = x;
            foreach (var series in this.chartZoom.ViewXY.GetAll2DSeries())
            {
                if (series is SampleDataSeries s)
                {
                    var sem = s.Tag as SeriesEventMarker;
                    var solutionResult = s.SolveYValueAtXValue(x);
                    if (solutionResult.SolveStatus != LineSeriesSolveStatus.ResultFound)
                    {
                        sem.Visible = false;
                    }
                    else
                    {
                        var y = (solutionResult.YMin + solutionResult.YMax) / 2d;
                        sem.Label.Text = y.ToString("0.000");
                        sem.Visible = true;
                        sem.XValue = x;
                        sem.YValue = y;
                    }
                }
            }
            this.chartZoom.EndUpdate();
        }

        /// <summary>
        /// Attaches or detaches every chart handler as a pair; calls must alternate, since two
        /// attach calls in a row would fire each handler twice. The band and knobs must exist.
        /// Y-axis handlers go on whatever axes the zoom chart has at the time of the call.
        /// </summary>
        private void EnabledChartEvents(bool enabled)
        {
            if (enabled)
            {
                this.bandZoom.ValuesChanged                 += this.ZoomBand_ValuesChanged;

                this.knobZoomLeft.MovedByMouse              += this.ZoomKnob_MovedByMouse;
                this.knobZoomRight.MovedByMouse             += this.ZoomKnob_MovedByMouse;

                this.chartZoom.MouseUp                      += this.ChartZoom_MouseUp;
                this.chartZoom.MouseMove                    += this.ChartZoom_MouseMove;
                this.chartZoom.MouseDown                    += this.ChartZoom_MouseDown;
                this.chartZoom.SizeChanged                  += this.ChartZoom_SizeChanged;

                this.xAxisZoom.RangeChanged                 += this.XAxisZoom_RangeChanged;
                this.chartOver.ViewXY.YAxes[0].RangeChanged += this.YAxisOver_RangeChanged;
                this.chartOver.ViewXY.YAxes[0].MouseDoubleClick += this.YAxis_MouseDoubleClick;

                foreach (var axis in this.chartZoom.ViewXY.YAxes)
                {
                    axis.RangeChanged                       += this.YAxisZoom_RangeChanged;
                    axis.MouseDoubleClick                   += this.YAxis_MouseDoubleClick;
                }
            }
            else
            {
                this.bandZoom.ValuesChanged                 -= this.ZoomBand_ValuesChanged;

                this.knobZoomLeft.MovedByMouse              -= this.ZoomKnob_MovedByMouse;
                this.knobZoomRight.MovedByMouse             -= this.ZoomKnob_MovedByMouse;

                this.chartZoom.MouseUp                      -= this.ChartZoom_MouseUp;
                this.chartZoom.MouseMove                    -= this.ChartZoom_MouseMove;
                this.chartZoom.MouseDown                    -= this.ChartZoom_MouseDown;
                this.chartZoom.SizeChanged                  -= this.ChartZoom_SizeChanged;

                this.xAxisZoom.RangeChanged                 -= this.XAxisZoom_RangeChanged;
                this.chartOver.ViewXY.YAxes[0].RangeChanged -= this.YAxisOver_RangeChanged;
                this.chartOver.ViewXY.YAxes[0].MouseDoubleClick -= this.YAxis_MouseDoubleClick;
                
                foreach (var axis in this.chartZoom.ViewXY.YAxes)
                {
                    axis.RangeChanged                       -= this.YAxisZoom_RangeChanged;
                    axis.MouseDoubleClick                   -= this.YAxis_MouseDoubleClick;
                }
            }
        }

        /// <summary>
        /// Applies a saved range only when both bounds are stored, leaving the fitted range
        /// otherwise.
        /// </summary>
        private void RestoreAxisRange(AxisBase axis, ConfigParam paramMin, ConfigParam paramMax)
        {
            if (axis != null && this.config.Contains(paramMin) && this.config.Contains(paramMax))
            {
                axis.Minimum = this.config.GetValue<double>(paramMin);
                axis.Maximum = this.config.GetValue<double>(paramMax);
            }
        }

        /// <summary>
        /// Restores the saved ranges of all axes; hidden signals are skipped because their axis
        /// fields are null.
        /// </summary>
        private void RestoreAxisRanges()
        {
            this.RestoreAxisRange(this.yAxisOver, ConfigParam.OvwViewMinimumY, ConfigParam.OvwViewMaximumY);
            this.RestoreAxisRange(this.yAxisZoomFsp, ConfigParam.SpirometryFlowMinimumY, ConfigParam.SpirometryFlowMaximumY);
            this.RestoreAxisRange(this.yAxisZoomPaw, ConfigParam.AirwayPressureMinimumY, ConfigParam.AirwayPressureMaximumY);
            this.RestoreAxisRange(this.yAxisZoomPes, ConfigParam.EsophagealPressureMinimumY, ConfigParam.EsophagealPressureMaximumY);
            this.RestoreAxisRange(this.yAxisZoomFrc, ConfigParam.RibcageFlowMinimumY, ConfigParam.RibcageFlowMaximumY);
            this.RestoreAxisRange(this.yAxisZoomFab, ConfigParam.AbdomenFlowMinimumY, ConfigParam.AbdomenFlowMaximumY);
            this.RestoreAxisRange(this.yAxisZoomFrip, ConfigParam.CombinedRipFlowMinimumY, ConfigParam.CombinedRipFlowMaximumY);

            this.RestoreAxisRange(this.xAxisZoom, ConfigParam.XAxisMinimum, ConfigParam.XAxisMaximum);

            var xMin = this.config.GetValue<double>(ConfigParam.XAxisMinimum);
            var xMax = this.config.GetValue<double>(ConfigParam.XAxisMaximum);
            // Focus band zoom knobs on X-axis range
            this.SetZoomBandRange(xMin, xMax);
        }
        
        /// <summary>
        /// Resizing moves the axes in pixels, so the hit-test mappings are refreshed.
        /// </summary>
        private void ChartZoom_SizeChanged(object sender, EventArgs e)
        {
            this.chartZoom.BeginUpdate();
            this.chartZoom.Invalidate();
            this.chartZoom.EndUpdate();
            this.UpdateAxisToScreenMappings();
        }

        /// <summary>
        /// Converts the zoom chart's axis ranges to pixel ranges for hit-testing. Y pixels grow
        /// downward, so an axis maximum gives the smaller coordinate. A hidden signal gets
        /// Int32.MinValue for both ends, which no mouse position matches.
        /// </summary>
        private void UpdateAxisToScreenMappings()
        {
            var min = (int)Math.Round(this.xAxisZoom.ValueToCoord(this.xAxisZoom.Minimum, true));
            var max = (int)Math.Round(this.xAxisZoom.ValueToCoord(this.xAxisZoom.Maximum, true));
            this.xAxisCoordRange.Update(min, max);

            foreach (var kv in this.dictSignalToAxis)
            {
                var signalType = kv.Key;
                var minCoord = Int32.MinValue;
                var maxCoord = Int32.MinValue;
                if (kv.Value >= 0)
                {
                    var axis = this.chartZoom.ViewXY.YAxes[kv.Value];
                    minCoord = (int)Math.Round(axis.ValueToCoord(axis.Maximum, true));
                    maxCoord = (int)Math.Round(axis.ValueToCoord(axis.Minimum, true));
                }
                if (this.dictSignalToCoord.ContainsKey(signalType))
                {
                    this.dictSignalToCoord[signalType].Update(minCoord, maxCoord);
                }
            }
        }

        /// <summary>
        /// Keeps the overview Y range in the config so it is restored on the next load.
        /// </summary>
        private void YAxisOver_RangeChanged(object sender, RangeChangedEventArgs e)
        {
            this.isDirty = true;
            this.config.SetValue(ConfigParam.OvwViewMinimumY, e.NewMin);
            this.config.SetValue(ConfigParam.OvwViewMaximumY, e.NewMax);
        }

        /// <summary>
        /// Saves the new X range and moves the band to match; the band handler is detached
        /// meanwhile so the band update does not set the axis range again in a loop.
        /// </summary>
        private void XAxisZoom_RangeChanged(object sender, RangeChangedEventArgs e)
        {
            this.isDirty = true;
            this.config.SetValue(ConfigParam.XAxisMinimum, e.NewMin);
            this.config.SetValue(ConfigParam.XAxisMaximum, e.NewMax);

            if (this.bandZoom != null)
            {
                this.bandZoom.ValuesChanged -= this.ZoomBand_ValuesChanged;
                this.SetZoomBandRange(e.NewMin, e.NewMax);
                this.bandZoom.ValuesChanged += this.ZoomBand_ValuesChanged;
            }
        }

        /// <summary>
        /// Keeps artifact annotations on this axis spanning its full new height, then stores the
        /// range under the parameters of the matching signal.
        /// </summary>
        private void YAxisZoom_RangeChanged(object sender, RangeChangedEventArgs e)
        {
            this.isDirty = true;
            this.UpdateAnnotationOrdinates(e.Axis, e.NewMin, e.NewMax);
            if (e.Axis.Equals(this.yAxisZoomFsp))
            {
                this.config.SetValue(ConfigParam.SpirometryFlowMinimumY, e.NewMin);
                this.config.SetValue(ConfigParam.SpirometryFlowMaximumY, e.NewMax);
            }
            else if (e.Axis.Equals(this.yAxisZoomPaw))
            {
                this.config.SetValue(ConfigParam.AirwayPressureMinimumY, e.NewMin);
                this.config.SetValue(ConfigParam.AirwayPressureMaximumY, e.NewMax);
            }
            else if (e.Axis.Equals(this.yAxisZoomPes))
            {
                this.config.SetValue(ConfigParam.EsophagealPressureMinimumY, e.NewMin);
                this.config.SetValue(ConfigParam.EsophagealPressureMaximumY, e.NewMax);
            }
            else if (e.Axis.Equals(this.yAxisZoomFrc))
            {
                this.config.SetValue(ConfigParam.RibcageFlowMinimumY, e.NewMin);
                this.config.SetValue(ConfigParam.RibcageFlowMaximumY, e.NewMax);
            }
            else if (e.Axis.Equals(this.yAxisZoomFab))
            {
                this.config.SetValue(ConfigParam.AbdomenFlowMinimumY, e.NewMin);
                this.config.SetValue(ConfigParam.AbdomenFlowMaximumY, e.NewMax);
            }
            else if (e.Axis.Equals(this.yAxisZoomFrip))
            {
                this.config.SetValue(ConfigParam.CombinedRipFlowMinimumY, e.NewMin);
                this.config.SetValue(ConfigParam.CombinedRipFlowMaximumY, e.NewMax);
            }
        }

        /// <summary>
        /// Only axes whose Tag is an annotation list are updated; the overview axis has none.
        /// </summary>
        private void UpdateAnnotationOrdinates(AxisBase yAxis, double yMin, double yMax)
        {
            if (yAxis.Tag is List<AnnotationXY> annotations)
            {
                foreach (var annotation in annotations)
                {
                    annotation.AxisValuesBoundaries.YMin = yMin;
                    annotation.AxisValuesBoundaries.YMax = yMax;
                }
            }
        }

        private void UpdateAnnotationOrdinates()
        {
            foreach (var axis in this.chartZoom.ViewXY.YAxes)
            {
                this.UpdateAnnotationOrdinates(axis, axis.Minimum, axis.Maximum);
            }
        }

        /// <summary>
        /// Double-clicking a Y axis fits it to the data of its signal over the visible X range.
        /// </summary>
        private void YAxis_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (sender is AxisY axis)
            {
                double[] data = null;
                if (axis.Equals(this.yAxisZoomFsp))
                {
                    data = this.signals[SignalType.Fsp];
                }
                else if (axis.Equals(this.yAxisZoomPaw))
                {
                    data = this.signals[SignalType.Paw];
                }
                else if (axis.Equals(this.yAxisZoomPes))
                {
                    data = this.signals[SignalType.Pes];
                }
                else if (axis.Equals(this.yAxisZoomFrc))
                {
                    data = this.signals[SignalType.Frc];
                }
                else if (axis.Equals(this.yAxisZoomFab))
                {
                    data = this.signals[SignalType.Fab];
                }
                else if (axis.Equals(this.yAxisZoomFrip))
                {
                    data = this.signals[SignalType.Frip];
                }
                else if (axis.Equals(this.yAxisOver))
                {
                    data = this.signals[this.config.GetValue<SignalType>(ConfigParam.MiscellaneousOverviewSignal)];
                }

                if (data != null)
                {
                    this.ResizeSignal(axis, data);
                }
            }
        }

        /// <summary>
        /// Sets the Y range of the axis to the minimum and maximum of the signal over the visible X
        /// range of the zoom chart. It assumes 200 samples per second, and it shifts by the
        /// sample ignore count, which matches the time offset the series are drawn with.
        /// Example: X from 2.5 s to 4 s with an offset of 10 gives samples 490 to 790.
        /// </summary>
        private void ResizeSignal(AxisY yAxis, double[] signal)
        {
            // Indices are clamped to the signal, so a range outside the data uses the first or
            // last sample; the signal must not be empty. When i ends above j, the loop does not
            // run and both bounds equal signal[i].
            var offset = this.config.GetValue<int>(ConfigParam.SampleIgnoreCount);
            var i = Math.Min(Math.Max(0, (int)Math.Round((200 * this.xAxisZoom.Minimum) - offset)), signal.Length - 1);
            var j = Math.Min(Math.Max(0, (int)Math.Round((200 * this.xAxisZoom.Maximum) - offset)), signal.Length - 1);

            var min = signal[i];
            var max = signal[i];
            for (var k = i + 1; k <= j; ++k)
            {
                var val = signal[k];
                if (min > val)
                {
                    min = val;
                }
                if (max < val)
                {
                    max = val;
                }
            }
            yAxis.Minimum = min;
            yAxis.Maximum = max;
        }

        /// <summary>
        /// Builds the band and two arrow knobs on the overview chart; each knob is shifted half its
        /// width outward so the arrows sit outside the band edges, and the right one is rotated 180
        /// degrees.
        /// </summary>
        private void CreateZoomBand()
        {
            var image = Properties.Resources.Arrow;
            var width = image.Width;
            var height = image.Height;

            this.knobZoomLeft = new ChartEventMarker();
            this.knobZoomLeft.VerticalPosition = ChartEventMarkerVerticalPosition.Center;
            this.knobZoomLeft.Symbol.BitmapImage = image;
            this.knobZoomLeft.Symbol.BitmapAlphaLevel = 200;
            this.knobZoomLeft.Symbol.BitmapImageTintColor = Color.FromArgb(255, 255, 255, 128);
            this.knobZoomLeft.MouseHighlight = MouseOverHighlight.MouseDownGuide;
            this.knobZoomLeft.Symbol.Shape = Shape.CircledDownArrow;
            this.knobZoomLeft.Symbol.Width = width;
            this.knobZoomLeft.Symbol.Height = height;
            this.knobZoomLeft.Offset.X = -width / 2;
            this.knobZoomLeft.Label.Color = Color.FromArgb(0, 0, 0);
            this.knobZoomLeft.Label.Shadow.Style = TextShadowStyle.NoShadow;
            this.knobZoomLeft.Label.HorizontalAlign = AlignmentHorizontal.Right;

            this.knobZoomRight = new ChartEventMarker();
            this.knobZoomRight.VerticalPosition = ChartEventMarkerVerticalPosition.Center;
            this.knobZoomRight.Symbol.BitmapImage = image;
            this.knobZoomRight.Symbol.BitmapAlphaLevel = 200;
            this.knobZoomRight.Symbol.BitmapImageTintColor = Color.FromArgb(255, 255, 255, 128);
            this.knobZoomRight.MouseHighlight = MouseOverHighlight.MouseDownGuide;
            this.knobZoomRight.Symbol.Shape = Shape.CircledDownArrow;
            this.knobZoomRight.Symbol.Angle = 180;
            this.knobZoomRight.Symbol.Width = width;
            this.knobZoomRight.Symbol.Height = height;
            this.knobZoomRight.Offset.X = width / 2;
            this.knobZoomRight.Label.Color = Color.FromArgb(0, 0, 0);
            this.knobZoomRight.Label.Shadow.Style = TextShadowStyle.NoShadow;
            this.knobZoomRight.Label.HorizontalAlign = AlignmentHorizontal.Right;

            this.bandZoom = new Band();
            this.bandZoom.Fill.Color = Color.FromArgb(128, 255, 255, 128);
            this.bandZoom.Fill.GradientFill = GradientFill.Solid;
            this.bandZoom.MouseInteraction = true;
            this.bandZoom.MoveByMouse = true;
            this.bandZoom.MouseResize = false;

            this.chartOver.BeginUpdate();
            this.chartOver.ViewXY.Bands.Add(this.bandZoom);
            this.chartOver.ViewXY.ChartEventMarkers.Add(this.knobZoomLeft);
            this.chartOver.ViewXY.ChartEventMarkers.Add(this.knobZoomRight);
            this.chartOver.EndUpdate();
        }

        /// <summary>
        /// Removes the band and knobs from the overview chart, if it still exists, and disposes the
        /// band.
        /// </summary>
        private void DeleteZoomBand()
        {
            if (this.bandZoom != null)
            {
                if (this.chartOver != null)
                {
                    this.chartOver.ViewXY.Bands.Remove(this.bandZoom);
                    this.chartOver.ViewXY.ChartEventMarkers.Remove(this.knobZoomLeft);
                    this.chartOver.ViewXY.ChartEventMarkers.Remove(this.knobZoomRight);
                }

                this.bandZoom.Dispose();
                this.bandZoom = null;
            }
        }

        private void SetZoomBandVisibility(bool visible)
        {
            this.chartOver.BeginUpdate();
            this.bandZoom.Visible = visible;
            this.knobZoomLeft.Visible = visible;
            this.knobZoomRight.Visible = visible;
            this.chartOver.EndUpdate();
        }

        /// <summary>
        /// Moves the band and both knobs to the range and labels the knobs with three-decimal
        /// times.
        /// </summary>
        private void SetZoomBandRange(double xMin, double xMax)
        {
            this.chartOver.BeginUpdate();

            this.bandZoom.ValueBegin = xMin;
            this.bandZoom.ValueEnd = xMax;

            this.knobZoomLeft.XValue = xMin;
            this.knobZoomLeft.Label.Text = xMin.ToString("0.000");

            this.knobZoomRight.XValue = xMax;
            this.knobZoomRight.Label.Text = xMax.ToString("0.000");

            this.chartOver.EndUpdate();
        }

        /// <summary>
        /// Dragging a knob moves the matching band edge; the band's change event then repositions
        /// both knobs.
        /// </summary>
        private void ZoomKnob_MovedByMouse(object sender, MouseEventArgs e)
        {
            this.chartOver.BeginUpdate();
            var knob = (ChartEventMarker)sender;
            if (knob == this.knobZoomRight)
            {
                this.bandZoom.ValueEnd = knob.XValue;
            }
            else
            {
                this.bandZoom.ValueBegin = knob.XValue;
            }

            // Bring back marker to set position
            knob.ResetLocation();
            this.chartOver.EndUpdate();
        }

        /// <summary>
        /// The band can end up reversed, so the bounds are ordered first. The X axis handler is
        /// detached while setting the range, so it does not move the band back; the config is then
        /// updated directly.
        /// </summary>
        private void ZoomBand_ValuesChanged(object sender, ValuesChangedEventArgs e)
        {
            var xMin = Math.Min(e.NewBeginValue, e.NewEndValue);
            var xMax = Math.Max(e.NewBeginValue, e.NewEndValue);
            this.xAxisZoom.RangeChanged -= this.XAxisZoom_RangeChanged;
            this.xAxisZoom.SetRange(xMin, xMax);

            this.knobZoomLeft.XValue = xMin;
            this.knobZoomRight.XValue = xMax;
            this.knobZoomLeft.Label.Text = xMin.ToString("0.000");
            this.knobZoomRight.Label.Text = xMax.ToString("0.000");
            
            this.xAxisZoom.RangeChanged += this.XAxisZoom_RangeChanged;
            this.config.SetValue(ConfigParam.XAxisMinimum, xMin);
            this.config.SetValue(ConfigParam.XAxisMaximum, xMax);
        }

        /// <summary>
        /// Returns the first signal whose pixel Y range contains the point, or None when it lies
        /// outside the X plot range or every Y range.
        /// </summary>
        private SignalType InsideSignal(Point pt)
        {
            if (pt.X >= this.xAxisCoordRange.Minimum && pt.X <= this.xAxisCoordRange.Maximum)
            {
                foreach (var kv in this.dictSignalToCoord)
                {
                    if (pt.Y >= kv.Value.Minimum && pt.Y <= kv.Value.Maximum)
                    {
                        return kv.Key;
                    }
                }
            }
            return SignalType.None;
        }

        /// <summary>
        /// Finds the artifact on the signal under the point, taking the first annotation whose
        /// pixel span, widened by one pixel on each side, contains the X position. Example: edges
        /// at 100.3 and 150.2 px give the span 99 to 152. Each annotation's Tag must be its
        /// Artifact.
        /// </summary>
        private Artifact GetArtifact(Point pt)
        {
            var signalType = this.InsideSignal(pt);
            if (signalType != SignalType.None)
            {
                var axisIndex = this.dictSignalToAxis[signalType];
                foreach (var annotation in this.chartZoom.ViewXY.YAxes[axisIndex].Tag as List<AnnotationXY>)
                {
                    var artifact = (Artifact)annotation.Tag;
                    var xMin = (int)(Math.Floor(this.xAxisZoom.ValueToCoord(artifact.Minimum, true)) + 0.5) - 1;
                    var xMax = (int)(Math.Ceiling(this.xAxisZoom.ValueToCoord(artifact.Maximum, true)) + 0.5) + 1;

                    if (pt.X >= xMin && pt.X <= xMax)
                    {
                        return artifact;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Left press while idle starts an edit on the hovered artifact, saving its state for a
        /// possible revert, or starts a new artifact on the signal under the pointer. The new
        /// artifact enters the collection at once, so that rejecting it removes it again.
        /// </summary>
        private void ChartZoom_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && this.artifactAction == ArtifactAction.None)
            {
                if (this.selected != null)
                {
                    this.toolStripStatusLabel.Text = String.Format("Modifying the {0} artifact.", this.selected);
                    this.artifactAction = ArtifactAction.Modify;
                    this.selectedState = this.selected.Save();
                }
                else
                {
                    var signalType = this.InsideSignal(e.Location);
                    if (signalType != SignalType.None)
                    {
                        this.toolStripStatusLabel.Text = String.Format("Creating a new {0} artifact.", signalType);
                        this.xAxisZoom.CoordToValue(e.Location.X, out this.beginTime, false, true);
                        this.selected = Artifact.Draw(this.beginTime, signalType);
                        this.artifactAction = ArtifactAction.Create;
                        this.artifacts.Add(this.selected);
                    }
                }
            }
        }

        /// <summary>
        /// Idle moves track the cursor and re-select the artifact under the pointer. While
        /// creating, the new artifact is stretched from beginTime to the pointer. In the other
        /// states the cursor and readouts are hidden.
        /// </summary>
        private void ChartZoom_MouseMove(object sender, MouseEventArgs e)
        {
            var cursorVisible = false;
            var cursorValue = 0d;

            switch (this.artifactAction)
            {
            case ArtifactAction.None:
                {
                    cursorVisible = true;
                    this.xAxisZoom.CoordToValue(e.Location.X, out cursorValue, false, true);
                    this.selected = this.GetArtifact(e.Location);
                }
                break;
            case ArtifactAction.Create:
                {
                    this.xAxisZoom.CoordToValue(e.Location.X, out var endTime, false, true);
                    this.selected.DrawableUpdate(this.beginTime, endTime);
                }
                break;
            }

            this.chartZoom.BeginUpdate();
            this.CursorVisible(cursorVisible);

            if (cursorVisible)
            {
                this.UpdateCursor(cursorValue);
            }
            this.chartZoom.EndUpdate();
        }

        /// <summary>
        /// On left release, a created artifact is finished and validated, and deleted if rejected,
        /// while a modified one is restored to its saved state if rejected. Any state, Menu
        /// included, then returns to None.
        /// </summary>
        private void ChartZoom_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                switch (this.artifactAction)
                {
                case ArtifactAction.Create:
                    this.selected.DrawableFinish();
                    this.FinalizeArtifactAction(this.selected, o => DeleteArtifact(o));
                    break;
                case ArtifactAction.Modify:
                    this.FinalizeArtifactAction(this.selected, o => o.Restore(this.selectedState));
                    break;
                }

                this.artifactAction = ArtifactAction.None;
                this.toolStripStatusLabel.Text = String.Empty;
            }
        }
        
        /// <summary>
        /// Builds the artifact-type menu from Artifacts.cfg, which is Base64 text. Each non-blank
        /// line splits on ':', '(' and ')' into a title whose first word is an ArtifactCategory
        /// name, an integer code and optional '+'-joined key names. Items are inserted after
        /// Uncategorized in file order. Any malformed line, bad key name or duplicate code raises
        /// an exception, handled below.
        /// </summary>
        private void LoadArtifactTypes()
        {
            string line = null;

            // Uncategorized has code 1 and category None, so it is shown for every artifact.
            this.toolStripMenuItemUncategorized.Tag = new MenuItemTag(1, ArtifactCategory.None);
            try
            {
                using (var sr = new StreamReader(new MemoryStream(Convert.FromBase64String(File.ReadAllText("Artifacts.cfg")), false)))
                {
                    var i = 0;
                    var keySeparators = new char[] { '+' };
                    var separators = new char[] { ':', '(', ')' };
                    var dictCodeToTitle = new Dictionary<int, string>();

                    while ((line = sr.ReadLine()) != null)
                    {
                        if (!String.IsNullOrWhiteSpace(line))
                        {
                            var parts = line.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                            if (parts.Length != 2 && parts.Length != 3)
                            {
                                throw new Exception();
                            }

                            var title = parts[0].Trim();
                            var j = title.IndexOf(' ');
                            if (j == -1 || !Enum.TryParse(parts[0].Substring(0, j), out ArtifactCategory category))
                            {
                                throw new Exception();
                            }

                            if (!Int32.TryParse(parts[1], out var artifactCode))
                            {
                                throw new Exception();
                            }

                            var keys = Keys.None;
                            if (parts.Length == 3)
                            {
                                foreach (var shortcutKey in parts[2].Split(keySeparators, StringSplitOptions.RemoveEmptyEntries))
                                {
                                    if (!Enum.TryParse<Keys>(shortcutKey, out var k))
                                    {
                                        throw new Exception();
                                    }
                                    keys |= k;
                                }
                            }

                            dictCodeToTitle.Add(artifactCode, title);
                            var item = new ToolStripMenuItem(title);
                            item.Tag = new MenuItemTag(artifactCode, category);
                            item.Click += this.toolStripMenuItemArtifactType_Click;
                            if (keys != Keys.None)
                            {
                                item.ShortcutKeys = keys;
                                item.ShortcutKeyDisplayString = this.GetDisplayString(keys);
                            }

                            // Index 0 is Uncategorized, so new items go at 1, 2 and so on, ahead
                            // of the separator and Delete.
                            this.contextMenuStrip.Items.Insert(++i, item);
                        }
                    }

                    Artifact.SetCodeToTitleMapping(dictCodeToTitle);
                }
            }
            catch (Exception)
            {
                // The form cannot be used without the type list, so it closes as soon as it has
                // loaded (closing within Load itself fails under Mono).
                this.Load += (s, e) => this.BeginInvoke(new Action(this.Close));

                // The line is still null when the failure happened before any line was read, such as
                // a missing file or invalid Base64. Otherwise it holds the line that failed.
                if (line == null)
                {
                    MessageBox.Show(this, "Missing configuration file, \"Artifacts.cfg\".", "Initialization Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(this, "Invalid line in artifact configuration file, \"Artifacts.cfg\".\n\n" + line, "Initialization Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Formats a shortcut for the menu; Control, Shift and D give "Ctrl+Shift+D". The KeyCode
        /// mask removes the modifier bits before the key name is appended.
        /// </summary>
        private string GetDisplayString(Keys keys)
        {
            var sb = new StringBuilder();
            if ((keys & Keys.Control) != 0)
            {
                sb.Append("Ctrl+");
            }
            if ((keys & Keys.Alt) != 0)
            {
                sb.Append("Alt+");
            }
            if ((keys & Keys.Shift) != 0)
            {
                sb.Append("Shift+");
            }
            sb.Append(keys & Keys.KeyCode);
            return sb.ToString();
        }

        /// <summary>
        /// Checks the item whose code matches the selected artifact and hides items of other
        /// categories; requires a selected artifact.
        /// </summary>
        private void InitMenuItem(ToolStripMenuItem item)
        {
            var tag = (MenuItemTag)item.Tag;
            item.Checked = (tag.ArtifactCode.Equals(this.selected.ArtifactCode));
            item.Visible  = (tag.ArtifactCategory == ArtifactCategory.None ||
                             tag.ArtifactCategory.Equals(this.selected.ArtifactCategory));
        }
        
        /// <summary>
        /// The menu opens only over a hovered artifact. Switching to Menu stops MouseMove from
        /// changing the selection while the menu is shown.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            if (this.selected == null)
            {
                e.Cancel = true;
                return;
            }

            this.artifactAction = ArtifactAction.Menu;
            foreach (var obj in this.contextMenuStrip.Items)
            {
                if (obj is ToolStripMenuItem item)
                {
                    if (item.Tag is MenuItemTag)
                    {
                        this.InitMenuItem(item);
                    }
                }
            }
        }

        /// <summary>
        /// Hides the menu as soon as the pointer leaves it.
        /// </summary>
        private void contextMenuStrip_MouseLeave(object sender, EventArgs e)
        {
            this.contextMenuStrip.Hide();
        }

        private void contextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.artifactAction = ArtifactAction.None;
        }

        /// <summary>
        /// Deletes the selected artifact after confirmation and marks the document dirty.
        /// </summary>
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.selected != null)
            {
                this.isDirty = true;
                this.DeleteArtifact(this.selected, true);
                this.selected = null;
            }
        }

        /// <summary>
        /// Repeats the category rule of InitMenuItem, so a code from another category is not
        /// assigned whichever way the item is invoked.
        /// </summary>
        private void toolStripMenuItemArtifactType_Click(object sender, EventArgs e)
        {
            if (this.selected != null)
            {
                var tag = (MenuItemTag)((ToolStripMenuItem)sender).Tag;
                if (tag.ArtifactCategory == ArtifactCategory.None ||
                    tag.ArtifactCategory.Equals(this.selected.ArtifactCategory))
                {
                    this.isDirty = true;
                    this.selected.ArtifactCode = tag.ArtifactCode;
                }
            }
        }

        private bool UserConfirmation(string action, string question)
        {
            var title = action + " Confirmation";
            return MessageBox.Show(this, question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        
        /// <summary>
        /// Used as the revert action for a rejected new artifact: it clears the selection and
        /// deletes without asking.
        /// </summary>
        private bool DeleteArtifact(Artifact artifact)
        {
            this.selected = null;
            return this.DeleteArtifact(artifact, false);
        }

        /// <summary>
        /// Removes the artifact from the collection, detaches it from the charts and disposes it,
        /// in that order; returns false when the user declines.
        /// </summary>
        private bool DeleteArtifact(Artifact artifact, bool prompt)
        {
            if (!prompt || this.UserConfirmation("Delete", "Do you want to delete the selected artifact?"))
            {
                this.artifacts.Remove(artifact);
                artifact.Remove();
                artifact.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// An artifact shorter than the minimum duration is valid only if the user agrees to have
        /// it enlarged.
        /// </summary>
        private bool ValidateArtifactSize(Artifact artifact)
        {
            var minSize = this.config.GetValue<double>(ConfigParam.MinimumArtifactDuration);
            var valid = artifact.Duration >= minSize;
            if (!valid && this.UserConfirmation("Enlarge", "Do you want to enlarge the artifact to the minimum duration?"))
            {
                artifact.SetDuration(minSize + 1e-323);
                valid = true;
            }
            return valid;
        }

        /// <summary>
        /// Accepts the artifact when it is long enough and overlaps nothing. On overlap, the user
        /// can merge the overlapped artifacts into it, which drops them from the collection first;
        /// declining, or refusing to enlarge a short artifact, runs the caller's revert action.
        /// </summary>
        private void FinalizeArtifactAction(Artifact artifact, Action<Artifact> revert)
        {
            // Verify artifact meets minimum duration or shorter revert back to last saved state
            if (!this.ValidateArtifactSize(artifact))
            {
                revert(artifact);
                return;
            }

            // Determine if artifact was drawn overlapping another
            var artifacts = artifact.GetOverlappingArtifacts();
            if (artifacts.Count == 0)
            {
                // No overlapping artifacts, enable handling of user interactions while within the bounds of the selected artifact
                this.isDirty = true;
                artifact.Interaction = true;
                return;
            }

            // Overlapping artifacts found, prompt for user to merge or delete newly drawn artifact
            if (this.UserConfirmation("Merge", "Do you want to merge the overlapping artifacts?"))
            {
                this.isDirty = true;
                foreach (var a in artifacts)
                {
                    this.artifacts.Remove(a);
                }

                artifact.Interaction = true;
                artifact.Merge(artifacts);
            }
            else
            {
                revert(artifact);
            }
        }

        #endregion

        #region Designer Code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelOver;
        private System.Windows.Forms.Panel panelZoom;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileExport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfig;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorContext;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUncategorized;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigShowDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigResizeAllSignals;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigResizeSpirometryFlow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigResizeAirwayPressure;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigResizeEsophagealPressure;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigResizeCombinedRipFlow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigResizeRibCageRipFlow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigResizeAbdomenRipFlow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfigResizeOverviewSignal;
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: File and Configuration menus, the status bar, the overview
        /// panel docked at the top, the zoom panel filling the rest, the CSV open dialog and the
        /// artifact context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFile = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemFileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConfigShowDialog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemConfigResizeAllSignals = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConfigResizeOverviewSignal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConfigResizeSpirometryFlow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConfigResizeAirwayPressure = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConfigResizeEsophagealPressure = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConfigResizeCombinedRipFlow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConfigResizeRibCageRipFlow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConfigResizeAbdomenRipFlow = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelOver = new System.Windows.Forms.Panel();
            this.panelZoom = new System.Windows.Forms.Panel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparatorContext = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUncategorized = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripMenuItemConfig});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileOpen,
            this.toolStripMenuItemFileSave,
            this.toolStripSeparatorFile,
            this.toolStripMenuItemFileExport});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItemFile.Text = "&File";
            // 
            // toolStripMenuItemFileOpen
            // 
            this.toolStripMenuItemFileOpen.Name = "toolStripMenuItemFileOpen";
            this.toolStripMenuItemFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.toolStripMenuItemFileOpen.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemFileOpen.Text = "&Open...";
            this.toolStripMenuItemFileOpen.Click += new System.EventHandler(this.toolStripMenuItemFileOpen_Click);
            // 
            // toolStripMenuItemFileSave
            // 
            this.toolStripMenuItemFileSave.Enabled = false;
            this.toolStripMenuItemFileSave.Name = "toolStripMenuItemFileSave";
            this.toolStripMenuItemFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.toolStripMenuItemFileSave.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemFileSave.Text = "&Save";
            this.toolStripMenuItemFileSave.Click += new System.EventHandler(this.toolStripMenuItemFileSave_Click);
            // 
            // toolStripSeparatorFile
            // 
            this.toolStripSeparatorFile.Name = "toolStripSeparatorFile";
            this.toolStripSeparatorFile.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripMenuItemFileExport
            // 
            this.toolStripMenuItemFileExport.Enabled = false;
            this.toolStripMenuItemFileExport.Name = "toolStripMenuItemFileExport";
            this.toolStripMenuItemFileExport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.toolStripMenuItemFileExport.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemFileExport.Text = "&Export...";
            this.toolStripMenuItemFileExport.Click += new System.EventHandler(this.toolStripMenuItemFileExport_Click);
            // 
            // toolStripMenuItemConfig
            // 
            this.toolStripMenuItemConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemConfigShowDialog,
            this.toolStripSeparator1,
            this.toolStripMenuItemConfigResizeAllSignals,
            this.toolStripMenuItemConfigResizeOverviewSignal,
            this.toolStripMenuItemConfigResizeSpirometryFlow,
            this.toolStripMenuItemConfigResizeAirwayPressure,
            this.toolStripMenuItemConfigResizeEsophagealPressure,
            this.toolStripMenuItemConfigResizeCombinedRipFlow,
            this.toolStripMenuItemConfigResizeRibCageRipFlow,
            this.toolStripMenuItemConfigResizeAbdomenRipFlow});
            this.toolStripMenuItemConfig.Enabled = false;
            this.toolStripMenuItemConfig.Name = "toolStripMenuItemConfig";
            this.toolStripMenuItemConfig.Size = new System.Drawing.Size(93, 20);
            this.toolStripMenuItemConfig.Text = "&Configuration";
            this.toolStripMenuItemConfig.DropDownOpening += new System.EventHandler(this.toolStripMenuItemConfig_DropDownOpening);
            // 
            // toolStripMenuItemConfigShowDialog
            // 
            this.toolStripMenuItemConfigShowDialog.Name = "toolStripMenuItemConfigShowDialog";
            this.toolStripMenuItemConfigShowDialog.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolStripMenuItemConfigShowDialog.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItemConfigShowDialog.Text = "Show &Dialog";
            this.toolStripMenuItemConfigShowDialog.Click += new System.EventHandler(this.toolStripMenuItemConfigOpenDialog_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // toolStripMenuItemConfigResizeAllSignals
            // 
            this.toolStripMenuItemConfigResizeAllSignals.Name = "toolStripMenuItemConfigResizeAllSignals";
            this.toolStripMenuItemConfigResizeAllSignals.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.toolStripMenuItemConfigResizeAllSignals.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItemConfigResizeAllSignals.Text = "&Resize All Signals";
            this.toolStripMenuItemConfigResizeAllSignals.Click += new System.EventHandler(this.toolStripMenuItemConfigResize_Click);
            // 
            // toolStripMenuItemConfigResizeOverviewSignal
            // 
            this.toolStripMenuItemConfigResizeOverviewSignal.Name = "toolStripMenuItemConfigResizeOverviewSignal";
            this.toolStripMenuItemConfigResizeOverviewSignal.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItemConfigResizeOverviewSignal.Text = "Resize Overview Signal";
            this.toolStripMenuItemConfigResizeOverviewSignal.Click += new System.EventHandler(this.toolStripMenuItemConfigResize_Click);
            // 
            // toolStripMenuItemConfigResizeSpirometryFlow
            // 
            this.toolStripMenuItemConfigResizeSpirometryFlow.Name = "toolStripMenuItemConfigResizeSpirometryFlow";
            this.toolStripMenuItemConfigResizeSpirometryFlow.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItemConfigResizeSpirometryFlow.Text = "Resize Spirometry Flow";
            this.toolStripMenuItemConfigResizeSpirometryFlow.Click += new System.EventHandler(this.toolStripMenuItemConfigResize_Click);
            // 
            // toolStripMenuItemConfigResizeAirwayPressure
            // 
            this.toolStripMenuItemConfigResizeAirwayPressure.Name = "toolStripMenuItemConfigResizeAirwayPressure";
            this.toolStripMenuItemConfigResizeAirwayPressure.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItemConfigResizeAirwayPressure.Text = "Resize Airway Pressure";
            this.toolStripMenuItemConfigResizeAirwayPressure.Click += new System.EventHandler(this.toolStripMenuItemConfigResize_Click);
            // 
            // toolStripMenuItemConfigResizeEsophagealPressure
            // 
            this.toolStripMenuItemConfigResizeEsophagealPressure.Name = "toolStripMenuItemConfigResizeEsophagealPressure";
            this.toolStripMenuItemConfigResizeEsophagealPressure.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItemConfigResizeEsophagealPressure.Text = "Resize Esophageal Pressure";
            this.toolStripMenuItemConfigResizeEsophagealPressure.Click += new System.EventHandler(this.toolStripMenuItemConfigResize_Click);
            // 
            // toolStripMenuItemConfigResizeCombinedRipFlow
            // 
            this.toolStripMenuItemConfigResizeCombinedRipFlow.Name = "toolStripMenuItemConfigResizeCombinedRipFlow";
            this.toolStripMenuItemConfigResizeCombinedRipFlow.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItemConfigResizeCombinedRipFlow.Text = "Resize Combined RIP Flow";
            this.toolStripMenuItemConfigResizeCombinedRipFlow.Click += new System.EventHandler(this.toolStripMenuItemConfigResize_Click);
            // 
            // toolStripMenuItemConfigResizeRibCageRipFlow
            // 
            this.toolStripMenuItemConfigResizeRibCageRipFlow.Name = "toolStripMenuItemConfigResizeRibCageRipFlow";
            this.toolStripMenuItemConfigResizeRibCageRipFlow.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItemConfigResizeRibCageRipFlow.Text = "Resize Rib Cage RIP Flow";
            this.toolStripMenuItemConfigResizeRibCageRipFlow.Click += new System.EventHandler(this.toolStripMenuItemConfigResize_Click);
            // 
            // toolStripMenuItemConfigResizeAbdomenRipFlow
            // 
            this.toolStripMenuItemConfigResizeAbdomenRipFlow.Name = "toolStripMenuItemConfigResizeAbdomenRipFlow";
            this.toolStripMenuItemConfigResizeAbdomenRipFlow.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItemConfigResizeAbdomenRipFlow.Text = "Resize Abdomen RIP Flow";
            this.toolStripMenuItemConfigResizeAbdomenRipFlow.Click += new System.EventHandler(this.toolStripMenuItemConfigResize_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // panelOver
            // 
            this.panelOver.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOver.Location = new System.Drawing.Point(0, 24);
            this.panelOver.Name = "panelOver";
            this.panelOver.Size = new System.Drawing.Size(784, 125);
            this.panelOver.TabIndex = 2;
            // 
            // panelZoom
            // 
            this.panelZoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZoom.Location = new System.Drawing.Point(0, 149);
            this.panelZoom.Name = "panelZoom";
            this.panelZoom.Size = new System.Drawing.Size(784, 390);
            this.panelZoom.TabIndex = 3;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "csv";
            this.openFileDialog.Filter = "CSV files|*.csv";
            this.openFileDialog.Title = "Select a raw measurements CSV file to open.";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemUncategorized,
            this.toolStripSeparatorContext,
            this.toolStripMenuItemDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(183, 54);
            this.contextMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStrip_Closed);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            this.contextMenuStrip.MouseLeave += new System.EventHandler(this.contextMenuStrip_MouseLeave);
            // 
            // toolStripMenuItemUncategorized
            // 
            this.toolStripMenuItemUncategorized.Name = "toolStripMenuItemUncategorized";
            this.toolStripMenuItemUncategorized.Size = new System.Drawing.Size(182, 22);
            this.toolStripMenuItemUncategorized.Text = "Uncategorized";
            this.toolStripMenuItemUncategorized.Click += new System.EventHandler(this.toolStripMenuItemArtifactType_Click);
            // 
            // toolStripSeparatorContext
            // 
            this.toolStripSeparatorContext.Name = "toolStripSeparatorContext";
            this.toolStripSeparatorContext.Size = new System.Drawing.Size(179, 6);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(182, 22);
            this.toolStripMenuItemDelete.Text = "&Delete Artifact...";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Select the folder where export files will be written.";
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog.Tag = "";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelZoom);
            this.Controls.Add(this.panelOver);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RIP Ventilator - Artifact Annotator";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer Code
    }
}
