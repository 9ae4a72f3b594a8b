/*
 * Game action claiming inventory items by type. The dictionary maps each ClaimableItemType to the
 * amount requested and is serialized as a MessagePack map.
 */
using System.Collections.Generic;
using MessagePack;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class ClaimInventoryItemBindingModel : IGameAction
    {
        [Key(0)]
        public Dictionary<ClaimableItemType, int> AmountByType { get; set; }
    }
}
