namespace Dortanix.Attributes.RestrictionsConditions
{
    /// <summary>
    /// A restriction on what a card or slot may be used with, checked by a solver.
    /// </summary>
    public interface IRestriction
    {
        bool IsValid(IRestrictionSolver solver);
    }
}
