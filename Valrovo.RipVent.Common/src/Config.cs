/*
 * Holds settings as text keyed by ConfigParam and converts them on every write and read. SetValue
 * turns a value into invariant-culture text, writing enums by their first declared name and
 * doubles in round-trip form, and GetValue parses the text back into the requested type. Default
 * builds the starting settings, Load reads a Name=Value file on top of them, and Save writes the
 * present keys back in enum order. Because every value passes through text, a number written as
 * one type can be read as another, for example 10 written as an int and read as a decimal.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Valrovo.RipVent.Common
{
    public class Config : IConfig
    {
        /// <summary>
        /// Values may be null; Load writes into this dictionary directly, bypassing SetValue.
        /// </summary>
        private readonly SortedDictionary<ConfigParam, string> values = new SortedDictionary<ConfigParam, string>();

        /// <summary>
        /// Leaves Empty, Default and Load as the only ways to create a Config.
        /// </summary>
        private Config()
        {
        }

        public static Config Empty()
        {
            return new Config();
        }

        /// <summary>
        /// The settings a recording without a .cfg file starts with: the configuration dialog's
        /// own start values, and a zoom span of 0 to 10 s.
        /// </summary>
        public static Config Default()
        {
            var config = new Config();
            foreach (var param in new[] { ConfigParam.SpirometryFlowVisible, ConfigParam.AirwayPressureVisible,
                ConfigParam.EsophagealPressureVisible, ConfigParam.CombinedRipFlowVisible, ConfigParam.RibCageRipFlowVisible,
                ConfigParam.AbdomenRipFlowVisible, ConfigParam.SpirometryFlowFilterEnabled, ConfigParam.AirwayPressureFilterEnabled,
                ConfigParam.EsophagealPressureFilterEnabled, ConfigParam.RipFlowFilterEnabled, ConfigParam.ExpirationTriggersVisible })
            {
                config.SetValue(param, true);
            }
            foreach (var group in new[] { ConfigParam.SpirometryFlowFilterType, ConfigParam.AirwayPressureFilterType,
                ConfigParam.EsophagealPressureFilterType, ConfigParam.RipFlowFilterType })
            {
                // Each group's filter type, order and corner frequency follow one another.
                config.SetValue(group, FilterType.LowPass);
                // Adding 1 and 2 gives the next two ConfigParam values, so reordering ConfigParam
                // would give the wrong settings these values.
                config.SetValue(group + 1, FilterOrder.First);
                config.SetValue(group + 2, 5m);
            }
            foreach (var param in new[] { ConfigParam.SpirometryFlowThresholdDelay, ConfigParam.AirwayPressureThresholdDelay,
                ConfigParam.EsophagealPressureThresholdDelay, ConfigParam.CombinedRipFlowThresholdDelay,
                ConfigParam.RibCageRipFlowThresholdDelay, ConfigParam.AbdomenRipFlowThresholdDelay })
            {
                config.SetValue(param, 0.1m);
            }
            config.SetValue(ConfigParam.SpirometryFlowTriggerThreshold, 1000m);
            config.SetValue(ConfigParam.SpirometryFlowTriggerOffset, 0m);
            config.SetValue(ConfigParam.AirwayPressureTriggerThreshold, 2m);
            config.SetValue(ConfigParam.EsophagealPressureTriggerThreshold, 1m);
            config.SetValue(ConfigParam.CombinedRipFlowTriggerThreshold, 1m);
            config.SetValue(ConfigParam.RibCageRipFlowTriggerThreshold, 1m);
            config.SetValue(ConfigParam.AbdomenRipFlowTriggerThreshold, 1m);
            config.SetValue(ConfigParam.CombinedRipFlowKValue, 2.7m);
            config.SetValue(ConfigParam.CombinedRipFlowMValue, 1m);
            // Ints are stored as "10" and "100" and read back equally well as int, decimal or
            // double.
            config.SetValue(ConfigParam.BackupFileCount, 10);
            config.SetValue(ConfigParam.SampleIgnoreCount, 100);
            config.SetValue(ConfigParam.MinArtifactDuration, 0.5m);
            config.SetValue(ConfigParam.MiscellaneousOverviewSignal, SignalType.Fsp);
            config.SetValue(ConfigParam.XAxisMinimum, 0d);
            config.SetValue(ConfigParam.XAxisMaximum, 10d);
            return config;
        }

        public bool Contains(ConfigParam param)
        {
            return values.ContainsKey(param);
        }

        public T GetValue<T>(ConfigParam param)
        {
            // A missing key and a key holding null both give default(T): false, 0, null, or the
            // enum's zero value.
            if (!values.TryGetValue(param, out var text) || text == null)
            {
                return default(T);
            }

            var type = typeof(T);
            object value;
            if (type == typeof(string))
            {
                value = text;
            }
            else if (type.IsEnum)
            {
                // Enum.Parse accepts a member name or a number and throws for any other text.
                value = Enum.Parse(type, text);
            }
            else if (type == typeof(bool))
            {
                // Accepts "True" or "False" in any case, which is what ToText writes for bools;
                // any other text throws FormatException.
                value = Boolean.Parse(text);
            }
            else if (type == typeof(int))
            {
                // Decimal settings such as "12.0" are read as whole numbers.
                value = (int)Decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            else if (type == typeof(decimal))
            {
                value = Decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            else
            {
                // Any other T is parsed as a double, and the cast below works only when T is
                // double, so T must be string, an enum, bool, int, decimal or double.
                value = Double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            return (T)value;
        }

        public void SetValue<T>(ConfigParam param, T value)
        {
            // A null value is stored as null, so Contains reports the key while GetValue gives
            // default(T).
            values[param] = ToText(value);
        }

        /// <summary>
        /// Writes one "Name=Value" line a setting, each setting under its first name.
        /// </summary>
        public static void Save(string path, IConfig config)
        {
            var lines = new List<string>();
            // GetValues lists an aliased value once for each of its names; Distinct keeps one, and
            // the lines follow ascending enum value.
            foreach (ConfigParam param in Enum.GetValues(typeof(ConfigParam)).Cast<ConfigParam>().Distinct())
            {
                if (config.Contains(param))
                {
                    // Load splits at the first '=', so an '=' inside a value survives the round
                    // trip.
                    lines.Add(NameOf(param) + "=" + config.GetValue<string>(param));
                }
            }
            // WriteAllLines replaces any existing file at path.
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// Reads a file written by Save over the default settings. A line that is not a known
        /// "Name=Value" setting throws an InvalidDataException naming the line.
        /// </summary>
        public static Config Load(string path)
        {
            // Starting from Default lets a file that omits a setting keep its default; a setting
            // listed twice takes the later line.
            var config = Default();
            var number = 0;
            foreach (var line in File.ReadAllLines(path))
            {
                ++number;
                if (String.IsNullOrWhiteSpace(line))
                {
                    continue;
                }
                var i = line.IndexOf('=');
                // i <= 0 catches a line with no '=' or nothing before it; Enum.TryParse also
                // accepts numbers such as "7", so IsDefined rejects numbers that are no
                // ConfigParam value.
                if (i <= 0 || !Enum.TryParse(line.Substring(0, i).Trim(), out ConfigParam param) || !Enum.IsDefined(typeof(ConfigParam), param))
                {
                    throw new InvalidDataException(String.Format("line {0}: unknown setting \"{1}\"", number, line));
                }
                // The value is kept untrimmed and is parsed only when GetValue reads it, so a
                // malformed value throws at that later read, not here.
                config.values[param] = line.Substring(i + 1);
            }
            return config;
        }

        private static string ToText(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case double d:
                    // The "R" format gives text that parses back to the same double, for example
                    // 0.1 becomes "0.1".
                    return d.ToString("R", CultureInfo.InvariantCulture);
                case Enum e:
                    return NameOf(e);
                default:
                    // Uses the invariant culture, so decimals keep '.' (0.5m gives "0.5") and
                    // bools give "True" or "False".
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The first declared name of an enum value, so that aliases are always written alike.
        /// </summary>
        internal static string NameOf(Enum value)
        {
            // GetValue(null) boxes each constant of the enum type, and Equals matches type and
            // value, so a combination of flags or an undefined number matches no field.
            var field = value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => f.GetValue(null).Equals(value));
            // Example: a value with no name, such as 7 in an enum whose fields stop at 5, is
            // written as "7", which Enum.Parse reads back.
            return field != null ? field.Name : value.ToString("D");
        }
    }
}
