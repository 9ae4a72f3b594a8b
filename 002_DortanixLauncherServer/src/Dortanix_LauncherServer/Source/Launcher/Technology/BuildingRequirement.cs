/*
 * Station requirements that each take a BuildingHandler and compare one stored threshold or flag
 * with what it reports. Some values come directly from the handler (building levels, operational
 * state, capital flag), others through its Stats, which supplies the station's level, outposts and
 * cards plus its attributes. Every comparison is an inclusive minimum except the capital check,
 * which needs an exact match.
 */
using System.Linq;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Commons.Rules;

namespace Dortanix.Attributes.RestrictionsConditions {

	public class BuildingRequirement : IStationRequirement {

		public NodeRequirementType RequirementType = NodeRequirementType.Building;
		public enum NodeRequirementType {
			Building,
			Module
		}

		public BuildingRequirement() { }

		public int Id { get; set; }
		public int Level { get; set; }

		public bool IsValid(BuildingHandler buildingHandler){
			// Both parts are needed, so a building at a high enough level that is not operational
			// still fails.
			return buildingHandler.GetLevel( Id ) >= Level && buildingHandler.IsOperational( Id );
		}
	}

	public class BuildingPathRequirement : IStationRequirement {

		public BuildingPathRequirement() { }

		public BuildingRole Path { get; set; }
		public int Required { get; set; }


		public bool IsValid(BuildingHandler buildingHandler) {
			// Counts operational buildings whose Role equals Path; with Required 2 and three such
			// buildings, one not operational, the count is 2 and the check passes, while Required
			// 0 always passes.
			return buildingHandler.GetBuildings().Count( b => b.Role == this.Path && buildingHandler.IsOperational( b.TypeId ) ) >= Required;
		}
	}

	public class OutpostRequirement : IStationRequirement {

		public OutpostRequirement() { }

		public Entities.Outposts.OutpostType Type { get; set; }
		public int Required { get; set; }


		public bool IsValid(BuildingHandler buildingHandler) {
			var outposts = buildingHandler.Stats.Station.Outposts;
			// Counts outposts by type only and ignores their level, unlike RequiredOutpost.
			return outposts.Count( o => o.OPType == this.Type ) >= Required;
		}
	}

	public class StationLevelRequirement : IStationRequirement {

		public StationLevelRequirement() { }

		public int Required { get; set; }


		public bool IsValid(BuildingHandler buildingHandler) {
			var station = buildingHandler.Stats.Station;
			return station.Level >= Required;
		}
	}

	public class CardRequirement : IStationRequirement {

		public CardRequirement() { }

		public int Id { get; set; }


		public bool IsValid(BuildingHandler buildingHandler) {
			return buildingHandler.Stats.Station.Cards.HasCard( Id );
		}
	}

	public class AttributeRequirement : IStationRequirement {

		public AttributeRequirement() { }

		public Attrib Attribute { get; set; }
		public double Value { get; set; }


		public bool IsValid(BuildingHandler buildingHandler) {
			return buildingHandler.Stats.GetAttribute( this.Attribute ) >= this.Value;
		}
	}

	public class CapitalRequirement : IStationRequirement {

		public CapitalRequirement() { }

		public bool IsCapital { get; set; }

		public bool IsValid(BuildingHandler buildingHandler) {
			// Exact match, so IsCapital false requires a station that is not a capital.
			return buildingHandler.IsCapital == this.IsCapital;
		}

	}
}
