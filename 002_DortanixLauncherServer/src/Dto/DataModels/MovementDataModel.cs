/*
 * Defines the MessagePack wire shape of a movement, which is an abstract model with two concrete
 * forms. The Union attributes write tag 0 for MovementEventDataModel and tag 1 for
 * MovementDepartureDataModel ahead of the payload, and a reader uses that tag to pick the subclass
 * to build. Each property's Key number is its position in the serialized array. Keys 0–2 belong to
 * the ATimedEntityDataModel<int> base, which the unit production event formatter elsewhere writes
 * as Id, TotalDuration and DateCreated. So the keys here start at 3.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using Dortanix.Commons;
using Dortanix.Commons.Entities.Caches;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Entities.Movers;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    /// <summary>
    /// The union tags 0 and 1 are part of the wire format. Renumbering or reusing one makes
    /// existing senders and receivers build the wrong subclass.
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    [Union(0, typeof(MovementEventDataModel))] 
    [Union(1, typeof(MovementDepartureDataModel))]
    public abstract class AMovementDataModel : ATimedEntityDataModel<int>
    {
        /// <summary>
        /// The key numbers are array positions that a reader on the other side expects. Changing,
        /// reusing or skipping one shifts every later field for a peer built against the old
        /// layout.
        /// </summary>
        [Key(3)]
        public int EmpireId { get; set; }

        [Key(4)]
        public bool SimpleMover { get; set; }

        [Key(5)]
        public MovementType Type { get; set; }

        [Key(6)]
        public HexIndex Position { get; set; }

        [Key(7)]
        public HexIndex Destination { get; set; }

        [Key(8)]
        public double SignalInterference { get; set; }

        [Key(9)]
        public bool IsTimeCapped { get; set; }

        [Key(10)]
        public double BaseSpeed { get; set; }

        [Key(11)]
        public double SpeedBonus { get; set; }

        [Key(12)]
        public HashSet<int> FleetIds { get; set; }

        /// <summary>
        /// Keys 13–34 are nullable. When unset they are written as nil, so a reader can tell
        /// "absent" apart from a zero or false value.
        /// </summary>
        [Key(13)]
        public int? NotificationId { get; set; }

        [Key(14)]
        public int? NoFreighters { get; set; }

        [Key(15)]
        public double? CargoSpace { get; set; }

        [Key(16)]
        public Dictionary<int, int> Cards { get; set; }

        [Key(17)]
        public DynamicResource? Resources { get; set; }

        [Key(18)]
        public List<ACache> Caches { get; set; }

        [Key(19)]
        public ICollection<FreightUnit> CargoUnits { get; set; }

        [Key(20)]
        public ICollection<ACombatUnit> CombatUnits { get; set; }

        [Key(21)]
        public ICollection<FleetDataModel> VisibleFleets { get; set; }

        [Key(22)]
        public MovementType? OriginalType { get; set; }

        [Key(23)]
        public OutpostType? OutpostTypeToBuild { get; set; }

        [Key(24)]
        public int? OutpostSlotId { get; set; }

        [Key(25)]
        public Dortanix.OutpostUpgradeType? OutpostUpgradeType { get; set; }

        [Key(26)]
        public StationType? StationTypeToBuild { get; set; }

        [Key(27)]
        public CombatType? CombatType { get; set; }

        [Key(28)]
        public bool? HasReturn { get; set; }

        [Key(29)]
        public BoostOutpostDefinition BoostDefinition { get; set; }

        [Key(30)]
        public int? ScheduledAllianceOperationId { get; set; }

        [Key(31)]
        public int? AllianceId { get; set; }

        [Key(32)]
        public int? EscortModifier { get; set; }

        [Key(33)]
        public double? StrengthMultiplier { get; set; }

        [Key(34)]
        public int? GameDay { get; set; }
    }

    [MessagePackObject(keyAsPropertyName: false)]
    public class MovementEventDataModel : AMovementDataModel
    {}

    /// <summary>
    /// A departure adds keys 35 and 36 after the base's last key, 34. A key below 35 would collide
    /// with an inherited field in the same array.
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    public class MovementDepartureDataModel : AMovementDataModel
    {
        [Key(35)]
        public double MaxTravelTimeInHours { get; set; }

        /// <summary>
        /// ArrivalTime can only be assigned from inside its own assembly. Code elsewhere can read
        /// it but not set it.
        /// </summary>
        [Key(36)] 
        public DateTime ArrivalTime { get; internal set; }
    }
}
