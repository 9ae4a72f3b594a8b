/*
 * Describes building or outpost construction between two hexes. The movement kind follows from the
 * structure type, and the target empire is the owner of the destination cell.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Events;
using Dortanix.Entities.Empires;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;

namespace Dortanix.Attributes.Effects.Context
{
    public class ConstructionContext : IContext, IMovementTypeContext, ITargetEmpireContext, IStructureTypeContext
    {
        /// <summary>
        /// A StructureType numbered 128 or higher, such as 130, gives ConstructOutpost, while 127
        /// gives ConstructBuilding.
        /// </summary>
        public MovementType MovementType => (int)StructureType >= 128 ? MovementType.ConstructOutpost : MovementType.ConstructBuilding;

        public StructureType StructureType { get; set; }

        public HexIndex From { get; set; }
        public HexIndex To { get; set; }
        public AEmpire TargetEmpire => Cell.At(To).Empire;

    }
}
