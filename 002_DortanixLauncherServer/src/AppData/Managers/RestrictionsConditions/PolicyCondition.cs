/*
 * PolicyCondition checks whether the owning empire in the context has policy PolicyId, or lacks it
 * when IsLackAbilityCheck is set. It finds the owner context directly, through a provider, or
 * through sub-contexts.
 */
using MessagePack;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Commons.Rules;
using Dortanix.Entities;
using Dortanix.Entities.Empires;

namespace Dortanix.Attributes.RestrictionsConditions
{
    [MessagePackObject]
    public class PolicyCondition : ICondition
    {
        [Key(0)]
        public int PolicyId { get; set; }
        
        [Key(1)]
        public bool IsLackAbilityCheck { get; set; }

        public bool IsValid(IContext context)
        {
            if (context is Attributes.Effects.Context.IOwnerContext empireContext)
            {
                AEmpire empire = empireContext.Empire;
                // A context without an empire fails, even for a lack check.
                if (empire == null)
                    return false;

                var hasPolicy = FeatureAccessRules.HasPolicy(empireContext.Empire.Id, this.PolicyId);

                // For example, an empire without the policy passes when IsLackAbilityCheck is true
                // and fails when it is false.
                return IsLackAbilityCheck ? !hasPolicy : hasPolicy;
            }

            if (context is IContextProvider<Attributes.Effects.Context.IOwnerContext> provider)
            {
                return IsValid(provider.GetContext());
            }

            if (context is ISubContext sub)
            {
                return IsValid(sub.Context);
            }

            return false;
        }
    }
}
