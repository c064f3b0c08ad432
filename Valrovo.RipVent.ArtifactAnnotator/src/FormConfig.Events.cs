/*
 * Pushes edits made on the configuration form into `config`, one setting per control, and keeps
 * the rib cage, abdomen and combined RIP flow filter settings in step. Each generic handler looks
 * up the setting for its sender in `controlParamMap` and writes the control's current value. Combo
 * box indexes become `FilterType` or `FilterOrder` values, and the overview signal is found by its
 * title. The RIP flow mirroring handlers call `RemoveEvents` before copying a value into the
 * sibling controls and `AddEvents` afterwards, so those copies raise no handlers. `UpdateConfig`
 * lets callers listen for clicks on the update button, and clicks on tab panels or their labels
 * switch the active tab.
 */
#pragma warning disable IDE1006 // Naming rule violation: These words must begin with upper case characters

namespace Valrovo.RipVent.ArtifactAnnotator {
    using System;
    using System.Windows.Forms;
    using Valrovo.RipVent.Common;

    public partial class FormConfig : Form {

        #region - Methods -

        #region - Private -

        /// <summary>
        /// Unhooks every handler the form's controls use, panel by panel, so values can be set from
        /// code without writing to `config` or starting more mirroring. Removing a delegate that is
        /// not attached does nothing in C#, so calling this twice is harmless.
        /// </summary>
        private void RemoveEvents() {

            tabPanelSpirometryFlow.Click -= TabPanel_Click;
            labelSpirometryFlow.Click -= TabLabel_Click;
            checkBoxSpirometryFlowFilterEnabled.CheckedChanged -= CheckBox_CheckedChanged;
            checkBoxSpirometryFlowVisible.CheckedChanged -= CheckBox_CheckedChanged;
            comboBoxSpirometryFlowFilterType.SelectedIndexChanged -= ComboBoxFilterType_SelectedIndexChanged;
            comboBoxSpirometryFlowFilterOrder.SelectedIndexChanged -= ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownSpirometryFlowCornerFrequency.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownSpirometryFlowTriggerThreshold.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownSpirometryFlowThresholdDelay.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownSpirometryFlowTriggerOffset.ValueChanged -= NumericUpDown_ValueChanged;
            checkBoxSpirometryFlowUseNimvAlgorithm.CheckedChanged -= CheckBox_CheckedChanged;

            tabPanelAirwayPressure.Click -= TabPanel_Click;
            labelAirwayPressure.Click -= TabLabel_Click;
            checkBoxAirwayPressureFilterEnabled.CheckedChanged -= CheckBox_CheckedChanged;
            checkBoxAirwayPressureVisible.CheckedChanged -= CheckBox_CheckedChanged;
            comboBoxAirwayPressureFilterType.SelectedIndexChanged -= ComboBoxFilterType_SelectedIndexChanged;
            comboBoxAirwayPressureFilterOrder.SelectedIndexChanged -= ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownAirwayPressureCornerFrequency.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownAirwayPressureTriggerThreshold.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownAirwayPressureThresholdDelay.ValueChanged -= NumericUpDown_ValueChanged;

            tabPanelEsophagealPressure.Click -= TabPanel_Click;
            labelEsophagealPressure.Click -= TabLabel_Click;
            checkBoxEsophagealPressureFilterEnabled.CheckedChanged -= CheckBox_CheckedChanged;
            checkBoxEsophagealPressureVisible.CheckedChanged -= CheckBox_CheckedChanged;
            comboBoxEsophagealPressureFilterType.SelectedIndexChanged -= ComboBoxFilterType_SelectedIndexChanged;
            comboBoxEsophagealPressureFilterOrder.SelectedIndexChanged -= ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownEsophagealPressureCornerFrequency.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownEsophagealPressureTriggerThreshold.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownEsophagealPressureThresholdDelay.ValueChanged -= NumericUpDown_ValueChanged;
            checkBoxEsophagealPressureUseFittingAlgorithm.CheckedChanged -= CheckBox_CheckedChanged;
            checkBoxEsophagealPressureUseZeroDelayFilter.CheckedChanged -= CheckBox_CheckedChanged;

            tabPanelCombinedRipFlow.Click -= TabPanel_Click;
            labelCombinedRipFlow.Click -= TabLabel_Click;
            checkBoxCombinedRipFlowFilterEnabled.CheckedChanged -= CheckBox_CheckedChanged;
            checkBoxCombinedRipFlowVisible.CheckedChanged -= CheckBox_CheckedChanged;
            comboBoxCombinedRipFlowFilterType.SelectedIndexChanged -= ComboBoxFilterType_SelectedIndexChanged;
            comboBoxCombinedRipFlowFilterOrder.SelectedIndexChanged -= ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownCombinedRipFlowCornerFrequency.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownCombinedRipFlowTriggerThreshold.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownCombinedRipFlowThresholdDelay.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownCombinedRipFlowKValue.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownCombinedRipFlowMValue.ValueChanged -= NumericUpDown_ValueChanged;
            // The RIP flow filter controls carry a second, mirroring handler next to the generic
            // one, and both must be removed here.
            checkBoxCombinedRipFlowFilterEnabled.CheckedChanged -= CheckBoxRipFlowFilterEnabled_CheckedChanged;
            comboBoxCombinedRipFlowFilterType.SelectedIndexChanged -= ComboBoxRipFlowFilterType_SelectedIndexChanged;
            comboBoxCombinedRipFlowFilterOrder.SelectedIndexChanged -= ComboBoxRipFlowFilterOrder_SelectedIndexChanged;
            numericUpDownCombinedRipFlowCornerFrequency.ValueChanged -= NumericUpDownRipFlowCornerFrequency_ValueChanged;

            tabPanelRibCageRipFlow.Click -= TabPanel_Click;
            labelRibCageRipFlow.Click -= TabLabel_Click;
            checkBoxRibCageRipFlowFilterEnabled.CheckedChanged -= CheckBox_CheckedChanged;
            checkBoxRibCageRipFlowVisible.CheckedChanged -= CheckBox_CheckedChanged;
            comboBoxRibCageRipFlowFilterType.SelectedIndexChanged -= ComboBoxFilterType_SelectedIndexChanged;
            comboBoxRibCageRipFlowFilterOrder.SelectedIndexChanged -= ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownRibCageRipFlowCornerFrequency.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownRibCageRipFlowTriggerThreshold.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownRibCageRipFlowThresholdDelay.ValueChanged -= NumericUpDown_ValueChanged;
            checkBoxRibCageRipFlowFilterEnabled.CheckedChanged -= CheckBoxRipFlowFilterEnabled_CheckedChanged;
            comboBoxRibCageRipFlowFilterType.SelectedIndexChanged -= ComboBoxRipFlowFilterType_SelectedIndexChanged;
            comboBoxRibCageRipFlowFilterOrder.SelectedIndexChanged -= ComboBoxRipFlowFilterOrder_SelectedIndexChanged;
            numericUpDownRibCageRipFlowCornerFrequency.ValueChanged -= NumericUpDownRipFlowCornerFrequency_ValueChanged;

            tabPanelAbdomenRipFlow.Click -= TabPanel_Click;
            labelAbdomenRipFlow.Click -= TabLabel_Click;
            checkBoxAbdomenRipFlowFilterEnabled.CheckedChanged -= CheckBox_CheckedChanged;
            checkBoxAbdomenRipFlowVisible.CheckedChanged -= CheckBox_CheckedChanged;
            comboBoxAbdomenRipFlowFilterType.SelectedIndexChanged -= ComboBoxFilterType_SelectedIndexChanged;
            comboBoxAbdomenRipFlowFilterOrder.SelectedIndexChanged -= ComboBoxFilterOrder_SelectedIndexChanged;
            numericUpDownAbdomenRipFlowCornerFrequency.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownAbdomenRipFlowTriggerThreshold.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownAbdomenRipFlowThresholdDelay.ValueChanged -= NumericUpDown_ValueChanged;
            checkBoxAbdomenRipFlowFilterEnabled.CheckedChanged -= CheckBoxRipFlowFilterEnabled_CheckedChanged;
            comboBoxAbdomenRipFlowFilterType.SelectedIndexChanged -= ComboBoxRipFlowFilterType_SelectedIndexChanged;
            comboBoxAbdomenRipFlowFilterOrder.SelectedIndexChanged -= ComboBoxRipFlowFilterOrder_SelectedIndexChanged;
            numericUpDownAbdomenRipFlowCornerFrequency.ValueChanged -= NumericUpDownRipFlowCornerFrequency_ValueChanged;

            tabPanelMiscellaneous.Click -= TabPanel_Click;
            // The miscellaneous panel has no tab label, so only its panel click is unhooked.
            textBoxMiscellaneousPatientId.TextChanged -= TextBox_TextChanged;
            textBoxMiscellaneousVentilatorSettings.TextChanged -= TextBox_TextChanged;
            comboBoxMiscellaneousOverviewSignal.SelectedIndexChanged -= this.ComboBoxMiscellaneousOverviewSignal_SelectedIndexChanged;
            checkBoxMiscellaneousExpirationTriggersVisible.CheckedChanged -= CheckBox_CheckedChanged;
            numericUpDownMiscellaneousBackupFileCount.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownMiscellaneousSampleIgnoreCount.ValueChanged -= NumericUpDown_ValueChanged;
            numericUpDownMiscellaneousMinArtifactDuration.ValueChanged -= NumericUpDown_ValueChanged;
        }

