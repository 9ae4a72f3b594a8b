/*
 * Builds the evaluation context for one fleet and hands out sub-contexts through the
 * IContextProvider interfaces. The constructor asks MovementEventManager whether the fleet has a
 * movement in progress. If it does, movement and target-empire queries are answered from that
 * movement and no station context is set. Otherwise the station on the fleet's cell becomes the
 * station context and no movement context is set. Role and combat role contexts stay null until a
 * caller assigns them. IsValid compares the fleet's empire with the owner of the cell the fleet
 * currently occupies.
 */
namespace Dortanix.Attributes.Effects.Context {
	using Dortanix.Commons.Attributes;
	using Dortanix.Commons.Board;
	using Dortanix.Commons.Events;
	using Dortanix.Commons.Events.Movers;
	using Dortanix.Commons.Managers.Events;
	using Dortanix.Entities;
	using Dortanix.Entities.Empires;
	using Dortanix.Entities.Stations;
	using Dortanix.Shared.Commons.Attributes.Effects;
	using System;


	using static UnitType;

	/// <summary>
	/// Evaluation Context for Fleets
	/// </summary>
	public class FleetContext : IUnitContext, IContextProvider<IMovementTypeContext>, IContextProvider<ICellContext>, IContextProvider<ITargetEmpireContext>, IContextProvider<IRoleContext>, IContextProvider<ICombatRoleContext>, IContextProvider<IStationContext> {
        public Fleet Fleet { get; private set; }
        public AStation Supplier => this.Fleet.Station;
        /// <summary>
        /// Looked up from EmpireManager by id on each access. IsValid instead uses Fleet.Empire.
        /// </summary>
        public AEmpire Empire => EmpireManager.Get(this.Fleet.EmpireId);
        public ICellContext CellContext { get; set; }    
        public IStationContext StationContext { get; set; }

        private IMovementTypeContext _movementContext;
        private IRoleContext _roleContext;
        public ICombatRoleContext CombatRoleContext { get; set; }
        public IRoleContext RoleContext { get => _roleContext; set { _roleContext = value; } }
        public IMovementTypeContext MovementContext { get => _movementContext; set { _movementContext = value; } }

        public FleetContext(Fleet fleet) {
			this.Fleet = fleet;
            CellContext = new CellContext(this.Fleet.Position);
            MovementEvent match = MovementEventManager.GetFleetMovement(this.Fleet.EmpireId, this.Fleet.Id);

            if(match != null)
            {
                // From and To come from the movement event's mover, so a moving fleet's target
                // empire is the owner of its destination.
                this.MovementContext = new MovementContext(match.Mover);
            }
            else
            {
                // A fleet with no movement in progress gets the station found on the cell at its
                // position.
                CellContext = new CellContext(this.Fleet.Position);
                StationContext = new StationContext(Cell.At(this.Fleet.Position).Station);
            }
        }

        public UnitType UnitType => this.Fleet.Type;

        public EffectTarget TargetType => this.UnitType.AsTargetType();

        IMovementTypeContext IContextProvider<IMovementTypeContext>.GetContext() => MovementContext;
        ICellContext IContextProvider<ICellContext>.GetContext() => CellContext;
        /// <summary>
        /// Answered by the same movement context, so a fleet that is not moving gives null here.
        /// </summary>
        ITargetEmpireContext IContextProvider<ITargetEmpireContext>.GetContext() => MovementContext;
        IRoleContext IContextProvider<IRoleContext>.GetContext() => RoleContext;
        ICombatRoleContext IContextProvider<ICombatRoleContext>.GetContext() => CombatRoleContext;
        /// <summary>
        /// Public rather than explicit, so code holding a FleetContext can call it directly.
        /// </summary>
        public IStationContext GetContext() => StationContext;

        /// <summary>
        /// The upgrade level of this fleet
        /// </summary>
        public int Level => Fleet.Level;

        /// <summary>
        /// Gets a value indicating, whether a fleet is in a given relation to a cell's owner. </summary>
        /// <param name="coverage">The relation that should hold in order to return true</param>
        /// <returns>Whether or not the fleet's empire and the cell's empire hold the given relation</returns>
        public bool IsValid(EffectCoverage coverage)
        {
            var fleetEmpire = this.Fleet.Empire;
            var cellEmpire = Cell.At(this.Fleet.Position).Empire;

            switch (coverage)
            {
                case EffectCoverage.Owner: return fleetEmpire.Equals(cellEmpire);
                // Because && binds tighter than ||, this is true for the cell's own empire, or
                // when the fleet has an alliance and the cell's empire shares its alliance id.
                case EffectCoverage.Allies: return fleetEmpire.Equals(cellEmpire) || fleetEmpire.HasAlliance && fleetEmpire.AllianceId.Equals(cellEmpire.AllianceId);
                // The same alliance test as Allies, but the fleet's own empire is excluded.
                case EffectCoverage.AlliesOnly: return !fleetEmpire.Equals(cellEmpire) && fleetEmpire.HasAlliance && fleetEmpire.AllianceId.Equals(cellEmpire.AllianceId);
                // Any relation other than Enemy passes, so every cell that meets NeutralOnly also
                // meets Neutral.
                case EffectCoverage.Neutral: return fleetEmpire.GetRelationsWith(cellEmpire) != PlayerType.Enemy;
                case EffectCoverage.NeutralOnly: return fleetEmpire.GetRelationsWith(cellEmpire) == PlayerType.Neutral;
                case EffectCoverage.Enemies: return fleetEmpire.GetRelationsWith(cellEmpire) == PlayerType.Enemy;
                default: return false;
            }
        }
    }
}
