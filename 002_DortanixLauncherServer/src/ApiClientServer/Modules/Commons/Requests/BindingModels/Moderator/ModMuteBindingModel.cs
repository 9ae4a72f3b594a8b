/*
 * Moderator request to mute a player by username, with a reason. Duration is nullable, so it may
 * be left out.
 */
using System;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Moderator
{
    [MessagePackObject()]
    public class ModMuteBindingModel : IGameAction
    {
        [Key(0)]
        public string TargetUsername { get; set; }
        [Key(1)]
        public string Reason { get; set; }
        [Key(2)]
        public TimeSpan? Duration { get; set; }
    }
}
