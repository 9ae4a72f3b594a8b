/*
 * Building context that adds a type id, role and level to the capital context it extends.
 */
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Rules;

namespace Dortanix.GamePieces.Structures.Buildings
{
    public interface IBuildingContext : ICapitalContext
    {
        int TypeId { get; }

        BuildingRole Role { get; }

        int Level { get; }
    }
}
