namespace Dortanix.Commons.Detection
{
    /// <summary>
    /// How much of a hex an empire sees.
    /// </summary>
    public enum Visibility : byte
    {
        None = 0,
        Partial = 1,
        Full = 2,
        ObservedInEffect = 3,
    }
}
