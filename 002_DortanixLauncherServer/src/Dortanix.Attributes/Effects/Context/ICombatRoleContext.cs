/*
 * A context that reports the combat role involved as a CombatRole.
 */
using Dortanix.Shared.Commons.CombatSystem;

namespace Dortanix.Attributes.Effects.Context
{
    public interface ICombatRoleContext : IContext
    {
        CombatRole CombatRole { get; }
    }
}
