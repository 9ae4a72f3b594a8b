namespace Dortanix.Shared.Commons.Attributes.Effects
{
    /// <summary>
    /// Byte-backed with explicit values 0 to 15. None is 0, the value of an unset destination, so a
    /// new destination takes 16.
    /// </summary>
    public enum EffectDestination : byte
    {
        None = 0,
        // Station Level
        Station = 1,
        Outpost = 2,

        // Empire Level
        Fleets = 3,
        Empire = 4,

        // Empire only, no Level transversions
        EmpireStations = 5,
        EmpireFleets = 6,
        EmpireOutposts = 7,

        // Alliance Level
        AllianceEmpires = 8,

        // Alliance only, no Level transversions
        AllianceStations = 9,
        AllianceFleets = 10,
        AllianceOutposts = 11,

        // Position Level
        Position = 12,

        // Radius Level
        StationsInRange = 13,
        FleetsInRange = 14,
        OutpostsInRange = 15,
    }
}
