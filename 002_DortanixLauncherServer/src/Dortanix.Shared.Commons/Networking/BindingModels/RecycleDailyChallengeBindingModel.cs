/*
 * Names the daily challenge slot and type to replace, plus a flag for using a free reroll. Uses
 * keys 0 to 2.
 */
using MessagePack;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class RecycleDailyChallengeBindingModel : IGameAction
    {
        [Key(0)] public DailyChallengeSlotId SlotId { get; set; }
        [Key(1)] public DailyChallengeType ChallengeType { get; set; }
        [Key(2)] public bool UseFreeReroll { get; set; }
    }
}
