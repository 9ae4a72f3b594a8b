/*
 * Game action claiming the login reward for the day number given.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class ClaimLoginRewardBindingModel : IGameAction
    {
        [Key(0)]
        public int Day { get; set; }
    }
}
