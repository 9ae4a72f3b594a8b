/*
 * Moves one request, found by its Guid in the station queue of the given type, to position ToSlot.
 * The four fields use keys 0 to 3.
 */
using MessagePack;
using Dortanix.Shared.Commons.ClientObjects.Requests;
using System;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class MoveItemInQueueBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }

        [Key(1)]
        public Guid RequestId { get; set; }

        [Key(2)]
        public StationQueueType QueueType { get; set; }

        [Key(3)]
        public int ToSlot { get; set; }
    }
}
