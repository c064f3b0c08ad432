using Valrovo.RipVent.Common;
using System.Windows.Forms;

namespace Valrovo.RipVent.ArtifactAnnotator {
	public partial class FormConfig : Form {
		/// <summary>
		/// Fixed set of options the settings form offers. Only members listed here are
		/// configurable, so a new ConfigParam value must also be added here to appear. readonly
		/// stops replacing the array but not its elements, so callers should not write into it.
		/// </summary>
		public static readonly ConfigParam[] ConfigParams = {
			ConfigParam.GroupPeriodicity,
			ConfigParam.GroupSubgroupSize,
			ConfigParam.GroupStageControlLimit,
			ConfigParam.GroupAbsoluteControlLimit,
			ConfigParam.GroupAcceptReject,
			ConfigParam.GroupReceipt,
			ConfigParam.GroupControlActivation,
			ConfigParam.GroupUnitShutdown,
			ConfigParam.GroupDescriptiveTechnique,
			ConfigParam.GroupTitle,
			ConfigParam.GroupThreeWayControlChart,
			ConfigParam.GroupXbarLimits,
			ConfigParam.GroupXbarUclMultiplier,
			ConfigParam.GroupXbarLclMultiplier,
			ConfigParam.GroupRLimits,
			ConfigParam.GroupRUclMultiplier,
			ConfigParam.GroupRLclMultiplier,
			ConfigParam.GroupSingleValueMovingRange,
			ConfigParam.GroupLimitTest,
			ConfigParam.GroupXbarLimitTest,
			ConfigParam.GroupXbarUclTest,
			ConfigParam.GroupXbarLclTest,
			ConfigParam.GroupRLimitTest,
			ConfigParam.GroupRUclTest,
			ConfigParam.GroupRLclTest,
			ConfigParam.GroupSingleValueMovingRangeLimitTest,
			ConfigParam.GroupSingleValueMovingRangeUclTest,
			ConfigParam.GroupSingleValueMovingRangeLclTest,
			ConfigParam.GroupSequenceDetection,
			ConfigParam.GroupRun,
			ConfigParam.GroupZone,
			ConfigParam.GroupTrend,
			ConfigParam.GroupProcessCapability,
			ConfigParam.GroupMedianCapabilityIndex,
			ConfigParam.GroupStandardDeviation,
			ConfigParam.GroupDeviation,
			ConfigParam.GroupNormalDistributionCurve,
			ConfigParam.GroupDescriptiveStatistics,
			ConfigParam.GroupSpecification,
			ConfigParam.GroupSpecificationLower,
			ConfigParam.GroupSpecificationLowerAlert,
			ConfigParam.GroupTarget,
			ConfigParam.GroupSpecificationUpper,
			ConfigParam.GroupSpecificationUpperAlert,
			ConfigParam.GroupEcnLimits,
			ConfigParam.GroupEcnCenterValue,
			ConfigParam.GroupEcnCenterValueAlert,
			ConfigParam.GroupEcnUpper,
			ConfigParam.GroupEcnUpperAlert,
		};
	}
}
