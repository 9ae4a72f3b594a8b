namespace Dortanix.Attributes.RestrictionsConditions
{
    /// <summary>
    /// Answers restrictions for one holder (a station, a ship type...).
    /// </summary>
    public interface IRestrictionSolver
    {
    }
}
