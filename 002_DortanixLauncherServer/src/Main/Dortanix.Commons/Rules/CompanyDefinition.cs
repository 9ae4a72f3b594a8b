/*
 * Plain data record grouping an id, string id and name with arrays of outpost types, building
 * requirements and effects; no logic acts on them here.
 */
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Commons.Rules
{
    public class CompanyDefinition
    {
        public int Id { get; set; }
        public string StringId { get; set; }
        public string Name { get; set; }
        
        public OutpostType[] RequiredOutposts { get; set; }
        public BuildingRequirement[] RequiredBuildings { get; set; }
        public Effect[] Effects { get; set; }
    }
}
