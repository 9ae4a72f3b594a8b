/*
 * Per-attacker settings for a combat: origin hex, station name, loot and stealth flags, a bias
 * weight, signal interference and a map of attribute values.
 */
using MessagePack;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings
{
    [MessagePackObject]
    public class AttackerDetails
    {
        [Key(0)]
        public Dictionary<Attrib, double> Stats { get; set; }
        [Key(1)]
        public HexIndex Origin { get; set; }
        [Key(2)]
        public string StationName { get; set; }
        [Key(3)]
        public bool LootsResources { get; set; }
        [Key(4)]
        public int ProductionBuildingBiasWeight { get; set; }
        [Key(5)]
        public double SignalInterference { get; set; }
        [Key(6)]
        public bool IsStealthed { get; set; }

        public AttackerDetails()
        {
        }

        public AttackerDetails(HexIndex origin, string stationName, bool loots,
            int prodBuildingBiasWeight, double signalInterference,
            Dictionary<Attrib, double> stats, bool isStealthed)
        {
            Origin = origin;
            StationName = stationName;
            LootsResources = loots;
            ProductionBuildingBiasWeight = prodBuildingBiasWeight;
            SignalInterference = signalInterference;
            IsStealthed = isStealthed;
            Stats = stats;
        }

        /// <summary>
        /// A missing attribute gives 0; a present value is truncated toward zero, so 2.9 yields 2.
        /// Stats must be set first, because the parameterless constructor leaves it null.
        /// </summary>
        [IgnoreMember]
        public int BomberTargetCount => Stats.TryGetValue(Attrib.EMPIRE_BOMBER_TARGET_COUNT, out var value) ? (int)value : 0;
    }
}
