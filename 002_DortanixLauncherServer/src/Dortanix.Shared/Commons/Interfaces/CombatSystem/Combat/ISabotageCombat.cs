using Dortanix.Attributes;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures;
using Dortanix.Shared.Commons.CombatSystem.Combat.Initialization;
using Dortanix.Shared.Commons.CombatSystem.Combat.Rounds;
using Dortanix.Shared.Commons.CombatSystem.Combat.Startings;

namespace Dortanix.Shared.Commons.CombatSystem.Combat
{
    public interface ISabotageCombat
    {
        ISabotageTarget Target { get; set; }
    }

}
