/*
 * Adapts a Fleet to the ship-type, trait and level solver interfaces so restrictions can query it,
 * reading every answer from the wrapped Fleet at call time.
 */
using System.Linq;
using Dortanix.Attributes.Cards;
using Dortanix.Commons;
using Dortanix.Shared.Commons.Attributes;

namespace Dortanix.Attributes.RestrictionsConditions {

	public class FleetRestrictionResolver : IShipTypeRestrictionSolver, ITraitRestrictionSolver, ILevelRestrictionResolver {

		public Fleet Fleet { get; set; }
		public int Level => Fleet.Level;


		public FleetRestrictionResolver(Fleet fleet){
			Fleet = fleet;
		}

		public UnitType GetUnitType() {
			return Fleet.Type;
		}

		public bool HasTrait(string trait) {
			// True if any trait on any of the fleet's cards equals the given value; a fleet with
			// no cards or no traits yields false.
			return Fleet.Cards.AllCards.SelectMany(c => c.Traits).Any(t => t.Equals(trait));
		}

	}
}
