/*
 * Admin toggle-rude action whose only field, a short player id, is key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AdminToggleRudeBindingModel : IGameAction
    {
        [Key(0)]
        public short PlayerId { get; set; }
    }
}
