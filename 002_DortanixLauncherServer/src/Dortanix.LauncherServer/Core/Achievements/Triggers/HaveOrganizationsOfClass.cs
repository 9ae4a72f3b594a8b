/*
 * Counts an empire's organization buildings whose definition's PathDependency.Path equals Type,
 * recounting from scratch when a matching organization is upgraded. The count spans every station
 * of the empire and is handed to SetProgress as an absolute value.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using System.Linq;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class HaveOrganizationsOfClass : ASingleTrigger<BuildingUpgraded>
    {
        /// <summary>
        /// Key 4 is Type's stored MessagePack position; renumbering it breaks reading existing
        /// data.
        /// </summary>
        [Key(4)]
        public BuildingRole Type { get; set; }

        public HaveOrganizationsOfClass() { }
        public HaveOrganizationsOfClass(HaveOrganizationsOfClass other) : base(other)
        {
            Type = other.Type;
        }

        public override AGenericTrigger GetCopy()
        {
            return new HaveOrganizationsOfClass(this);
        }


        protected sealed override bool Trigger(BuildingUpgraded action)
        {
            // Upgrades of non-organizations, or of organizations on another path, return false
            // before any empire lookup.
            if (action.Building.Role != BuildingRole.Organization) return false;
            if (action.Building.Type.PathDependency?.Path == Type)
            {
                var empire = EmpireManager.Get(action.EmpireId);
                // Buildings without a BuildingTypeId are dropped first. With matching
                // organizations split 2 and 1 across two stations, SetProgress receives 3.
                var building = empire.Stations.SelectMany(x => x.Buildings)
                    .Where(x => x.Value.BuildingTypeId is { } && BuildingRules.GetDefinition(x.Value.BuildingTypeId.Value).Role == BuildingRole.Organization).Where(
                        b => BuildingRules.GetDefinition(b.Value.BuildingTypeId.Value)?.PathDependency?.Path ==
                             Type);
                int count = building.Count();
                return SetProgress(count);
            }

            return false;
        }

        public override string ToString()
        {
            return $"Have {Needed} {Type} {"organization".Inflect(Needed)}.";
        }
    }
}
