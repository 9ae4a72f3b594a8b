/*
 * Game action reporting that the client changed its view mode, sent as an int.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class ClientChangedViewModeBindingModel : IGameAction
    {
        [Key(0)]
        public int ViewMode { get; set; }
    }
}
