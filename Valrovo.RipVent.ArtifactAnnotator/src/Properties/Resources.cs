using System.Drawing;

namespace Valrovo.RipVent.ArtifactAnnotator.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// The zoom knobs' image. The art is missing: Arrow.png is a blank placeholder.
        /// </summary>
        internal static Bitmap Arrow => new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Valrovo.RipVent.ArtifactAnnotator.Resources.Arrow.png"));
    }
}
