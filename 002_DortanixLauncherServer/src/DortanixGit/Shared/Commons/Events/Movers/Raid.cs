/*
 * Raid against another empire's station, carrying cargo sized from the formation's cargo
 * attribute. Create builds the formation's temporary stats under a raid movement context, reads
 * capacity, speed and signal interference from them, and sets up combat units with an empty tactic
 * container. A raid returns as ReturnWithCargo, and its effective speed is Speed times
 * RaidSpeedMultiplier.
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
using System.Linq;
using Dortanix.Commons.Attributes;
using Dortanix.Attributes.Effects.Context;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
    public class Raid : ACombatMover
    {
        #region Constructors

        public Raid()
        {
            
        }

        /// <summary>
        /// The multiplier defaults to 1, leaving speed unchanged, and the target station id
        /// defaults to -1.
        /// </summary>
        public Raid(Formation formation, HexIndex from, HexIndex to, Cargo cargo, double speed, double signalInterference, double raidSpeedMultiplier = 1, int targetStationId = -1)
            : base(formation, from, to, cargo, targetStationId, speed, signalInterference)
        {
            RaidSpeedMultiplier = raidSpeedMultiplier;
        }

        #endregion

        #region Properties

        [BsonElement("nId")]
        public int NotificationId { get; set; }
        
        public double RaidSpeedMultiplier { get; set; }
		[BsonIgnore]
		public override MovementType Type { get { return MovementType.Raid; } }
        public override CombatType CombatType { get { return CombatType.Raid; } }

        #endregion

        #region Methods

        public override IMover Return ()
		{
			// The return leg runs from this raid's destination back to its position and takes the
			// cargo with it.
			return new ReturnWithCargo (this);
		}

		public override MovementValidity IsValidOnStart ()
		{
            var s = base.IsValidOnStart ();
            if (s == MovementValidity.Valid) {
                MoverInformation info = this.GetInformation (Formation);
                // Checks run in order and return the first failure; a base result that is already
                // not Valid is passed through unchanged.
                if (info.StationAtDestination == null) return MovementValidity.DestinationHasNoStation;
                if (info.IsDestinationPartOfEmpire) return MovementValidity.YouCannotRaidYourOwnStation;
                // Unlike sabotage, the raid must start from a hex that belongs to the moving
                // empire.
                if (!info.IsOriginPartOfEmpire) return MovementValidity.CannotRaidFromThisLocation;
                if (info.EmpireAtDestination.IsProtected()) return MovementValidity.TargetIsProtectedByESAProtection;
                // Protected targets are off limits, and a protected raider may attack only NPC
                // empires.
                if (info.EmpireMoving.IsProtected() && !info.EmpireAtDestination.IsNpc()) return MovementValidity.CannotAttackOtherPlayersWhileESAProtected;
            }
            return s;
        }

		public override double GetSpeed()
		{
			// With Speed 10 and a multiplier of 1.5 the raid moves at 15.
			double baseSpeed = Speed;
			baseSpeed *= RaidSpeedMultiplier;
			return baseSpeed;
        }

        public static Raid Create(Formation formation, HexIndex position, HexIndex destination, double raidSpeedBoost, int targetStationId = -1)
        {

            var tempStats = _FleetEffectHelper.GetTempStats(formation);
			tempStats.SetMovementContext(new MovementContext(MovementType.Raid));
			double capacity = tempStats.GetAttribute(Attrib.UNIT_CARGO, false);
            Cargo cargo = new Cargo(capacity);
			double speed = tempStats.Speed;
			double signalInterference = tempStats.GetMoverSignalInterference(MovementType.Raid);
			Raid raid = new Raid (formation, position, destination, cargo, speed, signalInterference, raidSpeedBoost, targetStationId);

			var combatContext = new CombatContext (MovementType.Raid, destination, CombatRole.Attacker);
			// Unlike sabotage, no station tactics are used; the units get a fresh empty container.
			var tactics = new TacticContainer();//the tacticcontainer for the units
            raid.SetupCombatUnits (tempStats, combatContext, tactics);

            return raid;
        }

        #endregion
    }
}
