/*
 * Request to switch the empire's vanity claims to the given ClaimsId string.
 */
using Dortanix.Shared.Commons.Entities;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Player
{
    [MessagePackObject()]
    public class ChangeVanityClaimsBindingModel : IGameAction
    {
        [Key(0)]
        public string ClaimsId { get; set; }
    }
}
