/*
 * Orders Amount units of UnitType at an origin station, with a rally point station. This model
 * does not reject an Amount of zero or less.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class ProduceUnitBindingModel : IGameAction
    {
        [Key(0)]
        public int OriginStationId { get; set; }
        [Key(1)]
        public UnitType UnitType { get; set; }
        [Key(2)]
        public int Amount { get; set; }
        [Key(3)]
        public int RallyPointStationId { get; set; }
    }
}
