using System;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Shared.Commons.Entities.Events
{
    /// <summary>
    /// Client-side only. Associates one or more effects with a station,
    /// while removing its ability to produce and do other things.
    /// </summary>
    [MessagePackObject]
    public class StationSabotageEffect : ATimedEntity<int>
    {

        /// <summary>
        /// Key 2 is TotalDuration in ATimedEntity, so keys here must not reuse it.
        /// </summary>
        [Key(3)]
        public int EmpireId { get; set; }

        /// <summary>
        /// Icon pos
        /// </summary>
        [Key(4)]
        public HexIndex Position { get; set; }

        /// <summary>
        /// Movement types that are not allowed to leave the station's position.
        /// </summary>
        [Key(5)]
        public MovementType[] DisableOutgoingMovementTypes { get; set; }

        [Key(6)]
        public bool DisableProduction { get; set; }

        [Key(7)]
        public bool DisableConstruction { get; set; }

        /// <summary>
        /// Effects to apply when the sabotage effect is active.
        /// </summary>
        [Key(9)]
        public SerializedEffect[] Effects { get; set; }
        
        /// <summary>
        /// Requires DisableOutgoingMovementTypes to be set, because nothing here gives it a
        /// default.
        /// </summary>
        public bool IsOutgoingMovementDisabled(MovementType type) => DisableOutgoingMovementTypes.Contains(type);
    }
}
