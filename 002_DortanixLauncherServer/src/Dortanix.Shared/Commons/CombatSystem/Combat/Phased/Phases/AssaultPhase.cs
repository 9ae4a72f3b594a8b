/*
 * Runs one assault round against a station in a fixed order: a seeded setup stage, suppression,
 * damage with tactic boosts, then bombing. PhaseModifier scales every stage for both sides. A
 * side's damage modifier is further multiplied by its FirepowerBoost only when its tactics are
 * superior. Seed is drawn once when the phase is built and is serialized with it, so a
 * deserialized phase hands the setup stage the same seed.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.Stages;
using Dortanix.Shared.Commons.CombatSystem.Combat.Stages;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases;

[MessagePackObject]
public class AssaultPhase : ICombatPhase
{
    public AssaultPhase()
    {
    }

    public AssaultPhase(CombatPhaseType phaseType, double phaseModifier)
    {
        Type = phaseType;
        PhaseModifier = phaseModifier;
        // The Guid hash gives a varying int. The parameterless constructor leaves Seed at 0 until
        // it is set.
        Seed = Guid.NewGuid().GetHashCode();
    }

    [Key(0)]
    public double PhaseModifier { get; set; }

    [Key(1)]
    public CombatPhaseType Type { get; set; }

    [Key(2)] 
    public int Seed { get; set; }
    
    public void Process(CombatStation defenderStation, Attackers attacker, Defenders defender,
        TacticContainer attTactics, TacticContainer defTactics)
    {
        ProcessSetupStage(defenderStation, attacker, defender);
        ProcessSuppressionStage(attacker, defender);
        ProcessDamageStage(defenderStation, attacker, attTactics, defender, defTactics);
        ProcessBomberStage(defenderStation, attacker, defender);
    }

    public void ProcessSetupStage(CombatStation defenderStation, Attackers attacker, Defenders defender)
    {
        AssaultSetupStage stage = new AssaultSetupStage();
        stage.Process(defenderStation, attacker, defender, Seed);
    }

    public void ProcessSuppressionStage(Attackers attacker, Defenders defender)
    {
        SuppressionStage stage = new SuppressionStage();
        // Suppression gets the plain PhaseModifier for both sides, with no tactic boost.
        stage.Process(attacker, PhaseModifier, defender, PhaseModifier);
    }

    public void ProcessDamageStage(CombatStation defenderStation, Attackers attacker, TacticContainer attTactics,
        Defenders defender, TacticContainer defTactics)
    {
        // For example, PhaseModifier 0.8 with a superior FirepowerBoost of 1.25 gives 1.0, and a
        // side without superior tactics gets 0.8.
        double attackerMods = PhaseModifier * (attTactics.IsSuperior ? attTactics.FirepowerBoost : 1.0f);
        double defenderMods = PhaseModifier * (defTactics.IsSuperior ? defTactics.FirepowerBoost : 1.0f);

        DamageStage ds = new DamageStage();
        ds.Process(defenderStation, attacker, attackerMods, defender, defenderMods);
    }

    public void ProcessBomberStage(CombatStation defenderStation, Attackers attacker, Defenders defender)
    {
        BomberStage bomberStage = new BomberStage();
        // Bombing also uses the plain PhaseModifier for both sides, without tactic boosts.
        bomberStage.Process(defenderStation, attacker, PhaseModifier, defender, PhaseModifier);
    }
}
