/*
 * Builds the shared SuperStructureRules.Current from its definitions. BaseStats is assigned as the
 * same dictionary reference. Each building type is converted with ExtractDefinition and keyed by
 * its Id, so a duplicate Id makes ToDictionary throw.
 */
using Dortanix.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{
	public class SuperStructureRules
	{
		public static SuperStructureRules Current { get; private set; }

		public Dictionary<Attrib, double> BaseStats { get; set; }

		public Dictionary<int, BuildingDefinition> Definitions { get; set; }

		public static void Initialize(SuperStructureRuleDefinitions rules)
		{
			Current = new SuperStructureRules
			{
				BaseStats = rules.BaseStats,
				Definitions = rules.BuildingTypes.ToDictionary(d => d.Id, d => d.ExtractDefinition())
			};
		}
	}

	public class SuperStructureRuleDefinitions
	{
		public Dictionary<Attrib, double> BaseStats { get; set; }

		public List<BuildingTypeDefinition> BuildingTypes { get; set; }
	}
}
