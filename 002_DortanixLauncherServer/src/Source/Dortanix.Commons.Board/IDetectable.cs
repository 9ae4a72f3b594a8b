namespace Dortanix.Commons.Board
{
    /// <summary>
    /// Something on the map that scans can detect.
    /// </summary>
    public interface IDetectable
    {
    }
}
