/*
 * Fills the configuration dialog from a settings object and then wires up its controls. Initialize
 * copies the parameters named in ConfigParams into a new Config that the form keeps, and sets each
 * checkbox, combo box, numeric box and text box from the settings passed in. It then picks the
 * active tab, enables or disables the airway pressure controls, and only at the end attaches the
 * change handlers through AddEvents, so those handlers are not yet attached while the values load.
 * The tab strip is a row of TabPanel controls: SetActiveTab stores the chosen panel's name in the
 * form's config, titles the window from the panel's label and, through UpdatePanels, shows only
 * the active panel's group and widens that panel.
 */
using System;
using Valrovo.RipVent.Common;
using System.Windows.Forms;
using System.Collections.Generic;
using Arction.WinForms.Charting.Views;
using System.Drawing;

namespace Valrovo.RipVent.ArtifactAnnotator
{
    public partial class FormConfig : Form
    {
        /// <summary>
        /// The controls are filled from the config argument, but the active tab and the overview
        /// signal are read from this.config, the filtered copy, so those two take effect only when
        /// their keys are among ConfigParams.
        /// </summary>
        public void Initialize(IConfig config)
        {
            RemoveEvents();
            // The caller's object is not kept, only values copied from it; a parameter the
            // argument lacks stays absent here, and a later GetValue on it gives the type's
            // default.
            this.config = Common.Config.Empty();
            foreach (var param in ConfigParams)
            {
                // Each value is read as a string and stored as that same string, since SetValue
                // turns a string into itself, so enum names and numbers pass through without
                // parsing.
                if (config.Contains(param))
                    this.config.SetValue(param, config.GetValue<string>(param));
            }
            // Must run after the copy loop, because it reads Paw and the overview signal from
            // this.config.
            InitOverviewSignal();
            checkBoxSpirometryFlowVisible.Checked = config.GetValue<bool>(ConfigParam.SpirometryFlowVisible);
            checkBoxSpirometryFlowFilterEnabled.Checked = config.GetValue<bool>(ConfigParam.SpirometryFlowFilterEnabled);
            // A missing enum setting reads as default(T), which casts to index 0; an index past
            // the combo's last item makes SelectedIndex throw ArgumentOutOfRangeException, so the
            // enum's values must match the item order in the list.
            comboBoxSpirometryFlowFilterType.SelectedIndex = (int)config.GetValue<FilterType>(ConfigParam.SpirometryFlowFilterType);
            comboBoxSpirometryFlowFilterOrder.SelectedIndex = (int)config.GetValue<FilterOrder>(ConfigParam.SpirometryFlowFilterOrder);
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a number outside the
            // control's Minimum and Maximum, so every stored number must fall inside the control's
            // range; a missing setting reads as 0.
            numericUpDownSpirometryFlowCornerFrequency.Value = config.GetValue<decimal>(ConfigParam.SpirometryFlowFilterCornerFrequency);
            numericUpDownSpirometryFlowTriggerThreshold.Value = config.GetValue<decimal>(ConfigParam.SpirometryFlowTriggerThreshold);
            numericUpDownSpirometryFlowThresholdDelay.Value = config.GetValue<decimal>(ConfigParam.SpirometryFlowThresholdDelay);
            numericUpDownSpirometryFlowTriggerOffset.Value = config.GetValue<decimal>(ConfigParam.SpirometryFlowTriggerOffset);
            checkBoxSpirometryFlowUseNimvAlgorithm.Checked = config.GetValue<bool>(ConfigParam.SpirometryFlowUseNimvAlgorithm);

            checkBoxAirwayPressureVisible.Checked = config.GetValue<bool>(ConfigParam.AirwayPressureVisible);
            checkBoxAirwayPressureFilterEnabled.Checked = config.GetValue<bool>(ConfigParam.AirwayPressureFilterEnabled);
            comboBoxAirwayPressureFilterType.SelectedIndex = (int)config.GetValue<FilterType>(ConfigParam.AirwayPressureFilterType);
            comboBoxAirwayPressureFilterOrder.SelectedIndex = (int)config.GetValue<FilterOrder>(ConfigParam.AirwayPressureFilterOrder);
            numericUpDownAirwayPressureCornerFrequency.Value = config.GetValue<decimal>(ConfigParam.AirwayPressureFilterCornerFrequency);
            numericUpDownAirwayPressureTriggerThreshold.Value = config.GetValue<decimal>(ConfigParam.AirwayPressureTriggerThreshold);
            numericUpDownAirwayPressureThresholdDelay.Value = config.GetValue<decimal>(ConfigParam.AirwayPressureThresholdDelay);

            checkBoxEsophagealPressureVisible.Checked = config.GetValue<bool>(ConfigParam.EsophagealPressureVisible);
            checkBoxEsophagealPressureFilterEnabled.Checked = config.GetValue<bool>(ConfigParam.EsophagealPressureFilterEnabled);
            comboBoxEsophagealPressureFilterType.SelectedIndex = (int)config.GetValue<FilterType>(ConfigParam.EsophagealPressureFilterType);
            comboBoxEsophagealPressureFilterOrder.SelectedIndex = (int)config.GetValue<FilterOrder>(ConfigParam.EsophagealPressureFilterOrder);
            checkBoxEsophagealPressureUseFittingAlgorithm.Checked = config.GetValue<bool>(ConfigParam.EsophagealPressureUseFittingAlgorithm);
            checkBoxEsophagealPressureUseZeroDelayFilter.Checked = config.GetValue<bool>(ConfigParam.EsophagealPressureUseZeroDelayFilter);
            numericUpDownEsophagealPressureCornerFrequency.Value = config.GetValue<decimal>(ConfigParam.EsophagealPressureFilterCornerFrequency);
            numericUpDownEsophagealPressureTriggerThreshold.Value = config.GetValue<decimal>(ConfigParam.EsophagealPressureTriggerThreshold);
            numericUpDownEsophagealPressureThresholdDelay.Value = config.GetValue<decimal>(ConfigParam.EsophagealPressureThresholdDelay);

            checkBoxCombinedRipFlowVisible.Checked = config.GetValue<bool>(ConfigParam.CombinedRipFlowVisible);
            // All three RIP flow tabs read the same RipFlowFilter settings, so their filter
            // checkbox, type, order and corner frequency always start identical; only visibility,
            // threshold and delay, plus K and M on the combined tab, have settings of their own.
            checkBoxCombinedRipFlowFilterEnabled.Checked = config.GetValue<bool>(ConfigParam.RipFlowFilterEnabled);
            comboBoxCombinedRipFlowFilterType.SelectedIndex = (int)config.GetValue<FilterType>(ConfigParam.RipFlowFilterType);
            comboBoxCombinedRipFlowFilterOrder.SelectedIndex = (int)config.GetValue<FilterOrder>(ConfigParam.RipFlowFilterOrder);
            numericUpDownCombinedRipFlowCornerFrequency.Value = config.GetValue<decimal>(ConfigParam.RipFlowFilterCornerFrequency);
            numericUpDownCombinedRipFlowTriggerThreshold.Value = config.GetValue<decimal>(ConfigParam.RipFlowTriggerThreshold);
            numericUpDownCombinedRipFlowThresholdDelay.Value = config.GetValue<decimal>(ConfigParam.RipFlowThresholdDelay);
            numericUpDownCombinedRipFlowKValue.Value = config.GetValue<decimal>(ConfigParam.RipFlowKValue);
            numericUpDownCombinedRipFlowMValue.Value = config.GetValue<decimal>(ConfigParam.RipFlowMValue);

            checkBoxRibCageRipFlowVisible.Checked = config.GetValue<bool>(ConfigParam.RibCageRipFlowVisible);
            checkBoxRibCageRipFlowFilterEnabled.Checked = config.GetValue<bool>(ConfigParam.RipFlowFilterEnabled);
            comboBoxRibCageRipFlowFilterType.SelectedIndex = (int)config.GetValue<FilterType>(ConfigParam.RipFlowFilterType);
            comboBoxRibCageRipFlowFilterOrder.SelectedIndex = (int)config.GetValue<FilterOrder>(ConfigParam.RipFlowFilterOrder);
            numericUpDownRibCageRipFlowCornerFrequency.Value = config.GetValue<decimal>(ConfigParam.RipFlowFilterCornerFrequency);
            numericUpDownRibCageRipFlowTriggerThreshold.Value = config.GetValue<decimal>(ConfigParam.RipFlowRibCageTriggerThreshold);
            numericUpDownRibCageRipFlowThresholdDelay.Value = config.GetValue<decimal>(ConfigParam.RipFlowRibCageThresholdDelay);

            checkBoxAbdomenRipFlowVisible.Checked = config.GetValue<bool>(ConfigParam.AbdomenRipFlowVisible);
            checkBoxAbdomenRipFlowFilterEnabled.Checked = config.GetValue<bool>(ConfigParam.RipFlowFilterEnabled);
            comboBoxAbdomenRipFlowFilterType.SelectedIndex = (int)config.GetValue<FilterType>(ConfigParam.RipFlowFilterType);
            comboBoxAbdomenRipFlowFilterOrder.SelectedIndex = (int)config.GetValue<FilterOrder>(ConfigParam.RipFlowFilterOrder);
            numericUpDownAbdomenRipFlowCornerFrequency.Value = config.GetValue<decimal>(ConfigParam.RipFlowFilterCornerFrequency);
            numericUpDownAbdomenRipFlowTriggerThreshold.Value = config.GetValue<decimal>(ConfigParam.RipFlowAbdomenTriggerThreshold);
            numericUpDownAbdomenRipFlowThresholdDelay.Value = config.GetValue<decimal>(ConfigParam.RipFlowAbdomenThresholdDelay);

            // A missing setting gives null, which a TextBox shows as empty text.
            textBoxMiscellaneousPatientId.Text = config.GetValue<string>(ConfigParam.PatientId);
            textBoxMiscellaneousVentilatorSettings.Text = config.GetValue<string>(ConfigParam.VentilatorSettings);
            checkBoxMiscellaneousExpirationTriggersVisible.Checked = config.GetValue<bool>(ConfigParam.ExpirationTriggersVisible);
            numericUpDownMiscellaneousBackupFileCount.Value = config.GetValue<decimal>(ConfigParam.ConfigBackupFileCount);
            numericUpDownMiscellaneousSampleIgnoreCount.Value = config.GetValue<decimal>(ConfigParam.SampleIgnoreCount);
            numericUpDownMiscellaneousMinArtifactDuration.Value = config.GetValue<decimal>(ConfigParam.MinArtifactDuration);

            // Called once every control holds its loaded value and before any handler is attached.
            UpdateEsophagealPressure();
            
            // GetTabPanel gives null for a missing name or a name that matches no panel, and the
            // spirometry flow tab is chosen instead.
            var activeTab = this.config.GetValue<string>(ConfigParam.ActiveTab);
            var tabPanel = GetTabPanel(activeTab);
            // SetActiveTab writes the chosen panel's name back into this.config, so after the
            // fallback the copy names the spirometry flow tab.
            SetActiveTab(tabPanel != null ? tabPanel : tabPanelSpirometryFlow);
            // With Paw false or missing, the airway pressure tab, its label and its two checkboxes
            // are disabled, though their values were still loaded above.
            var paw = config.GetValue<bool>(ConfigParam.Paw);
            tabPanelAirwayPressure.Enabled = paw;
            labelAirwayPressure.Enabled = paw;
            checkBoxAirwayPressureFilterEnabled.Enabled = paw;
            checkBoxAirwayPressureVisible.Enabled = paw;

            // Runs last, so none of the assignments above reaches a handler it attaches.
            AddEvents();
        }
        /// <summary>
        /// Makes the overview list contain "Paw" only when the Paw setting is true, then selects
        /// the item for the stored overview signal.
        /// </summary>
        void InitOverviewSignal()
        {
            // Items.Remove does nothing when "Paw" is absent, and the count check keeps a repeated
            // call from inserting "Paw" a second time once the list already holds six items.
            if (!config.GetValue<bool>(ConfigParam.Paw))
                comboBoxMiscellaneousOverviewSignal.Items.Remove("Paw");
            else if (comboBoxMiscellaneousOverviewSignal.Items.Count < 6)
                comboBoxMiscellaneousOverviewSignal.Items.Insert(1, "Paw");

            int index;
            // The index is the position in the six-item list that includes "Paw"; a type not
            // listed gives -1, and SelectedIndex -1 clears the selection.
            switch (config.GetValue<SignalType>(ConfigParam.OverviewSignal))
            {
                case SignalType.Flow:
                    index = 0;
                    break;
                case SignalType.Paw:
                    index = 1;
                    break;
                case SignalType.Pes:
                    index = 2;
                    break;
                case SignalType.Rib:
                    index = 3;
                    break;
                case SignalType.Abd:
                    index = 4;
                    break;
                case SignalType.Rip:
                    index = 5;
                    break;
                default:
                    index = -1;
                    break;
            }
            // Without airway pressure the list has no "Paw", so the later signals stand one place up.
            if (index > 1 && comboBoxMiscellaneousOverviewSignal.Items.Count < 6)
                index -= 1;
            // Example: Rip maps to 5 and, in the five-item list, becomes 4, its last item; Pes
            // maps to 2 and becomes 1; Flow stays at 0.
            comboBoxMiscellaneousOverviewSignal.SelectedIndex = index;
        }
        /// <summary>
        /// Returns the text of the first Label among the panel's direct children, or null;
        /// string.Format in SetActiveTab turns a null title into empty text.
        /// </summary>
        string GetTabTitle(TabPanel tabPanel)
        {
            foreach (var control in tabPanel.Controls)
            {
                if (control is Label label)
                    return label.Text;
            }
            return null;
        }
        /// <summary>
        /// Looks only at the form's direct child controls and compares names case-sensitively; a
        /// null name never matches, because Name.Equals(null) is false.
        /// </summary>
        TabPanel GetTabPanel(string name)
        {
            foreach (var item in Controls)
            {
                var tabPanel = item as TabPanel;
                if (tabPanel != null && tabPanel.Name.Equals(name))
                    return tabPanel;
            }
            return null;
        }
        /// <summary>
        /// Controls compare by reference, so only the panel passed as active shows its group panel,
        /// gets the lighter background and widens from 175 to 225 pixels; Invalidate makes it
        /// repaint with the new colour.
        /// </summary>
        void UpdatePanels(TabPanel tabPanel, GroupPanel groupPanel, TabPanel tabPanelActive)
        {
            var active = tabPanel.Equals(tabPanelActive);
            groupPanel.Visible = active;
            tabPanel.BackColor = active ? SystemColors.ControlLightLight : SystemColors.Control;
            tabPanel.Width = active ? 225 : 175;
            tabPanel.Invalidate();
        }
        /// <summary>
        /// Every tab passes through UpdatePanels here, so a new tab needs its own call or it keeps
        /// its old look when another tab becomes active.
        /// </summary>
        void SetActiveTab(TabPanel tabPanelActive)
        {
            // Stores the name under the same key that Initialize reads through GetTabPanel.
            config.SetValue(ConfigParam.ActiveTab, tabPanelActive.Name);
            // Example: a panel whose first label reads "Miscellaneous" gives the title
            // "Configuration Parameters - Miscellaneous".
            Text = string.Format("Configuration Parameters - {0}", GetTabTitle(tabPanelActive));
            UpdatePanels(tabPanelSpirometryFlow, groupPanelSpirometryFlow, tabPanelActive);
            UpdatePanels(tabPanelAirwayPressure, groupPanelAirwayPressure, tabPanelActive);
            UpdatePanels(tabPanelEsophagealPressure, groupPanelEsophagealPressure, tabPanelActive);
            UpdatePanels(tabPanelCombinedRipFlow, groupPanelCombinedRipFlow, tabPanelActive);
            UpdatePanels(tabPanelRibCageRipFlow, groupPanelRibCageRipFlow, tabPanelActive);
            UpdatePanels(tabPanelAbdomenRipFlow, groupPanelAbdomenRipFlow, tabPanelActive);
            UpdatePanels(tabPanelMiscellaneous, groupPanelMiscellaneous, tabPanelActive);
        }
        /// <summary>
        /// Many controls share one handler for each kind of event, so the shared handlers receive
        /// the changed control as their sender; each tab subscribes its panel and label clicks, and
        /// the Miscellaneous tab subscribes only its panel.
        /// </summary>
        void AddEvents()
        {
            tabPanelSpirometryFlow.Click += TabPanel_Click;
            labelSpirometryFlow.Click += TabLabel_Click;
            checkBoxSpirometryFlowFilterEnabled.CheckedChanged += CheckBox_CheckedChanged;
            checkBoxSpirometryFlowVisible.CheckedChanged += CheckBox_CheckedChanged;
            comboBoxSpirometryFlowFilterType.SelectedIndexChanged += ComboBoxFilterType_SelectedIndexChanged;
            comboBoxSpirometryFlowFilterOrder.SelectedIndexChanged += ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownSpirometryFlowCornerFrequency.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownSpirometryFlowTriggerThreshold.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownSpirometryFlowThresholdDelay.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownSpirometryFlowTriggerOffset.ValueChanged += NumericUpDown_ValueChanged;
            checkBoxSpirometryFlowUseNimvAlgorithm.CheckedChanged += CheckBox_CheckedChanged;

            tabPanelAirwayPressure.Click += TabPanel_Click;
            labelAirwayPressure.Click += TabLabel_Click;
            checkBoxAirwayPressureFilterEnabled.CheckedChanged += CheckBox_CheckedChanged;
            checkBoxAirwayPressureVisible.CheckedChanged += CheckBox_CheckedChanged;
            comboBoxAirwayPressureFilterType.SelectedIndexChanged += ComboBoxFilterType_SelectedIndexChanged;
            comboBoxAirwayPressureFilterOrder.SelectedIndexChanged += ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownAirwayPressureCornerFrequency.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownAirwayPressureTriggerThreshold.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownAirwayPressureThresholdDelay.ValueChanged += NumericUpDown_ValueChanged;

            tabPanelEsophagealPressure.Click += TabPanel_Click;
            labelEsophagealPressure.Click += TabLabel_Click;
            checkBoxEsophagealPressureFilterEnabled.CheckedChanged += CheckBox_CheckedChanged;
            checkBoxEsophagealPressureVisible.CheckedChanged += CheckBox_CheckedChanged;
            comboBoxEsophagealPressureFilterType.SelectedIndexChanged += ComboBoxFilterType_SelectedIndexChanged;
            comboBoxEsophagealPressureFilterOrder.SelectedIndexChanged += ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownEsophagealPressureCornerFrequency.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownEsophagealPressureTriggerThreshold.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownEsophagealPressureThresholdDelay.ValueChanged += NumericUpDown_ValueChanged;
            checkBoxEsophagealPressureUseFittingAlgorithm.CheckedChanged += CheckBox_CheckedChanged;
            checkBoxEsophagealPressureUseZeroDelayFilter.CheckedChanged += CheckBox_CheckedChanged;

            tabPanelCombinedRipFlow.Click += TabPanel_Click;
            labelCombinedRipFlow.Click += TabLabel_Click;
            checkBoxCombinedRipFlowFilterEnabled.CheckedChanged += CheckBox_CheckedChanged;
            checkBoxCombinedRipFlowVisible.CheckedChanged += CheckBox_CheckedChanged;
            comboBoxCombinedRipFlowFilterType.SelectedIndexChanged += ComboBoxFilterType_SelectedIndexChanged;
            comboBoxCombinedRipFlowFilterOrder.SelectedIndexChanged += ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownCombinedRipFlowCornerFrequency.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownCombinedRipFlowTriggerThreshold.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownCombinedRipFlowThresholdDelay.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownCombinedRipFlowKValue.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownCombinedRipFlowMValue.ValueChanged += NumericUpDown_ValueChanged;
            // The filter controls on the three RIP tabs each get a second handler, the same one on
            // every RIP tab, in line with the three tabs reading one set of RipFlowFilter
            // settings; on a change both handlers run, in the order they were subscribed.
            checkBoxCombinedRipFlowFilterEnabled.CheckedChanged += CheckBoxRipFlowFilterEnabled_CheckedChanged;
            comboBoxCombinedRipFlowFilterType.SelectedIndexChanged += ComboBoxRipFlowFilterType_SelectedIndexChanged;
            comboBoxCombinedRipFlowFilterOrder.SelectedIndexChanged += ComboBoxRipFlowFilterOrder_SelectedIndexChanged;
            numericUpDownCombinedRipFlowCornerFrequency.ValueChanged += NumericUpDownRipFlowCornerFrequency_ValueChanged;

            tabPanelRibCageRipFlow.Click += TabPanel_Click;
            labelRibCageRipFlow.Click += TabLabel_Click;
            checkBoxRibCageRipFlowFilterEnabled.CheckedChanged += CheckBox_CheckedChanged;
            checkBoxRibCageRipFlowVisible.CheckedChanged += CheckBox_CheckedChanged;
            comboBoxRibCageRipFlowFilterType.SelectedIndexChanged += ComboBoxFilterType_SelectedIndexChanged;
            comboBoxRibCageRipFlowFilterOrder.SelectedIndexChanged += ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownRibCageRipFlowCornerFrequency.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownRibCageRipFlowTriggerThreshold.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownRibCageRipFlowThresholdDelay.ValueChanged += NumericUpDown_ValueChanged;
            checkBoxRibCageRipFlowFilterEnabled.CheckedChanged += CheckBoxRipFlowFilterEnabled_CheckedChanged;
            comboBoxRibCageRipFlowFilterType.SelectedIndexChanged += ComboBoxRipFlowFilterType_SelectedIndexChanged;
            comboBoxRibCageRipFlowFilterOrder.SelectedIndexChanged += ComboBoxRipFlowFilterOrder_SelectedIndexChanged;
            numericUpDownRibCageRipFlowCornerFrequency.ValueChanged += NumericUpDownRipFlowCornerFrequency_ValueChanged;

            tabPanelAbdomenRipFlow.Click += TabPanel_Click;
            labelAbdomenRipFlow.Click += TabLabel_Click;
            checkBoxAbdomenRipFlowFilterEnabled.CheckedChanged += CheckBox_CheckedChanged;
            checkBoxAbdomenRipFlowVisible.CheckedChanged += CheckBox_CheckedChanged;
            comboBoxAbdomenRipFlowFilterType.SelectedIndexChanged += ComboBoxFilterType_SelectedIndexChanged;
            comboBoxAbdomenRipFlowFilterOrder.SelectedIndexChanged += ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownAbdomenRipFlowCornerFrequency.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownAbdomenRipFlowTriggerThreshold.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownAbdomenRipFlowThresholdDelay.ValueChanged += NumericUpDown_ValueChanged;
            checkBoxAbdomenRipFlowFilterEnabled.CheckedChanged += CheckBoxRipFlowFilterEnabled_CheckedChanged;
            comboBoxAbdomenRipFlowFilterType.SelectedIndexChanged += ComboBoxRipFlowFilterType_SelectedIndexChanged;
            comboBoxAbdomenRipFlowFilterOrder.SelectedIndexChanged += ComboBoxRipFlowFilterOrder_SelectedIndexChanged;
            numericUpDownAbdomenRipFlowCornerFrequency.ValueChanged += NumericUpDownRipFlowCornerFrequency_ValueChanged;

            // The overview signal combo has a handler of its own rather than the shared combo
            // handlers, since its index maps to a signal type rather than a filter setting.
            tabPanelMiscellaneous.Click += TabPanel_Click;
            textBoxMiscellaneousPatientId.TextChanged += TextBox_TextChanged;
            textBoxMiscellaneousVentilatorSettings.TextChanged += TextBox_TextChanged;
            comboBoxMiscellaneousOverviewSignal.SelectedIndexChanged += ComboBoxMiscellaneousOverviewSignal_SelectedIndexChanged;
            checkBoxMiscellaneousExpirationTriggersVisible.CheckedChanged += CheckBox_CheckedChanged;
            numericUpDownMiscellaneousBackupFileCount.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownMiscellaneousSampleIgnoreCount.ValueChanged += NumericUpDown_ValueChanged;
            numericUpDownMiscellaneousMinArtifactDuration.ValueChanged += NumericUpDown_ValueChanged;
        }
    }
}
