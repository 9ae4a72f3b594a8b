/*
 * Passes only when the resolved combat role is Defender. It looks at the context directly, then
 * through a combat-role provider, then through sub-contexts, and fails otherwise.
 */
using MessagePack;
using Dortanix.Attributes.Effects.Context;

namespace Dortanix.Attributes.RestrictionsConditions
{
    [MessagePackObject]
    public class DefenderCondition : ICondition
    {
        public bool IsValid(IContext context)
        {
            if (context is Attributes.Effects.Context.ICombatRoleContext combatRole)
                return combatRole.CombatRole == Shared.Commons.CombatSystem.CombatRole.Defender;

            if (context is IContextProvider<Attributes.Effects.Context.ICombatRoleContext> provider)
                return IsValid(provider.GetContext());

            if (context is ISubContext sub)
                return IsValid(sub.Context);

            return false;
        }
    }
}
