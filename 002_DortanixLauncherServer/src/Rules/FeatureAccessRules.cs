/*
 * Decides whether an empire may use features and movement types. Initialize builds lookup tables
 * keyed by feature id and movement type; feature checks compare the empire's policy profile
 * against them, while movement checks list the buildings a station needs, which
 * _FeatureUnlockHelper tests through the station's building handler. The outpost, unit, movement
 * and building overloads of HasUnlocked, and HasPolicy, return true for every input.
 */
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Commons.Events;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Managers;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{
    public class FeatureAccessRules 
    {

        private static FeatureAccessRules _current;
        public static FeatureAccessRules Current { get { return _current; } }
        public Dictionary<FeatureIdentifier, FeatureDefinition> FeatureDefinitions { get; set; }
        public Dictionary<MovementType, OperationAccessDefiniton> OperationAccessDefinitions { get; set; }
        /// <summary>
        /// ToDictionary throws ArgumentException if two definitions share a feature id or movement
        /// type; calling again replaces both tables.
        /// </summary>
        public static void Initialize(FeatureAccessDefinitions definitions)
        {
            _current = new FeatureAccessRules
            {
                FeatureDefinitions = definitions.Features.ToDictionary(f => f.FeatureId, f => f),
                OperationAccessDefinitions = definitions.Operations.ToDictionary(f => f.MovementType, f=> f)
            };
        }

        /// <summary>
        /// Iterator: runs only when enumerated, and yields nothing for a movement type with no
        /// definition.
        /// </summary>
        public static IEnumerable<BuildingRequirement> GetBuildingRequirementsForMovement(MovementType movementType)
        {
            if (Current.OperationAccessDefinitions.ContainsKey(movementType))
            {
                foreach (var requiredBuilding in Current.OperationAccessDefinitions[movementType].RequiredBuildings)
                    yield return requiredBuilding;
            }
        }

        public static bool HasUnlocked(int empireId, OutpostType outpost) 
        {
            return true;
        }
        public static bool HasUnlocked(int empireId, UnitType unit) 
        {
            return true;
        }
        public static bool HasUnlocked(int empireId, MovementType movement) 
        {
            return true;
        }
        public static bool HasUnlocked(int empireId, BuildingType building) 
        {
            return true;
        }
        /// <summary>
        /// Unlocked if any required policy sits in a slot or the faction is listed, and for any
        /// feature without a definition. Example: RequiredPolicy [3, 7] with slots holding 7 and 12
        /// unlocks; an empty list counts as unmet, so a definition with both lists empty locks the
        /// feature.
        /// </summary>
        public static bool HasUnlocked(int empireId, FeatureIdentifier feature) 
        {
            bool hasUnlockedPolicy = true;
            bool hasUnlockedFaction = true;
            // Get all the policies of the empire
            PolicyProfile profile = PolicyManager.GetProfile(empireId);

            if (Current.FeatureDefinitions.TryGetValue(feature, out var f))
            {
                var policiesInUse = profile.Slots.Select(x => (int)x.PolicyId);
                if (f.RequiredPolicy.All(x => !policiesInUse.Contains(x)))
                    hasUnlockedPolicy = false;

                if (f.RequiredFaction.All(x => x != (int)profile.Faction))
                    hasUnlockedFaction = false;
            }
            return hasUnlockedFaction || hasUnlockedPolicy;
        }

        public static bool HasPolicy(int empireId, int policyId) 
        {
            return true;
        }
    }
    public class FeatureAccessDefinitions
    {
        public List<FeatureDefinition> Features { get; set; }
        public List<OperationAccessDefiniton> Operations{ get; set; }
    }


    public class FeatureDefinition
    {
        public FeatureIdentifier FeatureId { get; set; }
        public int[] RequiredPolicy { get; set; }
        public int[] RequiredFaction { get; set; }
    }

    public class OperationAccessDefiniton
    {
        public MovementType MovementType { get; set; }
        public int[] RequiredPolicies { get; set; }
        public BuildingRequirement[] RequiredBuildings { get; set; }
    }

    public static class _FeatureUnlockHelper
    {
        /// <summary>
        /// A movement with no building requirements passes, since All is true for an empty
        /// sequence.
        /// </summary>
        public static bool HasUnlocked(this AStation station, MovementType movement)
        {
            return
                FeatureAccessRules.GetBuildingRequirementsForMovement(movement).All(b =>
                station.GetTempBuildingHandler().MeetsRequirements(b));
        }
    }
}
