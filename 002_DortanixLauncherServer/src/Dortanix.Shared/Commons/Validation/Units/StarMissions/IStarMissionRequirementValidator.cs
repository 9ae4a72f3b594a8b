namespace Dortanix.Shared.Commons.Resolvers
{
    /// <summary>
    /// Validates the unit requirements of a star mission.
    /// </summary>
    public interface IStarMissionRequirementValidator : IUnitRequirementValidator
    {
    }
}
