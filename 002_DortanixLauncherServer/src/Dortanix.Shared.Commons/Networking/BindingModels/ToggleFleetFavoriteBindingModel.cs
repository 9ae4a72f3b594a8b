/*
 * Carries the desired favorite state of a fleet, not only a signal to flip it. Uses keys 0 and 1.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class ToggleFleetFavoriteBindingModel : IGameAction
    {
        [Key(0)]
        public int FleetId { get; set; }
        [Key(1)]
        public bool IsFavorite { get; set; }
    }
}
