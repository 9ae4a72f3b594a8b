/*
 * Game action asking a station to assemble a fleet. It carries the station, unit type, fleet name
 * and unit count, serialized by position at MessagePack keys 0 to 3.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AssembleFleetBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }

        [Key(1)]
        public UnitType Type { get; set; }

        [Key(2)]
        public string Name { get; set; }

        [Key(3)]
        public int Count { get; set; }
    }
}
