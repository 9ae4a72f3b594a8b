/*
 * Common structure contract: an int-keyed, positioned entity with an owning empire and its id, a
 * map cell, a name and a structure type.
 */
using Dortanix.Commons.Board;
using Dortanix.Entities;
using Dortanix.Entities.Empires;

namespace Dortanix.GamePieces.Structures
{
    public interface IStructure : IHazPosition, IEntity<int>
    {
        AEmpire Empire { get; }

        int EmpireId { get; }

        Cell Cell { get; }

        string Name { get; }

        StructureType Type { get; }
    }
}