        #region - Event Handlers -

        /// <summary>
        /// Writes the box's checked state to the setting mapped to this control. The sender must be
        /// a key in `controlParamMap`.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e) {

            CheckBox checkBox = sender as CheckBox;
            var param = controlParamMap[sender];

            this.config.SetValue(param, checkBox.Checked);

            // Turning the fitting algorithm on or off changes which esophageal pressure inputs are
            // usable, so their enabled state is refreshed right after the value is stored.
            if (param == ConfigParam.EsophagealPressureUseFittingAlgorithm) {
                UpdateEsophagealPressure();
            }
        }

        /// <summary>
        /// Casts the selected index straight to `FilterType`, which relies on the list items being
        /// in enum order. For example, index 2 is stored as the `FilterType` whose value is 2.
        /// </summary>
        private void ComboBoxFilterType_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox comboBox = sender as ComboBox;
            this.config.SetValue(this.controlParamMap[sender], (FilterType)comboBox.SelectedIndex);
        }

        /// <summary>
        /// Same index-to-enum rule as the filter type handler, here for `FilterOrder`.
        /// </summary>
        private void ComboBoxFilterOrder_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox comboBox = sender as ComboBox;
            this.config.SetValue(this.controlParamMap[sender], (FilterOrder)comboBox.SelectedIndex);
        }

        /// <summary>
        /// The combo box holds signal titles, not enum values, so each `SignalType` is checked
        /// until its title equals the selected text. The first match is stored, and the loop stops
        /// there.
        /// </summary>
        private void ComboBoxMiscellaneousOverviewSignal_SelectedIndexChanged(object sender, EventArgs e) {
            var title = (string)comboBoxMiscellaneousOverviewSignal.SelectedItem;
            // If no title matches, for example when nothing is selected, the loop ends without
            // writing and the stored signal stays as it was.
            foreach (SignalType signal in Enum.GetValues(typeof(SignalType))) {
                if (Signals.GetSignalTitle(signal).Equals(title)) {
                    this.config.SetValue(ConfigParam.MiscellaneousOverviewSignal, signal);
                    break;
                }
            }
        }

        /// <summary>
        /// Stores the control's `decimal` value as is, with no rounding or conversion.
        /// </summary>
        private void NumericUpDown_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numericUpDown = sender as NumericUpDown;
            this.config.SetValue(this.controlParamMap[sender], numericUpDown.Value);
        }

        /// <summary>
        /// Runs on every keystroke, so the setting follows the text as it is typed.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e) {
            TextBox textBox = sender as TextBox;
            this.config.SetValue(this.controlParamMap[sender], textBox.Text);
        }

        #endregion - Event Handlers -

        /// <summary>
        /// A click on the panel itself, outside its label, selects that panel's tab.
        /// </summary>
        private void TabPanel_Click(object sender, EventArgs e) {
            SetActiveTab((TabPanel)sender);
        }

        /// <summary>
        /// A click on the caption label selects the panel that holds it. The cast requires each
        /// label wired here to sit directly on a `TabPanel`.
        /// </summary>
        private void TabLabel_Click(object sender, EventArgs e) {
            SetActiveTab((TabPanel)((Label)sender).Parent);
        }

        #endregion - Private -

        #region - Public -

        /// <summary>
        /// Setting `Value` raises `ValueChanged` when the number changes, so with handlers attached
        /// the new threshold also reaches `config`. A value outside the control's Minimum..Maximum
        /// throws `ArgumentOutOfRangeException`.
        /// </summary>
        public void SetEsophagealPressureTriggerThreshold(decimal value) {
            numericUpDownEsophagealPressureTriggerThreshold.Value = value;
        }

        /// <summary>
        /// Greys out the threshold delay and trigger threshold inputs, with their labels and units,
        /// while the fitting algorithm is checked. When it is unchecked, `use` is true and they
        /// become editable again.
        /// </summary>
        public void UpdateEsophagealPressure() {

            bool use = !checkBoxEsophagealPressureUseFittingAlgorithm.Checked;

            labelEsophagealPressureThresholdDelay.Enabled = use;
            labelEsophagealPressureThresholdDelayUnits.Enabled = use;
            numericUpDownEsophagealPressureThresholdDelay.Enabled = use;

            labelEsophagealPressureTriggerThreshold.Enabled = use;
            labelEsophagealPressureTriggerThresholdUnits.Enabled = use;
            numericUpDownEsophagealPressureTriggerThreshold.Enabled = use;
        }

        #endregion - Public -

        #region - Event Handlers -

        #region - Rip Flow -

        /// <summary>
        /// Copies the sender's checked state to all three RIP flow boxes, the sender included, for
        /// example unchecking rib cage also unchecks abdomen and combined. The copies run between
        /// `RemoveEvents` and `AddEvents`, so none of them re-enters this handler or the generic
        /// one.
        /// </summary>
        private void CheckBoxRipFlowFilterEnabled_CheckedChanged(object sender, EventArgs e) {
            CheckBox checkBox = sender as CheckBox;
            this.RemoveEvents();
            this.checkBoxRibCageRipFlowFilterEnabled.Checked = checkBox.Checked;
            this.checkBoxAbdomenRipFlowFilterEnabled.Checked = checkBox.Checked;
            this.checkBoxCombinedRipFlowFilterEnabled.Checked = checkBox.Checked;
            this.AddEvents();
        }

        /// <summary>
        /// Applies the same index to all three filter type boxes, which assumes they list the same
        /// items in the same order.
        /// </summary>
        private void ComboBoxRipFlowFilterType_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox comboBox = sender as ComboBox;
            this.RemoveEvents();
            this.comboBoxRibCageRipFlowFilterType.SelectedIndex = comboBox.SelectedIndex;
            this.comboBoxAbdomenRipFlowFilterType.SelectedIndex = comboBox.SelectedIndex;
            this.comboBoxCombinedRipFlowFilterType.SelectedIndex = comboBox.SelectedIndex;
            this.AddEvents();
        }

        /// <summary>
        /// Applies the same index to all three filter order boxes, copied while handlers are
        /// unhooked like the other mirroring handlers.
        /// </summary>
        private void ComboBoxRipFlowFilterOrder_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox comboBox = sender as ComboBox;
            this.RemoveEvents();
            this.comboBoxRibCageRipFlowFilterOrder.SelectedIndex = comboBox.SelectedIndex;
            this.comboBoxAbdomenRipFlowFilterOrder.SelectedIndex = comboBox.SelectedIndex;
            this.comboBoxCombinedRipFlowFilterOrder.SelectedIndex = comboBox.SelectedIndex;
            this.AddEvents();
        }

        /// <summary>
        /// Copies the new corner frequency into all three RIP flow controls while handlers are
        /// unhooked, so the sibling assignments raise no `ValueChanged` handling.
        /// </summary>
        private void NumericUpDownRipFlowCornerFrequency_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numericUpDown = sender as NumericUpDown;
            this.RemoveEvents();
            this.numericUpDownRibCageRipFlowCornerFrequency.Value = numericUpDown.Value;
            this.numericUpDownAbdomenRipFlowCornerFrequency.Value = numericUpDown.Value;
            this.numericUpDownCombinedRipFlowCornerFrequency.Value = numericUpDown.Value;
            this.AddEvents();
        }

        #endregion - Rip Flow -

        #endregion - Event Handlers -

        #region - Event -

        /// <summary>
        /// Has no backing delegate of its own: subscribers are attached directly to
        /// `buttonUpdate.Click`. They therefore run when the update button is clicked and receive
        /// the button as `sender`.
        /// </summary>
        public event EventHandler UpdateConfig {
            add => buttonUpdate.Click += value;
            remove => buttonUpdate.Click -= value;
        }

        #endregion - Event -

        #region - Form -

        /// <summary>
        /// Disposes `components` only on an explicit dispose, not from a finalizer, and always
        /// passes the call on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion - Form -

        #endregion - Methods -

    }
}
#pragma warning restore IDE1006 // Naming rule violation: These words must begin with upper case characters
