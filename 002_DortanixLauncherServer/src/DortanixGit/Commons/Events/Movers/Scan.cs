/*
 * Sends a single recon fleet to a hex to place a scanning probe. Create takes the probe lifetime
 * from the starting station when the formation's empire owns it, or from the level-1 normal
 * station rule otherwise. It then applies the formation's lifetime modifier and stores the result
 * as ticks, along with the widest scan radius and the strongest scan strength among the fleets.
 */
using System;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Events.Movers.Validators;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Entities;
using Dortanix.Managers;
using Dortanix.Commons.Detection;
using Dortanix.Commons.Attributes;
using Newtonsoft.Json;
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
	public class Scan : AFormationMover
	{
        [BsonElement("pDur")]
        public long ProbeDurationTicks { get; private set; }
        [BsonElement("pRadius")]
        public int ProbeRadius { get; private set; }
        /// <summary>
        /// Zero or less fails IsValidOnStart.
        /// </summary>
        public double ScanStrength { get; private set; }

        [BsonIgnore]
        public override MovementType Type { get { return MovementType.Scan; } }

        #region Constructors

        public Scan()
		{
		}

		public Scan(Formation formation, HexIndex from, HexIndex to, TimeSpan duration, int radius, double scanStrength, double speed, double signalInterference) 
			: base(formation, from, to, speed, signalInterference)
		{
			ProbeDurationTicks = duration.Ticks;
			ProbeRadius = radius;
			ScanStrength = scanStrength;
		}

        #endregion

        #region Methods

        public override IMover Return ()
		{
			return Cancel();
		}

        public override MovementValidity IsValidOnStart()
        {
            var s = base.IsValidOnStart();
            if (s == MovementValidity.Valid)
            {
                // A formation with no fleets gets strength 0 in Create, so it is caught here
                // before the fleet-count check.
                if (ScanStrength <= 0)
                {
                    return MovementValidity.OnlyExplorationFleetsAllowed;
                }
                else if (Formation.Fleets.Count() > 1)
                {
                    // More than one fleet is rejected even if all are recon.
                    return MovementValidity.ParticipantLimitReached;
                }
                else if (Formation.Fleets.Any(f => XUnitType.Role(f.Type) != UnitRole.ReconFleets))
                {
                    return MovementValidity.OnlyExplorationFleetsAllowed;
                }
                return MovementValidity.Valid;
            }
            return s;
        }

        public static Scan Create(Formation formation, HexIndex position, HexIndex destination)
        {
            var tempStats = _FleetEffectHelper.GetTempStats(formation);
			tempStats.SetMovementContext(new MovementContext(MovementType.Scan));

			double probeLifetime;
			var station = StationManager.At (position);
			// Only an owned station's stats count; a foreign or missing station falls back to the
			// rule value.
			if (station != null && station.Empire == formation.Empire)
			{
				probeLifetime = _StationEffectHelper.GetTempStats(station).GetAttribute (Attrib.UNIT_PROBE_LIFETIME);
			}
			else
			{
				probeLifetime = Dortanix.Commons.Rules.StationRules.GetAttribute(Attrib.UNIT_PROBE_LIFETIME, 1, Commons.Rules.StationType.Normal);
			}

			// The largest radius among the fleets is used, truncated to an int.
			int radius = (int)tempStats.GetAttributeWithMaxValue(Attrib.UNIT_SCAN_RADIUS, false);
            double ScanStrength = 0;
			// Each fleet's strength is its count-scaled scan strength plus its bonus; the
			// formation takes the strongest fleet, not the sum.
			if(tempStats.AllStats.Any()) // Needs one or more fleets in the formation
				ScanStrength = tempStats.AllStats.Max(s => s.GetAttributeWithCount(Attrib.UNIT_SCANSTR, overrideSupplyModifier: false) + s.GetAttribute(Attrib.UNIT_BONUS_SCANSTR, false));

            var timeModifier = tempStats.GetModifier(Attrib.UNIT_PROBE_LIFETIME);
			double speed = tempStats.Speed;
            double signalInterference = tempStats.GetMoverSignalInterference(MovementType.Scan);
			// The modified value is read as minutes, so 90 becomes a probe lasting 1.5 hours.
			double duration = timeModifier.GetModified(probeLifetime);
			TimeSpan durationTime = TimeSpan.FromMinutes(duration);

			// The starting hex is formation.Position; the position argument is used only to find
			// the station.
			return new Scan(formation, formation.Position, destination, durationTime, radius, ScanStrength, speed, signalInterference);
        }

        #endregion
	}
}
