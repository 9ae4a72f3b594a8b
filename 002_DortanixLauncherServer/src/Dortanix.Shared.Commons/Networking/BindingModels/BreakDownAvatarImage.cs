/*
 * Holds a player id and an avatar id, with no MessagePack key attributes.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class BreakDownAvatarImageBindingModel : IGameAction
    {
        public short PlayerId { get; set; }
        public int AvatarGlobalId { get; set; }
    }
}
