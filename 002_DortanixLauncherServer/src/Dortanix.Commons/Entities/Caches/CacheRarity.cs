namespace Dortanix.Commons.Entities.Caches
{
    /// <summary>
    /// How rare a cache is; its values travel as one byte.
    /// </summary>
    public enum CacheRarity : byte
    {
    }
}
