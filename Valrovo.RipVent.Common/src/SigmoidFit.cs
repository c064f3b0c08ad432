using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Valrovo.RipVent.Common
{
    public interface ISigmoidFit
    {
        ITrigger[] Triggers { get; }
    }

    /// <summary>
    /// Breathing onsets of the Pes signal, found by fitting a + b / (1 + e^−(t − t0)/τ) around each of
    /// its transitions. The fit keeps the Pes filter settings and SampleIgnoreCount it was computed with.
    /// </summary>
    public class SigmoidFit : ISigmoidFit
    {
        /// <summary>Samples fitted on either side of a transition, at most (2 s).</summary>
        private const int HalfWindow = 400;
        /// <summary>Samples on either side of a transition where t0 is looked for (0.75 s).</summary>
        private const int SearchRange = 150;
        private const int CoarseStep = 4;

        /// <summary>The settings the fit depends on, in the order they are saved.</summary>
        private static readonly ConfigParam[] SettingParams =
        {
            ConfigParam.EsophagealPressureFilterEnabled,
            ConfigParam.EsophagealPressureFilterType,
            ConfigParam.EsophagealPressureFilterOrder,
            ConfigParam.EsophagealPressureFilterCornerFrequency,
            ConfigParam.EsophagealPressureUseZeroDelayFilter,
            ConfigParam.SampleIgnoreCount
        };

        private const string TriggerCountName = "Triggers";

        private readonly string[] settings;
        private readonly ITrigger[] triggers;

        private SigmoidFit(string[] settings, ITrigger[] triggers)
        {
            this.settings = settings;
            this.triggers = triggers;
        }

        public ITrigger[] Triggers => triggers;

        /// <summary>
        /// The fit file of a data file: the same path with the extension .sig.
        /// </summary>
        public static string PathFromDataSet(string path)
        {
            return PathUtils.ChangeExtension(path, "sig");
        }

        /// <summary>
        /// Reads a file written by Save; null when it is missing or cannot be read.
        /// </summary>
        public static ISigmoidFit Load(string path)
        {
            try
            {
                var lines = File.ReadAllLines(path);
                var config = Config.Empty();
                for (var i = 0; i < SettingParams.Length; ++i)
                {
                    config.SetValue(SettingParams[i], ValueOf(lines, i, Config.NameOf(SettingParams[i])));
                }
                var settings = SettingsOf(config);
                var count = Int32.Parse(ValueOf(lines, SettingParams.Length, TriggerCountName), CultureInfo.InvariantCulture);
                var first = SettingParams.Length + 1;
                if (count < 0 || lines.Length != first + count)
                {
                    return null;
                }

                var triggers = new ITrigger[count];
                for (var i = 0; i < count; ++i)
                {
                    var fields = lines[first + i].Split(',');
                    if (fields.Length != 2 || !Enum.TryParse(fields[0], out TriggerType type) || !Enum.IsDefined(typeof(TriggerType), type))
                    {
                        return null;
                    }
                    triggers[i] = new Trigger(type, Double.Parse(fields[1], NumberStyles.Float, CultureInfo.InvariantCulture));
                }
                return new SigmoidFit(settings, triggers);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is FormatException ||
                e is ArgumentException || e is OverflowException)
            {
                return null;
            }
        }

        /// <summary>
        /// Writes one "Name=Value" line a setting, the trigger count, then one "Type,Time" line a trigger.
        /// </summary>
        public static void Save(string path, ISigmoidFit fit)
        {
            var sigmoidFit = (SigmoidFit)fit;
            var lines = new List<string>();
            for (var i = 0; i < SettingParams.Length; ++i)
            {
                lines.Add(Config.NameOf(SettingParams[i]) + "=" + sigmoidFit.settings[i]);
            }
            lines.Add(TriggerCountName + "=" + sigmoidFit.triggers.Length.ToString(CultureInfo.InvariantCulture));
            foreach (var trigger in sigmoidFit.triggers)
            {
                lines.Add(trigger.TriggerType + "," + trigger.Timestamp.ToString("R", CultureInfo.InvariantCulture));
            }
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// Fits the sigmoid around each transition of the mean-removed, negated Pes signal. A rising
        /// step gives an inspiration, a falling one an expiration, at its onset t0 − 2τ in chart seconds.
        /// </summary>
        public static ISigmoidFit Compute(Signals signals, IConfig config)
        {
            var pes = signals[SignalType.Pes];
            var offset = Math.Max(0, config.GetValue<int>(ConfigParam.SampleIgnoreCount));
            var mean = pes.Length > 0 ? pes.Average() : 0d;
            var x = pes.Select(v => mean - v).ToArray();

            var transitions = FindTransitions(x);
            var coarseTables = Enumerable.Range(0, 13).Select(k => SigmoidTable(CoarseTau(k))).ToArray();
            var triggers = new List<ITrigger>();
            for (var k = 0; k < transitions.Count; ++k)
            {
                var index = Math.Abs(transitions[k]);
                var rising = transitions[k] > 0;
                var start = Math.Max(index - HalfWindow, k > 0 ? (Math.Abs(transitions[k - 1]) + index) / 2 : 0);
                var end = Math.Min(index + HalfWindow, k + 1 < transitions.Count ? (Math.Abs(transitions[k + 1]) + index) / 2 : x.Length);
                if (FitStep(x, start, end, index, rising, coarseTables, out var t0, out var tau))
                {
                    triggers.Add(new Trigger(rising ? TriggerType.Inspiration : TriggerType.Expiration,
                        (t0 + offset) / Signals.SamplingFrequency - 2 * tau));
                }
            }
            return new SigmoidFit(SettingsOf(config), triggers.ToArray());
        }

        /// <summary>
        /// True when there is no fit, or when a setting it was computed with has changed.
        /// </summary>
        public static bool NeedToRecompute(IConfig config, ISigmoidFit fit)
        {
            return !(fit is SigmoidFit sigmoidFit) || !sigmoidFit.settings.SequenceEqual(SettingsOf(config));
        }

        /// <summary>
        /// The fit's settings as invariant text, so that equal values compare equal.
        /// </summary>
        private static string[] SettingsOf(IConfig config)
        {
            return new[]
            {
                config.GetValue<bool>(SettingParams[0]).ToString(),
                config.GetValue<FilterType>(SettingParams[1]).ToString(),
                config.GetValue<FilterOrder>(SettingParams[2]).ToString(),
                config.GetValue<double>(SettingParams[3]).ToString("R", CultureInfo.InvariantCulture),
                config.GetValue<bool>(SettingParams[4]).ToString(),
                config.GetValue<int>(SettingParams[5]).ToString(CultureInfo.InvariantCulture)
            };
        }

        private static string ValueOf(string[] lines, int index, string name)
        {
            if (index >= lines.Length || !lines[index].StartsWith(name + "=", StringComparison.Ordinal))
            {
                throw new FormatException(String.Format("line {0}: {1} expected", index + 1, name));
            }
            return lines[index].Substring(name.Length + 1);
        }

        /// <summary>
        /// The transitions of the signal between its low and high level: a sample index, negative for a
        /// falling step. The hysteresis band lies at 30 % and 70 % of the swing between the 10th and
        /// 90th percentiles, so noise on a level or a step gives no transition.
        /// </summary>
        private static List<int> FindTransitions(double[] x)
        {
            var transitions = new List<int>();
            if (x.Length < 2)
            {
                return transitions;
            }
            var sorted = (double[])x.Clone();
            Array.Sort(sorted);
            var low = sorted[(x.Length - 1) / 10];
            var high = sorted[(x.Length - 1) * 9 / 10];
            var center = (low + high) / 2;
            var hysteresis = 0.2 * (high - low);
            if (hysteresis <= 0)
            {
                return transitions;
            }

            var state = 0;
            for (var i = 0; i < x.Length; ++i)
            {
                if (x[i] > center + hysteresis)
                {
                    if (state < 0)
                    {
                        transitions.Add(i);
                    }
                    state = 1;
                }
                else if (x[i] < center - hysteresis)
                {
                    if (state > 0)
                    {
                        transitions.Add(-i);
                    }
                    state = -1;
                }
            }
            return transitions;
        }

        /// <summary>
        /// The coarse grid's τ in seconds: 10 ms for k = 0, a factor √2 apart.
        /// </summary>
        private static double CoarseTau(int k)
        {
            return 0.01 * Math.Pow(2, k / 2d);
        }

        /// <summary>
        /// The sigmoid 1 / (1 + e^−d/τ) for d from −2 HalfWindow to 2 HalfWindow samples.
        /// </summary>
        private static double[] SigmoidTable(double tau)
        {
            var table = new double[4 * HalfWindow + 1];
            for (var d = 0; d < table.Length; ++d)
            {
                table[d] = 1 / (1 + Math.Exp(-(d - 2 * HalfWindow) / (tau * Signals.SamplingFrequency)));
            }
            return table;
        }

        /// <summary>
        /// Least squares over x[start..end): t0 (a sample index) and τ (s) on a grid, a and b solved
        /// exactly for each; first t0 every CoarseStep samples with τ from 10 ms to 640 ms a factor √2
        /// apart, then every sample and eighth of an octave around the best. b must have the step's sign.
        /// </summary>
        private static bool FitStep(double[] x, int start, int end, int index, bool rising, double[][] coarseTables,
            out int t0, out double tau)
        {
            double sy = 0, syy = 0;
            for (var i = start; i < end; ++i)
            {
                sy += x[i];
                syy += x[i] * x[i];
            }

            var best = Double.PositiveInfinity;
            t0 = -1;
            tau = 0;
            var from = Math.Max(start, index - SearchRange);
            var to = Math.Min(end - 1, index + SearchRange);
            for (var k = 0; k < coarseTables.Length; ++k)
            {
                for (var m = from; m <= to; m += CoarseStep)
                {
                    var residual = Residual(x, start, end, m, coarseTables[k], sy, syy, rising);
                    if (residual < best)
                    {
                        best = residual;
                        t0 = m;
                        tau = CoarseTau(k);
                    }
                }
            }
            if (t0 < 0)
            {
                return false;
            }

            var coarseT0 = t0;
            var coarseTau = tau;
            for (var j = -4; j <= 4; ++j)
            {
                var fineTau = coarseTau * Math.Pow(2, j / 8d);
                var table = SigmoidTable(fineTau);
                for (var m = Math.Max(from, coarseT0 - CoarseStep + 1); m <= Math.Min(to, coarseT0 + CoarseStep - 1); ++m)
                {
                    var residual = Residual(x, start, end, m, table, sy, syy, rising);
                    if (residual < best)
                    {
                        best = residual;
                        t0 = m;
                        tau = fineTau;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The squared error of the best a + b s(t − t0) over x[start..end), infinite when b has the
        /// wrong sign or s is nearly constant over the window.
        /// </summary>
        private static double Residual(double[] x, int start, int end, int t0, double[] table, double sy, double syy, bool rising)
        {
            double ss = 0, sss = 0, ssy = 0;
            var shift = 2 * HalfWindow - t0;
            for (var i = start; i < end; ++i)
            {
                var s = table[i + shift];
                ss += s;
                sss += s * s;
                ssy += s * x[i];
            }
            var n = end - start;
            var det = n * sss - ss * ss;
            if (det <= 1e-6 * n * n)
            {
                return Double.PositiveInfinity;
            }
            var b = (n * ssy - ss * sy) / det;
            if (rising ? b <= 0 : b >= 0)
            {
                return Double.PositiveInfinity;
            }
            var a = (sy - b * ss) / n;
            return syy - a * sy - b * ssy;
        }
    }
}
