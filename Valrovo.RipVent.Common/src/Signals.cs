using System;
using System.Collections.Generic;
using System.Linq;

namespace Valrovo.RipVent.Common
{
    /// <summary>
    /// The six signals of a recording, one array a SignalType.
    /// </summary>
    public class Signals
    {
        /// <summary>
        /// The signal titles in the order of the overview signal's choices.
        /// </summary>
        public static readonly string[] Titles = { "Fsp", "Paw", "Pes", "Frc", "Fab", "Frip" };

        /// <summary>Samples per second of the recording.</summary>
        internal const double SamplingFrequency = 200d;

        private readonly Dictionary<SignalType, double[]> signals = new Dictionary<SignalType, double[]>();

        public double[] this[SignalType signalType] => signals[signalType];

        /// <summary>
        /// The title of a signal, empty for None and Undefined.
        /// </summary>
        public static string GetSignalTitle(SignalType signalType)
        {
            switch (signalType)
            {
                case SignalType.Fsp:
                case SignalType.Paw:
                case SignalType.Pes:
                case SignalType.Frc:
                case SignalType.Fab:
                case SignalType.Frip:
                    return Titles[(int)signalType - (int)SignalType.Fsp];
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Computes the six signals. Each signal is derived and filtered over the whole recording,
        /// and then the first SampleIgnoreCount samples are dropped, so sample i is recording sample
        /// i + SampleIgnoreCount and the dropped samples let the filters settle. Frc and Fab are the
        /// band signals differentiated (central differences, au/s); Frip = M × (K × Frc + Fab) is
        /// computed from the filtered Frc and Fab, which equals filtering it by the same filter.
        /// </summary>
        public static Signals FromMeasurements(Measurements measurements, IConfig config)
        {
            var skip = Math.Min(Math.Max(0, config.GetValue<int>(ConfigParam.SampleIgnoreCount)), measurements.Count);
            var flow = Filter(measurements.Select(m => m.Flow).ToArray(), config, ConfigParam.SpirometryFlowFilterEnabled,
                ConfigParam.SpirometryFlowFilterType, ConfigParam.SpirometryFlowFilterOrder, ConfigParam.SpirometryFlowFilterCornerFrequency, false);
            var paw = Filter(measurements.Select(m => m.AirwayPressure).ToArray(), config, ConfigParam.AirwayPressureFilterEnabled,
                ConfigParam.AirwayPressureFilterType, ConfigParam.AirwayPressureFilterOrder, ConfigParam.AirwayPressureFilterCornerFrequency, false);
            var pes = Filter(measurements.Select(m => m.EsophagealPressure).ToArray(), config, ConfigParam.EsophagealPressureFilterEnabled,
                ConfigParam.EsophagealPressureFilterType, ConfigParam.EsophagealPressureFilterOrder, ConfigParam.EsophagealPressureFilterCornerFrequency,
                config.GetValue<bool>(ConfigParam.EsophagealPressureUseZeroDelayFilter));
            var ribCage = Filter(Differentiate(measurements.Select(m => m.RibCage).ToArray()), config, ConfigParam.RipFlowFilterEnabled,
                ConfigParam.RipFlowFilterType, ConfigParam.RipFlowFilterOrder, ConfigParam.RipFlowFilterCornerFrequency, false);
            var abdomen = Filter(Differentiate(measurements.Select(m => m.Abdomen).ToArray()), config, ConfigParam.RipFlowFilterEnabled,
                ConfigParam.RipFlowFilterType, ConfigParam.RipFlowFilterOrder, ConfigParam.RipFlowFilterCornerFrequency, false);
            var kValue = config.GetValue<double>(ConfigParam.CombinedRipFlowKValue);
            var mValue = config.GetValue<double>(ConfigParam.CombinedRipFlowMValue);

            var result = new Signals();
            result.signals[SignalType.Fsp] = flow.Skip(skip).ToArray();
            result.signals[SignalType.Paw] = paw.Skip(skip).ToArray();
            result.signals[SignalType.Pes] = pes.Skip(skip).ToArray();
            result.signals[SignalType.Frc] = ribCage.Skip(skip).ToArray();
            result.signals[SignalType.Fab] = abdomen.Skip(skip).ToArray();
            result.signals[SignalType.Frip] = ribCage.Zip(abdomen, (rc, ab) => mValue * (kValue * rc + ab)).Skip(skip).ToArray();
            return result;
        }

        /// <summary>
        /// The derivative per second: central differences inside, one-sided ones at the two ends.
        /// </summary>
        private static double[] Differentiate(double[] x)
        {
            var d = new double[x.Length];
            for (var i = 0; i < x.Length; ++i)
            {
                var before = Math.Max(0, i - 1);
                var after = Math.Min(x.Length - 1, i + 1);
                d[i] = after > before ? (x[after] - x[before]) * SamplingFrequency / (after - before) : 0d;
            }
            return d;
        }

        /// <summary>
        /// Applies a group's filter when enabled: n cascaded first-order sections at the corner
        /// frequency, run forward, and with zeroDelay backward as well (no delay, twice the order).
        /// </summary>
        private static double[] Filter(double[] x, IConfig config, ConfigParam enabled, ConfigParam type, ConfigParam order,
            ConfigParam cornerFrequency, bool zeroDelay)
        {
            if (!config.GetValue<bool>(enabled))
            {
                return x;
            }
            var highPass = config.GetValue<FilterType>(type) == FilterType.HighPass;
            var sections = (int)config.GetValue<FilterOrder>(order) + 1;
            var fc = config.GetValue<double>(cornerFrequency);
            var y = (double[])x.Clone();
            for (var s = 0; s < sections; ++s)
            {
                FilterSection(y, fc, highPass, false);
            }
            for (var s = 0; zeroDelay && s < sections; ++s)
            {
                FilterSection(y, fc, highPass, true);
            }
            return y;
        }

        /// <summary>
        /// One first-order section in place: the low-pass y[n] = y[n−1] + α (x[n] − y[n−1]) with
        /// α = 1 − e^(−2π fc / fs), started at the first sample so a constant passes unchanged;
        /// the high-pass is x − that low-pass.
        /// </summary>
        private static void FilterSection(double[] x, double fc, bool highPass, bool backward)
        {
            if (x.Length == 0)
            {
                return;
            }
            var alpha = 1d - Math.Exp(-2d * Math.PI * fc / SamplingFrequency);
            var step = backward ? -1 : 1;
            var i = backward ? x.Length - 1 : 0;
            var low = x[i];
            for (; i >= 0 && i < x.Length; i += step)
            {
                low += alpha * (x[i] - low);
                x[i] = highPass ? x[i] - low : low;
            }
        }
    }
}
