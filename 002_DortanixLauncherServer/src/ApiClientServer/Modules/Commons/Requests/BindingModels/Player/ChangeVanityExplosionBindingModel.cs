/*
 * Request to choose a station explosion by string id, the same type as
 * VanityItemProfile.StationExplosion.
 */
using Dortanix.Shared.Commons.Entities;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.Player
{
    [MessagePackObject()]
    public class ChangeVanityExplosionBindingModel : IGameAction
    {
        [Key(0)]
        public string ExplosionId { get; set; }
    }
}
