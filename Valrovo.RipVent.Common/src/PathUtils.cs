using System.IO;

namespace Valrovo.RipVent.Common
{
    public static class PathUtils
    {
        /// <summary>
        /// The path with its extension replaced, for example "run.csv" and "cfg" give "run.cfg".
        /// </summary>
        public static string ChangeExtension(string path, string extension)
        {
            return Path.ChangeExtension(path, extension);
        }
    }
}
