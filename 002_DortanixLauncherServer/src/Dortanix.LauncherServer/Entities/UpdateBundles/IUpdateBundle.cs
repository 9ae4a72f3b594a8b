namespace Dortanix.ClientObjects.UpdateBundles
{
    /// <summary>
    /// A set of changes applied together.
    /// </summary>
    public interface IUpdateBundle
    {
        void Apply();
    }
}
