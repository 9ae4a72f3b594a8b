/*
 * Describes a movement between two hexes by its kind. The target empire is read from the owner of
 * the destination cell on each access.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
using Dortanix.Entities.Empires;
using System;

namespace Dortanix.Attributes.Effects.Context {
    /// <summary>
    /// Type that represents a fleet's movement in the interstellar space or during combat.
    /// </summary>
    public class MovementContext : IMovementTypeContext, ITargetEmpireContext {
        public HexIndex From { get; set; }

        public HexIndex To { get; set; }

        public MovementType MovementType { get; set; }
        public AEmpire TargetEmpire => Cell.At(To).Empire;

        /// <summary>
        /// Sets only the kind; From and To keep their default HexIndex values, so TargetEmpire
        /// reads the cell at that default index.
        /// </summary>
        public MovementContext(MovementType type) {
            this.MovementType = type;
        }
        /// <summary>
        /// Takes the mover's type, its current position as From and its destination as To.
        /// </summary>
        public MovementContext(IMover mover)
        {
            this.MovementType = mover.Type;
            From = mover.Position;
            To = mover.Destination;
        }
    }
}
