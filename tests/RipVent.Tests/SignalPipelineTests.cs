/*
 * Drives the load-and-analysis chain on synthetic square and triangle waves. LoadUtils.ReadFiles
 * reads a .csv with its .cfg and .art, Signals.FromMeasurements turns the measurements into one
 * array per signal after dropping SampleIgnoreCount leading samples, and Triggers.FromSignal finds
 * inspiration and expiration times. The tests check signal values, trigger counts and times, error
 * messages that name the file and line, the time offset of dropped samples, the threshold delay,
 * and the lag a Pes filter adds. Recording builds measurements in memory, and Unfiltered turns off
 * the four filters so each signal equals its input.
 */
using System;
using System.IO;
using System.Linq;
using Valrovo.RipVent.ArtifactAnnotator;
using Valrovo.RipVent.Automation;
using Valrovo.RipVent.Common;
using Xunit;

namespace Valrovo.RipVent.Tests
{
    public class SignalPipelineTests
    {
        /// <summary>Breaths of 400 samples: inspiration in the first half, expiration in the second.</summary>
        private static int Breath(int i) => i % 400 < 200 ? 1 : -1;

        /// <summary>A triangle wave rising 1 au/s while Breath is 1, falling while it is -1.</summary>
        private static double Band(int i) => (i % 400 < 200 ? i % 400 : 400 - i % 400) / 200d;

        /// <summary>
        /// Every channel gets the same value, so one generator drives all signals; Time is left at
        /// DateTime.MinValue.
        /// </summary>
        private static Measurements Recording(int count, Func<int, double> value)
        {
            var measurements = new Measurements();
            for (var i = 0; i < count; ++i)
            {
                var v = value(i);
                measurements.Add(new Measurement { Time = DateTime.MinValue, Flow = v, AirwayPressure = v, EsophagealPressure = v, RibCage = v, Abdomen = v });
            }
            return measurements;
        }

        /// <summary>
        /// Starts from the defaults, turns off the four signal filters, and sets how many leading
        /// samples FromMeasurements drops.
        /// </summary>
        private static Config Unfiltered(int ignore)
        {
            var config = Config.Default();
            foreach (var p in new[] { ConfigParam.SpirometryFlowFilterEnabled, ConfigParam.AirwayPressureFilterEnabled,
                ConfigParam.EsophagealPressureFilterEnabled, ConfigParam.RipFlowFilterEnabled })
            {
                config.SetValue(p, false);
            }
            config.SetValue(ConfigParam.SampleIgnoreCount, ignore);
            return config;
        }

