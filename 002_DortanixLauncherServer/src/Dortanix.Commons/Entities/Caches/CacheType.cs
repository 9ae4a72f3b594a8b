namespace Dortanix.Commons.Entities.Caches
{
    /// <summary>
    /// The kind of a cache; its values travel as one byte.
    /// </summary>
    public enum CacheType : byte
    {
    }
}
