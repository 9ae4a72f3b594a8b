using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Board;
using Dortanix.Entities;
using Dortanix.Commons.Managers.Events;
using Dortanix.Entities.Empires;

namespace Dortanix.Attributes.Effects.Context {
	/// <summary>
	/// Unit event context. Enables unit events to declare their movement type and the cells they move between.
	/// </summary>
	public class UnitOperationContext : UnitContext, IMovementTypeContext, ITargetEmpireContext {
		public MovementType MovementType { get; set; }
		public HexIndex From { get; set; }
		public HexIndex To { get; set; }
		/// <summary>
		/// Owner of the destination cell, read on each access, so To must be set before this is
		/// used.
		/// </summary>
		public AEmpire TargetEmpire => Cell.At(To).Empire;

		public UnitOperationContext() : base() {}
	}
}
