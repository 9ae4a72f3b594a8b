/*
 * Indexes faction definitions by FactionId once, in Initialize, and serves lookups that return
 * null for unknown ids.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities.Policies;

namespace Dortanix.Commons.Rules
{
    public class PolicyFactionDefinitions
    {
        public static IReadOnlyDictionary<FactionId, PolicyFactionDefinition> FactionById { get; set; }

        public static void Initialize(PolicyFactionDefinition[] factions)
        {
            // ToDictionary throws ArgumentException if two definitions share a FactionId.
            FactionById = factions.ToDictionary(x => x.FactionId, x => x);
        }

        public static PolicyFactionDefinition GetById(FactionId id)
        {
            // Before Initialize the dictionary is null, and this call throws
            // NullReferenceException.
            if (FactionById.TryGetValue(id, out var faction))
            {
                return faction;
            }

            return null;
        }
    }
}
