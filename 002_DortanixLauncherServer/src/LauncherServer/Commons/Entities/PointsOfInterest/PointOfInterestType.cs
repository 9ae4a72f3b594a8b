namespace Dortanix.Commons.Entities.PointsOfInterest
{
    /// <summary>
    /// The kind of a point of interest on the map.
    /// </summary>
    public enum PointOfInterestType
    {
        DestroyedStructure = 0,
        TopBattle = 1,
        TopRecentBattle = 2,
    }
}
