/*
 * Describes a movement for a station toward a target hex, with speed, movement type, speed cap
 * level and arrival time, using keys 0 to 5.
 */
using MessagePack;
using System;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class OperativeFakeAttackBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }
        [Key(1)]
        public HexIndex TargetLocation { get; set; }
        [Key(2)]
        public double Speed { get; set; }
        [Key(3)]
        public Dortanix.Commons.Events.MovementType MovementType { get; set; }
        [Key(4)]
        public int SpeedCapLevel { get; set; }
        /// <summary>
        /// MessagePack stores a DateTime as UTC and reads it back with Kind set to Utc.
        /// </summary>
        [Key(5)]
        public DateTime TimeOfArrival { get; set; }
    }
}
