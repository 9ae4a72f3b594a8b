namespace Dortanix.Commons.Detection
{
    /// <summary>
    /// Something that sees the hexes around it (a station, a probe).
    /// </summary>
    public interface IVisionProvider
    {
        HexIndex Position { get; }
        int GetRadius();
        int GetPreviousRadius();
        double GetScanStrengthAt(HexIndex position);
    }
}
