/*
 * Describes a policy definition: the slot it fits, the level that unlocks it, two effect types,
 * per-level descriptions and scaling effects. No serialization attributes appear on these types.
 */
using System.Collections.Generic;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.Commons.Entities.Policies
{
    public class Policy
    {
        public PolicyId Id { get; set; }
        public string Name { get; set; }
        public PolicySlot Slot { get; set; }
        public int UnlockedAtLevel { get; set; }
        public PolicyEffectType Effect1Type { get; set; }
        public PolicyEffectType Effect2Type { get; set; }
        public List<PolicyLevel> Levels { get; set; }
        public List<ScalingEffect> Effects { get; set; }
    }

    public class PolicyLevel
    {
        public int Level { get; set; }
        public string Effect1Description { get; set; }
        public string Effect2Description { get; set; }
    }
}
