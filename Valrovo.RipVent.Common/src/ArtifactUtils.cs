namespace Valrovo.RipVent.Common
{
    public static class ArtifactUtils
    {
        /// <summary>
        /// The category follows the signal's colour: the red Fsp and Paw give Near1, the green Pes
        /// Near0, the blue RIP flows Near2.
        /// </summary>
        public static ArtifactCategory ComputeCategory(SignalType signalType)
        {
            switch (signalType)
            {
                case SignalType.Fsp:
                case SignalType.Paw:
                    return ArtifactCategory.Near1;
                case SignalType.Pes:
                    return ArtifactCategory.Near0;
                case SignalType.Frc:
                case SignalType.Fab:
                case SignalType.Frip:
                    return ArtifactCategory.Near2;
                default:
                    return ArtifactCategory.None;
            }
        }

        public static double ComputeDuration(double maximum, double minimum)
        {
            return maximum - minimum;
        }
    }
}
