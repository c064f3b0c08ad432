/*
 * Checks the sigmoid fit of esophageal pressure on a generated 20 s recording: the trigger times
 * it finds, its round trip through a .sig file beside the data set, and when a saved fit must be
 * computed again. The Fit helper loads the recording with its .cfg, builds the signals and runs
 * SigmoidFit.Compute, and it hands back the loaded config so a test can change settings
 * afterwards.
 */
using System.IO;
using System.Linq;
using Valrovo.RipVent.Common;
using Xunit;

namespace Valrovo.RipVent.Tests
{
    public class SigmoidFitTests
    {
        private static ISigmoidFit Fit(string dir, out IConfig config)
        {
            var load = TestData.Load(TestData.WriteRecording(dir, "fit", 20));
            config = load.Configuration;
            return SigmoidFit.Compute(Signals.FromMeasurements(load.Measurements, config), config);
        }

        [Fact]
        public void StepsGiveTriggersAtTheirOnsets()
        {
            var dir = TestData.NewFolder();
            var fit = Fit(dir, out _);
            Directory.Delete(dir, true);

            // Five noisy breaths, no more: inspirations at 0.84 s + 4k, expirations at 2.3 s + 4k (4 samples).
            Assert.Equal(10, fit.Triggers.Length);
            for (var k = 0; k < 10; ++k)
            {
                // k / 2 is the breath index and k % 2 picks inspiration or expiration; for k = 3
                // the onset is 4 · 1 + 2.3 = 6.3 s.
                var onset = 4 * (k / 2) + (k % 2 == 0 ? 0.84 : 2.3);
                Assert.Equal(k % 2 == 0 ? TriggerType.Inspiration : TriggerType.Expiration, fit.Triggers[k].TriggerType);
                Assert.InRange(fit.Triggers[k].Timestamp, onset - 0.02, onset + 0.02);
            }
        }

        [Fact]
        public void SavedFitReadsBackUntilItsSettingsChange()
        {
            var dir = TestData.NewFolder();
            var fit = Fit(dir, out var config);
            var path = SigmoidFit.PathFromDataSet(Path.Combine(dir, "fit.csv"));
            // PathFromDataSet swaps the extension, so fit.csv becomes fit.sig in the same folder.
            Assert.Equal(Path.Combine(dir, "fit.sig"), path);
            SigmoidFit.Save(path, fit);

            var loaded = SigmoidFit.Load(path);
            Assert.Equal(fit.Triggers.Select(t => (t.TriggerType, t.Timestamp)), loaded.Triggers.Select(t => (t.TriggerType, t.Timestamp)));
            // By these asserts a new corner frequency leaves the saved fit valid, while a new
            // filter order or no saved fit at all (null) requires a recompute.
            Assert.False(SigmoidFit.NeedToRecompute(config, loaded));
            config.SetValue(ConfigParam.EsophagealPressureCornerFrequency, "5.0");
            Assert.False(SigmoidFit.NeedToRecompute(config, loaded));
            config.SetValue(ConfigParam.EsophagealPressureFilterOrder, FilterOrder.Second);
            Assert.True(SigmoidFit.NeedToRecompute(config, loaded));
            Assert.True(SigmoidFit.NeedToRecompute(config, null));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DamagedOrMissingFileGivesNull()
        {
            var dir = TestData.NewFolder();
            var path = Path.Combine(dir, "fit.sig");
            SigmoidFit.Save(path, Fit(dir, out _));
            var lines = File.ReadAllLines(path);

            // Three damaged copies: the last line cut off, a misspelt trigger type, and an unknown
            // filter-order name. Each of them, like a missing file, makes Load return null rather
            // than throw.
            File.WriteAllLines(path, lines.Take(lines.Length - 1));
            Assert.Null(SigmoidFit.Load(path));
            File.WriteAllLines(path, lines.Select(l => l.Replace("Inspiration", "Inspirat")));
            Assert.Null(SigmoidFit.Load(path));
            File.WriteAllLines(path, lines.Select(l => l.Replace("=First", "=Tenth")));
            Assert.Null(SigmoidFit.Load(path));
            Assert.Null(SigmoidFit.Load(Path.Combine(dir, "none.sig")));
            Directory.Delete(dir, true);
        }
    }
}
