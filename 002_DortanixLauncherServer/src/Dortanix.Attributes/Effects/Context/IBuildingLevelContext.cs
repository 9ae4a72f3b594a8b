/*
 * A context that reports the level of a building given its id.
 */
namespace Dortanix.Attributes.Effects.Context
{
    public interface IBuildingLevelContext : IContext
    {
        int GetBuildingLevel(int buildingId);
    }
}
