/*
 * Pairs an alliance id with its message of the day, using keys 0 and 1.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SetAllianceMotdBindingModel : IGameAction
    {
        [Key(0)]
        public int AllianceId { get; set; }
        [Key(1)]
        public string MessageOfTheDay { get; set; }
    }
}
