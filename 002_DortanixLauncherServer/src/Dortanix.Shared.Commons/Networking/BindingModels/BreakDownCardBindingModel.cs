/*
 * Game action breaking down one card. Because StationId is nullable, a request may carry no
 * station, and IsBoosted is a separate flag.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class BreakDownCardBindingModel : IGameAction
    {
        [Key(0)]
        public int CardId { get; set; }

        [Key(1)]
        public int? StationId { get; set; }

        [Key(2)]
        public bool IsBoosted { get; set; }
    }
}
