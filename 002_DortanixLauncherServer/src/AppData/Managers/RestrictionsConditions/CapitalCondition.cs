/*
 * CapitalCondition passes when the context's capital flag equals Condition, unwrapping
 * sub-contexts to find it. It has no IContextProvider branch, so a provider alone fails it.
 */
using MessagePack;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects.Context;

namespace Dortanix.Attributes.RestrictionsConditions
{
    [MessagePackObject]
    public class CapitalCondition : ICondition
    {
        [Key(0)]
        public bool Condition { get; set; }

        public bool IsValid(IContext context)
        {
            if (context is Attributes.Effects.Context.ICapitalContext capital)
                return capital.IsCapital == this.Condition;

            if (context is ISubContext sub)
            {
                return IsValid(sub.Context);
            }
            return false;
        }

        public override string ToString()
        {
            return "CapitalCondition: " + Condition;
        }
    }
}
