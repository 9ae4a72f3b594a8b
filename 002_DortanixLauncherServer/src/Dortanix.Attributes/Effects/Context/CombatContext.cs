/*
 * Describes a combat at one board position for effect evaluation. The combat type is derived from
 * the movement that caused the combat. The defending empire and station are read from the cell at
 * that position on each access.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Events;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.CombatSystem;

namespace Dortanix.Attributes.Effects.Context
{
    /// <summary>
    /// Evaluation Context for a combat taking place at a position
    /// </summary>
    public class CombatContext : IMovementTypeContext, ITargetEmpireContext, IContext, ICombatRoleContext, IStationContext
    {
        public CombatContext(MovementType movementType, HexIndex position, CombatRole combatRole)
        {
            MovementType = movementType;
            Position = position;
            CombatRole = combatRole;
        }

        public MovementType MovementType { get; set; }

        public CombatRole CombatRole { get; set; }

        public CombatType CombatType
        {
            get
            {
                // Both sabotage movement kinds give Sabotage, and any movement not listed falls
                // back to Assault.
                switch (MovementType)
                {
                    case MovementType.Assault: return CombatType.Assault;
                    case MovementType.Raid: return CombatType.Raid;
                    case MovementType.SabotageStation:
                    case MovementType.Sabotage: return CombatType.Sabotage;
                    default: return CombatType.Assault;
                }
            }
        }

        public HexIndex Position { get; set; }

        /// <summary>
        /// Looked up from the board on each access, so it follows changes in the cell's owner made
        /// after construction.
        /// </summary>
        public AEmpire TargetEmpire => Cell.At(Position).Empire;

        public AStation Station => Cell.At(Position).Station;
    }
}
