/*
 * Message that points a recipient at a combat result by ID. It can carry the full result object in
 * MessagePack form while leaving that object out of its BSON storage.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;

namespace Dortanix.Commons.Entities.Messages
{
    [MessagePackObject]
    public class CombatReport : AbstractMessage
    {
        [Key(7)] public int CombatResultsId { get; set; }
        /// <summary>
        /// Excluded from BSON, so a stored report keeps only CombatResultsId, and Results has to be
        /// filled in again after loading.
        /// </summary>
        [Key(8)][BsonIgnore] public ACombatResult Results { get; set; }
        [Key(9)] public CombatType CombatType { get; set; }

        /// <summary>
        /// Used for serialization
        /// </summary>
        public CombatReport() : base(MessageType.Combat)
        {
        }

        public CombatReport(int recipientId, int resultsId, string title, CombatType combatType) : base(MessageType.Combat)
        {
            RecipientId = recipientId;
            CombatResultsId = resultsId;
            Title = title;
            CombatType = combatType;
        }

        /// <summary>
        /// Combat reports have no sender, so the empty string is returned.
        /// </summary>
        public override string GetSenderName() => string.Empty;
    }
}
