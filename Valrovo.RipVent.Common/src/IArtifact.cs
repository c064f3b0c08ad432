namespace Valrovo.RipVent.Common
{
    /// <summary>
    /// A disturbed time span of one signal, in chart seconds.
    /// </summary>
    public interface IArtifact
    {
        double Minimum { get; }
        double Maximum { get; }
        double Duration { get; }
        SignalType SignalType { get; }
        ArtifactCategory ArtifactCategory { get; }
        int ArtifactCode { get; }

        string Save();
        void Restore(string state);
    }
}
