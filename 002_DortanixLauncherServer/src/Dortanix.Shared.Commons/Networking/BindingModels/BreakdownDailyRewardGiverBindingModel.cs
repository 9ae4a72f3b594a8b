/*
 * Game action breaking down a daily reward giver, identified by a typed CardId rather than an int.
 */
using MessagePack;
using Dortanix.Shared.Commons.GamePieces.Cards;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class BreakdownDailyRewardGiverBindingModel : IGameAction
    {
        [Key(0)]
        public CardId CardId { get; set; }
    }
}
