/*
 * Base shape for the fleet movement requests listed in its Union attributes, serialized with
 * MessagePack. The twelve Union tags, 0 to 11, let a receiver that reads the abstract type rebuild
 * the right concrete subtype, so these numbers are part of the wire format and must not be
 * renumbered. Every movement shares the target hex, the fleet ids and an optional arrival time at
 * keys 0 to 2.
 */
using System;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// <para>Send a movement that goes from origin of fleets to <see cref="TargetLocation"/> that matches the <see cref="FleetType"/>.</para>
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(SendUpgradeOutpostBindingModel))]
    [Union(1, typeof(SendAttackBindingModel))]
    [Union(2, typeof(SendBoostOutpostBindingModel))]
    [Union(3, typeof(SendBuildOutpostBindingModel))]
    [Union(4, typeof(SendBuildStationBindingModel))]
    [Union(5, typeof(SendCompleteGameEventBindingModel))]
    [Union(6, typeof(SendDeploymentBindingModel))]
    [Union(7, typeof(SendFreightBindingModel))]
    [Union(8, typeof(SendRaidBindingModel))]
    [Union(9, typeof(SendSabotageBindingModel))]
    [Union(10, typeof(SendSabotageStationBindingModel))]
    [Union(11, typeof(SendScanBindingModel))]
    public abstract class ASendMovementBindingModel : IGameAction
    {
        [Key(0)]
        public HexIndex TargetLocation { get; set; }

        [Key(1)]
        public int[] FleetIds { get; set; }

        [Key(2)]
        public DateTime? TimeOfArrival { get; set; }
    }
}
