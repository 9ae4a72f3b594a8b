/*
 * Exposes the attacker and defender forces of a standard combat, both read-only.
 */
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;

namespace Dortanix.Shared.Commons.CombatSystem.Combat
{
    public interface IStandardCombat
    {
        Attackers Attackers { get; }
        Defenders Defenders { get; }
    }

}
