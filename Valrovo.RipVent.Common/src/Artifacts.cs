/*
 * Keeps a recording's artifacts in the order they were added and writes them to a text file, one
 * comma-separated line each. Enumeration runs straight over the inner list, so adding or removing
 * during a foreach throws.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Valrovo.RipVent.Common
{
    /// <summary>
    /// The artifacts of a recording.
    /// </summary>
    public class Artifacts : IEnumerable<IArtifact>
    {
        /// <summary>
        /// Add makes no duplicate check, so the same artifact can be stored twice.
        /// </summary>
        private readonly List<IArtifact> list = new List<IArtifact>();

        public static Artifacts Empty()
        {
            return new Artifacts();
        }

        public void Add(IArtifact artifact)
        {
            list.Add(artifact);
        }

        public bool Remove(IArtifact artifact)
        {
            // Removes only the first matching entry and returns false when there is none.
            return list.Remove(artifact);
        }

        public IEnumerator<IArtifact> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Writes one line an artifact: "Signal,Minimum,Maximum,ArtifactCode", the signal by its
        /// title and the times so that they read back exactly.
        /// </summary>
        public static void Save(string path, Artifacts artifacts)
        {
            var lines = new List<string>();
            foreach (var a in artifacts)
            {
                lines.Add(string.Join(",", Signals.GetSignalTitle(a.SignalType),
                    a.Minimum.ToString("R", CultureInfo.InvariantCulture),
                    a.Maximum.ToString("R", CultureInfo.InvariantCulture),
                    a.ArtifactCode.ToString(CultureInfo.InvariantCulture)));
            }
            // An existing file is overwritten, and an empty collection gives an empty file.
            File.WriteAllLines(path, lines);
        }
    }
}
