/*
 * Builds a configuration dialog with one settings group per signal (spirometry flow, airway and
 * esophageal pressure, and combined, rib cage and abdomen RIP flow), plus a miscellaneous group,
 * and fills its labels and drop-down lists from the shared signal and filter types. The
 * constructor works in a fixed order. Designer controls come first. They are then captioned and
 * filled, tied to configuration parameters through controlParamMap, and stacked at one spot, and
 * only after all that is Initialize called with the configuration. Config exposes the
 * configuration field afterwards.
 */
using Valrovo.RipVent.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valrovo.RipVent.ArtifactAnnotator
{
	/// <summary>
	/// Dialog for editing the signal and miscellaneous configuration.
	/// </summary>
	public partial class FormConfig : Form
	{
		#region Private Fields

		/// <summary>
		/// The configuration this dialog edits, as returned by Config. The constructor does not
		/// assign it directly; it hands its argument to Initialize.
		/// </summary>
		private IConfig config;
		/// <summary>
		/// Lookup from each editing control to the configuration parameter it stands for, built
		/// once in the constructor. Keys are typed as object, so any control reference, such as an
		/// event sender, can be used to look one up. Values are not unique: the filter-enabled,
		/// filter-type, filter-order and corner-frequency controls on the combined, rib cage and
		/// abdomen RIP flow tabs all map to the same RipFlow parameters, so three controls stand
		/// for one value.
		/// </summary>
		private IReadOnlyDictionary<object, ConfigParam> controlParamMap;
		private IContainer components;
		/// <summary>
		/// Labels for each signal tab: a heading per signal, a caption per setting and a units
		/// label beside each numeric input. Only the six signal heading labels have their text
		/// replaced in the constructor.
		/// </summary>
		private Label labelSpirometryFlow;
		private Label labelSpirometryFlowFilterOrder;
		private Label labelSpirometryFlowFilterType;
		private Label labelSpirometryFlowCornerFrequency;
		private Label labelSpirometryFlowCornerFrequencyUnits;
		private Label labelSpirometryFlowTriggerThreshold;
		private Label labelSpirometryFlowTriggerThresholdUnits;
		private Label labelSpirometryFlowThresholdDelay;
		private Label labelSpirometryFlowThresholdDelayUnits;
		private Label labelAirwayPressure;
		private Label labelAirwayPressureFilterType;
		private Label labelAirwayPressureFilterOrder;
		private Label labelAirwayPressureCornerFrequency;
		private Label labelAirwayPressureCornerFrequencyUnits;
		private Label labelAirwayPressureTriggerThreshold;
		private Label labelAirwayPressureTriggerThresholdUnits;
		private Label labelAirwayPressureThresholdDelay;
		private Label labelAirwayPressureThresholdDelayUnits;
		private Label labelEsophagealPressure;
		private Label labelEsophagealPressureFilterType;
		private Label labelEsophagealPressureFilterOrder;
		private Label labelEsophagealPressureCornerFrequency;
		private Label labelEsophagealPressureCornerFrequencyUnits;
		private Label labelEsophagealPressureTriggerThreshold;
		private Label labelEsophagealPressureTriggerThresholdUnits;
		private Label labelEsophagealPressureThresholdDelay;
		private Label labelEsophagealPressureThresholdDelayUnits;
		private Label labelCombinedRipFlow;
		private Label labelCombinedRipFlowFilterType;
		private Label labelCombinedRipFlowFilterOrder;
		private Label labelCombinedRipFlowCornerFrequency;
		private Label labelCombinedRipFlowCornerFrequencyUnits;
		private Label labelCombinedRipFlowTriggerThreshold;
		private Label labelCombinedRipFlowTriggerThresholdUnits;
		private Label labelCombinedRipFlowThresholdDelay;
		private Label labelCombinedRipFlowThresholdDelayUnits;
		private Label labelCombinedRipFlowKValue;
		private Label labelCombinedRipFlowMValue;
		private Label labelCombinedRipFlowMValueUnits;
		private Label labelRibCageRipFlow;
		private Label labelRibCageRipFlowFilterType;
		private Label labelRibCageRipFlowFilterOrder;
		private Label labelRibCageRipFlowCornerFrequency;
		private Label labelRibCageRipFlowCornerFrequencyUnits;
		private Label labelRibCageRipFlowTriggerThreshold;
		private Label labelRibCageRipFlowTriggerThresholdUnits;
		private Label labelRibCageRipFlowThresholdDelay;
		private Label labelRibCageRipFlowThresholdDelayUnits;
		private Label labelAbdomenRipFlow;
		private Label labelAbdomenRipFlowFilterType;
		private Label labelAbdomenRipFlowFilterOrder;
		private Label labelAbdomenRipFlowCornerFrequency;
		private Label labelAbdomenRipFlowCornerFrequencyUnits;
		private Label labelAbdomenRipFlowTriggerThreshold;
		private Label labelAbdomenRipFlowTriggerThresholdUnits;
		private Label labelAbdomenRipFlowThresholdDelay;
		private Label labelAbdomenRipFlowThresholdDelayUnits;
		private Label labelMiscellaneous;
		private Label labelMiscellaneousPatientId;
		private Label labelMiscellaneousVentilatorSettings;
		private Label labelMiscellaneousSampleIgnoreCount;
		private Label labelMiscellaneousSampleIgnoreCountUnits;
		private Label labelMiscellaneousMinArtifactDuration;
		private Label labelMiscellaneousMinArtifactDurationUnits;
		private Label labelDeveloperNote;
		private Button buttonUpdate;
		private TextBox textBoxMiscellaneousVentilatorSettings;
		private TextBox textBoxMiscellaneousPatientId;
		/// <summary>
		/// Visibility and filter switches per signal, plus the expiration-trigger switch. Every
		/// check box declared in this class is a key in controlParamMap.
		/// </summary>
		private CheckBox checkBoxSpirometryFlowFilterEnabled;
		private CheckBox checkBoxSpirometryFlowVisible;
		private CheckBox checkBoxAirwayPressureFilterEnabled;
		private CheckBox checkBoxAirwayPressureVisible;
		private CheckBox checkBoxEsophagealPressureFilterEnabled;
		private CheckBox checkBoxEsophagealPressureVisible;
		private CheckBox checkBoxCombinedRipFlowFilterEnabled;
		private CheckBox checkBoxCombinedRipFlowVisible;
		private CheckBox checkBoxRibCageRipFlowFilterEnabled;
		private CheckBox checkBoxRibCageRipFlowVisible;
		private CheckBox checkBoxAbdomenRipFlowFilterEnabled;
		private CheckBox checkBoxAbdomenRipFlowVisible;
		private CheckBox checkBoxMiscellaneousExpirationTriggersVisible;
		/// <summary>
		/// Filter type and order lists, two per signal. The constructor fills each one from the
		/// FilterType or FilterOrder enum names, and all twelve are keys in controlParamMap.
		/// </summary>
		private ComboBox comboBoxSpirometryFlowFilterType;
		private ComboBox comboBoxSpirometryFlowFilterOrder;
		private ComboBox comboBoxAirwayPressureFilterType;
		private ComboBox comboBoxAirwayPressureFilterOrder;
		private ComboBox comboBoxEsophagealPressureFilterType;
		private ComboBox comboBoxEsophagealPressureFilterOrder;
		private ComboBox comboBoxCombinedRipFlowFilterType;
		private ComboBox comboBoxCombinedRipFlowFilterOrder;
		private ComboBox comboBoxRibCageRipFlowFilterType;
		private ComboBox comboBoxRibCageRipFlowFilterOrder;
		private ComboBox comboBoxAbdomenRipFlowFilterType;
		private ComboBox comboBoxAbdomenRipFlowFilterOrder;
		/// <summary>
		/// Numeric inputs for corner frequencies, thresholds, delays, the combined RIP K and M
		/// values and the miscellaneous counts. Each numeric input declared in this class is a key
		/// in controlParamMap.
		/// </summary>
		private NumericUpDown numericUpDownSpirometryFlowCornerFrequency;
		private NumericUpDown numericUpDownSpirometryFlowTriggerThreshold;
		private NumericUpDown numericUpDownSpirometryFlowThresholdDelay;
		private NumericUpDown numericUpDownAirwayPressureCornerFrequency;
		private NumericUpDown numericUpDownAirwayPressureTriggerThreshold;
		private NumericUpDown numericUpDownAirwayPressureThresholdDelay;
		private NumericUpDown numericUpDownEsophagealPressureCornerFrequency;
		private NumericUpDown numericUpDownEsophagealPressureTriggerThreshold;
		private NumericUpDown numericUpDownEsophagealPressureThresholdDelay;
		private NumericUpDown numericUpDownCombinedRipFlowCornerFrequency;
		private NumericUpDown numericUpDownCombinedRipFlowTriggerThreshold;
		private NumericUpDown numericUpDownCombinedRipFlowThresholdDelay;
		private NumericUpDown numericUpDownCombinedRipFlowKValue;
		private NumericUpDown numericUpDownCombinedRipFlowMValue;
		private NumericUpDown numericUpDownRibCageRipFlowCornerFrequency;
		private NumericUpDown numericUpDownRibCageRipFlowTriggerThreshold;
		private NumericUpDown numericUpDownRibCageRipFlowThresholdDelay;
		private NumericUpDown numericUpDownAbdomenRipFlowCornerFrequency;
		private NumericUpDown numericUpDownAbdomenRipFlowTriggerThreshold;
		private NumericUpDown numericUpDownAbdomenRipFlowThresholdDelay;
		private NumericUpDown numericUpDownMiscellaneousSampleIgnoreCount;
		private NumericUpDown numericUpDownMiscellaneousMinArtifactDuration;
		/// <summary>
		/// Seven tab panels, matching the seven group panels below by name.
		/// </summary>
		private TabPanel tabPanelSpirometryFlow;
		private TabPanel tabPanelAirwayPressure;
		private TabPanel tabPanelEsophagealPressure;
		private TabPanel tabPanelCombinedRipFlow;
		private TabPanel tabPanelRibCageRipFlow;
		private TabPanel tabPanelAbdomenRipFlow;
		private TabPanel tabPanelMiscellaneous;
		/// <summary>
		/// Group panels holding each tab's controls. The constructor moves each one that is a
		/// direct child of the form to groupPanelSpirometryFlow's location, overwriting its
		/// designer position.
		/// </summary>
		private GroupPanel groupPanelSpirometryFlow;
		private GroupPanel groupPanelAirwayPressure;
		private GroupPanel groupPanelEsophagealPressure;
		private GroupPanel groupPanelAbdomenRipFlow;
		private GroupPanel groupPanelRibCageRipFlow;
		private GroupPanel groupPanelCombinedRipFlow;
		private GroupPanel groupPanelMiscellaneous;
		private ComboBox comboBoxMiscellaneousOverviewSignal;
		private Label labelMiscellaneousOverviewSignal;
		/// <summary>
		/// Settings outside the common per-signal set: the NIMV algorithm switch and trigger offset
		/// for spirometry flow, the backup file count, and the fitting-algorithm and
		/// zero-delay-filter switches for esophageal pressure. Each editing control here has its
		/// own controlParamMap entry.
		/// </summary>
		private CheckBox checkBoxSpirometryFlowUseNimvAlgorithm;
		private Label labelSpirometryFlowTriggerOffsetUnits;
		private NumericUpDown numericUpDownSpirometryFlowTriggerOffset;
		private Label labelSpirometryFlowTriggerOffset;
		private Label labelMiscellaneousBackupFileCountUnits;
		private NumericUpDown numericUpDownMiscellaneousBackupFileCount;
		private Label labelMiscellaneousBackupFileCount;
		private CheckBox checkBoxEsophagealPressureUseFittingAlgorithm;
		private CheckBox checkBoxEsophagealPressureUseZeroDelayFilter;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates the dialog for the specified configuration.
		/// </summary>
		/// <param name="config">Configuration to edit</param>
		public FormConfig(IConfig config)
		{
			// Runs before anything touches the control fields below, which are then used straight
			// away without null checks.
			InitializeComponent();
			// Takes the icon associated with the running executable, so the dialog shows the same
			// icon as the application file.
			Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

			// Each heading joins a fixed signal name with the title Signals gives that signal
			// type. For example, the airway label becomes "Airway Pressure (" followed by the
			// airway pressure title and ")".
			labelSpirometryFlow.Text = string.Format("Spirometry Flow ({0})", Signals.GetSignalTitle(SignalType.SpirometryFlow));
			labelAirwayPressure.Text = string.Format("Airway Pressure ({0})", Signals.GetSignalTitle(SignalType.AirwayPressure));
			labelEsophagealPressure.Text = string.Format("Esophageal Pressure ({0})", Signals.GetSignalTitle(SignalType.EsophagealPressure));
			labelCombinedRipFlow.Text = string.Format("Combined RIP Flow ({0})", Signals.GetSignalTitle(SignalType.CombinedRipFlow));
			labelRibCageRipFlow.Text = string.Format("Rib Cage RIP Flow ({0})", Signals.GetSignalTitle(SignalType.RibCageRipFlow));
			labelAbdomenRipFlow.Text = string.Format("Abdomen RIP Flow ({0})", Signals.GetSignalTitle(SignalType.AbdomenRipFlow));

			// Items are enum member names as strings, in the order Enum.GetNames returns them
			// (sorted by underlying value). A list index is therefore a position in that order,
			// and it equals the numeric enum value only if the values run 0, 1, 2 and so on
			// without gaps.
			comboBoxSpirometryFlowFilterType.Items.AddRange(Enum.GetNames(typeof(FilterType)));
			comboBoxSpirometryFlowFilterOrder.Items.AddRange(Enum.GetNames(typeof(FilterOrder)));
			comboBoxAirwayPressureFilterType.Items.AddRange(Enum.GetNames(typeof(FilterType)));
			comboBoxAirwayPressureFilterOrder.Items.AddRange(Enum.GetNames(typeof(FilterOrder)));
			comboBoxEsophagealPressureFilterType.Items.AddRange(Enum.GetNames(typeof(FilterType)));
			comboBoxEsophagealPressureFilterOrder.Items.AddRange(Enum.GetNames(typeof(FilterOrder)));
			comboBoxCombinedRipFlowFilterType.Items.AddRange(Enum.GetNames(typeof(FilterType)));
			comboBoxCombinedRipFlowFilterOrder.Items.AddRange(Enum.GetNames(typeof(FilterOrder)));
			comboBoxRibCageRipFlowFilterType.Items.AddRange(Enum.GetNames(typeof(FilterType)));
			comboBoxRibCageRipFlowFilterOrder.Items.AddRange(Enum.GetNames(typeof(FilterOrder)));
			comboBoxAbdomenRipFlowFilterType.Items.AddRange(Enum.GetNames(typeof(FilterType)));
			comboBoxAbdomenRipFlowFilterOrder.Items.AddRange(Enum.GetNames(typeof(FilterOrder)));
			// The overview signal list takes its entries straight from Signals.Titles, in that
			// collection's order.
			comboBoxMiscellaneousOverviewSignal.Items.AddRange(Signals.Titles);

			// A collection initializer calls Add for each pair, so a control listed twice would
			// throw ArgumentException here. Every key is a distinct control; repeated parameter
			// values, such as the shared RipFlow entries, are allowed.
			controlParamMap = new Dictionary<object, ConfigParam>
			{
				{ checkBoxSpirometryFlowVisible, ConfigParam.SpirometryFlowVisible },
				{ checkBoxSpirometryFlowFilterEnabled, ConfigParam.SpirometryFlowFilterEnabled },
				{ comboBoxSpirometryFlowFilterType, ConfigParam.SpirometryFlowFilterType },
				{ comboBoxSpirometryFlowFilterOrder, ConfigParam.SpirometryFlowFilterOrder },
				{ numericUpDownSpirometryFlowCornerFrequency, ConfigParam.SpirometryFlowCornerFrequency },
				{ numericUpDownSpirometryFlowTriggerThreshold, ConfigParam.SpirometryFlowTriggerThreshold },
				{ numericUpDownSpirometryFlowThresholdDelay, ConfigParam.SpirometryFlowThresholdDelay },
				{ numericUpDownSpirometryFlowTriggerOffset, ConfigParam.SpirometryFlowTriggerOffset },
				{ checkBoxSpirometryFlowUseNimvAlgorithm, ConfigParam.SpirometryFlowUseNimvAlgorithm },
				{ checkBoxAirwayPressureVisible, ConfigParam.AirwayPressureVisible },
				{ checkBoxAirwayPressureFilterEnabled, ConfigParam.AirwayPressureFilterEnabled },
				{ comboBoxAirwayPressureFilterType, ConfigParam.AirwayPressureFilterType },
				{ comboBoxAirwayPressureFilterOrder, ConfigParam.AirwayPressureFilterOrder },
				{ numericUpDownAirwayPressureCornerFrequency, ConfigParam.AirwayPressureCornerFrequency },
				{ numericUpDownAirwayPressureTriggerThreshold, ConfigParam.AirwayPressureTriggerThreshold },
				{ numericUpDownAirwayPressureThresholdDelay, ConfigParam.AirwayPressureThresholdDelay },
				{ checkBoxEsophagealPressureVisible, ConfigParam.EsophagealPressureVisible },
				{ checkBoxEsophagealPressureFilterEnabled, ConfigParam.EsophagealPressureFilterEnabled },
				{ comboBoxEsophagealPressureFilterType, ConfigParam.EsophagealPressureFilterType },
				{ comboBoxEsophagealPressureFilterOrder, ConfigParam.EsophagealPressureFilterOrder },
				{ numericUpDownEsophagealPressureCornerFrequency, ConfigParam.EsophagealPressureCornerFrequency },
				{ numericUpDownEsophagealPressureTriggerThreshold, ConfigParam.EsophagealPressureTriggerThreshold },
				{ numericUpDownEsophagealPressureThresholdDelay, ConfigParam.EsophagealPressureThresholdDelay },
				{ checkBoxEsophagealPressureUseFittingAlgorithm, ConfigParam.EsophagealPressureUseFittingAlgorithm },
				{ checkBoxEsophagealPressureUseZeroDelayFilter, ConfigParam.EsophagealPressureUseZeroDelayFilter },
				{ checkBoxCombinedRipFlowVisible, ConfigParam.CombinedRipFlowVisible },
				{ checkBoxCombinedRipFlowFilterEnabled, ConfigParam.RipFlowFilterEnabled },
				{ comboBoxCombinedRipFlowFilterType, ConfigParam.RipFlowFilterType },
				{ comboBoxCombinedRipFlowFilterOrder, ConfigParam.RipFlowFilterOrder },
				{ numericUpDownCombinedRipFlowCornerFrequency, ConfigParam.RipFlowCornerFrequency },
				{ numericUpDownCombinedRipFlowTriggerThreshold, ConfigParam.CombinedRipFlowTriggerThreshold },
				{ numericUpDownCombinedRipFlowThresholdDelay, ConfigParam.CombinedRipFlowThresholdDelay },
				{ numericUpDownCombinedRipFlowKValue, ConfigParam.CombinedRipFlowKValue },
				{ numericUpDownCombinedRipFlowMValue, ConfigParam.CombinedRipFlowMValue },
				{ checkBoxRibCageRipFlowVisible, ConfigParam.RibCageRipFlowVisible },
				{ checkBoxRibCageRipFlowFilterEnabled, ConfigParam.RipFlowFilterEnabled },
				{ comboBoxRibCageRipFlowFilterType, ConfigParam.RipFlowFilterType },
				{ comboBoxRibCageRipFlowFilterOrder, ConfigParam.RipFlowFilterOrder },
				{ numericUpDownRibCageRipFlowCornerFrequency, ConfigParam.RipFlowCornerFrequency },
				{ numericUpDownRibCageRipFlowTriggerThreshold, ConfigParam.RibCageRipFlowTriggerThreshold },
				{ numericUpDownRibCageRipFlowThresholdDelay, ConfigParam.RibCageRipFlowThresholdDelay },
				{ checkBoxAbdomenRipFlowVisible, ConfigParam.AbdomenRipFlowVisible },
				{ checkBoxAbdomenRipFlowFilterEnabled, ConfigParam.RipFlowFilterEnabled },
				{ comboBoxAbdomenRipFlowFilterType, ConfigParam.RipFlowFilterType },
				{ comboBoxAbdomenRipFlowFilterOrder, ConfigParam.RipFlowFilterOrder },
				{ numericUpDownAbdomenRipFlowCornerFrequency, ConfigParam.RipFlowCornerFrequency },
				{ numericUpDownAbdomenRipFlowTriggerThreshold, ConfigParam.AbdomenRipFlowTriggerThreshold },
				{ numericUpDownAbdomenRipFlowThresholdDelay, ConfigParam.AbdomenRipFlowThresholdDelay },
				{ textBoxMiscellaneousPatientId, ConfigParam.PatientId },
				{ textBoxMiscellaneousVentilatorSettings, ConfigParam.VentilatorSettings },
				{ checkBoxMiscellaneousExpirationTriggersVisible, ConfigParam.ExpirationTriggersVisible },
				{ numericUpDownMiscellaneousBackupFileCount, ConfigParam.BackupFileCount },
				{ numericUpDownMiscellaneousSampleIgnoreCount, ConfigParam.SampleIgnoreCount },
				{ numericUpDownMiscellaneousMinArtifactDuration, ConfigParam.MinArtifactDuration }
			};

			// Sets the outer window size to 480 by 522 pixels after designer setup, so it takes
			// precedence over whatever size the designer gave the form.
			Size = new Size(480, 522);

			// All group panels share one location; the tab panels choose which is shown.
			Point groupPanelLocation = groupPanelSpirometryFlow.Location;
			// Only direct children of the form are visited. A group panel nested inside another
			// container would keep its own location.
			foreach (object control in Controls)
			{
				// The as cast yields null for any control that is not a GroupPanel, so every other
				// kind of control is skipped.
				GroupPanel groupPanel = control as GroupPanel;
				if (groupPanel != null)
				{
					// Point is a struct, so each panel receives its own copy and moving one later
					// does not move the others. The spirometry flow panel is given back its own
					// location, which changes nothing.
					groupPanel.Location = groupPanelLocation;
				}
			}

			// Called last, once labels, lists, the control map and panel positions are in place,
			// so anything it sets on the controls or looks up in controlParamMap finds them ready.
			Initialize(config);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the configuration edited by this dialog.
		/// </summary>
		public IConfig Config
		{
			// Returns the field as it currently stands. Since the constructor only passes its
			// argument to Initialize, what this returns depends on what Initialize stores.
			get { return config; }
		}

		#endregion
	}
}
