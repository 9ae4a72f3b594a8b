/*
 * Moderator request to lift a mute, naming the player by username, with a reason.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Moderator
{
    [MessagePackObject()]
    public class ModUnmuteBindingModel : IGameAction
    {
        [Key(0)]
        public string TargetUsername { get; set; }
        [Key(1)]
        public string Reason { get; set; }
    }
}
