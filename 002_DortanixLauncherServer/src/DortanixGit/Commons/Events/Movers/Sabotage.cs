/*
 * Sabotage attack by recon fleets against another empire's outpost. Create builds the formation's
 * temporary stats under a sabotage combat context, reads speed and signal interference from them,
 * and equips the combat units with tactics from the station at the starting hex. IsValidOnStart
 * adds ordered sabotage rules after the base combat checks and returns the first one that fails.
 */
using System;
using Dortanix.Entities.Stations;
using Dortanix.Managers;
using Dortanix.GamePieces.Structures;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using Newtonsoft.Json;
using MessagePack;
using Dortanix.Shared.Commons.Entities.Movers;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.CombatSystem.Tactics;
using Dortanix.Shared.Commons.Events.Movers.Validators;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Commons.Rules;
using System.Linq;
using Dortanix.Commons.Attributes;
using Dortanix.Attributes.Effects.Context;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
	public class Sabotage : ACombatMover
	{
		public Sabotage() : base()
		{
			
		}

		/// <summary>
		/// Sabotage carries no cargo; -1 fills the target-station slot, the same value Raid uses by
		/// default.
		/// </summary>
		public Sabotage(Formation formation, HexIndex from, HexIndex to, double speed, double signalInterference) 
			: base(formation, from, to, new Cargo(), -1, speed, signalInterference)
		{
		}

		public override MovementType Type { get { return MovementType.Sabotage;} }
        public override CombatType CombatType { get { return CombatType.Sabotage; } }

        #region Methods

        public override IMover Return ()
		{
			// No surviving ships means nothing to bring back; an empty fleet list also lands here,
			// because All is true on empty input.
			if (Formation.Fleets.All(f => f.Count <= 0))
				return null;
            return base.Cancel();
        }
        
        public override MovementValidity IsValidOnStart()
        {
            var s = base.IsValidOnStart();
            if (s == MovementValidity.Valid) {
                // A single non-recon fleet rejects the whole formation.
                if (Formation.Fleets.Any(f => XUnitType.Role(f.Type) != UnitRole.ReconFleets)) return MovementValidity.OnlyExplorationFleetsAllowed;
                MoverInformation info = this.GetInformation(Formation);
                if (info.StationAtOrigin == null) return MovementValidity.MustDepartFromOwnedStation;
                if (info.OutpostAtDestination == null) return MovementValidity.DestinationHasNoOutpost;
                if (info.IsOriginForeignToEmpire) return MovementValidity.CannotAttackFromThisLocation;
                if (info.IsDestinationPartOfEmpire) return MovementValidity.CannotSabotageOwnOutpost;
                if (info.EmpireAtDestination.IsProtected()) return MovementValidity.TargetIsProtectedByESAProtection;
                // A protected mover may still attack NPC empires, but not players.
                if (info.EmpireMoving.IsProtected() && !info.EmpireAtDestination.IsNpc()) return MovementValidity.CannotAttackOtherPlayersWhileESAProtected;
            }
            return s;
        }

        public static Sabotage Create(Formation formation, HexIndex position, HexIndex target)
        {

            var tempStats = _FleetEffectHelper.GetTempStats(formation);
			
			// The context is set before Speed and the interference are read, so both are taken
			// under the sabotage context.
			var combatContext = new CombatContext (MovementType.Sabotage, target, CombatRole.Attacker);
            tempStats.SetMovementContext(combatContext);
            var speed = tempStats.Speed;
            var signalInterference = tempStats.GetMoverSignalInterference (MovementType.Sabotage);
			
			Sabotage sabotage = new Sabotage(formation, position, target, speed, signalInterference);
			
			// Tactics come from the station at the origin hex; IsValidOnStart rejects a move with
			// no station there.
			AStation station = StationManager.At (position);
			var tactics = TacticContainerAssembler.GetStationTactics (station, CombatRules.Definitions);//the tacticcontainer for the units
			sabotage.SetupCombatUnits (tempStats, combatContext, tactics);
			
			return sabotage;
		}
        
        #endregion
    }
}
