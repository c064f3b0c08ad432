using System.Diagnostics;

namespace Valrovo.RipVent.Common
{
    public static class Debug
    {
        /// <summary>
        /// Writes the object as a trace line in debug builds only.
        /// </summary>
        [Conditional("DEBUG")]
        public static void Object(object obj)
        {
            System.Diagnostics.Debug.WriteLine(obj);
        }
    }
}
