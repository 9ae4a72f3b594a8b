/*
 * Game action assigning one builder, by id, to construction at a given station, with the ids at
 * keys 0 and 1.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AssignBuilderToConstructionBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }

        [Key(1)]
        public int BuilderId { get; set; }
    }
}
