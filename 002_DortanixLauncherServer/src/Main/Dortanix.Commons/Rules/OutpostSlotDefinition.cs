/*
 * Describes an outpost slot by slot type, accepted roles, tier and station, with a requirement
 * collection that gates its unlock.
 */
using Newtonsoft.Json;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures.Buildings;

namespace Dortanix.Commons.Rules
{
    public class OutpostSlotDefinition
    {
        public int Id { get; set; }
        public BuildingSlotType SlotType { get; set; }
        public BuildingRole[] TypeAffinity { get; set; } 
        public int Tier { get; set; }
        public StationType StationType { get; set; }
        
        public RequirementCollection Required { get; set; }
        
        public OutpostSlotDefinition()
        {
            Required = new RequirementCollection(BuildingRequirementsCondition.None);
        }
        
        /// <summary>
        /// Unlocking needs the station level at or above Tier and Required fulfilled for the
        /// handler; the constructor gives a new slot a Required with a None condition.
        /// </summary>
        public virtual bool IsUnlocked(AStation station, BuildingHandler buildingHandler) => station.Level >= Tier && Required.IsFulfilled(buildingHandler);
    }
}
