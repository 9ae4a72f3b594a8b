using Dortanix.GamePieces.Structures.Buildings;

namespace Dortanix.Attributes.RestrictionsConditions
{
    /// <summary>
    /// A requirement a station must meet, checked against its buildings.
    /// </summary>
    public interface IStationRequirement
    {
        bool IsValid(BuildingHandler buildingHandler);
    }
}
