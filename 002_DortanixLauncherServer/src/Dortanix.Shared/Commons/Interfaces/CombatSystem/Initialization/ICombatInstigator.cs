/*
 * Carries what starts a combat: the empire id, combat type, tactics, signal interference, origin
 * and target hex positions, and the list of combat units taking part.
 */
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.CombatSystem.Tactics;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.CombatSystem.Initialization
{
    public interface ICombatInstigator
    {
        int EmpireId { get; }
        double SignalInterference { get; }
        CombatType CombatType { get; }
        TacticContainer Tactics { get; }
        HexIndex OriginLocation { get; }
        HexIndex TargetLocation { get; }
        List<ACombatUnit> CombatUnits { get; }
    }
}
