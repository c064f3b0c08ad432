/*
 * Holds a fixed, ordered list of ConfigParam values on the FormConfig partial class. The entries
 * are grouped by signal: spirometry flow, airway pressure, esophageal pressure, combined RIP flow,
 * rib cage RIP flow and abdomen RIP flow. Each group starts with a visibility setting, followed by
 * filter and trigger settings. General settings such as patient, ventilator, backup, artifact
 * duration and active tab come last.
 */
using Valrovo.RipVent.Common;
using System.Windows.Forms;

namespace Valrovo.RipVent.ArtifactAnnotator {
	public partial class FormConfig : Form {
		/// <summary>
		/// Readonly only stops the field from being reassigned; any code can still overwrite
		/// individual array elements. Code that walks the array gets the parameters in the order
		/// written here.
		/// </summary>
		public static readonly ConfigParam[] ConfigParams = {
			ConfigParam.SpirometryFlowVisible,
			ConfigParam.SpirometryFlowFilterEnabled,
			ConfigParam.SpirometryFlowFilterType,
			ConfigParam.SpirometryFlowFilterOrder,
			ConfigParam.SpirometryFlowCornerFrequency,
			ConfigParam.SpirometryFlowTriggerThreshold,
			ConfigParam.SpirometryFlowThresholdDelay,
			ConfigParam.SpirometryFlowTriggerOffset,
			ConfigParam.SpirometryFlowUseNimvAlgorithm,
			ConfigParam.AirwayPressureVisible,
			ConfigParam.AirwayPressureFilterEnabled,
			ConfigParam.AirwayPressureFilterType,
			ConfigParam.AirwayPressureFilterOrder,
			ConfigParam.AirwayPressureCornerFrequency,
			ConfigParam.AirwayPressureTriggerThreshold,
			ConfigParam.AirwayPressureThresholdDelay,
			ConfigParam.EsophagealPressureVisible,
			ConfigParam.EsophagealPressureFilterEnabled,
			ConfigParam.EsophagealPressureFilterType,
			ConfigParam.EsophagealPressureFilterOrder,
			ConfigParam.EsophagealPressureCornerFrequency,
			ConfigParam.EsophagealPressureTriggerThreshold,
			ConfigParam.EsophagealPressureThresholdDelay,
			ConfigParam.EsophagealPressureUseFittingAlgorithm,
			ConfigParam.EsophagealPressureUseZeroDelayFilter,
			ConfigParam.CombinedRipFlowVisible,
			ConfigParam.RipFlowFilterEnabled,
			ConfigParam.RipFlowFilterType,
			ConfigParam.RipFlowFilterOrder,
			ConfigParam.RipFlowCornerFrequency,
			ConfigParam.CombinedRipFlowTriggerThreshold,
			ConfigParam.CombinedRipFlowThresholdDelay,
			ConfigParam.CombinedRipFlowKValue,
			ConfigParam.CombinedRipFlowMValue,
			ConfigParam.RibCageRipFlowVisible,
			ConfigParam.RibCageRipFlowTriggerThreshold,
			ConfigParam.RibCageRipFlowThresholdDelay,
			ConfigParam.AbdomenRipFlowVisible,
			ConfigParam.AbdomenRipFlowTriggerThreshold,
			ConfigParam.AbdomenRipFlowThresholdDelay,
			ConfigParam.PatientId,
			ConfigParam.VentilatorSettings,
			ConfigParam.ExpirationTriggersVisible,
			ConfigParam.BackupFileCount,
			ConfigParam.SampleIgnoreCount,
			ConfigParam.MinArtifactDuration,
			ConfigParam.MiscellaneousOverviewSignal,
			ConfigParam.ActiveTab,
			ConfigParam.Paw,
		};
	}
}
