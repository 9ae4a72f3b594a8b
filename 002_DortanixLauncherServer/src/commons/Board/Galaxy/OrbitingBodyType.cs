namespace Dortanix.Commons.Board.Galaxy
{
    /// <summary>
    /// The kind of body in a system; written as one byte before the body.
    /// </summary>
    public enum OrbitingBodyType : byte
    {
        OrbitingBody = 0,
        Planet = 1,
        NpcLocation = 2,
        StartingLocation = 3,
        Star = 4,
    }
}
