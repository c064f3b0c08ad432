using System;
using System.IO;
using System.Linq;
using Valrovo.RipVent.ArtifactAnnotator;
using Valrovo.RipVent.Automation;
using Valrovo.RipVent.Common;

namespace Valrovo.RipVent.Tests
{
    /// <summary>
    /// Generated recordings for the sigmoid fit, export and batch tests.
    /// </summary>
    internal static class TestData
    {
        public static readonly DateTime Start = new DateTime(2024, 3, 1, 8, 0, 0);

        /// <summary>
        /// An empty folder of its own in the temporary folder.
        /// </summary>
        public static string NewFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes dir/name.csv, at 200 Hz, with a breath every 4 s: Pes falls 6 cm H2O in a sigmoid
        /// step at 1 s (τ 80 ms) and rises back at 2.5 s (τ 100 ms), with ±0.3 of noise, so the onsets
        /// t0 − 2τ are 0.84 s and 2.3 s; the flow is a sine rising through zero at 0.75 s. Beside it a
        /// .cfg: defaults, Pes unfiltered, the fitted Pes triggers shown, and the given patient.
        /// </summary>
        public static string WriteRecording(string dir, string name, int seconds, string patientId = "P1")
        {
            var random = new Random(seconds);
            var path = Path.Combine(dir, name + ".csv");
            File.WriteAllLines(path, new[] { "Time,Flow,Paw,Pes,RibCage,Abdomen" }.Concat(Enumerable.Range(0, seconds * 200).Select(i =>
            {
                var t = i / 200d;
                var c = t % 4;
                var pes = 5 - 6 / (1 + Math.Exp(-(c - 1) / 0.08)) + 6 / (1 + Math.Exp(-(c - 2.5) / 0.1)) + 0.6 * (random.NextDouble() - 0.5);
                var flow = 20000 * Math.Sin(2 * Math.PI * (t - 0.75) / 4);
                return FormattableString.Invariant($"{Start.AddMilliseconds(5 * i):yyyy-MM-dd HH:mm:ss.fff},{flow:0.#},0,{pes:0.###},0,0");
            })));

            var config = Config.Default();
            config.SetValue(ConfigParam.EsophagealPressureFilterEnabled, false);
            config.SetValue(ConfigParam.EsophagealPressureUseFittingAlgorithm, true);
            config.SetValue(ConfigParam.PatientId, patientId);
            config.SetValue(ConfigParam.VentilatorSettings, "PSV 10, PEEP 5");
            Config.Save(PathUtils.ChangeExtension(path, "cfg"), config);
            return path;
        }

        /// <summary>
        /// Reads a recording as the programs do, with the annotator's artifacts.
        /// </summary>
        public static LoadUtils Load(string path)
        {
            var load = new LoadUtils((n, x, s, c) => Artifact.Create(n, x, s, c));
            if (!load.ReadFiles(path))
            {
                throw new InvalidDataException(load.ErrorMessage);
            }
            return load;
        }
    }
}
