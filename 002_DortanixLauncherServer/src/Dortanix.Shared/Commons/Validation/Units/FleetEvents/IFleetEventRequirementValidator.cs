namespace Dortanix.Shared.Commons.Resolvers
{
    /// <summary>
    /// Validates the unit requirements of a fleet event.
    /// </summary>
    public interface IFleetEventRequirementValidator : IUnitRequirementValidator
    {
    }
}
