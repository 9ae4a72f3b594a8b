/*
 * Runs one sabotage round against an ISabotageTarget: setup, ordinary damage, then a sabotage
 * damage stage, with no suppression stage. Both damage stages use the same per-side modifier,
 * which is PhaseModifier times FirepowerBoost for a side whose tactics are superior and
 * PhaseModifier alone otherwise.
 */
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures;
using Dortanix.Shared.Commons.CombatSystem.Combat.Stages;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases;

[MessagePackObject]
public class SabotagePhase : ICombatPhase
{
    public SabotagePhase()
    {
    }

    public SabotagePhase(CombatPhaseType phaseType, double phaseModifier)
    {
        Type = phaseType;
        PhaseModifier = phaseModifier;
    }

    [Key(0)] 
    public double PhaseModifier { get; set; }

    [Key(1)]
    public CombatPhaseType Type { get; set; }
    
    public void Process(ISabotageTarget target, Attackers attackers, TacticContainer attackerTactics, Defenders defenders, TacticContainer defenderTactics)
    {
        // The sabotage stage runs after the regular damage stage, so it sees the state that stage
        // leaves.
        ProcessSetupStage(attackers, defenders);
        ProcessDamageStage(target, attackers, attackerTactics, defenders, defenderTactics);
        ProcessSabotageStage(target, attackers, attackerTactics, defenders, defenderTactics);
    }

    public void ProcessSetupStage(Attackers attackers, Defenders defenders)
    {
        SetupStage stage = new SetupStage();
        stage.Process(attackers, defenders);
    }

    public void ProcessDamageStage(ISabotageTarget target, Attackers attackers, TacticContainer attackerTactics,
        Defenders defenders, TacticContainer defenderTactics)
    {
        DamageStage ds = new DamageStage();
        // For example, PhaseModifier 0.5 and an attacker with superior tactics and boost 2 give
        // 1.0 for the attackers and 0.5 for defenders without superior tactics.
        double attackerMods = PhaseModifier * (attackerTactics.IsSuperior ? attackerTactics.FirepowerBoost : 1.0f);
        double defenderMods = PhaseModifier * (defenderTactics.IsSuperior ? defenderTactics.FirepowerBoost : 1.0f);
        // The sabotage target is passed where the other phases pass a station.
        ds.Process(target, attackers, attackerMods, defenders, defenderMods);
    }

    public void ProcessSabotageStage(ISabotageTarget target, Attackers attackers, TacticContainer attackerTactics,
        Defenders defenders, TacticContainer defenderTactics)
    {
        SabotageDamageStage ds = new SabotageDamageStage();
        // This repeats the formula from the damage stage, so changing one without the other gives
        // the two stages different modifiers.
        double attackerMods = PhaseModifier * (attackerTactics.IsSuperior ? attackerTactics.FirepowerBoost : 1.0f);
        double defenderMods = PhaseModifier * (defenderTactics.IsSuperior ? defenderTactics.FirepowerBoost : 1.0f);
        ds.Process(target, attackers, attackerMods, defenders, defenderMods);
    }
}
