namespace Dortanix.Shared.Commons.Entities.Policies
{
    /// <summary>
    /// Explicit values 0 to 4. Unknown is 0, the default when the value is unset.
    /// </summary>
    public enum PolicyEffectType
    {
        // Item1 = null/unknown
        Unknown = 0,
        // Item2 = ItemAffecting modifier
        Speed = 1,
        // Item3 = Station Item modifier
        Labor = 2,
        // Item4 = (Empire or Fleet) affecting modifier
        Bombing = 3,
        // Item5 = (Fleet) affecting modifier
        Raid = 4,
    }
}
