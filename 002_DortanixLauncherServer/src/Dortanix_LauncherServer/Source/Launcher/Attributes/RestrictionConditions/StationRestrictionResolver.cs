/*
 * Adapts a station to the building, outpost, trait and level solver interfaces. Level is fixed at
 * construction and defaults to the station's current level, so restrictions can be tested against
 * a level the station does not have yet. The other queries read the station at call time.
 */
using System.Linq;
using Dortanix.Attributes.Cards;
using Dortanix.Commons;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Attributes.RestrictionsConditions {

	public class StationRestrictionResolver : IBuildingRestrictionSolver, IOutpostRestrictionSolver, ITraitRestrictionSolver, ILevelRestrictionResolver {

		public AStation Station { get; set; }
		public int Level { get; }

		public StationRestrictionResolver(AStation station) : this(station, station.Level){ }
		public StationRestrictionResolver(AStation station, int level){
			Station = station;
			Level = level;
		}


		public Outpost GetOutpost(OutpostType type) {
			// Returns the first outpost of the type or null, which RequiredOutpost treats as
			// failure.
			return Station.Outposts.FirstOrDefault(o => o.OPType == type);
		}

		public bool HasBuildingAtLevel(int type, int level) {
			// Reads buildings through a temporary handler from _StationEffectHelper; a building
			// qualifies at or above the given level.
			return _StationEffectHelper.GetTempBuildingHandler(Station).GetBuildings().Any(b => b.TypeId == type && b.Level >= level);
		}

		public bool HasTrait(string trait) {
			return Station.Cards.AllCards.SelectMany(c => c.Traits).Any(t => t.Equals(trait));
		}
	}
}
