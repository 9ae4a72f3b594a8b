/*
 * Result of expelling an alliance member. It adds the alliance's id and name under MessagePack
 * keys 5 and 6.
 */
using Dortanix.Shared.Commons.Networking.BindingModels;
using MessagePack;

namespace Dortanix.Shared.Responses.Alliances
{
    [MessagePackObject]
    public class ExpelAllianceMemberResult : AGameActionResultWithError<ExpelAllianceMemberError>
    {
        [Key(5)]
        public int? AllianceId { get; set; }

        [Key(6)]
        public string AllianceName { get; set; }
    }
}
