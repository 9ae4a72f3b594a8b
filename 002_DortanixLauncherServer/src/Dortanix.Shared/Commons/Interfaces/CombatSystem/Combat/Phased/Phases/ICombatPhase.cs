/*
 * A combat phase with a modifier and a range type. Union keys 0, 1 and 2 serialize the Raid,
 * Assault and Sabotage phases.
 */
using MessagePack;
using System;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases
{
    [Union(0, typeof(RaidPhase))]
    [Union(1, typeof(AssaultPhase))]
    [Union(2, typeof(SabotagePhase))]
    public interface ICombatPhase
    {
        double PhaseModifier { get; set; }
        CombatPhaseType Type { get; set; }
    }
}
