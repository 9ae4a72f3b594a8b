/*
 * Extends the default combat with a defending station. After an attacker victory it decides looted
 * resources, cached loot and conquest points, and it reports a captured station as its own
 * outcome. Subclasses supply the resources that can be looted. Reset clears both the base combat
 * and the station, and ComputeCombatOutcome checks for capture before deferring to the base.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;
using Dortanix.Shared.Commons.CombatSystem.Tactics;

namespace Dortanix.Shared.Commons.CombatSystem.Combat.Phased;

[MessagePackObject]
[Union(0, typeof(AssaultCombat))]
[Union(1, typeof(RaidCombat))]
public abstract class ADefaultStationCombat : ADefaultCombat, IStationCombat
{
    protected abstract DynamicResource GetLootableResources();

    [Key(9)]
    public CombatStation DefenderStation { get; set; } = null!;

    protected ADefaultStationCombat()
    {
    }

    protected ADefaultStationCombat(List<ICombatPhase> phases, CombatStation station,
        Attackers attackingForce, Defenders defendingForce) :
        base(phases, attackingForce, defendingForce)
    {
        DefenderStation = station;
    }

    public virtual void UpdateLootedCache()
    {
        // Cached loot is awarded only when the attackers won and the defenders had at least one
        // unit, all of them destroyed. The Count check is needed because All returns true on an
        // empty list.
        if (DefenderStation != null && CombatOutcome == CombatOutcomeType.AttackerVictory &&
            Defenders.AllUnits.Count > 0 && Defenders.AllUnits.All(u => u.IsDestroyed))
        {
            CacheLooted = DefenderStation.CacheLoot;
        }
    }

    public virtual void UpdateConquestPointsAwarded()
    {
        // Uses the same condition as the cached loot, so conquest points and cached loot are
        // awarded together or not at all.
        if (DefenderStation != null && CombatOutcome == CombatOutcomeType.AttackerVictory &&
            Defenders.AllUnits.Count > 0 && Defenders.AllUnits.All(u => u.IsDestroyed))
        {
            ConquestPointsAwarded = DefenderStation.ConquestPoints;
        }
    }

    public virtual void UpdateLootedResources()
    {
        if (DefenderStation == null) return;
        // A station with a positive STAT_INC_RAID_NULLIFIED yields no resources.
        if (DefenderStation.GetAttribute(Attrib.STAT_INC_RAID_NULLIFIED) > 0) return;
        // The cargo capacity of all attacking units, read with the flag false, caps how much
        // GetForCargoCapacity may take. A total of zero or less skips looting.
        double cargoToLoot = Attackers.AllUnits.Sum(x => x.GetAttributeWithShipCount(Attrib.UNIT_CARGO, false));
        if (cargoToLoot <= 0) return;
        DynamicResource resources = GetLootableResources();
        ResourcesLooted = resources.GetForCargoCapacity(cargoToLoot);
    }

    public override void Reset()
    {
        base.Reset();
        // Expects DefenderStation to be set, because the null-forgiving operator does not guard
        // the call.
        DefenderStation!.Reset();
    }

    public override CombatOutcomeType ComputeCombatOutcome()
    {
        // Capture is checked first, so StationCaptured takes precedence over whatever the base
        // would compute.
        if (DefenderStation.IsCaptured)
        {
            CombatOutcomeType outcome = CombatOutcomeType.StationCaptured;
            CombatOutcome = outcome;
            return outcome;
        }

        return base.ComputeCombatOutcome();
    }
}
