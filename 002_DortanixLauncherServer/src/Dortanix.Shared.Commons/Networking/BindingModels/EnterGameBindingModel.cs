/*
 * Carries what a client sends to enter a game: the global player Guid, a join token, a bot flag, a
 * version string, the join role and the client type. These use keys 0 to 5.
 */
using MessagePack;
using Dortanix.Shared.All;
using Dortanix.Shared.Universal;
using System;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class EnterGameBindingModel : IGameAction
    {
        [Key(0)]
        public Guid PlayerIdGlobal { get; set; }
        [Key(1)]
        public Guid PlayerJoinToken { get; set; }
        [Key(2)]
        public bool IsBot { get; set; }
        [Key(3)]
        public string VersionValue { get; set; }
        [Key(4)]
        public RoleType PlayerJoinRole { get; set; }
        [Key(5)]
        public ClientType ClientType { get; set; }
    }
}
