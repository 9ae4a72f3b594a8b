/*
 * Holds one unit type's configuration: identity, whether it can be produced, stat values by
 * attribute, and per-station-type building and outpost prerequisites, plus required card ids and
 * infrastructure points. The constructor creates every collection empty so callers can add entries
 * without null checks.
 */
using Dortanix.Attributes;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Entities.Outposts;
using System.Collections.Generic;

namespace Dortanix.Commons.Rules
{
	public class UnitDefinition
	{
		public UnitType Type { get; set; }

		public string Name { get; set; }

		public string StringId { get; set; }

		public int ImageId { get; set; }

		public bool Producible { get; set; }

		public Dictionary<Attrib, double> Stats { get; set; }

		public Dictionary<StationType, List<BuildingRequirement>> BuildingRequirements { get; set; }

		public Dictionary<StationType, List<OutpostType>> OutpostRequirements { get; set; }

		public List<int> RequiredCards { get; set; }

		public int RequiredInfrastructurePoints { get; set; }

		public UnitDefinition()
		{
			Stats = new Dictionary<Attrib, double>();
			BuildingRequirements = new Dictionary<StationType, List<BuildingRequirement>>();
			OutpostRequirements = new Dictionary<StationType, List<OutpostType>>();

			RequiredCards = new List<int>();
		}

		public double this[Attrib attribute]
		{
			get
			{
				// Attributes absent from Stats fall back to XAttrib.Default, so a definition only
				// needs to list the stats that differ from the defaults.
				return Stats.TryGetValue(attribute, out var value) ? value : XAttrib.Default(attribute);
			}
		}
	}
}