        [Fact]
        public void ReadFilesGivesSignalsAndTriggers()
        {
            var dir = TestData.NewFolder();
            var path = Path.Combine(dir, "run.csv");
            var start = new DateTime(2024, 3, 1, 12, 0, 0);
            // 2000 rows 5 ms apart (200 Hz, 10 s): flow ±5000, Paw 10 ± 5, Pes 5 ∓ 2, and RibCage
            // and Abdomen as triangles peaking at 2 and 4.
            File.WriteAllLines(path, new[] { "Time,Flow,Paw,Pes,RibCage,Abdomen" }.Concat(Enumerable.Range(0, 2000).Select(i =>
                String.Format("{0:yyyy-MM-dd HH:mm:ss.fff},{1},{2},{3},{4},{5}", start.AddMilliseconds(5 * i),
                    5000 * Breath(i), 10 + 5 * Breath(i), 5 - 2 * Breath(i), 2 * Band(i), 4 * Band(i)))));
            // Dropping 100 samples makes signal index i recording sample i + 100.
            var config = Unfiltered(100);
            config.SetValue(ConfigParam.CombinedRipFlowKValue, 0.5);
            config.SetValue(ConfigParam.CombinedRipFlowMValue, 2.0);
            Config.Save(Path.Combine(dir, "run.cfg"), config);
            var artifacts = Artifacts.Empty();
            artifacts.Add(Artifact.Create(1.0 / 3, 2.5, SignalType.Pes, 3));
            Artifacts.Save(Path.Combine(dir, "run.art"), artifacts);

            // The factory builds each artifact read from the .art file from its minimum, maximum,
            // signal and code.
            var load = new LoadUtils((min, max, s, code) => Artifact.Create(min, max, s, code));
            Assert.True(load.ReadFiles(path), load.ErrorMessage);
            // The folder can be deleted here because every check below reads from load, which has
            // already read the files.
            Directory.Delete(dir, true);

            Assert.Equal(2000, load.Measurements.Count);
            Assert.Equal(start.AddMilliseconds(5), load.Measurements[1].Time);
            var artifact = Assert.Single(load.Artifacts);
            // Because the start is 1/3, this check shows that the .art round trip keeps the double
            // exactly.
            Assert.Equal((SignalType.Pes, 1.0 / 3, 2.5, 3), (artifact.SignalType, artifact.Minimum, artifact.Maximum, artifact.ArtifactCode));

            var signals = Signals.FromMeasurements(load.Measurements, load.Configuration);
            // 2000 − 100 dropped samples = 1900.
            Assert.Equal(1900, signals[SignalType.Fsp].Length);
            // 250 % 400 = 250, which is at least 200, so sample 250 is in an expiration and the
            // flow is −5000.
            Assert.Equal(-5000, signals[SignalType.Fsp][150]);   // recording sample 250
            // Index 0 is recording sample 100, inside an inspiration, so Paw = 10 + 5 = 15.
            Assert.Equal(15, signals[SignalType.Paw][0]);
            // During expiration RibCage = 2 × Band falls 2 au/s, so Frc is −2, and Abdomen = 4 ×
            // Band gives −4.
            Assert.Equal(-2, signals[SignalType.Frc][150], 9);   // au/s
            Assert.Equal(-4, signals[SignalType.Fab][150], 9);
            // Frip is M · (K · Frc + Fab) = 2 · (0.5 · −2 − 4) = −10.
            Assert.Equal(2 * (0.5 * -2 + -4), signals[SignalType.Frip][150], 9);

            // Every signal breathes alike: its first run (already inspiring) is not a rise, then an
            // expiration at 1 s, an inspiration at 2 s and so on; the RIP flows within a sample.
            var triggers = Triggers.FromSignal(signals, load.Configuration);
            foreach (var s in new[] { SignalType.Fsp, SignalType.Paw, SignalType.Pes, SignalType.Frc, SignalType.Fab, SignalType.Frip })
            {
                var set = triggers[s, false];
                // Timestamps count from the recording's first sample, not the signal's: switches
                // at recording samples 200, 400, …, 1800 give nine triggers at 1 to 9 s.
                Assert.Equal(9, set.Length);
                for (var k = 0; k < set.Length; ++k)
                {
                    Assert.Equal(k % 2 == 0 ? TriggerType.Expiration : TriggerType.Inspiration, set[k].TriggerType);
                    Assert.InRange(set[k].Timestamp, k + 1.0, k + 1.0051);
                }
            }

            var fitted = new ITrigger[] { new Trigger(TriggerType.Inspiration, 2.5) };
            // The fitted set is stored apart from the threshold set: the true slot returns the
            // same array, the false slot keeps the nine Pes threshold triggers, and Paw's true
            // slot still gives its nine.
            triggers.Replace(SignalType.Pes, fitted, true);
            Assert.Same(fitted, triggers[SignalType.Pes, true]);
            Assert.Equal(9, triggers[SignalType.Pes, false].Length);
            Assert.Equal(9, triggers[SignalType.Paw, true].Length);
        }

