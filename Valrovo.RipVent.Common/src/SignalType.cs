namespace Valrovo.RipVent.Common
{
    /// <summary>
    /// The recorded and derived signals. The first name of each is its title; the others are
    /// aliases of it.
    /// </summary>
    public enum SignalType
    {
        Undefined,
        None,
        Fsp,
        SpirometryFlow = Fsp,
        Flow = Fsp,
        Paw,
        AirwayPressure = Paw,
        Pes,
        EsophagealPressure = Pes,
        Frc,
        RibCageRipFlow = Frc,
        Rib = Frc,
        Fab,
        AbdomenRipFlow = Fab,
        Abd = Fab,
        Frip,
        CombinedRipFlow = Frip,
        Rip = Frip
    }

    public enum ArtifactCategory
    {
        None,
        Near0,
        Near1,
        Near2
    }

    public enum FilterType
    {
        LowPass,
        HighPass
    }

    public enum FilterOrder
    {
        First,
        Second,
        Third,
        Fourth
    }
}
