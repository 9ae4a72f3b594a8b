/*
 * Identifies, by event category id, the commodity to complete at once. Uses key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class InstantlyCompleteCommodityBindingModel : IGameAction
    {
        [Key(0)]
        public int EventCategoryId { get; set; }
    }
}
