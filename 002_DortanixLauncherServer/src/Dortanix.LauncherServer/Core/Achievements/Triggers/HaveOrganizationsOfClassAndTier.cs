/*
 * Counts an empire's organizations whose definition's PathDependency.Path equals Type and whose
 * TierAffinity contains the tier, handing the absolute count to SetProgress. It recounts only when
 * the upgraded building itself matches both conditions.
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
    public class HaveOrganizationsOfClassAndTier : ASingleTrigger<BuildingUpgraded>
    {
        /// <summary>
        /// Keys 4 and 5 are the stored MessagePack positions of Type and Tier; renumbering them
        /// breaks reading existing data.
        /// </summary>
        [Key(4)]
        public BuildingRole Type { get; set; }
        [Key(5)]
        public int Tier { get; set; }

        public HaveOrganizationsOfClassAndTier() { }
        public HaveOrganizationsOfClassAndTier(HaveOrganizationsOfClassAndTier other) : base(other)
        {
            Type = other.Type;
            Tier = other.Tier;
        }

        public override AGenericTrigger GetCopy()
        {
            return new HaveOrganizationsOfClassAndTier(this);
        }

        protected sealed override bool Trigger(BuildingUpgraded action)
        {
            if (action.Building.Role != BuildingRole.Organization) return false;
            // The Tier shown in ToString is matched as Tier minus one, so Tier 3 looks for 2 in
            // TierAffinity and Tier 1 looks for 0.
            var tier = Tier - 1;
            if (action.Building.Type.PathDependency?.Path == Type && action.Building.Type.TierAffinity.Contains(tier))
            {
                var empire = EmpireManager.Get(action.EmpireId);
                // Every station is scanned, keeping buildings that have a type id and whose
                // definition is an organization on the same path with the same tier affinity.
                var building = empire.Stations.SelectMany(x => x.Buildings)
                    .Where(x => x.Value.BuildingTypeId is { } && BuildingRules.GetDefinition(x.Value.BuildingTypeId.Value).Role == BuildingRole.Organization).Where(
                        b => BuildingRules.GetDefinition(b.Value.BuildingTypeId.Value)?.PathDependency?.Path == Type && BuildingRules.GetDefinition(b.Value.BuildingTypeId.Value)
                            .TierAffinity.Contains(tier));
                int count = building.Count();
                return SetProgress(count);
            }

            return false;
        }

        public override string ToString()
        {
            return $"Have {Needed} Tier {Tier} {Type} {"organization".Inflect(Needed)}.";
        }
    }
}