        [Fact]
        public void ErrorsNameTheFileAndLine()
        {
            var path = Path.GetTempFileName();
            var load = new LoadUtils((min, max, s, code) => null);
            File.WriteAllLines(path, new[] { "Time,Flow,Paw,Pes,RibCage,Abdomen",
                "2024-03-01 12:00:00.000,1,2,3,4,5", "2024-03-01 12:00:00.005,1,2,x3,4,5" });
            Assert.False(load.ReadFiles(path));
            Assert.Contains(path, load.ErrorMessage);
            Assert.Contains("line 3", load.ErrorMessage);
            Assert.False(String.IsNullOrEmpty(load.ErrorTitle));

            File.Delete(path);
            // With the file deleted, ReadFiles fails again and its message still names the path.
            Assert.False(load.ReadFiles(path));
            Assert.Contains(path, load.ErrorMessage);
        }

        [Fact]
        public void IgnoredSamplesOffsetTriggerTimes()
        {
            // The same recording with and without 150 dropped samples triggers at the same chart times.
            var recording = Recording(2000, i => 5000 * Breath(i));
            // With nothing dropped, the first switch is at sample 200, which is 1 s. Dropping 150
            // leaves 1850 samples, and times still match because index 50 maps back to sample 200.
            var all = Triggers.FromSignal(Signals.FromMeasurements(recording, Unfiltered(0)), Unfiltered(0))[SignalType.Fsp, false];
            var signals = Signals.FromMeasurements(recording, Unfiltered(150));
            var later = Triggers.FromSignal(signals, Unfiltered(150))[SignalType.Fsp, false];
            Assert.Equal(1850, signals[SignalType.Fsp].Length);
            Assert.Equal(all.Select(t => t.Timestamp), later.Select(t => t.Timestamp));
            Assert.Equal(1.0, later[0].Timestamp);   // recording sample 200, index 50
        }

        [Fact]
        public void ThresholdDelayRejectsShortExcursion()
        {
            // 0.05 s above the threshold is too short for the 0.1 s delay; the 0.2 s excursion counts.
            var config = Unfiltered(0);
            // Flow is 2000 for samples 100–109 (10 samples, 0.05 s) and 500–539 (40 samples, 0.2
            // s). Only the second passes, and its trigger stands at the rise, 500 / 200 = 2.5 s,
            // not at the end of the delay.
            var recording = Recording(1000, i => i >= 100 && i < 110 || i >= 500 && i < 540 ? 2000 : 0);
            var triggers = Triggers.FromSignal(Signals.FromMeasurements(recording, config), config)[SignalType.Fsp, false];
            var trigger = Assert.Single(triggers);
            Assert.Equal((TriggerType.Inspiration, 2.5), (trigger.TriggerType, trigger.Timestamp));
        }

        [Fact]
        public void FiltersDelayAStepUnlessZeroDelay()
        {
            var recording = Recording(1000, i => i < 500 ? 0 : 10);
            // For a step from 0 to 10 at sample 500, halfWay returns the first Pes index at or
            // above 5, which is half the step.
            Func<Config, int> halfWay = c => Array.FindIndex(Signals.FromMeasurements(recording, c)[SignalType.Pes], v => v >= 5);

            var config = Unfiltered(0);
            Assert.Equal(recording.Select(m => m.EsophagealPressure), Signals.FromMeasurements(recording, config)[SignalType.Pes]);
            config.SetValue(ConfigParam.EsophagealPressureFilterEnabled, true);
            config.SetValue(ConfigParam.EsophagealPressureFilterOrder, FilterOrder.Second);
            // 505–520 samples means the crossing comes 25–100 ms late at 200 Hz.
            Assert.InRange(halfWay(config), 505, 520);   // two 5 Hz sections: about 50 ms
            config.SetValue(ConfigParam.EsophagealPressureUseZeroDelayFilter, true);
            // The zero-delay option removes the lag and puts the crossing within one sample of the
            // step at 500.
            Assert.InRange(halfWay(config), 499, 501);
        }
    }
}
