/*
 * Counts an empire's organizations whose definition's TierAffinity contains the tier, on any path.
 * It recounts across all stations when an upgraded organization has that tier, and passes the
 * absolute count to SetProgress.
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
    public class HaveOrganizationsOfTier : ASingleTrigger<BuildingUpgraded>
    {
        [Key(4)]
        public int Tier { get; set; }

        public HaveOrganizationsOfTier() { }
        public HaveOrganizationsOfTier(HaveOrganizationsOfTier other) : base(other)
        {
            Tier = other.Tier;
        }

        public override AGenericTrigger GetCopy()
        {
            return new HaveOrganizationsOfTier(this);
        }

        protected sealed override bool Trigger(BuildingUpgraded action)
        {
            // Non-organization upgrades return false before any lookup.
            if (action.Building.Role != BuildingRole.Organization) return false;
            // Tier is matched as Tier minus one, so Tier 2 looks for 1 in TierAffinity.
            var tier = Tier - 1;
            if (action.Building.Type.TierAffinity.Contains(tier))
            {
                var empire = EmpireManager.Get(action.EmpireId);
                // Buildings lacking a BuildingTypeId are skipped before their definition is read.
                // Organizations of any path count, so three matching organizations on different
                // stations give SetProgress 3.
                var building = empire.Stations.SelectMany(x => x.Buildings)
                    .Where(x => x.Value.BuildingTypeId is { } && BuildingRules.GetDefinition(x.Value.BuildingTypeId.Value).Role == BuildingRole.Organization).Where(
                        b => BuildingRules.GetDefinition(b.Value.BuildingTypeId.Value).TierAffinity
                            .Contains(tier));
                int count = building.Count();
                return SetProgress(count);
            }

            return false;
        }

        public override string ToString()
        {
            return $"Have {Needed} Tier {Tier} {"organization".Inflect(Needed)}.";
        }
    }
}
