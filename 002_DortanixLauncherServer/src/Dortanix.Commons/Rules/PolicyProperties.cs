/*
 * Merges sovereign-space and deadzone policies into one lookup keyed by id, in Initialize; GetById
 * returns null for an id in neither list.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities.Policies;

namespace Dortanix.Commons.Rules
{
    public class PolicyProperties
    {
        public static IReadOnlyDictionary<PolicyId, Policy> PolicyById { get; set; }

        public static void Initialize(PolicyDefinitionSet policies)
        {
            // Both lists share one key space, so an Id that appears twice, in one list or across
            // both, makes ToDictionary throw ArgumentException.
            PolicyById = policies.SovereignSpacePolicies
                .Concat(policies.DeadzonePolicies)
                .ToDictionary(x => x.Id, x => x);
        }

        public static Policy GetById(PolicyId id)
        {
            if (PolicyById.TryGetValue(id, out var policy))
            {
                return policy;
            }

            return null;
        }
    }

    public class PolicyDefinitionSet
    {
        public Policy[] SovereignSpacePolicies;
        public Policy[] DeadzonePolicies;
    }
}
