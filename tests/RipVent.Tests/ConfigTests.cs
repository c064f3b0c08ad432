/*
 * Checks the configuration store: typed reads with defaults for unset keys, conversion between
 * stored and requested types, reads under alias names, a save-and-load round trip, and the mapping
 * from signal to artifact category in ArtifactUtils. Each test builds its own Config, and the file
 * test works in a temporary file.
 */
using System.IO;
using Valrovo.RipVent.Common;
using Xunit;

namespace Valrovo.RipVent.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void ValuesConvertAndMissingOnesGiveDefaults()
        {
            // An empty config holds no keys, yet GetValue still answers: null for a string, 0 for
            // a double and LowPass for the filter type.
            var config = Config.Empty();
            Assert.False(config.Contains(ConfigParam.PatientId));
            Assert.Null(config.GetValue<string>(ConfigParam.PatientId));
            Assert.Equal(0d, config.GetValue<double>(ConfigParam.XAxisMinimum));
            Assert.Equal(FilterType.LowPass, config.GetValue<FilterType>(ConfigParam.RipFlowFilterType));

            // An integer read of a decimal setting, as the dialog stores it.
            config.SetValue(ConfigParam.SampleIgnoreCount, 12.0m);
            // 12.0m is a decimal, so an int read must convert the stored value, not fail on its
            // boxed type: 12.0m comes back as 12.
            Assert.Equal(12, config.GetValue<int>(ConfigParam.SampleIgnoreCount));

            // A value set under one name is read under its aliases, also when copied as text.
            config.SetValue(ConfigParam.RibCageRipFlowVisible, true);
            Assert.True(config.GetValue<bool>(ConfigParam.RibcageFlowVisible));
            config.SetValue(ConfigParam.OverviewSignal, SignalType.Rip);
            var copy = Config.Empty();
            copy.SetValue(ConfigParam.MiscellaneousOverviewSignal, config.GetValue<string>(ConfigParam.OverviewSignal));
            Assert.Equal(SignalType.Frip, copy.GetValue<SignalType>(ConfigParam.OverviewSignal));
            // In double arithmetic 0.1 + 0.2 is 0.30000000000000004, so the exact equality shows
            // the stored double keeps every bit and is not rounded to 0.3.
            config.SetValue(ConfigParam.XAxisMaximum, 0.1 + 0.2);
            Assert.Equal(0.1 + 0.2, config.GetValue<double>(ConfigParam.XAxisMaximum));
        }

        [Fact]
        public void SavedConfigReadsBackUnderFirstNames()
        {
            var path = Path.GetTempFileName();
            var config = Config.Default();
            config.SetValue(ConfigParam.OverviewSignal, SignalType.Rib);
            config.SetValue(ConfigParam.PatientId, "P 7");
            // -1/3 has no short decimal form, so this value shows that saving writes enough digits
            // for an exact round trip, as checked after Load.
            config.SetValue(ConfigParam.OvwViewMinimumY, -1.0 / 3);
            Config.Save(path, config);

            var text = File.ReadAllText(path);
            Assert.Contains("MiscellaneousOverviewSignal=Frc", text);
            // The leading newline keeps this check from matching inside the longer
            // MiscellaneousOverviewSignal key that was just found.
            Assert.DoesNotContain("\nOverviewSignal=", text);

            var loaded = Config.Load(path);
            Assert.Equal(SignalType.Frc, loaded.GetValue<SignalType>(ConfigParam.OverviewSignal));
            Assert.Equal("P 7", loaded.GetValue<string>(ConfigParam.PatientId));
            Assert.Equal(-1.0 / 3, loaded.GetValue<double>(ConfigParam.OvwViewMinimumY));
            // RipFlowKValue was never set, so 2.7 comes from Config.Default and survives the save.
            Assert.Equal(2.7m, loaded.GetValue<decimal>(ConfigParam.RipFlowKValue));

            // The second line names an unknown key, so Load must throw InvalidDataException with
            // that line number in its message.
            File.WriteAllText(path, "PatientId=1\nNoSuchSetting=2\n");
            var error = Assert.Throws<InvalidDataException>(() => Config.Load(path));
            Assert.Contains("line 2", error.Message);
            File.Delete(path);
        }

        [Fact]
        public void CategoryFollowsTheSignalColour()
        {
            // The category depends on the signal alone, and SignalType.None maps to
            // ArtifactCategory.None.
            Assert.Equal(ArtifactCategory.Near1, ArtifactUtils.ComputeCategory(SignalType.Paw));
            Assert.Equal(ArtifactCategory.Near0, ArtifactUtils.ComputeCategory(SignalType.Pes));
            Assert.Equal(ArtifactCategory.Near2, ArtifactUtils.ComputeCategory(SignalType.Rip));
            Assert.Equal(ArtifactCategory.None, ArtifactUtils.ComputeCategory(SignalType.None));
        }
    }
}
