namespace Dortanix.Commons.Board.Galaxy
{
    /// <summary>
    /// The kind of star system; written as one byte before the system.
    /// </summary>
    public enum StarSystemType : byte
    {
        Unknown = 0,
        SolarSystem = 1,
        BinarySystem = 2,
    }
}
