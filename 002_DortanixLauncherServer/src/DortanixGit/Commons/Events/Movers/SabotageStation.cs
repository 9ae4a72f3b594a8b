/*
 * Sabotage attack by recon fleets against another empire's station instead of an outpost. Create
 * reads speed and signal interference under a plain movement context, then sets up the combat
 * units under a station-sabotage combat context with tactics from the station at the starting hex.
 * IsValidOnStart runs the base combat checks first, then ordered rules, and returns the first that
 * fails.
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
	public class SabotageStation : ACombatMover
	{
        [BsonElement("pDur")]
        public long ProbeDurationTicks { get; set; }
        [BsonElement("reconStr")]
        public double ReconStrength { get; set; }
        
        public SabotageStation() : base()
		{
			
		}

		/// <summary>
		/// No cargo, and -1 in the target-station slot, as in Sabotage.
		/// </summary>
		public SabotageStation(Formation formation, HexIndex from, HexIndex to, double speed, double signalInterference) 
			: base(formation, from, to, new Cargo(), -1, speed, signalInterference)
		{
		}
		
        [BsonIgnore]
        public override MovementType Type { get { return MovementType.SabotageStation; } }
        public override CombatType CombatType { get { return CombatType.Sabotage; } }

        #region Methods

        public override IMover Return ()
		{
			// Returns null when every fleet is empty, including when there are no fleets;
			// otherwise the base class's cancel leg serves as the return.
			if (Formation.Fleets.All(f => f.Count <= 0))
				return null;
            return base.Cancel();
        }
        
        public override MovementValidity IsValidOnStart()
        {
            var s = base.IsValidOnStart();
            if (s == MovementValidity.Valid) {
                // Any single non-recon fleet makes the whole formation invalid.
                if (Formation.Fleets.Any(f => XUnitType.Role(f.Type) != UnitRole.ReconFleets)) return MovementValidity.OnlyExplorationFleetsAllowed;
                MoverInformation info = this.GetInformation(Formation);
                if (info.StationAtOrigin == null) return MovementValidity.MustDepartFromOwnedStation;
                // Unlike outpost sabotage, the target hex must hold a station.
                if (info.StationAtDestination == null) return MovementValidity.DestinationHasNoStation;
                if (info.IsOriginForeignToEmpire) return MovementValidity.CannotAttackFromThisLocation;
                if (info.IsDestinationPartOfEmpire) return MovementValidity.CannotSabotageOwnStructure;
                if (info.EmpireAtDestination.IsProtected()) return MovementValidity.TargetIsProtectedByESAProtection;
                // Protected empires cannot be targeted, and a protected mover may attack only NPC
                // empires.
                if (info.EmpireMoving.IsProtected() && !info.EmpireAtDestination.IsNpc()) return MovementValidity.CannotAttackOtherPlayersWhileESAProtected;
            }
            return s;
        }

        public static SabotageStation Create(Formation formation, HexIndex position, HexIndex target)
        {
            var tempStats = _FleetEffectHelper.GetTempStats(formation);
            // Stats here use a MovementContext, not the CombatContext built below, so speed and
            // interference are read without the combat target.
            tempStats.SetMovementContext(new MovementContext(MovementType.SabotageStation));
            var speed = tempStats.Speed;
            var signalInterference = tempStats.GetMoverSignalInterference(MovementType.SabotageStation);
            
            SabotageStation sabotage = new SabotageStation(formation, position, target, speed, signalInterference);

            var combatContext = new CombatContext(MovementType.SabotageStation, target, CombatRole.Attacker);
            // The origin station supplies tactics; IsValidOnStart rejects a move with no station
            // there.
            AStation station = StationManager.At (position);
			var tactics = TacticContainerAssembler.GetStationTactics(station, CombatRules.Definitions); //the tacticcontainer for the units
			sabotage.SetupCombatUnits(tempStats, combatContext, tactics);
			
			return sabotage;
		}
        
        #endregion
    }}
