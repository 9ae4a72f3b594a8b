/*
 * Request for the vanity item profile of the empire with the given id.
 */
using Dortanix.Shared.Commons.Entities;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Player
{
    [MessagePackObject()]
    public class GetVanityItemProfileModel : IGameAction
    {
        [Key(0)]
        public int EmpireId { get; set; }
    }
}
