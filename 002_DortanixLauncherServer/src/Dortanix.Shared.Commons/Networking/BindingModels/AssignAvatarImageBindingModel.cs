/*
 * Game action choosing avatar images: portrait and background as string ids, plus a flag that
 * turns the effect on or off.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AssignAvatarImageBindingModel : IGameAction
    {
        [Key(0)]
        public string PortraitId { get; set; }

        [Key(1)]
        public string BackgroundId { get; set; }

        [Key(2)]
        public bool IsEffectOn { get; set; }
    }
}
