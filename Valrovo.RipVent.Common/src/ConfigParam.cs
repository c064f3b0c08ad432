/*
 * Names the settings of a recording as one enum, grouped by signal: visibility flags, per-signal
 * filter and trigger settings, shared RIP flow settings, general settings and chart axis ranges.
 * Members take consecutive values, and each alias is declared right after the member it copies, so
 * the next member continues the count instead of colliding. Export reads PatientId,
 * VentilatorSettings and EsophagealPressureUseFittingAlgorithm, and SigmoidFit reads the Pes
 * filter settings and SampleIgnoreCount.
 */
namespace Valrovo.RipVent.Common
{
    /// <summary>
    /// Settings of a recording. Several names stand for one setting; each alias has the value of
    /// the first name, so a value set under one name is read under the others.
    /// </summary>
    public enum ConfigParam
    {
        /// <summary>
        /// Values count up from 0, so SpirometryFlowVisible is 0 and CombinedRipFlowVisible is 3.
        /// </summary>
        SpirometryFlowVisible,
        AirwayPressureVisible,
        EsophagealPressureVisible,
        CombinedRipFlowVisible,
        RibCageRipFlowVisible,
        /// <summary>
        /// An alias takes the value of the member just above it, here 4, and AbdomenRipFlowVisible
        /// then gets 5; an alias of any earlier member would make the next member share a value
        /// with an existing one.
        /// </summary>
        RibcageFlowVisible = RibCageRipFlowVisible,
        AbdomenRipFlowVisible,
        AbdomenFlowVisible = AbdomenRipFlowVisible,

        SpirometryFlowFilterEnabled,
        SpirometryFlowFilterType,
        SpirometryFlowFilterOrder,
        SpirometryFlowFilterCornerFrequency,
        SpirometryFlowCornerFrequency = SpirometryFlowFilterCornerFrequency,
        SpirometryFlowTriggerThreshold,
        SpirometryFlowThresholdDelay,
        SpirometryFlowTriggerOffset,
        SpirometryFlowUseNimvAlgorithm,

        AirwayPressureFilterEnabled,
        AirwayPressureFilterType,
        AirwayPressureFilterOrder,
        AirwayPressureFilterCornerFrequency,
        AirwayPressureCornerFrequency = AirwayPressureFilterCornerFrequency,
        AirwayPressureTriggerThreshold,
        AirwayPressureThresholdDelay,
        AirwayPressureAmplification,
        /// <summary>True when the recording has airway pressure.</summary>
        AirwayPressureCalibrationFlag,
        Paw = AirwayPressureCalibrationFlag,

        /// <summary>
        /// These four Pes filter settings, with EsophagealPressureUseZeroDelayFilter and
        /// SampleIgnoreCount, are the ones SigmoidFit compares to decide whether a saved fit must
        /// be computed again.
        /// </summary>
        EsophagealPressureFilterEnabled,
        EsophagealPressureFilterType,
        EsophagealPressureFilterOrder,
        EsophagealPressureFilterCornerFrequency,
        EsophagealPressureCornerFrequency = EsophagealPressureFilterCornerFrequency,
        EsophagealPressureTriggerThreshold,
        EsophagealPressureThresholdDelay,
        EsophagealPressureUseZeroDelayFilter,
        /// <summary>
        /// When on, Export writes the sigmoid-fit triggers for Pes instead of the ordinary Pes
        /// triggers.
        /// </summary>
        EsophagealPressureUseFittingAlgorithm,

        /// <summary>The RipFlow filter settings are shared by the three RIP flows.</summary>
        RipFlowFilterEnabled,
        RipFlowFilterType,
        RipFlowFilterOrder,
        RipFlowFilterCornerFrequency,
        RipFlowCornerFrequency = RipFlowFilterCornerFrequency,
        /// <summary>
        /// From here each combined RIP flow member has a RipFlow alias, so RipFlowTriggerThreshold
        /// reads the combined flow's threshold.
        /// </summary>
        CombinedRipFlowTriggerThreshold,
        RipFlowTriggerThreshold = CombinedRipFlowTriggerThreshold,
        CombinedRipFlowThresholdDelay,
        RipFlowThresholdDelay = CombinedRipFlowThresholdDelay,
        CombinedRipFlowKValue,
        RipFlowKValue = CombinedRipFlowKValue,
        CombinedRipFlowMValue,
        RipFlowMValue = CombinedRipFlowMValue,
        RibCageRipFlowTriggerThreshold,
        RipFlowRibCageTriggerThreshold = RibCageRipFlowTriggerThreshold,
        RibCageRipFlowThresholdDelay,
        RipFlowRibCageThresholdDelay = RibCageRipFlowThresholdDelay,
        AbdomenRipFlowTriggerThreshold,
        RipFlowAbdomenTriggerThreshold = AbdomenRipFlowTriggerThreshold,
        AbdomenRipFlowThresholdDelay,
        RipFlowAbdomenThresholdDelay = AbdomenRipFlowThresholdDelay,

        /// <summary>
        /// Export reads both as strings, using empty text when they are missing, and writes them
        /// into every CSV line.
        /// </summary>
        PatientId,
        VentilatorSettings,
        ActiveTab,
        ExpirationTriggersVisible,
        TriggerExpirationMarkers = ExpirationTriggersVisible,
        BackupFileCount,
        ConfigBackupFileCount = BackupFileCount,
        BackupRetentionLimit = BackupFileCount,
        /// <summary>Samples dropped at the start of the recording.</summary>
        SampleIgnoreCount,
        MinArtifactDuration,
        MinimumArtifactDuration = MinArtifactDuration,
        /// <summary>The SignalType shown on the overview chart.</summary>
        MiscellaneousOverviewSignal,
        OverviewSignal = MiscellaneousOverviewSignal,

        OvwViewMinimumY,
        OvwViewMaximumY,
        XAxisMinimum,
        XAxisMaximum,
        SpirometryFlowMinimumY,
        SpirometryFlowMaximumY,
        AirwayPressureMinimumY,
        AirwayPressureMaximumY,
        EsophagealPressureMinimumY,
        EsophagealPressureMaximumY,
        CombinedRipFlowMinimumY,
        CombinedRipFlowMaximumY,
        /// <summary>
        /// These pairs are separate members, although they are spelled like the aliases
        /// RibcageFlowVisible and AbdomenFlowVisible.
        /// </summary>
        RibcageFlowMinimumY,
        RibcageFlowMaximumY,
        AbdomenFlowMinimumY,
        AbdomenFlowMaximumY
    }
}
