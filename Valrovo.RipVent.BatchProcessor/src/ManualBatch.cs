using System;
using System.IO;
using Valrovo.RipVent.ArtifactAnnotator;
using Valrovo.RipVent.Common;

namespace Valrovo.RipVent.Automation
{
    /// <summary>
    /// Exports the recordings a CSV script names, as the annotator's Open and Export do.
    /// </summary>
    public class ManualBatch
    {
        /// <summary>
        /// The file and the reason of the failure that stopped Process.
        /// </summary>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Reads the script, one recording a line whose first field is a data file path relative to
        /// dataDir (blank lines and lines starting with '#' skipped), and exports each into exportDir.
        /// The first failure stops it and gives false.
        /// </summary>
        public bool Process(string dataDir, string exportDir, string csvScript)
        {
            ErrorMessage = null;
            string[] lines;
            try
            {
                lines = File.ReadAllLines(csvScript);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                ErrorMessage = csvScript + ": " + e.Message;
                return false;
            }

            foreach (var line in lines)
            {
                var text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                var path = Path.Combine(dataDir, text.Split(',')[0].Trim().Trim('"'));
                try
                {
                    if (!ProcessFile(path, exportDir))
                    {
                        return false;
                    }
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
                {
                    ErrorMessage = path + ": " + e.Message;
                    return false;
                }
            }
            return true;
        }

        private bool ProcessFile(string path, string exportDir)
        {
            var loadUtils = new LoadUtils((n, x, s, c) => Artifact.Create(n, x, s, c));
            if (!loadUtils.ReadFiles(path))
            {
                // LoadUtils names the file and the line.
                ErrorMessage = loadUtils.ErrorMessage;
                return false;
            }
            var config = loadUtils.Configuration;
            var signals = Signals.FromMeasurements(loadUtils.Measurements, config);

            // As on Open: the fit is loaded from its file, and computed and saved only when that fails.
            var sigPath = SigmoidFit.PathFromDataSet(path);
            var fit = SigmoidFit.Load(sigPath);
            if (fit == null)
            {
                fit = SigmoidFit.Compute(signals, config);
                SigmoidFit.Save(sigPath, fit);
            }

            var triggers = Triggers.FromSignal(signals, config);
            triggers.Replace(SignalType.Pes, fit.Triggers, true);
            if (!Export.CreateExportFiles(exportDir, path, loadUtils.Measurements, signals, triggers, loadUtils.Artifacts, config, out var error))
            {
                ErrorMessage = path + ": " + error;
                return false;
            }
            return true;
        }
    }
}
