using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Valrovo.RipVent.Common;

namespace Valrovo.RipVent.Automation
{
    /// <summary>
    /// Writes the triggers and the artifacts of a recording as two CSV files.
    /// </summary>
    public static class Export
    {
        private const string ClockFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private const string SecondsFormat = "0.000";

        /// <summary>
        /// Writes "name.triggers.csv" and "name.artifacts.csv" into exportDir, name being the data
        /// file's name without extension; times in chart seconds. Pes gives the set the chart shows,
        /// its sigmoid-fit triggers when EsophagealPressureUseFittingAlgorithm is on. Returns false with
        /// the reason when the folder does not exist or a file cannot be written.
        /// </summary>
        public static bool CreateExportFiles(string exportDir, string dataPath, Measurements measurements, Signals signals,
            Triggers triggers, Artifacts artifacts, IConfig config, out string error)
        {
            error = null;
            if (String.IsNullOrWhiteSpace(exportDir) || !Directory.Exists(exportDir))
            {
                error = String.Format("The export folder \"{0}\" does not exist.", exportDir);
                return false;
            }

            var patientId = config.GetValue<string>(ConfigParam.PatientId) ?? String.Empty;
            var ventilatorSettings = config.GetValue<string>(ConfigParam.VentilatorSettings) ?? String.Empty;
            var useFit = config.GetValue<bool>(ConfigParam.EsophagealPressureUseFittingAlgorithm);
            var start = measurements[0].Time;

            var triggerLines = new List<string> { "PatientId,VentilatorSettings,Signal,Trigger,Time,Clock,ArtifactCode" };
            foreach (var title in Signals.Titles)
            {
                var signal = (SignalType)Enum.Parse(typeof(SignalType), title);
                foreach (var trigger in triggers[signal, signal == SignalType.Pes && useFit])
                {
                    var time = trigger.Timestamp;
                    var artifact = artifacts.FirstOrDefault(a => a.SignalType == signal && a.Minimum <= time && time <= a.Maximum);
                    // The clock is rounded to the millisecond as the time is.
                    var clock = start.AddTicks((long)Math.Round(time * 1000, MidpointRounding.AwayFromZero) * TimeSpan.TicksPerMillisecond);
                    triggerLines.Add(Line(patientId, ventilatorSettings, title, trigger.TriggerType.ToString(), Seconds(time),
                        clock.ToString(ClockFormat, CultureInfo.InvariantCulture),
                        (artifact != null ? artifact.ArtifactCode : 0).ToString(CultureInfo.InvariantCulture)));
                }
            }

            var artifactLines = new List<string> { "PatientId,VentilatorSettings,Signal,Category,ArtifactCode,Start,End,Duration" };
            foreach (var a in artifacts)
            {
                artifactLines.Add(Line(patientId, ventilatorSettings, Signals.GetSignalTitle(a.SignalType), a.ArtifactCategory.ToString(),
                    a.ArtifactCode.ToString(CultureInfo.InvariantCulture), Seconds(a.Minimum), Seconds(a.Maximum), Seconds(a.Duration)));
            }

            var name = Path.GetFileNameWithoutExtension(dataPath);
            var path = Path.Combine(exportDir, name + ".triggers.csv");
            try
            {
                File.WriteAllLines(path, triggerLines);
                path = Path.Combine(exportDir, name + ".artifacts.csv");
                File.WriteAllLines(path, artifactLines);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                error = String.Format("Cannot write \"{0}\": {1}", path, e.Message);
                return false;
            }
        }

        private static string Seconds(double value)
        {
            return value.ToString(SecondsFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One CSV line; a field holding a comma, a quote or a line break is quoted.
        /// </summary>
        private static string Line(params string[] fields)
        {
            return String.Join(",", fields.Select(f => f.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? f : "\"" + f.Replace("\"", "\"\"") + "\""));
        }
    }
}
