using System;
using System.Windows.Forms;

namespace Valrovo.RipVent.ArtifactAnnotator
{
    public partial class FormConfig : Form
    {
        /// <summary>
        /// Designer layout; group panels stack at the first panel's location at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.labelDeveloperNote = new System.Windows.Forms.Label();
            this.groupPanelMiscellaneous = new Valrovo.RipVent.ArtifactAnnotator.GroupPanel();
            this.labelMiscellaneousBackupFileCountUnits = new System.Windows.Forms.Label();
            this.numericUpDownMiscellaneousBackupFileCount = new System.Windows.Forms.NumericUpDown();
            this.labelMiscellaneousBackupFileCount = new System.Windows.Forms.Label();
            this.comboBoxMiscellaneousOverviewSignal = new System.Windows.Forms.ComboBox();
            this.labelMiscellaneousOverviewSignal = new System.Windows.Forms.Label();
            this.labelMiscellaneousMinArtifactDurationUnits = new System.Windows.Forms.Label();
            this.numericUpDownMiscellaneousMinArtifactDuration = new System.Windows.Forms.NumericUpDown();
            this.labelMiscellaneousMinArtifactDuration = new System.Windows.Forms.Label();
            this.labelMiscellaneousSampleIgnoreCountUnits = new System.Windows.Forms.Label();
            this.numericUpDownMiscellaneousSampleIgnoreCount = new System.Windows.Forms.NumericUpDown();
            this.labelMiscellaneousSampleIgnoreCount = new System.Windows.Forms.Label();
            this.checkBoxMiscellaneousExpirationTriggersVisible = new System.Windows.Forms.CheckBox();
            this.textBoxMiscellaneousVentilatorSettings = new System.Windows.Forms.TextBox();
            this.labelMiscellaneousVentilatorSettings = new System.Windows.Forms.Label();
            this.textBoxMiscellaneousPatientId = new System.Windows.Forms.TextBox();
            this.labelMiscellaneousPatientId = new System.Windows.Forms.Label();
            this.tabPanelMiscellaneous = new Valrovo.RipVent.ArtifactAnnotator.TabPanel();
            this.labelMiscellaneous = new System.Windows.Forms.Label();
            this.groupPanelAbdomenRipFlow = new Valrovo.RipVent.ArtifactAnnotator.GroupPanel();
            this.labelAbdomenRipFlowThresholdDelayUnits = new System.Windows.Forms.Label();
            this.numericUpDownAbdomenRipFlowThresholdDelay = new System.Windows.Forms.NumericUpDown();
            this.labelAbdomenRipFlowThresholdDelay = new System.Windows.Forms.Label();
            this.labelAbdomenRipFlowTriggerThresholdUnits = new System.Windows.Forms.Label();
            this.numericUpDownAbdomenRipFlowTriggerThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelAbdomenRipFlowTriggerThreshold = new System.Windows.Forms.Label();
            this.labelAbdomenRipFlowCornerFrequencyUnits = new System.Windows.Forms.Label();
            this.numericUpDownAbdomenRipFlowCornerFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelAbdomenRipFlowCornerFrequency = new System.Windows.Forms.Label();
            this.comboBoxAbdomenRipFlowFilterOrder = new System.Windows.Forms.ComboBox();
            this.labelAbdomenRipFlowFilterOrder = new System.Windows.Forms.Label();
            this.comboBoxAbdomenRipFlowFilterType = new System.Windows.Forms.ComboBox();
            this.labelAbdomenRipFlowFilterType = new System.Windows.Forms.Label();
            this.groupPanelEsophagealPressure = new Valrovo.RipVent.ArtifactAnnotator.GroupPanel();
            this.checkBoxEsophagealPressureUseFittingAlgorithm = new System.Windows.Forms.CheckBox();
            this.labelEsophagealPressureThresholdDelayUnits = new System.Windows.Forms.Label();
            this.numericUpDownEsophagealPressureThresholdDelay = new System.Windows.Forms.NumericUpDown();
            this.labelEsophagealPressureThresholdDelay = new System.Windows.Forms.Label();
            this.labelEsophagealPressureTriggerThresholdUnits = new System.Windows.Forms.Label();
            this.numericUpDownEsophagealPressureTriggerThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelEsophagealPressureTriggerThreshold = new System.Windows.Forms.Label();
            this.labelEsophagealPressureCornerFrequencyUnits = new System.Windows.Forms.Label();
            this.numericUpDownEsophagealPressureCornerFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelEsophagealPressureCornerFrequency = new System.Windows.Forms.Label();
            this.comboBoxEsophagealPressureFilterOrder = new System.Windows.Forms.ComboBox();
            this.labelEsophagealPressureFilterOrder = new System.Windows.Forms.Label();
            this.comboBoxEsophagealPressureFilterType = new System.Windows.Forms.ComboBox();
            this.labelEsophagealPressureFilterType = new System.Windows.Forms.Label();
            this.groupPanelRibCageRipFlow = new Valrovo.RipVent.ArtifactAnnotator.GroupPanel();
            this.labelRibCageRipFlowThresholdDelayUnits = new System.Windows.Forms.Label();
            this.numericUpDownRibCageRipFlowThresholdDelay = new System.Windows.Forms.NumericUpDown();
            this.labelRibCageRipFlowThresholdDelay = new System.Windows.Forms.Label();
            this.labelRibCageRipFlowTriggerThresholdUnits = new System.Windows.Forms.Label();
            this.numericUpDownRibCageRipFlowTriggerThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelRibCageRipFlowTriggerThreshold = new System.Windows.Forms.Label();
            this.labelRibCageRipFlowCornerFrequencyUnits = new System.Windows.Forms.Label();
            this.numericUpDownRibCageRipFlowCornerFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelRibCageRipFlowCornerFrequency = new System.Windows.Forms.Label();
            this.comboBoxRibCageRipFlowFilterOrder = new System.Windows.Forms.ComboBox();
            this.labelRibCageRipFlowFilterOrder = new System.Windows.Forms.Label();
            this.comboBoxRibCageRipFlowFilterType = new System.Windows.Forms.ComboBox();
            this.labelRibCageRipFlowFilterType = new System.Windows.Forms.Label();
            this.groupPanelAirwayPressure = new Valrovo.RipVent.ArtifactAnnotator.GroupPanel();
            this.labelAirwayPressureThresholdDelayUnits = new System.Windows.Forms.Label();
            this.numericUpDownAirwayPressureThresholdDelay = new System.Windows.Forms.NumericUpDown();
            this.labelAirwayPressureThresholdDelay = new System.Windows.Forms.Label();
            this.labelAirwayPressureTriggerThresholdUnits = new System.Windows.Forms.Label();
            this.numericUpDownAirwayPressureTriggerThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelAirwayPressureTriggerThreshold = new System.Windows.Forms.Label();
            this.labelAirwayPressureCornerFrequencyUnits = new System.Windows.Forms.Label();
            this.numericUpDownAirwayPressureCornerFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelAirwayPressureCornerFrequency = new System.Windows.Forms.Label();
            this.comboBoxAirwayPressureFilterOrder = new System.Windows.Forms.ComboBox();
            this.labelAirwayPressureFilterOrder = new System.Windows.Forms.Label();
            this.comboBoxAirwayPressureFilterType = new System.Windows.Forms.ComboBox();
            this.labelAirwayPressureFilterType = new System.Windows.Forms.Label();
            this.groupPanelCombinedRipFlow = new Valrovo.RipVent.ArtifactAnnotator.GroupPanel();
            this.labelCombinedRipFlowMValueUnits = new System.Windows.Forms.Label();
            this.numericUpDownCombinedRipFlowMValue = new System.Windows.Forms.NumericUpDown();
            this.labelCombinedRipFlowMValue = new System.Windows.Forms.Label();
            this.numericUpDownCombinedRipFlowKValue = new System.Windows.Forms.NumericUpDown();
            this.labelCombinedRipFlowKValue = new System.Windows.Forms.Label();
            this.labelCombinedRipFlowThresholdDelayUnits = new System.Windows.Forms.Label();
            this.numericUpDownCombinedRipFlowThresholdDelay = new System.Windows.Forms.NumericUpDown();
            this.labelCombinedRipFlowThresholdDelay = new System.Windows.Forms.Label();
            this.labelCombinedRipFlowTriggerThresholdUnits = new System.Windows.Forms.Label();
            this.numericUpDownCombinedRipFlowTriggerThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelCombinedRipFlowTriggerThreshold = new System.Windows.Forms.Label();
            this.labelCombinedRipFlowCornerFrequencyUnits = new System.Windows.Forms.Label();
            this.numericUpDownCombinedRipFlowCornerFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelCombinedRipFlowCornerFrequency = new System.Windows.Forms.Label();
            this.comboBoxCombinedRipFlowFilterOrder = new System.Windows.Forms.ComboBox();
            this.labelCombinedRipFlowFilterOrder = new System.Windows.Forms.Label();
            this.comboBoxCombinedRipFlowFilterType = new System.Windows.Forms.ComboBox();
            this.labelCombinedRipFlowFilterType = new System.Windows.Forms.Label();
            this.groupPanelSpirometryFlow = new Valrovo.RipVent.ArtifactAnnotator.GroupPanel();
            this.checkBoxSpirometryFlowUseNimvAlgorithm = new System.Windows.Forms.CheckBox();
            this.labelSpirometryFlowTriggerOffsetUnits = new System.Windows.Forms.Label();
            this.numericUpDownSpirometryFlowTriggerOffset = new System.Windows.Forms.NumericUpDown();
            this.labelSpirometryFlowTriggerOffset = new System.Windows.Forms.Label();
            this.labelSpirometryFlowThresholdDelayUnits = new System.Windows.Forms.Label();
            this.numericUpDownSpirometryFlowThresholdDelay = new System.Windows.Forms.NumericUpDown();
            this.labelSpirometryFlowThresholdDelay = new System.Windows.Forms.Label();
            this.labelSpirometryFlowTriggerThresholdUnits = new System.Windows.Forms.Label();
            this.numericUpDownSpirometryFlowTriggerThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelSpirometryFlowTriggerThreshold = new System.Windows.Forms.Label();
            this.labelSpirometryFlowCornerFrequencyUnits = new System.Windows.Forms.Label();
            this.numericUpDownSpirometryFlowCornerFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelSpirometryFlowCornerFrequency = new System.Windows.Forms.Label();
            this.comboBoxSpirometryFlowFilterOrder = new System.Windows.Forms.ComboBox();
            this.labelSpirometryFlowFilterOrder = new System.Windows.Forms.Label();
            this.comboBoxSpirometryFlowFilterType = new System.Windows.Forms.ComboBox();
            this.labelSpirometryFlowFilterType = new System.Windows.Forms.Label();
            this.tabPanelAbdomenRipFlow = new Valrovo.RipVent.ArtifactAnnotator.TabPanel();
            this.checkBoxAbdomenRipFlowVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxAbdomenRipFlowFilterEnabled = new System.Windows.Forms.CheckBox();
            this.labelAbdomenRipFlow = new System.Windows.Forms.Label();
            this.tabPanelRibCageRipFlow = new Valrovo.RipVent.ArtifactAnnotator.TabPanel();
            this.checkBoxRibCageRipFlowVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxRibCageRipFlowFilterEnabled = new System.Windows.Forms.CheckBox();
            this.labelRibCageRipFlow = new System.Windows.Forms.Label();
            this.tabPanelCombinedRipFlow = new Valrovo.RipVent.ArtifactAnnotator.TabPanel();
            this.checkBoxCombinedRipFlowVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxCombinedRipFlowFilterEnabled = new System.Windows.Forms.CheckBox();
            this.labelCombinedRipFlow = new System.Windows.Forms.Label();
            this.tabPanelAirwayPressure = new Valrovo.RipVent.ArtifactAnnotator.TabPanel();
            this.checkBoxAirwayPressureVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxAirwayPressureFilterEnabled = new System.Windows.Forms.CheckBox();
            this.labelAirwayPressure = new System.Windows.Forms.Label();
            this.tabPanelEsophagealPressure = new Valrovo.RipVent.ArtifactAnnotator.TabPanel();
            this.checkBoxEsophagealPressureVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxEsophagealPressureFilterEnabled = new System.Windows.Forms.CheckBox();
            this.labelEsophagealPressure = new System.Windows.Forms.Label();
            this.tabPanelSpirometryFlow = new Valrovo.RipVent.ArtifactAnnotator.TabPanel();
            this.checkBoxSpirometryFlowVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxSpirometryFlowFilterEnabled = new System.Windows.Forms.CheckBox();
            this.labelSpirometryFlow = new System.Windows.Forms.Label();
            this.checkBoxEsophagealPressureUseZeroDelayFilter = new System.Windows.Forms.CheckBox();
            this.groupPanelMiscellaneous.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMiscellaneousBackupFileCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMiscellaneousMinArtifactDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMiscellaneousSampleIgnoreCount)).BeginInit();
            this.tabPanelMiscellaneous.SuspendLayout();
            this.groupPanelAbdomenRipFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbdomenRipFlowThresholdDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbdomenRipFlowTriggerThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbdomenRipFlowCornerFrequency)).BeginInit();
            this.groupPanelEsophagealPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEsophagealPressureThresholdDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEsophagealPressureTriggerThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEsophagealPressureCornerFrequency)).BeginInit();
            this.groupPanelRibCageRipFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRibCageRipFlowThresholdDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRibCageRipFlowTriggerThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRibCageRipFlowCornerFrequency)).BeginInit();
            this.groupPanelAirwayPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAirwayPressureThresholdDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAirwayPressureTriggerThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAirwayPressureCornerFrequency)).BeginInit();
            this.groupPanelCombinedRipFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowMValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowKValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowThresholdDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowTriggerThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowCornerFrequency)).BeginInit();
            this.groupPanelSpirometryFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpirometryFlowTriggerOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpirometryFlowThresholdDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpirometryFlowTriggerThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpirometryFlowCornerFrequency)).BeginInit();
            this.tabPanelAbdomenRipFlow.SuspendLayout();
            this.tabPanelRibCageRipFlow.SuspendLayout();
            this.tabPanelCombinedRipFlow.SuspendLayout();
            this.tabPanelAirwayPressure.SuspendLayout();
            this.tabPanelEsophagealPressure.SuspendLayout();
            this.tabPanelSpirometryFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(12, 422);
            this.buttonUpdate.Margin = new System.Windows.Forms.Padding(15);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(440, 50);
            this.buttonUpdate.TabIndex = 14;
            this.buttonUpdate.Text = "Update Configuration";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            // 
            // labelDeveloperNote
            // 
            this.labelDeveloperNote.BackColor = System.Drawing.SystemColors.ControlText;
            this.labelDeveloperNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDeveloperNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeveloperNote.ForeColor = System.Drawing.SystemColors.Control;
            this.labelDeveloperNote.Location = new System.Drawing.Point(12, 573);
            this.labelDeveloperNote.Name = "labelDeveloperNote";
            this.labelDeveloperNote.Padding = new System.Windows.Forms.Padding(25);
            this.labelDeveloperNote.Size = new System.Drawing.Size(440, 217);
            this.labelDeveloperNote.TabIndex = 15;
            this.labelDeveloperNote.Text = "The dialog\'s constructor will move \"group\" panels  to the first \"group\" panel\'s loc" +
    "ation and resize the dialog accordingly.";
            this.labelDeveloperNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDeveloperNote.Visible = false;
            // 
            // groupPanelMiscellaneous
            // 
            this.groupPanelMiscellaneous.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupPanelMiscellaneous.BorderGapY1 = 336;
            this.groupPanelMiscellaneous.BorderGapY2 = 385;
            this.groupPanelMiscellaneous.Controls.Add(this.labelMiscellaneousBackupFileCountUnits);
            this.groupPanelMiscellaneous.Controls.Add(this.numericUpDownMiscellaneousBackupFileCount);
            this.groupPanelMiscellaneous.Controls.Add(this.labelMiscellaneousBackupFileCount);
            this.groupPanelMiscellaneous.Controls.Add(this.comboBoxMiscellaneousOverviewSignal);
            this.groupPanelMiscellaneous.Controls.Add(this.labelMiscellaneousOverviewSignal);
            this.groupPanelMiscellaneous.Controls.Add(this.labelMiscellaneousMinArtifactDurationUnits);
            this.groupPanelMiscellaneous.Controls.Add(this.numericUpDownMiscellaneousMinArtifactDuration);
            this.groupPanelMiscellaneous.Controls.Add(this.labelMiscellaneousMinArtifactDuration);
            this.groupPanelMiscellaneous.Controls.Add(this.labelMiscellaneousSampleIgnoreCountUnits);
            this.groupPanelMiscellaneous.Controls.Add(this.numericUpDownMiscellaneousSampleIgnoreCount);
            this.groupPanelMiscellaneous.Controls.Add(this.labelMiscellaneousSampleIgnoreCount);
            this.groupPanelMiscellaneous.Controls.Add(this.checkBoxMiscellaneousExpirationTriggersVisible);
            this.groupPanelMiscellaneous.Controls.Add(this.textBoxMiscellaneousVentilatorSettings);
            this.groupPanelMiscellaneous.Controls.Add(this.labelMiscellaneousVentilatorSettings);
            this.groupPanelMiscellaneous.Controls.Add(this.textBoxMiscellaneousPatientId);
            this.groupPanelMiscellaneous.Controls.Add(this.labelMiscellaneousPatientId);
            this.groupPanelMiscellaneous.Location = new System.Drawing.Point(970, 404);
            this.groupPanelMiscellaneous.Name = "groupPanelMiscellaneous";
            this.groupPanelMiscellaneous.Size = new System.Drawing.Size(250, 386);
            this.groupPanelMiscellaneous.TabIndex = 13;
            // 
            // labelMiscellaneousBackupFileCountUnits
            // 
            this.labelMiscellaneousBackupFileCountUnits.AutoSize = true;
            this.labelMiscellaneousBackupFileCountUnits.Location = new System.Drawing.Point(202, 168);
            this.labelMiscellaneousBackupFileCountUnits.Name = "labelMiscellaneousBackupFileCountUnits";
            this.labelMiscellaneousBackupFileCountUnits.Size = new System.Drawing.Size(25, 13);
            this.labelMiscellaneousBackupFileCountUnits.TabIndex = 9;
            this.labelMiscellaneousBackupFileCountUnits.Text = "files";
            // 
            // numericUpDownMiscellaneousBackupFileCount
            // 
            this.numericUpDownMiscellaneousBackupFileCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownMiscellaneousBackupFileCount.Location = new System.Drawing.Point(106, 166);
            this.numericUpDownMiscellaneousBackupFileCount.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownMiscellaneousBackupFileCount.Name = "numericUpDownMiscellaneousBackupFileCount";
            this.numericUpDownMiscellaneousBackupFileCount.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownMiscellaneousBackupFileCount.TabIndex = 8;
            this.numericUpDownMiscellaneousBackupFileCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownMiscellaneousBackupFileCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelMiscellaneousBackupFileCount
            // 
            this.labelMiscellaneousBackupFileCount.AutoSize = true;
            this.labelMiscellaneousBackupFileCount.Location = new System.Drawing.Point(6, 168);
            this.labelMiscellaneousBackupFileCount.Name = "labelMiscellaneousBackupFileCount";
            this.labelMiscellaneousBackupFileCount.Size = new System.Drawing.Size(78, 13);
            this.labelMiscellaneousBackupFileCount.TabIndex = 7;
            this.labelMiscellaneousBackupFileCount.Text = "Backup Count:";
            // 
            // comboBoxMiscellaneousOverviewSignal
            // 
            this.comboBoxMiscellaneousOverviewSignal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMiscellaneousOverviewSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMiscellaneousOverviewSignal.FormattingEnabled = true;
            this.comboBoxMiscellaneousOverviewSignal.Location = new System.Drawing.Point(106, 139);
            this.comboBoxMiscellaneousOverviewSignal.Name = "comboBoxMiscellaneousOverviewSignal";
            this.comboBoxMiscellaneousOverviewSignal.Size = new System.Drawing.Size(90, 21);
            this.comboBoxMiscellaneousOverviewSignal.TabIndex = 6;
            // 
            // labelMiscellaneousOverviewSignal
            // 
            this.labelMiscellaneousOverviewSignal.AutoSize = true;
            this.labelMiscellaneousOverviewSignal.Location = new System.Drawing.Point(6, 142);
            this.labelMiscellaneousOverviewSignal.Name = "labelMiscellaneousOverviewSignal";
            this.labelMiscellaneousOverviewSignal.Size = new System.Drawing.Size(87, 13);
            this.labelMiscellaneousOverviewSignal.TabIndex = 5;
            this.labelMiscellaneousOverviewSignal.Text = "Overview Signal:";
            // 
            // labelMiscellaneousMinArtifactDurationUnits
            // 
            this.labelMiscellaneousMinArtifactDurationUnits.AutoSize = true;
            this.labelMiscellaneousMinArtifactDurationUnits.Location = new System.Drawing.Point(202, 220);
            this.labelMiscellaneousMinArtifactDurationUnits.Name = "labelMiscellaneousMinArtifactDurationUnits";
            this.labelMiscellaneousMinArtifactDurationUnits.Size = new System.Drawing.Size(12, 13);
            this.labelMiscellaneousMinArtifactDurationUnits.TabIndex = 15;
            this.labelMiscellaneousMinArtifactDurationUnits.Text = "s";
            // 
            // numericUpDownMiscellaneousMinArtifactDuration
            // 
            this.numericUpDownMiscellaneousMinArtifactDuration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownMiscellaneousMinArtifactDuration.DecimalPlaces = 3;
            this.numericUpDownMiscellaneousMinArtifactDuration.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericUpDownMiscellaneousMinArtifactDuration.Location = new System.Drawing.Point(106, 218);
            this.numericUpDownMiscellaneousMinArtifactDuration.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownMiscellaneousMinArtifactDuration.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericUpDownMiscellaneousMinArtifactDuration.Name = "numericUpDownMiscellaneousMinArtifactDuration";
            this.numericUpDownMiscellaneousMinArtifactDuration.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownMiscellaneousMinArtifactDuration.TabIndex = 14;
            this.numericUpDownMiscellaneousMinArtifactDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownMiscellaneousMinArtifactDuration.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // labelMiscellaneousMinArtifactDuration
            // 
            this.labelMiscellaneousMinArtifactDuration.AutoSize = true;
            this.labelMiscellaneousMinArtifactDuration.Location = new System.Drawing.Point(6, 220);
            this.labelMiscellaneousMinArtifactDuration.Name = "labelMiscellaneousMinArtifactDuration";
            this.labelMiscellaneousMinArtifactDuration.Size = new System.Drawing.Size(86, 13);
            this.labelMiscellaneousMinArtifactDuration.TabIndex = 13;
            this.labelMiscellaneousMinArtifactDuration.Text = "Min Artifact Size:";
            // 
            // labelMiscellaneousSampleIgnoreCountUnits
            // 
            this.labelMiscellaneousSampleIgnoreCountUnits.AutoSize = true;
            this.labelMiscellaneousSampleIgnoreCountUnits.Location = new System.Drawing.Point(202, 194);
            this.labelMiscellaneousSampleIgnoreCountUnits.Name = "labelMiscellaneousSampleIgnoreCountUnits";
            this.labelMiscellaneousSampleIgnoreCountUnits.Size = new System.Drawing.Size(45, 13);
            this.labelMiscellaneousSampleIgnoreCountUnits.TabIndex = 12;
            this.labelMiscellaneousSampleIgnoreCountUnits.Text = "samples";
            // 
            // numericUpDownMiscellaneousSampleIgnoreCount
            // 
            this.numericUpDownMiscellaneousSampleIgnoreCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownMiscellaneousSampleIgnoreCount.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownMiscellaneousSampleIgnoreCount.Location = new System.Drawing.Point(106, 192);
            this.numericUpDownMiscellaneousSampleIgnoreCount.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownMiscellaneousSampleIgnoreCount.Name = "numericUpDownMiscellaneousSampleIgnoreCount";
            this.numericUpDownMiscellaneousSampleIgnoreCount.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownMiscellaneousSampleIgnoreCount.TabIndex = 11;
            this.numericUpDownMiscellaneousSampleIgnoreCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownMiscellaneousSampleIgnoreCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelMiscellaneousSampleIgnoreCount
            // 
            this.labelMiscellaneousSampleIgnoreCount.AutoSize = true;
            this.labelMiscellaneousSampleIgnoreCount.Location = new System.Drawing.Point(6, 194);
            this.labelMiscellaneousSampleIgnoreCount.Name = "labelMiscellaneousSampleIgnoreCount";
            this.labelMiscellaneousSampleIgnoreCount.Size = new System.Drawing.Size(71, 13);
            this.labelMiscellaneousSampleIgnoreCount.TabIndex = 10;
            this.labelMiscellaneousSampleIgnoreCount.Text = "Ignore Count:";
            // 
            // checkBoxMiscellaneousExpirationTriggersVisible
            // 
            this.checkBoxMiscellaneousExpirationTriggersVisible.AutoSize = true;
            this.checkBoxMiscellaneousExpirationTriggersVisible.Checked = true;
            this.checkBoxMiscellaneousExpirationTriggersVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMiscellaneousExpirationTriggersVisible.Location = new System.Drawing.Point(9, 116);
            this.checkBoxMiscellaneousExpirationTriggersVisible.Name = "checkBoxMiscellaneousExpirationTriggersVisible";
            this.checkBoxMiscellaneousExpirationTriggersVisible.Size = new System.Drawing.Size(150, 17);
            this.checkBoxMiscellaneousExpirationTriggersVisible.TabIndex = 4;
            this.checkBoxMiscellaneousExpirationTriggersVisible.Text = "Display Expiration Triggers";
            this.checkBoxMiscellaneousExpirationTriggersVisible.UseVisualStyleBackColor = true;
            // 
            // textBoxMiscellaneousVentilatorSettings
            // 
            this.textBoxMiscellaneousVentilatorSettings.Location = new System.Drawing.Point(9, 71);
            this.textBoxMiscellaneousVentilatorSettings.Name = "textBoxMiscellaneousVentilatorSettings";
            this.textBoxMiscellaneousVentilatorSettings.Size = new System.Drawing.Size(232, 20);
            this.textBoxMiscellaneousVentilatorSettings.TabIndex = 3;
            // 
            // labelMiscellaneousVentilatorSettings
            // 
            this.labelMiscellaneousVentilatorSettings.AutoSize = true;
            this.labelMiscellaneousVentilatorSettings.Location = new System.Drawing.Point(6, 55);
            this.labelMiscellaneousVentilatorSettings.Name = "labelMiscellaneousVentilatorSettings";
            this.labelMiscellaneousVentilatorSettings.Size = new System.Drawing.Size(92, 13);
            this.labelMiscellaneousVentilatorSettings.TabIndex = 2;
            this.labelMiscellaneousVentilatorSettings.Text = "Ventilator Settings";
            // 
            // textBoxMiscellaneousPatientId
            // 
            this.textBoxMiscellaneousPatientId.Location = new System.Drawing.Point(9, 28);
            this.textBoxMiscellaneousPatientId.Name = "textBoxMiscellaneousPatientId";
            this.textBoxMiscellaneousPatientId.Size = new System.Drawing.Size(232, 20);
            this.textBoxMiscellaneousPatientId.TabIndex = 1;
            // 
            // labelMiscellaneousPatientId
            // 
            this.labelMiscellaneousPatientId.AutoSize = true;
            this.labelMiscellaneousPatientId.Location = new System.Drawing.Point(6, 12);
            this.labelMiscellaneousPatientId.Name = "labelMiscellaneousPatientId";
            this.labelMiscellaneousPatientId.Size = new System.Drawing.Size(54, 13);
            this.labelMiscellaneousPatientId.TabIndex = 0;
            this.labelMiscellaneousPatientId.Text = "Patient ID";
            // 
            // tabPanelMiscellaneous
            // 
            this.tabPanelMiscellaneous.BackColor = System.Drawing.SystemColors.Control;
            this.tabPanelMiscellaneous.Controls.Add(this.labelMiscellaneous);
            this.tabPanelMiscellaneous.Location = new System.Drawing.Point(12, 348);
            this.tabPanelMiscellaneous.Name = "tabPanelMiscellaneous";
            this.tabPanelMiscellaneous.Size = new System.Drawing.Size(175, 50);
            this.tabPanelMiscellaneous.TabIndex = 6;
            // 
            // labelMiscellaneous
            // 
            this.labelMiscellaneous.AutoSize = true;
            this.labelMiscellaneous.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMiscellaneous.Location = new System.Drawing.Point(8, 8);
            this.labelMiscellaneous.Name = "labelMiscellaneous";
            this.labelMiscellaneous.Size = new System.Drawing.Size(87, 13);
            this.labelMiscellaneous.TabIndex = 0;
            this.labelMiscellaneous.Text = "Miscellaneous";
            this.labelMiscellaneous.Click += new System.EventHandler(this.TabLabel_Click);
            // 
            // groupPanelAbdomenRipFlow
            // 
            this.groupPanelAbdomenRipFlow.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupPanelAbdomenRipFlow.BorderGapY1 = 280;
            this.groupPanelAbdomenRipFlow.BorderGapY2 = 329;
            this.groupPanelAbdomenRipFlow.Controls.Add(this.labelAbdomenRipFlowThresholdDelayUnits);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.numericUpDownAbdomenRipFlowThresholdDelay);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.labelAbdomenRipFlowThresholdDelay);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.labelAbdomenRipFlowTriggerThresholdUnits);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.numericUpDownAbdomenRipFlowTriggerThreshold);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.labelAbdomenRipFlowTriggerThreshold);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.labelAbdomenRipFlowCornerFrequencyUnits);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.numericUpDownAbdomenRipFlowCornerFrequency);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.labelAbdomenRipFlowCornerFrequency);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.comboBoxAbdomenRipFlowFilterOrder);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.labelAbdomenRipFlowFilterOrder);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.comboBoxAbdomenRipFlowFilterType);
            this.groupPanelAbdomenRipFlow.Controls.Add(this.labelAbdomenRipFlowFilterType);
            this.groupPanelAbdomenRipFlow.Location = new System.Drawing.Point(714, 404);
            this.groupPanelAbdomenRipFlow.Name = "groupPanelAbdomenRipFlow";
            this.groupPanelAbdomenRipFlow.Size = new System.Drawing.Size(250, 386);
            this.groupPanelAbdomenRipFlow.TabIndex = 12;
            // 
            // labelAbdomenRipFlowThresholdDelayUnits
            // 
            this.labelAbdomenRipFlowThresholdDelayUnits.AutoSize = true;
            this.labelAbdomenRipFlowThresholdDelayUnits.Location = new System.Drawing.Point(202, 117);
            this.labelAbdomenRipFlowThresholdDelayUnits.Name = "labelAbdomenRipFlowThresholdDelayUnits";
            this.labelAbdomenRipFlowThresholdDelayUnits.Size = new System.Drawing.Size(12, 13);
            this.labelAbdomenRipFlowThresholdDelayUnits.TabIndex = 12;
            this.labelAbdomenRipFlowThresholdDelayUnits.Text = "s";
            // 
            // numericUpDownAbdomenRipFlowThresholdDelay
            // 
            this.numericUpDownAbdomenRipFlowThresholdDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAbdomenRipFlowThresholdDelay.DecimalPlaces = 3;
            this.numericUpDownAbdomenRipFlowThresholdDelay.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.numericUpDownAbdomenRipFlowThresholdDelay.Location = new System.Drawing.Point(106, 115);
            this.numericUpDownAbdomenRipFlowThresholdDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownAbdomenRipFlowThresholdDelay.Name = "numericUpDownAbdomenRipFlowThresholdDelay";
            this.numericUpDownAbdomenRipFlowThresholdDelay.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownAbdomenRipFlowThresholdDelay.TabIndex = 11;
            this.numericUpDownAbdomenRipFlowThresholdDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownAbdomenRipFlowThresholdDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelAbdomenRipFlowThresholdDelay
            // 
            this.labelAbdomenRipFlowThresholdDelay.AutoSize = true;
            this.labelAbdomenRipFlowThresholdDelay.Location = new System.Drawing.Point(6, 117);
            this.labelAbdomenRipFlowThresholdDelay.Name = "labelAbdomenRipFlowThresholdDelay";
            this.labelAbdomenRipFlowThresholdDelay.Size = new System.Drawing.Size(87, 13);
            this.labelAbdomenRipFlowThresholdDelay.TabIndex = 10;
            this.labelAbdomenRipFlowThresholdDelay.Text = "Threshold Delay:";
            // 
            // labelAbdomenRipFlowTriggerThresholdUnits
            // 
            this.labelAbdomenRipFlowTriggerThresholdUnits.AutoSize = true;
            this.labelAbdomenRipFlowTriggerThresholdUnits.Location = new System.Drawing.Point(202, 91);
            this.labelAbdomenRipFlowTriggerThresholdUnits.Name = "labelAbdomenRipFlowTriggerThresholdUnits";
            this.labelAbdomenRipFlowTriggerThresholdUnits.Size = new System.Drawing.Size(19, 13);
            this.labelAbdomenRipFlowTriggerThresholdUnits.TabIndex = 9;
            this.labelAbdomenRipFlowTriggerThresholdUnits.Text = "au";
            // 
            // numericUpDownAbdomenRipFlowTriggerThreshold
            // 
            this.numericUpDownAbdomenRipFlowTriggerThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAbdomenRipFlowTriggerThreshold.DecimalPlaces = 2;
            this.numericUpDownAbdomenRipFlowTriggerThreshold.Location = new System.Drawing.Point(106, 89);
            this.numericUpDownAbdomenRipFlowTriggerThreshold.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownAbdomenRipFlowTriggerThreshold.Name = "numericUpDownAbdomenRipFlowTriggerThreshold";
            this.numericUpDownAbdomenRipFlowTriggerThreshold.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownAbdomenRipFlowTriggerThreshold.TabIndex = 8;
            this.numericUpDownAbdomenRipFlowTriggerThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownAbdomenRipFlowTriggerThreshold.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelAbdomenRipFlowTriggerThreshold
            // 
            this.labelAbdomenRipFlowTriggerThreshold.AutoSize = true;
            this.labelAbdomenRipFlowTriggerThreshold.Location = new System.Drawing.Point(6, 91);
            this.labelAbdomenRipFlowTriggerThreshold.Name = "labelAbdomenRipFlowTriggerThreshold";
            this.labelAbdomenRipFlowTriggerThreshold.Size = new System.Drawing.Size(93, 13);
            this.labelAbdomenRipFlowTriggerThreshold.TabIndex = 7;
            this.labelAbdomenRipFlowTriggerThreshold.Text = "Trigger Threshold:";
            // 
            // labelAbdomenRipFlowCornerFrequencyUnits
            // 
            this.labelAbdomenRipFlowCornerFrequencyUnits.AutoSize = true;
            this.labelAbdomenRipFlowCornerFrequencyUnits.Location = new System.Drawing.Point(202, 65);
            this.labelAbdomenRipFlowCornerFrequencyUnits.Name = "labelAbdomenRipFlowCornerFrequencyUnits";
            this.labelAbdomenRipFlowCornerFrequencyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelAbdomenRipFlowCornerFrequencyUnits.TabIndex = 6;
            this.labelAbdomenRipFlowCornerFrequencyUnits.Text = "Hz";
            // 
            // numericUpDownAbdomenRipFlowCornerFrequency
            // 
            this.numericUpDownAbdomenRipFlowCornerFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAbdomenRipFlowCornerFrequency.DecimalPlaces = 1;
            this.numericUpDownAbdomenRipFlowCornerFrequency.Location = new System.Drawing.Point(106, 63);
            this.numericUpDownAbdomenRipFlowCornerFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAbdomenRipFlowCornerFrequency.Name = "numericUpDownAbdomenRipFlowCornerFrequency";
            this.numericUpDownAbdomenRipFlowCornerFrequency.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownAbdomenRipFlowCornerFrequency.TabIndex = 5;
            this.numericUpDownAbdomenRipFlowCornerFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownAbdomenRipFlowCornerFrequency.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelAbdomenRipFlowCornerFrequency
            // 
            this.labelAbdomenRipFlowCornerFrequency.AutoSize = true;
            this.labelAbdomenRipFlowCornerFrequency.Location = new System.Drawing.Point(6, 65);
            this.labelAbdomenRipFlowCornerFrequency.Name = "labelAbdomenRipFlowCornerFrequency";
            this.labelAbdomenRipFlowCornerFrequency.Size = new System.Drawing.Size(94, 13);
            this.labelAbdomenRipFlowCornerFrequency.TabIndex = 4;
            this.labelAbdomenRipFlowCornerFrequency.Text = "Corner Frequency:";
            // 
            // comboBoxAbdomenRipFlowFilterOrder
            // 
            this.comboBoxAbdomenRipFlowFilterOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAbdomenRipFlowFilterOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAbdomenRipFlowFilterOrder.FormattingEnabled = true;
            this.comboBoxAbdomenRipFlowFilterOrder.Location = new System.Drawing.Point(106, 36);
            this.comboBoxAbdomenRipFlowFilterOrder.Name = "comboBoxAbdomenRipFlowFilterOrder";
            this.comboBoxAbdomenRipFlowFilterOrder.Size = new System.Drawing.Size(90, 21);
            this.comboBoxAbdomenRipFlowFilterOrder.TabIndex = 3;
            // 
            // labelAbdomenRipFlowFilterOrder
            // 
            this.labelAbdomenRipFlowFilterOrder.AutoSize = true;
            this.labelAbdomenRipFlowFilterOrder.Location = new System.Drawing.Point(6, 39);
            this.labelAbdomenRipFlowFilterOrder.Name = "labelAbdomenRipFlowFilterOrder";
            this.labelAbdomenRipFlowFilterOrder.Size = new System.Drawing.Size(61, 13);
            this.labelAbdomenRipFlowFilterOrder.TabIndex = 2;
            this.labelAbdomenRipFlowFilterOrder.Text = "Filter Order:";
            // 
            // comboBoxAbdomenRipFlowFilterType
            // 
            this.comboBoxAbdomenRipFlowFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAbdomenRipFlowFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAbdomenRipFlowFilterType.FormattingEnabled = true;
            this.comboBoxAbdomenRipFlowFilterType.Location = new System.Drawing.Point(106, 9);
            this.comboBoxAbdomenRipFlowFilterType.Name = "comboBoxAbdomenRipFlowFilterType";
            this.comboBoxAbdomenRipFlowFilterType.Size = new System.Drawing.Size(90, 21);
            this.comboBoxAbdomenRipFlowFilterType.TabIndex = 1;
            // 
            // labelAbdomenRipFlowFilterType
            // 
            this.labelAbdomenRipFlowFilterType.AutoSize = true;
            this.labelAbdomenRipFlowFilterType.Location = new System.Drawing.Point(6, 12);
            this.labelAbdomenRipFlowFilterType.Name = "labelAbdomenRipFlowFilterType";
            this.labelAbdomenRipFlowFilterType.Size = new System.Drawing.Size(59, 13);
            this.labelAbdomenRipFlowFilterType.TabIndex = 0;
            this.labelAbdomenRipFlowFilterType.Text = "Filter Type:";
            // 
            // groupPanelEsophagealPressure
            // 
            this.groupPanelEsophagealPressure.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupPanelEsophagealPressure.BorderGapY1 = 112;
            this.groupPanelEsophagealPressure.BorderGapY2 = 161;
            this.groupPanelEsophagealPressure.Controls.Add(this.checkBoxEsophagealPressureUseZeroDelayFilter);
            this.groupPanelEsophagealPressure.Controls.Add(this.checkBoxEsophagealPressureUseFittingAlgorithm);
            this.groupPanelEsophagealPressure.Controls.Add(this.labelEsophagealPressureThresholdDelayUnits);
            this.groupPanelEsophagealPressure.Controls.Add(this.numericUpDownEsophagealPressureThresholdDelay);
            this.groupPanelEsophagealPressure.Controls.Add(this.labelEsophagealPressureThresholdDelay);
            this.groupPanelEsophagealPressure.Controls.Add(this.labelEsophagealPressureTriggerThresholdUnits);
            this.groupPanelEsophagealPressure.Controls.Add(this.numericUpDownEsophagealPressureTriggerThreshold);
            this.groupPanelEsophagealPressure.Controls.Add(this.labelEsophagealPressureTriggerThreshold);
            this.groupPanelEsophagealPressure.Controls.Add(this.labelEsophagealPressureCornerFrequencyUnits);
            this.groupPanelEsophagealPressure.Controls.Add(this.numericUpDownEsophagealPressureCornerFrequency);
            this.groupPanelEsophagealPressure.Controls.Add(this.labelEsophagealPressureCornerFrequency);
            this.groupPanelEsophagealPressure.Controls.Add(this.comboBoxEsophagealPressureFilterOrder);
            this.groupPanelEsophagealPressure.Controls.Add(this.labelEsophagealPressureFilterOrder);
            this.groupPanelEsophagealPressure.Controls.Add(this.comboBoxEsophagealPressureFilterType);
            this.groupPanelEsophagealPressure.Controls.Add(this.labelEsophagealPressureFilterType);
            this.groupPanelEsophagealPressure.Location = new System.Drawing.Point(714, 12);
            this.groupPanelEsophagealPressure.Name = "groupPanelEsophagealPressure";
            this.groupPanelEsophagealPressure.Size = new System.Drawing.Size(250, 386);
            this.groupPanelEsophagealPressure.TabIndex = 9;
            // 
            // checkBoxEsophagealPressureUseFittingAlgorithm
            // 
            this.checkBoxEsophagealPressureUseFittingAlgorithm.AutoSize = true;
            this.checkBoxEsophagealPressureUseFittingAlgorithm.Location = new System.Drawing.Point(9, 143);
            this.checkBoxEsophagealPressureUseFittingAlgorithm.Name = "checkBoxEsophagealPressureUseFittingAlgorithm";
            this.checkBoxEsophagealPressureUseFittingAlgorithm.Size = new System.Drawing.Size(162, 17);
            this.checkBoxEsophagealPressureUseFittingAlgorithm.TabIndex = 17;
            this.checkBoxEsophagealPressureUseFittingAlgorithm.Text = "Use Sigmoid Fitting Algorithm";
            this.checkBoxEsophagealPressureUseFittingAlgorithm.UseVisualStyleBackColor = true;
            // 
            // labelEsophagealPressureThresholdDelayUnits
            // 
            this.labelEsophagealPressureThresholdDelayUnits.AutoSize = true;
            this.labelEsophagealPressureThresholdDelayUnits.Location = new System.Drawing.Point(202, 117);
            this.labelEsophagealPressureThresholdDelayUnits.Name = "labelEsophagealPressureThresholdDelayUnits";
            this.labelEsophagealPressureThresholdDelayUnits.Size = new System.Drawing.Size(12, 13);
            this.labelEsophagealPressureThresholdDelayUnits.TabIndex = 12;
            this.labelEsophagealPressureThresholdDelayUnits.Text = "s";
            // 
            // numericUpDownEsophagealPressureThresholdDelay
            // 
            this.numericUpDownEsophagealPressureThresholdDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownEsophagealPressureThresholdDelay.DecimalPlaces = 3;
            this.numericUpDownEsophagealPressureThresholdDelay.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.numericUpDownEsophagealPressureThresholdDelay.Location = new System.Drawing.Point(106, 115);
            this.numericUpDownEsophagealPressureThresholdDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownEsophagealPressureThresholdDelay.Name = "numericUpDownEsophagealPressureThresholdDelay";
            this.numericUpDownEsophagealPressureThresholdDelay.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownEsophagealPressureThresholdDelay.TabIndex = 11;
            this.numericUpDownEsophagealPressureThresholdDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownEsophagealPressureThresholdDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelEsophagealPressureThresholdDelay
            // 
            this.labelEsophagealPressureThresholdDelay.AutoSize = true;
            this.labelEsophagealPressureThresholdDelay.Location = new System.Drawing.Point(6, 117);
            this.labelEsophagealPressureThresholdDelay.Name = "labelEsophagealPressureThresholdDelay";
            this.labelEsophagealPressureThresholdDelay.Size = new System.Drawing.Size(87, 13);
            this.labelEsophagealPressureThresholdDelay.TabIndex = 10;
            this.labelEsophagealPressureThresholdDelay.Text = "Threshold Delay:";
            // 
            // labelEsophagealPressureTriggerThresholdUnits
            // 
            this.labelEsophagealPressureTriggerThresholdUnits.AutoSize = true;
            this.labelEsophagealPressureTriggerThresholdUnits.Location = new System.Drawing.Point(202, 91);
            this.labelEsophagealPressureTriggerThresholdUnits.Name = "labelEsophagealPressureTriggerThresholdUnits";
            this.labelEsophagealPressureTriggerThresholdUnits.Size = new System.Drawing.Size(46, 13);
            this.labelEsophagealPressureTriggerThresholdUnits.TabIndex = 9;
            this.labelEsophagealPressureTriggerThresholdUnits.Text = "cm H2O";
            // 
            // numericUpDownEsophagealPressureTriggerThreshold
            // 
            this.numericUpDownEsophagealPressureTriggerThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownEsophagealPressureTriggerThreshold.DecimalPlaces = 1;
            this.numericUpDownEsophagealPressureTriggerThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownEsophagealPressureTriggerThreshold.Location = new System.Drawing.Point(106, 89);
            this.numericUpDownEsophagealPressureTriggerThreshold.Name = "numericUpDownEsophagealPressureTriggerThreshold";
            this.numericUpDownEsophagealPressureTriggerThreshold.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownEsophagealPressureTriggerThreshold.TabIndex = 8;
            this.numericUpDownEsophagealPressureTriggerThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownEsophagealPressureTriggerThreshold.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelEsophagealPressureTriggerThreshold
            // 
            this.labelEsophagealPressureTriggerThreshold.AutoSize = true;
            this.labelEsophagealPressureTriggerThreshold.Location = new System.Drawing.Point(6, 91);
            this.labelEsophagealPressureTriggerThreshold.Name = "labelEsophagealPressureTriggerThreshold";
            this.labelEsophagealPressureTriggerThreshold.Size = new System.Drawing.Size(93, 13);
            this.labelEsophagealPressureTriggerThreshold.TabIndex = 7;
            this.labelEsophagealPressureTriggerThreshold.Text = "Trigger Threshold:";
            // 
            // labelEsophagealPressureCornerFrequencyUnits
            // 
            this.labelEsophagealPressureCornerFrequencyUnits.AutoSize = true;
            this.labelEsophagealPressureCornerFrequencyUnits.Location = new System.Drawing.Point(202, 65);
            this.labelEsophagealPressureCornerFrequencyUnits.Name = "labelEsophagealPressureCornerFrequencyUnits";
            this.labelEsophagealPressureCornerFrequencyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelEsophagealPressureCornerFrequencyUnits.TabIndex = 6;
            this.labelEsophagealPressureCornerFrequencyUnits.Text = "Hz";
            // 
            // numericUpDownEsophagealPressureCornerFrequency
            // 
            this.numericUpDownEsophagealPressureCornerFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownEsophagealPressureCornerFrequency.DecimalPlaces = 1;
            this.numericUpDownEsophagealPressureCornerFrequency.Location = new System.Drawing.Point(106, 63);
            this.numericUpDownEsophagealPressureCornerFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownEsophagealPressureCornerFrequency.Name = "numericUpDownEsophagealPressureCornerFrequency";
            this.numericUpDownEsophagealPressureCornerFrequency.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownEsophagealPressureCornerFrequency.TabIndex = 5;
            this.numericUpDownEsophagealPressureCornerFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownEsophagealPressureCornerFrequency.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelEsophagealPressureCornerFrequency
            // 
            this.labelEsophagealPressureCornerFrequency.AutoSize = true;
            this.labelEsophagealPressureCornerFrequency.Location = new System.Drawing.Point(6, 65);
            this.labelEsophagealPressureCornerFrequency.Name = "labelEsophagealPressureCornerFrequency";
            this.labelEsophagealPressureCornerFrequency.Size = new System.Drawing.Size(94, 13);
            this.labelEsophagealPressureCornerFrequency.TabIndex = 4;
            this.labelEsophagealPressureCornerFrequency.Text = "Corner Frequency:";
            // 
            // comboBoxEsophagealPressureFilterOrder
            // 
            this.comboBoxEsophagealPressureFilterOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEsophagealPressureFilterOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEsophagealPressureFilterOrder.FormattingEnabled = true;
            this.comboBoxEsophagealPressureFilterOrder.Location = new System.Drawing.Point(106, 36);
            this.comboBoxEsophagealPressureFilterOrder.Name = "comboBoxEsophagealPressureFilterOrder";
            this.comboBoxEsophagealPressureFilterOrder.Size = new System.Drawing.Size(90, 21);
            this.comboBoxEsophagealPressureFilterOrder.TabIndex = 3;
            // 
            // labelEsophagealPressureFilterOrder
            // 
            this.labelEsophagealPressureFilterOrder.AutoSize = true;
            this.labelEsophagealPressureFilterOrder.Location = new System.Drawing.Point(6, 39);
            this.labelEsophagealPressureFilterOrder.Name = "labelEsophagealPressureFilterOrder";
            this.labelEsophagealPressureFilterOrder.Size = new System.Drawing.Size(61, 13);
            this.labelEsophagealPressureFilterOrder.TabIndex = 2;
            this.labelEsophagealPressureFilterOrder.Text = "Filter Order:";
            // 
            // comboBoxEsophagealPressureFilterType
            // 
            this.comboBoxEsophagealPressureFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEsophagealPressureFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEsophagealPressureFilterType.FormattingEnabled = true;
            this.comboBoxEsophagealPressureFilterType.Location = new System.Drawing.Point(106, 9);
            this.comboBoxEsophagealPressureFilterType.Name = "comboBoxEsophagealPressureFilterType";
            this.comboBoxEsophagealPressureFilterType.Size = new System.Drawing.Size(90, 21);
            this.comboBoxEsophagealPressureFilterType.TabIndex = 1;
            // 
            // labelEsophagealPressureFilterType
            // 
            this.labelEsophagealPressureFilterType.AutoSize = true;
            this.labelEsophagealPressureFilterType.Location = new System.Drawing.Point(6, 12);
            this.labelEsophagealPressureFilterType.Name = "labelEsophagealPressureFilterType";
            this.labelEsophagealPressureFilterType.Size = new System.Drawing.Size(59, 13);
            this.labelEsophagealPressureFilterType.TabIndex = 0;
            this.labelEsophagealPressureFilterType.Text = "Filter Type:";
            // 
            // groupPanelRibCageRipFlow
            // 
            this.groupPanelRibCageRipFlow.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupPanelRibCageRipFlow.BorderGapY1 = 224;
            this.groupPanelRibCageRipFlow.BorderGapY2 = 273;
            this.groupPanelRibCageRipFlow.Controls.Add(this.labelRibCageRipFlowThresholdDelayUnits);
            this.groupPanelRibCageRipFlow.Controls.Add(this.numericUpDownRibCageRipFlowThresholdDelay);
            this.groupPanelRibCageRipFlow.Controls.Add(this.labelRibCageRipFlowThresholdDelay);
            this.groupPanelRibCageRipFlow.Controls.Add(this.labelRibCageRipFlowTriggerThresholdUnits);
            this.groupPanelRibCageRipFlow.Controls.Add(this.numericUpDownRibCageRipFlowTriggerThreshold);
            this.groupPanelRibCageRipFlow.Controls.Add(this.labelRibCageRipFlowTriggerThreshold);
            this.groupPanelRibCageRipFlow.Controls.Add(this.labelRibCageRipFlowCornerFrequencyUnits);
            this.groupPanelRibCageRipFlow.Controls.Add(this.numericUpDownRibCageRipFlowCornerFrequency);
            this.groupPanelRibCageRipFlow.Controls.Add(this.labelRibCageRipFlowCornerFrequency);
            this.groupPanelRibCageRipFlow.Controls.Add(this.comboBoxRibCageRipFlowFilterOrder);
            this.groupPanelRibCageRipFlow.Controls.Add(this.labelRibCageRipFlowFilterOrder);
            this.groupPanelRibCageRipFlow.Controls.Add(this.comboBoxRibCageRipFlowFilterType);
            this.groupPanelRibCageRipFlow.Controls.Add(this.labelRibCageRipFlowFilterType);
            this.groupPanelRibCageRipFlow.Location = new System.Drawing.Point(458, 404);
            this.groupPanelRibCageRipFlow.Name = "groupPanelRibCageRipFlow";
            this.groupPanelRibCageRipFlow.Size = new System.Drawing.Size(250, 386);
            this.groupPanelRibCageRipFlow.TabIndex = 11;
            // 
            // labelRibCageRipFlowThresholdDelayUnits
            // 
            this.labelRibCageRipFlowThresholdDelayUnits.AutoSize = true;
            this.labelRibCageRipFlowThresholdDelayUnits.Location = new System.Drawing.Point(202, 117);
            this.labelRibCageRipFlowThresholdDelayUnits.Name = "labelRibCageRipFlowThresholdDelayUnits";
            this.labelRibCageRipFlowThresholdDelayUnits.Size = new System.Drawing.Size(12, 13);
            this.labelRibCageRipFlowThresholdDelayUnits.TabIndex = 12;
            this.labelRibCageRipFlowThresholdDelayUnits.Text = "s";
            // 
            // numericUpDownRibCageRipFlowThresholdDelay
            // 
            this.numericUpDownRibCageRipFlowThresholdDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownRibCageRipFlowThresholdDelay.DecimalPlaces = 3;
            this.numericUpDownRibCageRipFlowThresholdDelay.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.numericUpDownRibCageRipFlowThresholdDelay.Location = new System.Drawing.Point(106, 115);
            this.numericUpDownRibCageRipFlowThresholdDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownRibCageRipFlowThresholdDelay.Name = "numericUpDownRibCageRipFlowThresholdDelay";
            this.numericUpDownRibCageRipFlowThresholdDelay.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownRibCageRipFlowThresholdDelay.TabIndex = 11;
            this.numericUpDownRibCageRipFlowThresholdDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownRibCageRipFlowThresholdDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelRibCageRipFlowThresholdDelay
            // 
            this.labelRibCageRipFlowThresholdDelay.AutoSize = true;
            this.labelRibCageRipFlowThresholdDelay.Location = new System.Drawing.Point(6, 117);
            this.labelRibCageRipFlowThresholdDelay.Name = "labelRibCageRipFlowThresholdDelay";
            this.labelRibCageRipFlowThresholdDelay.Size = new System.Drawing.Size(87, 13);
            this.labelRibCageRipFlowThresholdDelay.TabIndex = 10;
            this.labelRibCageRipFlowThresholdDelay.Text = "Threshold Delay:";
            // 
            // labelRibCageRipFlowTriggerThresholdUnits
            // 
            this.labelRibCageRipFlowTriggerThresholdUnits.AutoSize = true;
            this.labelRibCageRipFlowTriggerThresholdUnits.Location = new System.Drawing.Point(202, 91);
            this.labelRibCageRipFlowTriggerThresholdUnits.Name = "labelRibCageRipFlowTriggerThresholdUnits";
            this.labelRibCageRipFlowTriggerThresholdUnits.Size = new System.Drawing.Size(19, 13);
            this.labelRibCageRipFlowTriggerThresholdUnits.TabIndex = 9;
            this.labelRibCageRipFlowTriggerThresholdUnits.Text = "au";
            // 
            // numericUpDownRibCageRipFlowTriggerThreshold
            // 
            this.numericUpDownRibCageRipFlowTriggerThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownRibCageRipFlowTriggerThreshold.DecimalPlaces = 2;
            this.numericUpDownRibCageRipFlowTriggerThreshold.Location = new System.Drawing.Point(106, 89);
            this.numericUpDownRibCageRipFlowTriggerThreshold.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownRibCageRipFlowTriggerThreshold.Name = "numericUpDownRibCageRipFlowTriggerThreshold";
            this.numericUpDownRibCageRipFlowTriggerThreshold.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownRibCageRipFlowTriggerThreshold.TabIndex = 8;
            this.numericUpDownRibCageRipFlowTriggerThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownRibCageRipFlowTriggerThreshold.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelRibCageRipFlowTriggerThreshold
            // 
            this.labelRibCageRipFlowTriggerThreshold.AutoSize = true;
            this.labelRibCageRipFlowTriggerThreshold.Location = new System.Drawing.Point(6, 91);
            this.labelRibCageRipFlowTriggerThreshold.Name = "labelRibCageRipFlowTriggerThreshold";
            this.labelRibCageRipFlowTriggerThreshold.Size = new System.Drawing.Size(93, 13);
            this.labelRibCageRipFlowTriggerThreshold.TabIndex = 7;
            this.labelRibCageRipFlowTriggerThreshold.Text = "Trigger Threshold:";
            // 
            // labelRibCageRipFlowCornerFrequencyUnits
            // 
            this.labelRibCageRipFlowCornerFrequencyUnits.AutoSize = true;
            this.labelRibCageRipFlowCornerFrequencyUnits.Location = new System.Drawing.Point(202, 65);
            this.labelRibCageRipFlowCornerFrequencyUnits.Name = "labelRibCageRipFlowCornerFrequencyUnits";
            this.labelRibCageRipFlowCornerFrequencyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelRibCageRipFlowCornerFrequencyUnits.TabIndex = 6;
            this.labelRibCageRipFlowCornerFrequencyUnits.Text = "Hz";
            // 
            // numericUpDownRibCageRipFlowCornerFrequency
            // 
            this.numericUpDownRibCageRipFlowCornerFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownRibCageRipFlowCornerFrequency.DecimalPlaces = 1;
            this.numericUpDownRibCageRipFlowCornerFrequency.Location = new System.Drawing.Point(106, 63);
            this.numericUpDownRibCageRipFlowCornerFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRibCageRipFlowCornerFrequency.Name = "numericUpDownRibCageRipFlowCornerFrequency";
            this.numericUpDownRibCageRipFlowCornerFrequency.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownRibCageRipFlowCornerFrequency.TabIndex = 5;
            this.numericUpDownRibCageRipFlowCornerFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownRibCageRipFlowCornerFrequency.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelRibCageRipFlowCornerFrequency
            // 
            this.labelRibCageRipFlowCornerFrequency.AutoSize = true;
            this.labelRibCageRipFlowCornerFrequency.Location = new System.Drawing.Point(6, 65);
            this.labelRibCageRipFlowCornerFrequency.Name = "labelRibCageRipFlowCornerFrequency";
            this.labelRibCageRipFlowCornerFrequency.Size = new System.Drawing.Size(94, 13);
            this.labelRibCageRipFlowCornerFrequency.TabIndex = 4;
            this.labelRibCageRipFlowCornerFrequency.Text = "Corner Frequency:";
            // 
            // comboBoxRibCageRipFlowFilterOrder
            // 
            this.comboBoxRibCageRipFlowFilterOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRibCageRipFlowFilterOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRibCageRipFlowFilterOrder.FormattingEnabled = true;
            this.comboBoxRibCageRipFlowFilterOrder.Location = new System.Drawing.Point(106, 36);
            this.comboBoxRibCageRipFlowFilterOrder.Name = "comboBoxRibCageRipFlowFilterOrder";
            this.comboBoxRibCageRipFlowFilterOrder.Size = new System.Drawing.Size(90, 21);
            this.comboBoxRibCageRipFlowFilterOrder.TabIndex = 3;
            // 
            // labelRibCageRipFlowFilterOrder
            // 
            this.labelRibCageRipFlowFilterOrder.AutoSize = true;
            this.labelRibCageRipFlowFilterOrder.Location = new System.Drawing.Point(6, 39);
            this.labelRibCageRipFlowFilterOrder.Name = "labelRibCageRipFlowFilterOrder";
            this.labelRibCageRipFlowFilterOrder.Size = new System.Drawing.Size(61, 13);
            this.labelRibCageRipFlowFilterOrder.TabIndex = 2;
            this.labelRibCageRipFlowFilterOrder.Text = "Filter Order:";
            // 
            // comboBoxRibCageRipFlowFilterType
            // 
            this.comboBoxRibCageRipFlowFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRibCageRipFlowFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRibCageRipFlowFilterType.FormattingEnabled = true;
            this.comboBoxRibCageRipFlowFilterType.Location = new System.Drawing.Point(106, 9);
            this.comboBoxRibCageRipFlowFilterType.Name = "comboBoxRibCageRipFlowFilterType";
            this.comboBoxRibCageRipFlowFilterType.Size = new System.Drawing.Size(90, 21);
            this.comboBoxRibCageRipFlowFilterType.TabIndex = 1;
            // 
            // labelRibCageRipFlowFilterType
            // 
            this.labelRibCageRipFlowFilterType.AutoSize = true;
            this.labelRibCageRipFlowFilterType.Location = new System.Drawing.Point(6, 12);
            this.labelRibCageRipFlowFilterType.Name = "labelRibCageRipFlowFilterType";
            this.labelRibCageRipFlowFilterType.Size = new System.Drawing.Size(59, 13);
            this.labelRibCageRipFlowFilterType.TabIndex = 0;
            this.labelRibCageRipFlowFilterType.Text = "Filter Type:";
            // 
            // groupPanelAirwayPressure
            // 
            this.groupPanelAirwayPressure.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupPanelAirwayPressure.BorderGapY1 = 56;
            this.groupPanelAirwayPressure.BorderGapY2 = 105;
            this.groupPanelAirwayPressure.Controls.Add(this.labelAirwayPressureThresholdDelayUnits);
            this.groupPanelAirwayPressure.Controls.Add(this.numericUpDownAirwayPressureThresholdDelay);
            this.groupPanelAirwayPressure.Controls.Add(this.labelAirwayPressureThresholdDelay);
            this.groupPanelAirwayPressure.Controls.Add(this.labelAirwayPressureTriggerThresholdUnits);
            this.groupPanelAirwayPressure.Controls.Add(this.numericUpDownAirwayPressureTriggerThreshold);
            this.groupPanelAirwayPressure.Controls.Add(this.labelAirwayPressureTriggerThreshold);
            this.groupPanelAirwayPressure.Controls.Add(this.labelAirwayPressureCornerFrequencyUnits);
            this.groupPanelAirwayPressure.Controls.Add(this.numericUpDownAirwayPressureCornerFrequency);
            this.groupPanelAirwayPressure.Controls.Add(this.labelAirwayPressureCornerFrequency);
            this.groupPanelAirwayPressure.Controls.Add(this.comboBoxAirwayPressureFilterOrder);
            this.groupPanelAirwayPressure.Controls.Add(this.labelAirwayPressureFilterOrder);
            this.groupPanelAirwayPressure.Controls.Add(this.comboBoxAirwayPressureFilterType);
            this.groupPanelAirwayPressure.Controls.Add(this.labelAirwayPressureFilterType);
            this.groupPanelAirwayPressure.Location = new System.Drawing.Point(458, 12);
            this.groupPanelAirwayPressure.Name = "groupPanelAirwayPressure";
            this.groupPanelAirwayPressure.Size = new System.Drawing.Size(250, 386);
            this.groupPanelAirwayPressure.TabIndex = 8;
            // 
            // labelAirwayPressureThresholdDelayUnits
            // 
            this.labelAirwayPressureThresholdDelayUnits.AutoSize = true;
            this.labelAirwayPressureThresholdDelayUnits.Location = new System.Drawing.Point(202, 117);
            this.labelAirwayPressureThresholdDelayUnits.Name = "labelAirwayPressureThresholdDelayUnits";
            this.labelAirwayPressureThresholdDelayUnits.Size = new System.Drawing.Size(12, 13);
            this.labelAirwayPressureThresholdDelayUnits.TabIndex = 12;
            this.labelAirwayPressureThresholdDelayUnits.Text = "s";
            // 
            // numericUpDownAirwayPressureThresholdDelay
            // 
            this.numericUpDownAirwayPressureThresholdDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAirwayPressureThresholdDelay.DecimalPlaces = 3;
            this.numericUpDownAirwayPressureThresholdDelay.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.numericUpDownAirwayPressureThresholdDelay.Location = new System.Drawing.Point(106, 115);
            this.numericUpDownAirwayPressureThresholdDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownAirwayPressureThresholdDelay.Name = "numericUpDownAirwayPressureThresholdDelay";
            this.numericUpDownAirwayPressureThresholdDelay.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownAirwayPressureThresholdDelay.TabIndex = 11;
            this.numericUpDownAirwayPressureThresholdDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownAirwayPressureThresholdDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelAirwayPressureThresholdDelay
            // 
            this.labelAirwayPressureThresholdDelay.AutoSize = true;
            this.labelAirwayPressureThresholdDelay.Location = new System.Drawing.Point(6, 117);
            this.labelAirwayPressureThresholdDelay.Name = "labelAirwayPressureThresholdDelay";
            this.labelAirwayPressureThresholdDelay.Size = new System.Drawing.Size(87, 13);
            this.labelAirwayPressureThresholdDelay.TabIndex = 10;
            this.labelAirwayPressureThresholdDelay.Text = "Threshold Delay:";
            // 
            // labelAirwayPressureTriggerThresholdUnits
            // 
            this.labelAirwayPressureTriggerThresholdUnits.AutoSize = true;
            this.labelAirwayPressureTriggerThresholdUnits.Location = new System.Drawing.Point(202, 91);
            this.labelAirwayPressureTriggerThresholdUnits.Name = "labelAirwayPressureTriggerThresholdUnits";
            this.labelAirwayPressureTriggerThresholdUnits.Size = new System.Drawing.Size(46, 13);
            this.labelAirwayPressureTriggerThresholdUnits.TabIndex = 9;
            this.labelAirwayPressureTriggerThresholdUnits.Text = "cm H2O";
            // 
            // numericUpDownAirwayPressureTriggerThreshold
            // 
            this.numericUpDownAirwayPressureTriggerThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAirwayPressureTriggerThreshold.DecimalPlaces = 1;
            this.numericUpDownAirwayPressureTriggerThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownAirwayPressureTriggerThreshold.Location = new System.Drawing.Point(106, 89);
            this.numericUpDownAirwayPressureTriggerThreshold.Name = "numericUpDownAirwayPressureTriggerThreshold";
            this.numericUpDownAirwayPressureTriggerThreshold.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownAirwayPressureTriggerThreshold.TabIndex = 8;
            this.numericUpDownAirwayPressureTriggerThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownAirwayPressureTriggerThreshold.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelAirwayPressureTriggerThreshold
            // 
            this.labelAirwayPressureTriggerThreshold.AutoSize = true;
            this.labelAirwayPressureTriggerThreshold.Location = new System.Drawing.Point(6, 91);
            this.labelAirwayPressureTriggerThreshold.Name = "labelAirwayPressureTriggerThreshold";
            this.labelAirwayPressureTriggerThreshold.Size = new System.Drawing.Size(93, 13);
            this.labelAirwayPressureTriggerThreshold.TabIndex = 7;
            this.labelAirwayPressureTriggerThreshold.Text = "Trigger Threshold:";
            // 
            // labelAirwayPressureCornerFrequencyUnits
            // 
            this.labelAirwayPressureCornerFrequencyUnits.AutoSize = true;
            this.labelAirwayPressureCornerFrequencyUnits.Location = new System.Drawing.Point(202, 65);
            this.labelAirwayPressureCornerFrequencyUnits.Name = "labelAirwayPressureCornerFrequencyUnits";
            this.labelAirwayPressureCornerFrequencyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelAirwayPressureCornerFrequencyUnits.TabIndex = 6;
            this.labelAirwayPressureCornerFrequencyUnits.Text = "Hz";
            // 
            // numericUpDownAirwayPressureCornerFrequency
            // 
            this.numericUpDownAirwayPressureCornerFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownAirwayPressureCornerFrequency.DecimalPlaces = 1;
            this.numericUpDownAirwayPressureCornerFrequency.Location = new System.Drawing.Point(106, 63);
            this.numericUpDownAirwayPressureCornerFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAirwayPressureCornerFrequency.Name = "numericUpDownAirwayPressureCornerFrequency";
            this.numericUpDownAirwayPressureCornerFrequency.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownAirwayPressureCornerFrequency.TabIndex = 5;
            this.numericUpDownAirwayPressureCornerFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownAirwayPressureCornerFrequency.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelAirwayPressureCornerFrequency
            // 
            this.labelAirwayPressureCornerFrequency.AutoSize = true;
            this.labelAirwayPressureCornerFrequency.Location = new System.Drawing.Point(6, 65);
            this.labelAirwayPressureCornerFrequency.Name = "labelAirwayPressureCornerFrequency";
            this.labelAirwayPressureCornerFrequency.Size = new System.Drawing.Size(94, 13);
            this.labelAirwayPressureCornerFrequency.TabIndex = 4;
            this.labelAirwayPressureCornerFrequency.Text = "Corner Frequency:";
            // 
            // comboBoxAirwayPressureFilterOrder
            // 
            this.comboBoxAirwayPressureFilterOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAirwayPressureFilterOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAirwayPressureFilterOrder.FormattingEnabled = true;
            this.comboBoxAirwayPressureFilterOrder.Location = new System.Drawing.Point(106, 36);
            this.comboBoxAirwayPressureFilterOrder.Name = "comboBoxAirwayPressureFilterOrder";
            this.comboBoxAirwayPressureFilterOrder.Size = new System.Drawing.Size(90, 21);
            this.comboBoxAirwayPressureFilterOrder.TabIndex = 3;
            // 
            // labelAirwayPressureFilterOrder
            // 
            this.labelAirwayPressureFilterOrder.AutoSize = true;
            this.labelAirwayPressureFilterOrder.Location = new System.Drawing.Point(6, 39);
            this.labelAirwayPressureFilterOrder.Name = "labelAirwayPressureFilterOrder";
            this.labelAirwayPressureFilterOrder.Size = new System.Drawing.Size(61, 13);
            this.labelAirwayPressureFilterOrder.TabIndex = 2;
            this.labelAirwayPressureFilterOrder.Text = "Filter Order:";
            // 
            // comboBoxAirwayPressureFilterType
            // 
            this.comboBoxAirwayPressureFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAirwayPressureFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAirwayPressureFilterType.FormattingEnabled = true;
            this.comboBoxAirwayPressureFilterType.Location = new System.Drawing.Point(106, 9);
            this.comboBoxAirwayPressureFilterType.Name = "comboBoxAirwayPressureFilterType";
            this.comboBoxAirwayPressureFilterType.Size = new System.Drawing.Size(90, 21);
            this.comboBoxAirwayPressureFilterType.TabIndex = 1;
            // 
            // labelAirwayPressureFilterType
            // 
            this.labelAirwayPressureFilterType.AutoSize = true;
            this.labelAirwayPressureFilterType.Location = new System.Drawing.Point(6, 12);
            this.labelAirwayPressureFilterType.Name = "labelAirwayPressureFilterType";
            this.labelAirwayPressureFilterType.Size = new System.Drawing.Size(59, 13);
            this.labelAirwayPressureFilterType.TabIndex = 0;
            this.labelAirwayPressureFilterType.Text = "Filter Type:";
            // 
            // groupPanelCombinedRipFlow
            // 
            this.groupPanelCombinedRipFlow.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupPanelCombinedRipFlow.BorderGapY1 = 168;
            this.groupPanelCombinedRipFlow.BorderGapY2 = 217;
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowMValueUnits);
            this.groupPanelCombinedRipFlow.Controls.Add(this.numericUpDownCombinedRipFlowMValue);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowMValue);
            this.groupPanelCombinedRipFlow.Controls.Add(this.numericUpDownCombinedRipFlowKValue);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowKValue);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowThresholdDelayUnits);
            this.groupPanelCombinedRipFlow.Controls.Add(this.numericUpDownCombinedRipFlowThresholdDelay);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowThresholdDelay);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowTriggerThresholdUnits);
            this.groupPanelCombinedRipFlow.Controls.Add(this.numericUpDownCombinedRipFlowTriggerThreshold);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowTriggerThreshold);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowCornerFrequencyUnits);
            this.groupPanelCombinedRipFlow.Controls.Add(this.numericUpDownCombinedRipFlowCornerFrequency);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowCornerFrequency);
            this.groupPanelCombinedRipFlow.Controls.Add(this.comboBoxCombinedRipFlowFilterOrder);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowFilterOrder);
            this.groupPanelCombinedRipFlow.Controls.Add(this.comboBoxCombinedRipFlowFilterType);
            this.groupPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlowFilterType);
            this.groupPanelCombinedRipFlow.Location = new System.Drawing.Point(970, 12);
            this.groupPanelCombinedRipFlow.Name = "groupPanelCombinedRipFlow";
            this.groupPanelCombinedRipFlow.Size = new System.Drawing.Size(250, 386);
            this.groupPanelCombinedRipFlow.TabIndex = 10;
            // 
            // labelCombinedRipFlowMValueUnits
            // 
            this.labelCombinedRipFlowMValueUnits.AutoSize = true;
            this.labelCombinedRipFlowMValueUnits.Location = new System.Drawing.Point(202, 169);
            this.labelCombinedRipFlowMValueUnits.Name = "labelCombinedRipFlowMValueUnits";
            this.labelCombinedRipFlowMValueUnits.Size = new System.Drawing.Size(38, 13);
            this.labelCombinedRipFlowMValueUnits.TabIndex = 17;
            this.labelCombinedRipFlowMValueUnits.Text = "ml/min";
            // 
            // numericUpDownCombinedRipFlowMValue
            // 
            this.numericUpDownCombinedRipFlowMValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCombinedRipFlowMValue.DecimalPlaces = 2;
            this.numericUpDownCombinedRipFlowMValue.Location = new System.Drawing.Point(106, 167);
            this.numericUpDownCombinedRipFlowMValue.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCombinedRipFlowMValue.Name = "numericUpDownCombinedRipFlowMValue";
            this.numericUpDownCombinedRipFlowMValue.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownCombinedRipFlowMValue.TabIndex = 16;
            this.numericUpDownCombinedRipFlowMValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCombinedRipFlowMValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelCombinedRipFlowMValue
            // 
            this.labelCombinedRipFlowMValue.AutoSize = true;
            this.labelCombinedRipFlowMValue.Location = new System.Drawing.Point(6, 169);
            this.labelCombinedRipFlowMValue.Name = "labelCombinedRipFlowMValue";
            this.labelCombinedRipFlowMValue.Size = new System.Drawing.Size(49, 13);
            this.labelCombinedRipFlowMValue.TabIndex = 15;
            this.labelCombinedRipFlowMValue.Text = "M Value:";
            // 
            // numericUpDownCombinedRipFlowKValue
            // 
            this.numericUpDownCombinedRipFlowKValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCombinedRipFlowKValue.DecimalPlaces = 2;
            this.numericUpDownCombinedRipFlowKValue.Location = new System.Drawing.Point(106, 141);
            this.numericUpDownCombinedRipFlowKValue.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCombinedRipFlowKValue.Name = "numericUpDownCombinedRipFlowKValue";
            this.numericUpDownCombinedRipFlowKValue.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownCombinedRipFlowKValue.TabIndex = 14;
            this.numericUpDownCombinedRipFlowKValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCombinedRipFlowKValue.Value = new decimal(new int[] {
            27,
            0,
            0,
            65536});
            // 
            // labelCombinedRipFlowKValue
            // 
            this.labelCombinedRipFlowKValue.AutoSize = true;
            this.labelCombinedRipFlowKValue.Location = new System.Drawing.Point(6, 143);
            this.labelCombinedRipFlowKValue.Name = "labelCombinedRipFlowKValue";
            this.labelCombinedRipFlowKValue.Size = new System.Drawing.Size(47, 13);
            this.labelCombinedRipFlowKValue.TabIndex = 13;
            this.labelCombinedRipFlowKValue.Text = "K Value:";
            // 
            // labelCombinedRipFlowThresholdDelayUnits
            // 
            this.labelCombinedRipFlowThresholdDelayUnits.AutoSize = true;
            this.labelCombinedRipFlowThresholdDelayUnits.Location = new System.Drawing.Point(202, 117);
            this.labelCombinedRipFlowThresholdDelayUnits.Name = "labelCombinedRipFlowThresholdDelayUnits";
            this.labelCombinedRipFlowThresholdDelayUnits.Size = new System.Drawing.Size(12, 13);
            this.labelCombinedRipFlowThresholdDelayUnits.TabIndex = 12;
            this.labelCombinedRipFlowThresholdDelayUnits.Text = "s";
            // 
            // numericUpDownCombinedRipFlowThresholdDelay
            // 
            this.numericUpDownCombinedRipFlowThresholdDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCombinedRipFlowThresholdDelay.DecimalPlaces = 3;
            this.numericUpDownCombinedRipFlowThresholdDelay.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.numericUpDownCombinedRipFlowThresholdDelay.Location = new System.Drawing.Point(106, 115);
            this.numericUpDownCombinedRipFlowThresholdDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownCombinedRipFlowThresholdDelay.Name = "numericUpDownCombinedRipFlowThresholdDelay";
            this.numericUpDownCombinedRipFlowThresholdDelay.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownCombinedRipFlowThresholdDelay.TabIndex = 11;
            this.numericUpDownCombinedRipFlowThresholdDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCombinedRipFlowThresholdDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelCombinedRipFlowThresholdDelay
            // 
            this.labelCombinedRipFlowThresholdDelay.AutoSize = true;
            this.labelCombinedRipFlowThresholdDelay.Location = new System.Drawing.Point(6, 117);
            this.labelCombinedRipFlowThresholdDelay.Name = "labelCombinedRipFlowThresholdDelay";
            this.labelCombinedRipFlowThresholdDelay.Size = new System.Drawing.Size(87, 13);
            this.labelCombinedRipFlowThresholdDelay.TabIndex = 10;
            this.labelCombinedRipFlowThresholdDelay.Text = "Threshold Delay:";
            // 
            // labelCombinedRipFlowTriggerThresholdUnits
            // 
            this.labelCombinedRipFlowTriggerThresholdUnits.AutoSize = true;
            this.labelCombinedRipFlowTriggerThresholdUnits.Location = new System.Drawing.Point(202, 91);
            this.labelCombinedRipFlowTriggerThresholdUnits.Name = "labelCombinedRipFlowTriggerThresholdUnits";
            this.labelCombinedRipFlowTriggerThresholdUnits.Size = new System.Drawing.Size(19, 13);
            this.labelCombinedRipFlowTriggerThresholdUnits.TabIndex = 9;
            this.labelCombinedRipFlowTriggerThresholdUnits.Text = "au";
            // 
            // numericUpDownCombinedRipFlowTriggerThreshold
            // 
            this.numericUpDownCombinedRipFlowTriggerThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCombinedRipFlowTriggerThreshold.DecimalPlaces = 2;
            this.numericUpDownCombinedRipFlowTriggerThreshold.Location = new System.Drawing.Point(106, 89);
            this.numericUpDownCombinedRipFlowTriggerThreshold.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownCombinedRipFlowTriggerThreshold.Name = "numericUpDownCombinedRipFlowTriggerThreshold";
            this.numericUpDownCombinedRipFlowTriggerThreshold.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownCombinedRipFlowTriggerThreshold.TabIndex = 8;
            this.numericUpDownCombinedRipFlowTriggerThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCombinedRipFlowTriggerThreshold.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelCombinedRipFlowTriggerThreshold
            // 
            this.labelCombinedRipFlowTriggerThreshold.AutoSize = true;
            this.labelCombinedRipFlowTriggerThreshold.Location = new System.Drawing.Point(6, 91);
            this.labelCombinedRipFlowTriggerThreshold.Name = "labelCombinedRipFlowTriggerThreshold";
            this.labelCombinedRipFlowTriggerThreshold.Size = new System.Drawing.Size(93, 13);
            this.labelCombinedRipFlowTriggerThreshold.TabIndex = 7;
            this.labelCombinedRipFlowTriggerThreshold.Text = "Trigger Threshold:";
            // 
            // labelCombinedRipFlowCornerFrequencyUnits
            // 
            this.labelCombinedRipFlowCornerFrequencyUnits.AutoSize = true;
            this.labelCombinedRipFlowCornerFrequencyUnits.Location = new System.Drawing.Point(202, 65);
            this.labelCombinedRipFlowCornerFrequencyUnits.Name = "labelCombinedRipFlowCornerFrequencyUnits";
            this.labelCombinedRipFlowCornerFrequencyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelCombinedRipFlowCornerFrequencyUnits.TabIndex = 6;
            this.labelCombinedRipFlowCornerFrequencyUnits.Text = "Hz";
            // 
            // numericUpDownCombinedRipFlowCornerFrequency
            // 
            this.numericUpDownCombinedRipFlowCornerFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCombinedRipFlowCornerFrequency.DecimalPlaces = 1;
            this.numericUpDownCombinedRipFlowCornerFrequency.Location = new System.Drawing.Point(106, 63);
            this.numericUpDownCombinedRipFlowCornerFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCombinedRipFlowCornerFrequency.Name = "numericUpDownCombinedRipFlowCornerFrequency";
            this.numericUpDownCombinedRipFlowCornerFrequency.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownCombinedRipFlowCornerFrequency.TabIndex = 5;
            this.numericUpDownCombinedRipFlowCornerFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCombinedRipFlowCornerFrequency.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelCombinedRipFlowCornerFrequency
            // 
            this.labelCombinedRipFlowCornerFrequency.AutoSize = true;
            this.labelCombinedRipFlowCornerFrequency.Location = new System.Drawing.Point(6, 65);
            this.labelCombinedRipFlowCornerFrequency.Name = "labelCombinedRipFlowCornerFrequency";
            this.labelCombinedRipFlowCornerFrequency.Size = new System.Drawing.Size(94, 13);
            this.labelCombinedRipFlowCornerFrequency.TabIndex = 4;
            this.labelCombinedRipFlowCornerFrequency.Text = "Corner Frequency:";
            // 
            // comboBoxCombinedRipFlowFilterOrder
            // 
            this.comboBoxCombinedRipFlowFilterOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCombinedRipFlowFilterOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCombinedRipFlowFilterOrder.FormattingEnabled = true;
            this.comboBoxCombinedRipFlowFilterOrder.Location = new System.Drawing.Point(106, 36);
            this.comboBoxCombinedRipFlowFilterOrder.Name = "comboBoxCombinedRipFlowFilterOrder";
            this.comboBoxCombinedRipFlowFilterOrder.Size = new System.Drawing.Size(90, 21);
            this.comboBoxCombinedRipFlowFilterOrder.TabIndex = 3;
            // 
            // labelCombinedRipFlowFilterOrder
            // 
            this.labelCombinedRipFlowFilterOrder.AutoSize = true;
            this.labelCombinedRipFlowFilterOrder.Location = new System.Drawing.Point(6, 39);
            this.labelCombinedRipFlowFilterOrder.Name = "labelCombinedRipFlowFilterOrder";
            this.labelCombinedRipFlowFilterOrder.Size = new System.Drawing.Size(61, 13);
            this.labelCombinedRipFlowFilterOrder.TabIndex = 2;
            this.labelCombinedRipFlowFilterOrder.Text = "Filter Order:";
            // 
            // comboBoxCombinedRipFlowFilterType
            // 
            this.comboBoxCombinedRipFlowFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCombinedRipFlowFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCombinedRipFlowFilterType.FormattingEnabled = true;
            this.comboBoxCombinedRipFlowFilterType.Location = new System.Drawing.Point(106, 9);
            this.comboBoxCombinedRipFlowFilterType.Name = "comboBoxCombinedRipFlowFilterType";
            this.comboBoxCombinedRipFlowFilterType.Size = new System.Drawing.Size(90, 21);
            this.comboBoxCombinedRipFlowFilterType.TabIndex = 1;
            // 
            // labelCombinedRipFlowFilterType
            // 
            this.labelCombinedRipFlowFilterType.AutoSize = true;
            this.labelCombinedRipFlowFilterType.Location = new System.Drawing.Point(6, 12);
            this.labelCombinedRipFlowFilterType.Name = "labelCombinedRipFlowFilterType";
            this.labelCombinedRipFlowFilterType.Size = new System.Drawing.Size(59, 13);
            this.labelCombinedRipFlowFilterType.TabIndex = 0;
            this.labelCombinedRipFlowFilterType.Text = "Filter Type:";
            // 
            // groupPanelSpirometryFlow
            // 
            this.groupPanelSpirometryFlow.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupPanelSpirometryFlow.BorderGapY1 = 0;
            this.groupPanelSpirometryFlow.BorderGapY2 = 49;
            this.groupPanelSpirometryFlow.Controls.Add(this.checkBoxSpirometryFlowUseNimvAlgorithm);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowTriggerOffsetUnits);
            this.groupPanelSpirometryFlow.Controls.Add(this.numericUpDownSpirometryFlowTriggerOffset);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowTriggerOffset);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowThresholdDelayUnits);
            this.groupPanelSpirometryFlow.Controls.Add(this.numericUpDownSpirometryFlowThresholdDelay);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowThresholdDelay);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowTriggerThresholdUnits);
            this.groupPanelSpirometryFlow.Controls.Add(this.numericUpDownSpirometryFlowTriggerThreshold);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowTriggerThreshold);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowCornerFrequencyUnits);
            this.groupPanelSpirometryFlow.Controls.Add(this.numericUpDownSpirometryFlowCornerFrequency);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowCornerFrequency);
            this.groupPanelSpirometryFlow.Controls.Add(this.comboBoxSpirometryFlowFilterOrder);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowFilterOrder);
            this.groupPanelSpirometryFlow.Controls.Add(this.comboBoxSpirometryFlowFilterType);
            this.groupPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlowFilterType);
            this.groupPanelSpirometryFlow.Location = new System.Drawing.Point(202, 12);
            this.groupPanelSpirometryFlow.Name = "groupPanelSpirometryFlow";
            this.groupPanelSpirometryFlow.Size = new System.Drawing.Size(250, 386);
            this.groupPanelSpirometryFlow.TabIndex = 7;
            // 
            // checkBoxSpirometryFlowUseNimvAlgorithm
            // 
            this.checkBoxSpirometryFlowUseNimvAlgorithm.AutoSize = true;
            this.checkBoxSpirometryFlowUseNimvAlgorithm.Location = new System.Drawing.Point(9, 169);
            this.checkBoxSpirometryFlowUseNimvAlgorithm.Name = "checkBoxSpirometryFlowUseNimvAlgorithm";
            this.checkBoxSpirometryFlowUseNimvAlgorithm.Size = new System.Drawing.Size(210, 17);
            this.checkBoxSpirometryFlowUseNimvAlgorithm.TabIndex = 16;
            this.checkBoxSpirometryFlowUseNimvAlgorithm.Text = "Use Polybench NIMV Trigger Algorithm";
            this.checkBoxSpirometryFlowUseNimvAlgorithm.UseVisualStyleBackColor = true;
            // 
            // labelSpirometryFlowTriggerOffsetUnits
            // 
            this.labelSpirometryFlowTriggerOffsetUnits.AutoSize = true;
            this.labelSpirometryFlowTriggerOffsetUnits.Location = new System.Drawing.Point(202, 143);
            this.labelSpirometryFlowTriggerOffsetUnits.Name = "labelSpirometryFlowTriggerOffsetUnits";
            this.labelSpirometryFlowTriggerOffsetUnits.Size = new System.Drawing.Size(38, 13);
            this.labelSpirometryFlowTriggerOffsetUnits.TabIndex = 15;
            this.labelSpirometryFlowTriggerOffsetUnits.Text = "ml/min";
            // 
            // numericUpDownSpirometryFlowTriggerOffset
            // 
            this.numericUpDownSpirometryFlowTriggerOffset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpirometryFlowTriggerOffset.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownSpirometryFlowTriggerOffset.Location = new System.Drawing.Point(106, 141);
            this.numericUpDownSpirometryFlowTriggerOffset.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownSpirometryFlowTriggerOffset.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownSpirometryFlowTriggerOffset.Name = "numericUpDownSpirometryFlowTriggerOffset";
            this.numericUpDownSpirometryFlowTriggerOffset.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownSpirometryFlowTriggerOffset.TabIndex = 14;
            this.numericUpDownSpirometryFlowTriggerOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSpirometryFlowTriggerOffset
            // 
            this.labelSpirometryFlowTriggerOffset.AutoSize = true;
            this.labelSpirometryFlowTriggerOffset.Location = new System.Drawing.Point(6, 143);
            this.labelSpirometryFlowTriggerOffset.Name = "labelSpirometryFlowTriggerOffset";
            this.labelSpirometryFlowTriggerOffset.Size = new System.Drawing.Size(74, 13);
            this.labelSpirometryFlowTriggerOffset.TabIndex = 13;
            this.labelSpirometryFlowTriggerOffset.Text = "Trigger Offset:";
            // 
            // labelSpirometryFlowThresholdDelayUnits
            // 
            this.labelSpirometryFlowThresholdDelayUnits.AutoSize = true;
            this.labelSpirometryFlowThresholdDelayUnits.Location = new System.Drawing.Point(202, 117);
            this.labelSpirometryFlowThresholdDelayUnits.Name = "labelSpirometryFlowThresholdDelayUnits";
            this.labelSpirometryFlowThresholdDelayUnits.Size = new System.Drawing.Size(12, 13);
            this.labelSpirometryFlowThresholdDelayUnits.TabIndex = 12;
            this.labelSpirometryFlowThresholdDelayUnits.Text = "s";
            // 
            // numericUpDownSpirometryFlowThresholdDelay
            // 
            this.numericUpDownSpirometryFlowThresholdDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpirometryFlowThresholdDelay.DecimalPlaces = 3;
            this.numericUpDownSpirometryFlowThresholdDelay.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.numericUpDownSpirometryFlowThresholdDelay.Location = new System.Drawing.Point(106, 115);
            this.numericUpDownSpirometryFlowThresholdDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSpirometryFlowThresholdDelay.Name = "numericUpDownSpirometryFlowThresholdDelay";
            this.numericUpDownSpirometryFlowThresholdDelay.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownSpirometryFlowThresholdDelay.TabIndex = 11;
            this.numericUpDownSpirometryFlowThresholdDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSpirometryFlowThresholdDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelSpirometryFlowThresholdDelay
            // 
            this.labelSpirometryFlowThresholdDelay.AutoSize = true;
            this.labelSpirometryFlowThresholdDelay.Location = new System.Drawing.Point(6, 117);
            this.labelSpirometryFlowThresholdDelay.Name = "labelSpirometryFlowThresholdDelay";
            this.labelSpirometryFlowThresholdDelay.Size = new System.Drawing.Size(87, 13);
            this.labelSpirometryFlowThresholdDelay.TabIndex = 10;
            this.labelSpirometryFlowThresholdDelay.Text = "Threshold Delay:";
            // 
            // labelSpirometryFlowTriggerThresholdUnits
            // 
            this.labelSpirometryFlowTriggerThresholdUnits.AutoSize = true;
            this.labelSpirometryFlowTriggerThresholdUnits.Location = new System.Drawing.Point(202, 91);
            this.labelSpirometryFlowTriggerThresholdUnits.Name = "labelSpirometryFlowTriggerThresholdUnits";
            this.labelSpirometryFlowTriggerThresholdUnits.Size = new System.Drawing.Size(38, 13);
            this.labelSpirometryFlowTriggerThresholdUnits.TabIndex = 9;
            this.labelSpirometryFlowTriggerThresholdUnits.Text = "ml/min";
            // 
            // numericUpDownSpirometryFlowTriggerThreshold
            // 
            this.numericUpDownSpirometryFlowTriggerThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpirometryFlowTriggerThreshold.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownSpirometryFlowTriggerThreshold.Location = new System.Drawing.Point(106, 89);
            this.numericUpDownSpirometryFlowTriggerThreshold.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownSpirometryFlowTriggerThreshold.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSpirometryFlowTriggerThreshold.Name = "numericUpDownSpirometryFlowTriggerThreshold";
            this.numericUpDownSpirometryFlowTriggerThreshold.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownSpirometryFlowTriggerThreshold.TabIndex = 8;
            this.numericUpDownSpirometryFlowTriggerThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSpirometryFlowTriggerThreshold.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // labelSpirometryFlowTriggerThreshold
            // 
            this.labelSpirometryFlowTriggerThreshold.AutoSize = true;
            this.labelSpirometryFlowTriggerThreshold.Location = new System.Drawing.Point(6, 91);
            this.labelSpirometryFlowTriggerThreshold.Name = "labelSpirometryFlowTriggerThreshold";
            this.labelSpirometryFlowTriggerThreshold.Size = new System.Drawing.Size(93, 13);
            this.labelSpirometryFlowTriggerThreshold.TabIndex = 7;
            this.labelSpirometryFlowTriggerThreshold.Text = "Trigger Threshold:";
            // 
            // labelSpirometryFlowCornerFrequencyUnits
            // 
            this.labelSpirometryFlowCornerFrequencyUnits.AutoSize = true;
            this.labelSpirometryFlowCornerFrequencyUnits.Location = new System.Drawing.Point(202, 65);
            this.labelSpirometryFlowCornerFrequencyUnits.Name = "labelSpirometryFlowCornerFrequencyUnits";
            this.labelSpirometryFlowCornerFrequencyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelSpirometryFlowCornerFrequencyUnits.TabIndex = 6;
            this.labelSpirometryFlowCornerFrequencyUnits.Text = "Hz";
            // 
            // numericUpDownSpirometryFlowCornerFrequency
            // 
            this.numericUpDownSpirometryFlowCornerFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSpirometryFlowCornerFrequency.DecimalPlaces = 1;
            this.numericUpDownSpirometryFlowCornerFrequency.Location = new System.Drawing.Point(106, 63);
            this.numericUpDownSpirometryFlowCornerFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSpirometryFlowCornerFrequency.Name = "numericUpDownSpirometryFlowCornerFrequency";
            this.numericUpDownSpirometryFlowCornerFrequency.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownSpirometryFlowCornerFrequency.TabIndex = 5;
            this.numericUpDownSpirometryFlowCornerFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSpirometryFlowCornerFrequency.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelSpirometryFlowCornerFrequency
            // 
            this.labelSpirometryFlowCornerFrequency.AutoSize = true;
            this.labelSpirometryFlowCornerFrequency.Location = new System.Drawing.Point(6, 65);
            this.labelSpirometryFlowCornerFrequency.Name = "labelSpirometryFlowCornerFrequency";
            this.labelSpirometryFlowCornerFrequency.Size = new System.Drawing.Size(94, 13);
            this.labelSpirometryFlowCornerFrequency.TabIndex = 4;
            this.labelSpirometryFlowCornerFrequency.Text = "Corner Frequency:";
            // 
            // comboBoxSpirometryFlowFilterOrder
            // 
            this.comboBoxSpirometryFlowFilterOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSpirometryFlowFilterOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpirometryFlowFilterOrder.FormattingEnabled = true;
            this.comboBoxSpirometryFlowFilterOrder.Location = new System.Drawing.Point(106, 36);
            this.comboBoxSpirometryFlowFilterOrder.Name = "comboBoxSpirometryFlowFilterOrder";
            this.comboBoxSpirometryFlowFilterOrder.Size = new System.Drawing.Size(90, 21);
            this.comboBoxSpirometryFlowFilterOrder.TabIndex = 3;
            // 
            // labelSpirometryFlowFilterOrder
            // 
            this.labelSpirometryFlowFilterOrder.AutoSize = true;
            this.labelSpirometryFlowFilterOrder.Location = new System.Drawing.Point(6, 39);
            this.labelSpirometryFlowFilterOrder.Name = "labelSpirometryFlowFilterOrder";
            this.labelSpirometryFlowFilterOrder.Size = new System.Drawing.Size(61, 13);
            this.labelSpirometryFlowFilterOrder.TabIndex = 2;
            this.labelSpirometryFlowFilterOrder.Text = "Filter Order:";
            // 
            // comboBoxSpirometryFlowFilterType
            // 
            this.comboBoxSpirometryFlowFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSpirometryFlowFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpirometryFlowFilterType.FormattingEnabled = true;
            this.comboBoxSpirometryFlowFilterType.Location = new System.Drawing.Point(106, 9);
            this.comboBoxSpirometryFlowFilterType.Name = "comboBoxSpirometryFlowFilterType";
            this.comboBoxSpirometryFlowFilterType.Size = new System.Drawing.Size(90, 21);
            this.comboBoxSpirometryFlowFilterType.TabIndex = 1;
            // 
            // labelSpirometryFlowFilterType
            // 
            this.labelSpirometryFlowFilterType.AutoSize = true;
            this.labelSpirometryFlowFilterType.Location = new System.Drawing.Point(6, 12);
            this.labelSpirometryFlowFilterType.Name = "labelSpirometryFlowFilterType";
            this.labelSpirometryFlowFilterType.Size = new System.Drawing.Size(59, 13);
            this.labelSpirometryFlowFilterType.TabIndex = 0;
            this.labelSpirometryFlowFilterType.Text = "Filter Type:";
            // 
            // tabPanelAbdomenRipFlow
            // 
            this.tabPanelAbdomenRipFlow.Controls.Add(this.checkBoxAbdomenRipFlowVisible);
            this.tabPanelAbdomenRipFlow.Controls.Add(this.checkBoxAbdomenRipFlowFilterEnabled);
            this.tabPanelAbdomenRipFlow.Controls.Add(this.labelAbdomenRipFlow);
            this.tabPanelAbdomenRipFlow.Location = new System.Drawing.Point(12, 292);
            this.tabPanelAbdomenRipFlow.Name = "tabPanelAbdomenRipFlow";
            this.tabPanelAbdomenRipFlow.Size = new System.Drawing.Size(175, 50);
            this.tabPanelAbdomenRipFlow.TabIndex = 5;
            // 
            // checkBoxAbdomenRipFlowVisible
            // 
            this.checkBoxAbdomenRipFlowVisible.AutoSize = true;
            this.checkBoxAbdomenRipFlowVisible.Checked = true;
            this.checkBoxAbdomenRipFlowVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAbdomenRipFlowVisible.Location = new System.Drawing.Point(65, 28);
            this.checkBoxAbdomenRipFlowVisible.Name = "checkBoxAbdomenRipFlowVisible";
            this.checkBoxAbdomenRipFlowVisible.Size = new System.Drawing.Size(60, 17);
            this.checkBoxAbdomenRipFlowVisible.TabIndex = 2;
            this.checkBoxAbdomenRipFlowVisible.Text = "Display";
            this.checkBoxAbdomenRipFlowVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxAbdomenRipFlowFilterEnabled
            // 
            this.checkBoxAbdomenRipFlowFilterEnabled.AutoSize = true;
            this.checkBoxAbdomenRipFlowFilterEnabled.Checked = true;
            this.checkBoxAbdomenRipFlowFilterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAbdomenRipFlowFilterEnabled.Location = new System.Drawing.Point(11, 28);
            this.checkBoxAbdomenRipFlowFilterEnabled.Name = "checkBoxAbdomenRipFlowFilterEnabled";
            this.checkBoxAbdomenRipFlowFilterEnabled.Size = new System.Drawing.Size(48, 17);
            this.checkBoxAbdomenRipFlowFilterEnabled.TabIndex = 1;
            this.checkBoxAbdomenRipFlowFilterEnabled.Text = "Filter";
            this.checkBoxAbdomenRipFlowFilterEnabled.UseVisualStyleBackColor = true;
            // 
            // labelAbdomenRipFlow
            // 
            this.labelAbdomenRipFlow.AutoSize = true;
            this.labelAbdomenRipFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAbdomenRipFlow.Location = new System.Drawing.Point(8, 8);
            this.labelAbdomenRipFlow.Name = "labelAbdomenRipFlow";
            this.labelAbdomenRipFlow.Size = new System.Drawing.Size(114, 13);
            this.labelAbdomenRipFlow.TabIndex = 0;
            this.labelAbdomenRipFlow.Text = "Abdomen RIP Flow";
            // 
            // tabPanelRibCageRipFlow
            // 
            this.tabPanelRibCageRipFlow.Controls.Add(this.checkBoxRibCageRipFlowVisible);
            this.tabPanelRibCageRipFlow.Controls.Add(this.checkBoxRibCageRipFlowFilterEnabled);
            this.tabPanelRibCageRipFlow.Controls.Add(this.labelRibCageRipFlow);
            this.tabPanelRibCageRipFlow.Location = new System.Drawing.Point(12, 236);
            this.tabPanelRibCageRipFlow.Name = "tabPanelRibCageRipFlow";
            this.tabPanelRibCageRipFlow.Size = new System.Drawing.Size(175, 50);
            this.tabPanelRibCageRipFlow.TabIndex = 4;
            // 
            // checkBoxRibCageRipFlowVisible
            // 
            this.checkBoxRibCageRipFlowVisible.AutoSize = true;
            this.checkBoxRibCageRipFlowVisible.Checked = true;
            this.checkBoxRibCageRipFlowVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRibCageRipFlowVisible.Location = new System.Drawing.Point(65, 28);
            this.checkBoxRibCageRipFlowVisible.Name = "checkBoxRibCageRipFlowVisible";
            this.checkBoxRibCageRipFlowVisible.Size = new System.Drawing.Size(60, 17);
            this.checkBoxRibCageRipFlowVisible.TabIndex = 2;
            this.checkBoxRibCageRipFlowVisible.Text = "Display";
            this.checkBoxRibCageRipFlowVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxRibCageRipFlowFilterEnabled
            // 
            this.checkBoxRibCageRipFlowFilterEnabled.AutoSize = true;
            this.checkBoxRibCageRipFlowFilterEnabled.Checked = true;
            this.checkBoxRibCageRipFlowFilterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRibCageRipFlowFilterEnabled.Location = new System.Drawing.Point(11, 28);
            this.checkBoxRibCageRipFlowFilterEnabled.Name = "checkBoxRibCageRipFlowFilterEnabled";
            this.checkBoxRibCageRipFlowFilterEnabled.Size = new System.Drawing.Size(48, 17);
            this.checkBoxRibCageRipFlowFilterEnabled.TabIndex = 1;
            this.checkBoxRibCageRipFlowFilterEnabled.Text = "Filter";
            this.checkBoxRibCageRipFlowFilterEnabled.UseVisualStyleBackColor = true;
            // 
            // labelRibCageRipFlow
            // 
            this.labelRibCageRipFlow.AutoSize = true;
            this.labelRibCageRipFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRibCageRipFlow.Location = new System.Drawing.Point(8, 8);
            this.labelRibCageRipFlow.Name = "labelRibCageRipFlow";
            this.labelRibCageRipFlow.Size = new System.Drawing.Size(114, 13);
            this.labelRibCageRipFlow.TabIndex = 0;
            this.labelRibCageRipFlow.Text = "Rib Cage RIP Flow";
            // 
            // tabPanelCombinedRipFlow
            // 
            this.tabPanelCombinedRipFlow.Controls.Add(this.checkBoxCombinedRipFlowVisible);
            this.tabPanelCombinedRipFlow.Controls.Add(this.checkBoxCombinedRipFlowFilterEnabled);
            this.tabPanelCombinedRipFlow.Controls.Add(this.labelCombinedRipFlow);
            this.tabPanelCombinedRipFlow.Location = new System.Drawing.Point(12, 180);
            this.tabPanelCombinedRipFlow.Name = "tabPanelCombinedRipFlow";
            this.tabPanelCombinedRipFlow.Size = new System.Drawing.Size(175, 50);
            this.tabPanelCombinedRipFlow.TabIndex = 3;
            // 
            // checkBoxCombinedRipFlowVisible
            // 
            this.checkBoxCombinedRipFlowVisible.AutoSize = true;
            this.checkBoxCombinedRipFlowVisible.Checked = true;
            this.checkBoxCombinedRipFlowVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCombinedRipFlowVisible.Location = new System.Drawing.Point(65, 28);
            this.checkBoxCombinedRipFlowVisible.Name = "checkBoxCombinedRipFlowVisible";
            this.checkBoxCombinedRipFlowVisible.Size = new System.Drawing.Size(60, 17);
            this.checkBoxCombinedRipFlowVisible.TabIndex = 2;
            this.checkBoxCombinedRipFlowVisible.Text = "Display";
            this.checkBoxCombinedRipFlowVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxCombinedRipFlowFilterEnabled
            // 
            this.checkBoxCombinedRipFlowFilterEnabled.AutoSize = true;
            this.checkBoxCombinedRipFlowFilterEnabled.Checked = true;
            this.checkBoxCombinedRipFlowFilterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCombinedRipFlowFilterEnabled.Location = new System.Drawing.Point(11, 28);
            this.checkBoxCombinedRipFlowFilterEnabled.Name = "checkBoxCombinedRipFlowFilterEnabled";
            this.checkBoxCombinedRipFlowFilterEnabled.Size = new System.Drawing.Size(48, 17);
            this.checkBoxCombinedRipFlowFilterEnabled.TabIndex = 1;
            this.checkBoxCombinedRipFlowFilterEnabled.Text = "Filter";
            this.checkBoxCombinedRipFlowFilterEnabled.UseVisualStyleBackColor = true;
            // 
            // labelCombinedRipFlow
            // 
            this.labelCombinedRipFlow.AutoSize = true;
            this.labelCombinedRipFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCombinedRipFlow.Location = new System.Drawing.Point(8, 8);
            this.labelCombinedRipFlow.Name = "labelCombinedRipFlow";
            this.labelCombinedRipFlow.Size = new System.Drawing.Size(117, 13);
            this.labelCombinedRipFlow.TabIndex = 0;
            this.labelCombinedRipFlow.Text = "Combined RIP Flow";
            // 
            // tabPanelAirwayPressure
            // 
            this.tabPanelAirwayPressure.Controls.Add(this.checkBoxAirwayPressureVisible);
            this.tabPanelAirwayPressure.Controls.Add(this.checkBoxAirwayPressureFilterEnabled);
            this.tabPanelAirwayPressure.Controls.Add(this.labelAirwayPressure);
            this.tabPanelAirwayPressure.Location = new System.Drawing.Point(12, 68);
            this.tabPanelAirwayPressure.Name = "tabPanelAirwayPressure";
            this.tabPanelAirwayPressure.Size = new System.Drawing.Size(175, 50);
            this.tabPanelAirwayPressure.TabIndex = 1;
            // 
            // checkBoxAirwayPressureVisible
            // 
            this.checkBoxAirwayPressureVisible.AutoSize = true;
            this.checkBoxAirwayPressureVisible.Checked = true;
            this.checkBoxAirwayPressureVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAirwayPressureVisible.Location = new System.Drawing.Point(65, 28);
            this.checkBoxAirwayPressureVisible.Name = "checkBoxAirwayPressureVisible";
            this.checkBoxAirwayPressureVisible.Size = new System.Drawing.Size(60, 17);
            this.checkBoxAirwayPressureVisible.TabIndex = 2;
            this.checkBoxAirwayPressureVisible.Text = "Display";
            this.checkBoxAirwayPressureVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxAirwayPressureFilterEnabled
            // 
            this.checkBoxAirwayPressureFilterEnabled.AutoSize = true;
            this.checkBoxAirwayPressureFilterEnabled.Checked = true;
            this.checkBoxAirwayPressureFilterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAirwayPressureFilterEnabled.Location = new System.Drawing.Point(11, 28);
            this.checkBoxAirwayPressureFilterEnabled.Name = "checkBoxAirwayPressureFilterEnabled";
            this.checkBoxAirwayPressureFilterEnabled.Size = new System.Drawing.Size(48, 17);
            this.checkBoxAirwayPressureFilterEnabled.TabIndex = 1;
            this.checkBoxAirwayPressureFilterEnabled.Text = "Filter";
            this.checkBoxAirwayPressureFilterEnabled.UseVisualStyleBackColor = true;
            // 
            // labelAirwayPressure
            // 
            this.labelAirwayPressure.AutoSize = true;
            this.labelAirwayPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAirwayPressure.Location = new System.Drawing.Point(8, 8);
            this.labelAirwayPressure.Name = "labelAirwayPressure";
            this.labelAirwayPressure.Size = new System.Drawing.Size(97, 13);
            this.labelAirwayPressure.TabIndex = 0;
            this.labelAirwayPressure.Text = "Airway Pressure";
            // 
            // tabPanelEsophagealPressure
            // 
            this.tabPanelEsophagealPressure.Controls.Add(this.checkBoxEsophagealPressureVisible);
            this.tabPanelEsophagealPressure.Controls.Add(this.checkBoxEsophagealPressureFilterEnabled);
            this.tabPanelEsophagealPressure.Controls.Add(this.labelEsophagealPressure);
            this.tabPanelEsophagealPressure.Location = new System.Drawing.Point(12, 124);
            this.tabPanelEsophagealPressure.Name = "tabPanelEsophagealPressure";
            this.tabPanelEsophagealPressure.Size = new System.Drawing.Size(175, 50);
            this.tabPanelEsophagealPressure.TabIndex = 2;
            // 
            // checkBoxEsophagealPressureVisible
            // 
            this.checkBoxEsophagealPressureVisible.AutoSize = true;
            this.checkBoxEsophagealPressureVisible.Checked = true;
            this.checkBoxEsophagealPressureVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEsophagealPressureVisible.Location = new System.Drawing.Point(65, 28);
            this.checkBoxEsophagealPressureVisible.Name = "checkBoxEsophagealPressureVisible";
            this.checkBoxEsophagealPressureVisible.Size = new System.Drawing.Size(60, 17);
            this.checkBoxEsophagealPressureVisible.TabIndex = 2;
            this.checkBoxEsophagealPressureVisible.Text = "Display";
            this.checkBoxEsophagealPressureVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxEsophagealPressureFilterEnabled
            // 
            this.checkBoxEsophagealPressureFilterEnabled.AutoSize = true;
            this.checkBoxEsophagealPressureFilterEnabled.Checked = true;
            this.checkBoxEsophagealPressureFilterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEsophagealPressureFilterEnabled.Location = new System.Drawing.Point(11, 28);
            this.checkBoxEsophagealPressureFilterEnabled.Name = "checkBoxEsophagealPressureFilterEnabled";
            this.checkBoxEsophagealPressureFilterEnabled.Size = new System.Drawing.Size(48, 17);
            this.checkBoxEsophagealPressureFilterEnabled.TabIndex = 1;
            this.checkBoxEsophagealPressureFilterEnabled.Text = "Filter";
            this.checkBoxEsophagealPressureFilterEnabled.UseVisualStyleBackColor = true;
            // 
            // labelEsophagealPressure
            // 
            this.labelEsophagealPressure.AutoSize = true;
            this.labelEsophagealPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEsophagealPressure.Location = new System.Drawing.Point(8, 8);
            this.labelEsophagealPressure.Name = "labelEsophagealPressure";
            this.labelEsophagealPressure.Size = new System.Drawing.Size(126, 13);
            this.labelEsophagealPressure.TabIndex = 0;
            this.labelEsophagealPressure.Text = "Esophageal Pressure";
            // 
            // tabPanelSpirometryFlow
            // 
            this.tabPanelSpirometryFlow.Controls.Add(this.checkBoxSpirometryFlowVisible);
            this.tabPanelSpirometryFlow.Controls.Add(this.checkBoxSpirometryFlowFilterEnabled);
            this.tabPanelSpirometryFlow.Controls.Add(this.labelSpirometryFlow);
            this.tabPanelSpirometryFlow.Location = new System.Drawing.Point(12, 12);
            this.tabPanelSpirometryFlow.Name = "tabPanelSpirometryFlow";
            this.tabPanelSpirometryFlow.Size = new System.Drawing.Size(175, 50);
            this.tabPanelSpirometryFlow.TabIndex = 0;
            // 
            // checkBoxSpirometryFlowVisible
            // 
            this.checkBoxSpirometryFlowVisible.AutoSize = true;
            this.checkBoxSpirometryFlowVisible.Checked = true;
            this.checkBoxSpirometryFlowVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSpirometryFlowVisible.Location = new System.Drawing.Point(65, 28);
            this.checkBoxSpirometryFlowVisible.Name = "checkBoxSpirometryFlowVisible";
            this.checkBoxSpirometryFlowVisible.Size = new System.Drawing.Size(60, 17);
            this.checkBoxSpirometryFlowVisible.TabIndex = 2;
            this.checkBoxSpirometryFlowVisible.Text = "Display";
            this.checkBoxSpirometryFlowVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxSpirometryFlowFilterEnabled
            // 
            this.checkBoxSpirometryFlowFilterEnabled.AutoSize = true;
            this.checkBoxSpirometryFlowFilterEnabled.Checked = true;
            this.checkBoxSpirometryFlowFilterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSpirometryFlowFilterEnabled.Location = new System.Drawing.Point(11, 28);
            this.checkBoxSpirometryFlowFilterEnabled.Name = "checkBoxSpirometryFlowFilterEnabled";
            this.checkBoxSpirometryFlowFilterEnabled.Size = new System.Drawing.Size(48, 17);
            this.checkBoxSpirometryFlowFilterEnabled.TabIndex = 1;
            this.checkBoxSpirometryFlowFilterEnabled.Text = "Filter";
            this.checkBoxSpirometryFlowFilterEnabled.UseVisualStyleBackColor = true;
            // 
            // labelSpirometryFlow
            // 
            this.labelSpirometryFlow.AutoSize = true;
            this.labelSpirometryFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpirometryFlow.Location = new System.Drawing.Point(8, 8);
            this.labelSpirometryFlow.Name = "labelSpirometryFlow";
            this.labelSpirometryFlow.Size = new System.Drawing.Size(96, 13);
            this.labelSpirometryFlow.TabIndex = 0;
            this.labelSpirometryFlow.Text = "Spirometry Flow";
            // 
            // checkBoxEsophagealPressureUseZeroDelayFilter
            // 
            this.checkBoxEsophagealPressureUseZeroDelayFilter.AutoSize = true;
            this.checkBoxEsophagealPressureUseZeroDelayFilter.Location = new System.Drawing.Point(9, 166);
            this.checkBoxEsophagealPressureUseZeroDelayFilter.Name = "checkBoxEsophagealPressureUseZeroDelayFilter";
            this.checkBoxEsophagealPressureUseZeroDelayFilter.Size = new System.Drawing.Size(179, 17);
            this.checkBoxEsophagealPressureUseZeroDelayFilter.TabIndex = 18;
            this.checkBoxEsophagealPressureUseZeroDelayFilter.Text = "Use Noncasual Zero Delay Filter";
            this.checkBoxEsophagealPressureUseZeroDelayFilter.UseVisualStyleBackColor = true;
            // 
            // FormConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1229, 799);
            this.Controls.Add(this.labelDeveloperNote);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.groupPanelMiscellaneous);
            this.Controls.Add(this.groupPanelAbdomenRipFlow);
            this.Controls.Add(this.groupPanelRibCageRipFlow);
            this.Controls.Add(this.groupPanelCombinedRipFlow);
            this.Controls.Add(this.groupPanelEsophagealPressure);
            this.Controls.Add(this.groupPanelAirwayPressure);
            this.Controls.Add(this.groupPanelSpirometryFlow);
            this.Controls.Add(this.tabPanelMiscellaneous);
            this.Controls.Add(this.tabPanelAbdomenRipFlow);
            this.Controls.Add(this.tabPanelRibCageRipFlow);
            this.Controls.Add(this.tabPanelCombinedRipFlow);
            this.Controls.Add(this.tabPanelEsophagealPressure);
            this.Controls.Add(this.tabPanelAirwayPressure);
            this.Controls.Add(this.tabPanelSpirometryFlow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Configuration Parameters";
            this.groupPanelMiscellaneous.ResumeLayout(false);
            this.groupPanelMiscellaneous.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMiscellaneousBackupFileCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMiscellaneousMinArtifactDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMiscellaneousSampleIgnoreCount)).EndInit();
            this.tabPanelMiscellaneous.ResumeLayout(false);
            this.tabPanelMiscellaneous.PerformLayout();
            this.groupPanelAbdomenRipFlow.ResumeLayout(false);
            this.groupPanelAbdomenRipFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbdomenRipFlowThresholdDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbdomenRipFlowTriggerThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbdomenRipFlowCornerFrequency)).EndInit();
            this.groupPanelEsophagealPressure.ResumeLayout(false);
            this.groupPanelEsophagealPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEsophagealPressureThresholdDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEsophagealPressureTriggerThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEsophagealPressureCornerFrequency)).EndInit();
            this.groupPanelRibCageRipFlow.ResumeLayout(false);
            this.groupPanelRibCageRipFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRibCageRipFlowThresholdDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRibCageRipFlowTriggerThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRibCageRipFlowCornerFrequency)).EndInit();
            this.groupPanelAirwayPressure.ResumeLayout(false);
            this.groupPanelAirwayPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAirwayPressureThresholdDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAirwayPressureTriggerThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAirwayPressureCornerFrequency)).EndInit();
            this.groupPanelCombinedRipFlow.ResumeLayout(false);
            this.groupPanelCombinedRipFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowMValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowKValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowThresholdDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowTriggerThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCombinedRipFlowCornerFrequency)).EndInit();
            this.groupPanelSpirometryFlow.ResumeLayout(false);
            this.groupPanelSpirometryFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpirometryFlowTriggerOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpirometryFlowThresholdDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpirometryFlowTriggerThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpirometryFlowCornerFrequency)).EndInit();
            this.tabPanelAbdomenRipFlow.ResumeLayout(false);
            this.tabPanelAbdomenRipFlow.PerformLayout();
            this.tabPanelRibCageRipFlow.ResumeLayout(false);
            this.tabPanelRibCageRipFlow.PerformLayout();
            this.tabPanelCombinedRipFlow.ResumeLayout(false);
            this.tabPanelCombinedRipFlow.PerformLayout();
            this.tabPanelAirwayPressure.ResumeLayout(false);
            this.tabPanelAirwayPressure.PerformLayout();
            this.tabPanelEsophagealPressure.ResumeLayout(false);
            this.tabPanelEsophagealPressure.PerformLayout();
            this.tabPanelSpirometryFlow.ResumeLayout(false);
            this.tabPanelSpirometryFlow.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
