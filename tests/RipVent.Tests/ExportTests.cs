/*
 * Runs the whole export for a generated 12 s recording and checks the two CSV files it writes: one
 * row per trigger with time, wall clock and artifact code, and one row per artifact. The private
 * Export helper replays the steps in order: write the recording and its .art file, load them,
 * build signals, detect triggers, swap in the sigmoid-fitted Pes triggers, then export. A second
 * test exports into a folder that does not exist and expects a failure message, not a new folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Valrovo.RipVent.Automation;
using Valrovo.RipVent.Common;
using Xunit;

namespace Valrovo.RipVent.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Exports a 12 s recording with an artifact over its second Pes inspiration (4.84 s) as the
        /// annotator does, into exportDir.
        /// </summary>
        private static bool Export(string dir, string exportDir, out string error)
        {
            var path = TestData.WriteRecording(dir, "rec", 12);
            // One artifact: signal Pes, span 4.5 s to 5 s, code 7, covering the second fitted Pes
            // inspiration at 0.84 + 4 = 4.84 s.
            File.WriteAllText(PathUtils.ChangeExtension(path, "art"), "Pes,4.5,5,7\n");
            var load = TestData.Load(path);
            var signals = Signals.FromMeasurements(load.Measurements, load.Configuration);
            var triggers = Triggers.FromSignal(signals, load.Configuration);
            // The fitted triggers go into the fitted slot (true), and the Pes rows asserted below
            // are that fitted set.
            triggers.Replace(SignalType.Pes, SigmoidFit.Compute(signals, load.Configuration).Triggers, true);
            return Automation.Export.CreateExportFiles(exportDir, path, load.Measurements, signals, triggers, load.Artifacts,
                load.Configuration, out error);
        }

        /// <summary>
        /// Times are written with a point as the decimal separator, so they are parsed with the
        /// invariant culture whatever the machine's locale.
        /// </summary>
        private static double Seconds(string text) => Double.Parse(text, CultureInfo.InvariantCulture);

        [Fact]
        public void ExportWritesTriggerAndArtifactRows()
        {
            var dir = TestData.NewFolder();
            Assert.True(Export(dir, dir, out var error), error);

            var rows = File.ReadAllLines(Path.Combine(dir, "rec.triggers.csv"));
            Assert.Equal("PatientId,VentilatorSettings,Signal,Trigger,Time,Clock,ArtifactCode", rows[0]);
            Assert.All(rows.Skip(1), r => Assert.StartsWith("P1,\"PSV 10, PEEP 5\",", r));
            // Substring(20) drops the 20-character prefix checked above, whose quoted comma would
            // break the split, leaving Signal, Trigger, Time, Clock and ArtifactCode.
            var fields = rows.Skip(1).Select(r => r.Substring(20).Split(',')).ToArray();

            // Pes shows its fitted set: three breaths; only the inspiration under the artifact has its code.
            var pes = fields.Where(f => f[0] == "Pes").ToArray();
            Assert.Equal(new[] { "Inspiration", "Expiration" }, pes.Take(2).Select(f => f[1]));
            // Six Pes rows are three breaths; the third row is the second inspiration, near 4.84 s
            // and inside 4.5–5 s, so only it carries code 7.
            Assert.Equal(new[] { "0", "0", "7", "0", "0", "0" }, pes.Select(f => f[4]));
            var time = Seconds(pes[2][2]);
            Assert.InRange(time, 4.82, 4.86);
            var clock = DateTime.ParseExact(pes[2][3], "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            // The Clock column is TestData.Start plus the Time column, so the two must agree to
            // six decimal places.
            Assert.Equal(time, (clock - TestData.Start).TotalSeconds, 6);

            // The flow also triggers inside the artifact's span, which is not on its signal.
            var fsp = fields.Where(f => f[0] == "Fsp").ToArray();
            Assert.Contains(fsp, f => f[1] == "Inspiration" && Seconds(f[2]) > 4.5 && Seconds(f[2]) < 5);
            Assert.All(fsp, f => Assert.Equal("0", f[4]));

            // Duration is End minus Start, 5.000 − 4.500 = 0.500, with three decimals, and Near0
            // is the Pes category.
            Assert.Equal(new[] { "PatientId,VentilatorSettings,Signal,Category,ArtifactCode,Start,End,Duration",
                "P1,\"PSV 10, PEEP 5\",Pes,Near0,7,4.500,5.000,0.500" }, File.ReadAllLines(Path.Combine(dir, "rec.artifacts.csv")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ExportToMissingFolderFails()
        {
            var dir = TestData.NewFolder();
            var missing = Path.Combine(dir, "missing");
            // Only the export target is missing; the export must return false, name that path in
            // its error and leave the folder uncreated.
            Assert.False(Export(dir, missing, out var error));
            Assert.Contains(missing, error);
            Assert.Contains("does not exist", error);
            Assert.False(Directory.Exists(missing));
            Directory.Delete(dir, true);
        }
    }
}
