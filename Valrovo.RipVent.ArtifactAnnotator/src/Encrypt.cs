// Stand-in: the deployment key is hidden in the program and is not decoded here. DecryptString
// returns the text as it is, so the chart stand-in receives no valid key and stays unlicensed.
namespace Valrovo.RipVent.ArtifactAnnotator
{
    internal static class Encrypt
    {
        internal static string DecryptString(string text, string password)
        {
            return text;
        }
    }
}
