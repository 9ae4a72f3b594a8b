/*
 * Splits tactic containers by side, and ITacticalCombat joins both, so code that needs only one
 * side can ask for less.
 */
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Phased
{
    public interface ITacticalCombat : ITacticalAttackerCombat, ITacticalDefenderCombat
    {
    }
    public interface ITacticalAttackerCombat
    {
        TacticContainer AttackerTactics { get; }
    }
    public interface ITacticalDefenderCombat
    {
        TacticContainer DefenderTactics { get; }
    }
}
