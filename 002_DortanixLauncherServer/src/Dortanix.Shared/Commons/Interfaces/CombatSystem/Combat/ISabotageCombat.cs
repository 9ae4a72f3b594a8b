/*
 * Gives a sabotage combat a settable target structure to act against.
 */
using Dortanix.Attributes;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures;

namespace Dortanix.Shared.Commons.CombatSystem.Combat
{
    public interface ISabotageCombat
    {
        ISabotageTarget Target { get; set; }
    }

}
