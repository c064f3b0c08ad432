using System;
using System.Collections.Generic;
using System.Linq;

namespace Valrovo.RipVent.Common
{
    public enum TriggerType
    {
        Inspiration,
        Expiration
    }

    public interface ITrigger
    {
        TriggerType TriggerType { get; }
        /// <summary>Chart seconds: (sample index + SampleIgnoreCount) / 200.</summary>
        double Timestamp { get; }
    }

    public class Trigger : ITrigger
    {
        public Trigger(TriggerType triggerType, double timestamp)
        {
            TriggerType = triggerType;
            Timestamp = timestamp;
        }

        public TriggerType TriggerType { get; }
        public double Timestamp { get; }
    }

    /// <summary>
    /// The triggers of the six signals: a threshold set each, and optionally a second set.
    /// </summary>
    public class Triggers
    {
        private readonly Dictionary<SignalType, ITrigger[]> thresholdSets = new Dictionary<SignalType, ITrigger[]>();
        private readonly Dictionary<SignalType, ITrigger[]> alternativeSets = new Dictionary<SignalType, ITrigger[]>();

        /// <summary>
        /// The second set when alternative is true and one is stored, else the threshold set
        /// (empty for a signal without one).
        /// </summary>
        public ITrigger[] this[SignalType signalType, bool alternative]
        {
            get
            {
                if (alternative && alternativeSets.TryGetValue(signalType, out var second) && second != null)
                {
                    return second;
                }
                return thresholdSets.TryGetValue(signalType, out var triggers) ? triggers : new ITrigger[0];
            }
        }

        /// <summary>
        /// The threshold triggers of each signal. The levels compared with the thresholds are:
        /// Fsp + SpirometryFlowTriggerOffset (with the NIMV algorithm Fsp less its mean, the leak
        /// flow, first), so a positive offset makes inspirations trigger at a lower flow; Paw less its
        /// mean; the mean of Pes less Pes (effort lowers Pes); Frc, Fab and Frip as they are.
        /// </summary>
        public static Triggers FromSignal(Signals signals, IConfig config)
        {
            var ignore = Math.Max(0, config.GetValue<int>(ConfigParam.SampleIgnoreCount));
            var flow = signals[SignalType.Fsp];
            var leak = config.GetValue<bool>(ConfigParam.SpirometryFlowUseNimvAlgorithm) ? Mean(flow) : 0d;
            var offset = config.GetValue<double>(ConfigParam.SpirometryFlowTriggerOffset) - leak;
            var paw = Mean(signals[SignalType.Paw]);
            var pes = Mean(signals[SignalType.Pes]);

            var result = new Triggers();
            result.thresholdSets[SignalType.Fsp] = Detect(flow.Select(v => v + offset), config, ConfigParam.SpirometryFlowTriggerThreshold,
                ConfigParam.SpirometryFlowThresholdDelay, ignore);
            result.thresholdSets[SignalType.Paw] = Detect(signals[SignalType.Paw].Select(v => v - paw), config,
                ConfigParam.AirwayPressureTriggerThreshold, ConfigParam.AirwayPressureThresholdDelay, ignore);
            result.thresholdSets[SignalType.Pes] = Detect(signals[SignalType.Pes].Select(v => pes - v), config,
                ConfigParam.EsophagealPressureTriggerThreshold, ConfigParam.EsophagealPressureThresholdDelay, ignore);
            result.thresholdSets[SignalType.Frc] = Detect(signals[SignalType.Frc], config, ConfigParam.RibCageRipFlowTriggerThreshold,
                ConfigParam.RibCageRipFlowThresholdDelay, ignore);
            result.thresholdSets[SignalType.Fab] = Detect(signals[SignalType.Fab], config, ConfigParam.AbdomenRipFlowTriggerThreshold,
                ConfigParam.AbdomenRipFlowThresholdDelay, ignore);
            result.thresholdSets[SignalType.Frip] = Detect(signals[SignalType.Frip], config, ConfigParam.CombinedRipFlowTriggerThreshold,
                ConfigParam.CombinedRipFlowThresholdDelay, ignore);
            return result;
        }

        /// <summary>
        /// Stores the second set of a signal (alternative true) or replaces its threshold set.
        /// </summary>
        public void Replace(SignalType signalType, ITrigger[] triggers, bool alternative)
        {
            (alternative ? alternativeSets : thresholdSets)[signalType] = triggers;
        }

        private static double Mean(double[] values)
        {
            return values.Length > 0 ? values.Average() : 0d;
        }

        /// <summary>
        /// Alternating inspirations (above +threshold) and expirations (below −threshold), each
        /// once the signal has stayed past the threshold for round(delay × 200) samples (at least
        /// one), at the first sample past it. A level already past a threshold at the first sample
        /// did not cross it there and gives no trigger.
        /// </summary>
        private static ITrigger[] Detect(IEnumerable<double> values, IConfig config, ConfigParam threshold, ConfigParam delay, int ignore)
        {
            var level = config.GetValue<double>(threshold);
            var needed = Math.Max(1, (int)Math.Round(config.GetValue<double>(delay) * Signals.SamplingFrequency));
            var triggers = new List<ITrigger>();
            var expected = 0;
            var side = 0;
            var start = -1;
            var i = 0;
            foreach (var v in values)
            {
                var current = v > level ? 1 : v < -level ? -1 : 0;
                if (current != side)
                {
                    side = current;
                    start = i == 0 ? -1 : i;
                }
                if (side != 0 && start >= 0 && (expected == 0 || expected == side) && i - start + 1 >= needed)
                {
                    var type = side > 0 ? TriggerType.Inspiration : TriggerType.Expiration;
                    triggers.Add(new Trigger(type, (start + ignore) / Signals.SamplingFrequency));
                    expected = -side;
                }
                ++i;
            }
            return triggers.ToArray();
        }
    }
}
