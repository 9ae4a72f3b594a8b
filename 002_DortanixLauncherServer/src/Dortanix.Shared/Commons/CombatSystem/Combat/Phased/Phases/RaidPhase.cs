/*
 * Runs one raid round: unseeded setup, suppression, then damage involving the station, with no
 * bomber stage. PhaseModifier scales both sides, and superior tactics multiply a side's damage
 * modifier by its FirepowerBoost.
 */
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.Stages;
using Dortanix.Shared.Commons.CombatSystem.Combat.Stages;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases;

[MessagePackObject]
public class RaidPhase : ICombatPhase
{
    public RaidPhase()
    {
    }

    public RaidPhase(CombatPhaseType phaseType, double phaseModifier)
    {
        Type = phaseType;
        PhaseModifier = phaseModifier;
    }

    [Key(0)]
    public double PhaseModifier { get; set; }

    [Key(1)]
    public CombatPhaseType Type { get; set; }

    /// <summary>
    /// The parameter order differs from AssaultPhase.Process: the attacker's tactics come right
    /// after the attackers.
    /// </summary>
    public void Process(CombatStation defenderStation, Attackers attacker, TacticContainer attTactics,
        Defenders defender,
        TacticContainer defTactics)
    {
        ProcessSetupStage(attacker, defender);
        ProcessSuppressionStage(attacker, defender);
        ProcessDamageStage(defenderStation,attacker, attTactics, defender, defTactics);
    }

    public void ProcessSetupStage(Attackers attacker, Defenders defender)
    {
        // Uses SetupStage, which takes neither the station nor a seed, unlike the assault setup.
        SetupStage stage = new SetupStage();
        stage.Process(attacker, defender);
    }

    public void ProcessSuppressionStage(Attackers attacker, Defenders defender)
    {
        SuppressionStage stage = new SuppressionStage();
        // Suppression uses the plain PhaseModifier for both sides.
        stage.Process(attacker, PhaseModifier, defender, PhaseModifier);
    }

    public void ProcessDamageStage(CombatStation defenderStation, Attackers attacker, TacticContainer attTactics,
        Defenders defender,
        TacticContainer defTactics)
    {
        DamageStage ds = new DamageStage();

        // For example, PhaseModifier 1.0 with a superior FirepowerBoost of 1.5 gives 1.5, and a
        // side without superior tactics stays at 1.0.
        double attackerMods = PhaseModifier * (attTactics.IsSuperior ? attTactics.FirepowerBoost : 1.0f);
        double defenderMods = PhaseModifier * (defTactics.IsSuperior ? defTactics.FirepowerBoost : 1.0f);

        ds.Process(defenderStation, attacker, attackerMods, defender, defenderMods);
    }
}
