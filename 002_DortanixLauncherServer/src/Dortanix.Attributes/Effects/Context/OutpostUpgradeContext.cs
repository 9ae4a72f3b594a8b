/*
 * Describes upgrading an outpost between two hexes. The movement kind is fixed to UpgradeOutpost,
 * and the target empire is the current owner of the destination cell.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Events;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using System;

namespace Dortanix.Attributes.Effects.Context
{
    public class OutpostUpgradeContext : IStructureTypeContext, IMovementTypeContext, ITargetEmpireContext
    {
        public OutpostType Type { get; set; }
        /// <summary>
        /// Cast by numeric value, so each OutpostType value must equal the matching StructureType
        /// value.
        /// </summary>
        public StructureType StructureType => (StructureType)Type;
        public MovementType MovementType => MovementType.UpgradeOutpost;
        public HexIndex From { get; set; }
        public HexIndex To { get; set; }
        public AEmpire TargetEmpire => Cell.At(To).Empire;
    }
}
