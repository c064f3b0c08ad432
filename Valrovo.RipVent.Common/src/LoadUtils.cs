/*
 * Loads one recording from three files that share a base path: the samples .csv, which must exist
 * and hold at least one sample, and optional .cfg and .art files beside it. ReadFiles parses them
 * in that order and assigns Measurements, Configuration and Artifacts together only after all
 * three succeed. File and parse errors become ErrorTitle and ErrorMessage instead of exceptions.
 * Artifacts are built through the function given to the constructor, one call per .art line.
 */
using System;
using System.Globalization;
using System.IO;
using Valrovo.RipVent.Common;

namespace Valrovo.RipVent.Automation
{
    /// <summary>
    /// Reads a recording: the raw measurements .csv, the .cfg beside it (or the default settings)
    /// and the .art beside it (or no artifacts).
    /// </summary>
    public class LoadUtils
    {
        /// <summary>
        /// Compared after removing spaces, so "Time, Flow, Paw, Pes, RibCage, Abdomen" is accepted,
        /// but another column order or tabs are not.
        /// </summary>
        private const string Header = "Time,Flow,Paw,Pes,RibCage,Abdomen";
        /// <summary>
        /// Parsed exactly in the invariant culture, so seconds need three decimal digits and a time
        /// without milliseconds is a bad value.
        /// </summary>
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

        private readonly Func<double, double, SignalType, int, IArtifact> create;

        /// <summary>
        /// The artifacts are built with create(minimum, maximum, signal, artifactCode).
        /// </summary>
        public LoadUtils(Func<double, double, SignalType, int, IArtifact> create)
        {
            this.create = create;
        }

        /// <summary>
        /// Set only by a successful ReadFiles; after a failure they keep whatever an earlier call
        /// loaded.
        /// </summary>
        public Measurements Measurements { get; private set; }
        public IConfig Configuration { get; private set; }
        public Artifacts Artifacts { get; private set; }
        public string ErrorTitle { get; private set; }
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Reads the three files and fills Measurements, Configuration and Artifacts; or returns
        /// false with ErrorTitle and an ErrorMessage naming the file and the line.
        /// </summary>
        public bool ReadFiles(string path)
        {
            ErrorTitle = null;
            ErrorMessage = null;
            // Tracks the file being read, so the catch names the .cfg or .art path when one of
            // those fails rather than the .csv.
            var file = path;
            try
            {
                if (!File.Exists(path))
                {
                    return Fail(path + ": the file does not exist.");
                }
                var measurements = ReadMeasurements(path);
                // A header-only file parses to no samples; rejecting it keeps measurements[0],
                // which Export reads as the start time, valid.
                if (measurements.Count == 0)
                {
                    return Fail(path + ": the recording has no samples.");
                }

                file = PathUtils.ChangeExtension(path, "cfg");
                var config = File.Exists(file) ? Config.Load(file) : Config.Default();

                file = PathUtils.ChangeExtension(path, "art");
                var artifacts = File.Exists(file) ? ReadArtifacts(file) : Artifacts.Empty();

                Measurements = measurements;
                Configuration = config;
                Artifacts = artifacts;
                return true;
            }
            catch (Exception e) when (e is InvalidDataException || e is IOException || e is UnauthorizedAccessException)
            {
                return Fail(file + ", " + e.Message);
            }
        }

        private bool Fail(string message)
        {
            ErrorTitle = "Cannot open the recording";
            ErrorMessage = message;
            return false;
        }

        private static Measurements ReadMeasurements(string path)
        {
            var measurements = new Measurements();
            var number = 0;
            // ReadLines reads lazily, so an I/O error raised during enumeration surfaces here and
            // is caught in ReadFiles.
            foreach (var line in File.ReadLines(path))
            {
                // The counter includes blank lines, so every message matches the file's own line
                // numbers.
                if (++number == 1)
                {
                    if (line.Replace(" ", "") != Header)
                    {
                        throw new InvalidDataException(String.Format("line 1: the header is not \"{0}\"", Header));
                    }
                    continue;
                }
                if (String.IsNullOrWhiteSpace(line))
                {
                    continue;
                }
                // A trailing comma makes seven fields and fails. ParseDouble already accepts
                // spaces around numbers, so only the time needs Trim.
                var fields = Split(line, 6, number);
                if (!DateTime.TryParseExact(fields[0].Trim(), TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var time))
                {
                    throw BadValue(number, fields[0]);
                }
                measurements.Add(new Measurement
                {
                    Time = time,
                    Flow = ParseDouble(fields[1], number),
                    AirwayPressure = ParseDouble(fields[2], number),
                    EsophagealPressure = ParseDouble(fields[3], number),
                    RibCage = ParseDouble(fields[4], number),
                    Abdomen = ParseDouble(fields[5], number)
                });
            }
            return measurements;
        }

        /// <summary>
        /// Reads the lines "Signal,Minimum,Maximum,ArtifactCode" that Artifacts.Save writes.
        /// </summary>
        private Artifacts ReadArtifacts(string path)
        {
            var artifacts = Artifacts.Empty();
            var number = 0;
            foreach (var line in File.ReadLines(path))
            {
                ++number;
                if (String.IsNullOrWhiteSpace(line))
                {
                    continue;
                }
                var fields = Split(line, 4, number);
                SignalType signal;
                try
                {
                    // Enum.Parse accepts aliases such as "Rib" and also numeric text, so "99"
                    // parses here and is rejected only by the IsDefined check below.
                    signal = (SignalType)Enum.Parse(typeof(SignalType), fields[0]);
                }
                catch (ArgumentException)
                {
                    throw BadValue(number, fields[0]);
                }
                // "7" passes as Frip; Undefined and None are defined values and pass too.
                if (!Enum.IsDefined(typeof(SignalType), signal))
                {
                    throw BadValue(number, fields[0]);
                }
                if (!Int32.TryParse(fields[3], NumberStyles.Integer, CultureInfo.InvariantCulture, out var code))
                {
                    throw BadValue(number, fields[3]);
                }
                // The delegate gets minimum, maximum, signal and code, reordered from the file's
                // Signal,Minimum,Maximum,ArtifactCode columns.
                artifacts.Add(create(ParseDouble(fields[1], number), ParseDouble(fields[2], number), signal, code));
            }
            return artifacts;
        }

        /// <summary>
        /// A plain comma split that does not understand quoting, so a field holding a comma changes
        /// the count and fails.
        /// </summary>
        private static string[] Split(string line, int count, int number)
        {
            var fields = line.Split(',');
            if (fields.Length != count)
            {
                throw new InvalidDataException(String.Format("line {0}: {1} values where {2} are expected", number, fields.Length, count));
            }
            return fields;
        }

        private static double ParseDouble(string text, int number)
        {
            if (!Double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
            {
                throw BadValue(number, text);
            }
            return value;
        }

        /// <summary>
        /// Returns rather than throws, so callers write throw BadValue(...) and the compiler sees
        /// that the branch ends.
        /// </summary>
        private static InvalidDataException BadValue(int number, string text)
        {
            return new InvalidDataException(String.Format("line {0}: bad value \"{1}\"", number, text));
        }
    }
}
