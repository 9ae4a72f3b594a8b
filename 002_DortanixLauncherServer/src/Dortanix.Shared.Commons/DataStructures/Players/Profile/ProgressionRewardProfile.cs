/*
 * Records which progression rewards an empire has claimed, as two id lists: one for the free track
 * and one for the premium track. Both are persisted to MongoDB and MessagePack. Claim methods add
 * ids, the HasClaimed checks look them up, and UpdateProfile swaps in another profile's lists.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using DravaRix;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Empires;

namespace Dortanix.Shared.Commons.Players.Profile {
    [MessagePackObject(false)]
    public class ProgressionRewardProfile : AEntity<int>{

        [BsonElement("eId")]
        [Key(2)]
        public int EmpireId { get; set; }

        /// <summary>
        /// Entity pointing to the player's empire.
        /// </summary>
        [BsonIgnore]
        [JsonIgnore]
        [IgnoreMember]
        public Empire Empire => EmpireManager.Get(EmpireId) as Empire;

        /// <summary>
        /// These are public fields rather than properties but are still mapped by both serializers.
        /// They start empty, so a new profile has no claims.
        /// </summary>
        [BsonElement("Claimed")]
        [Key(3)]
        public List<int> FreeRewardClaimedIds = new List<int>();
        [BsonElement("PrClaimed")]
        [Key(4)]
        public List<int> PremiumRewardClaimedIds = new List<int>();

        public void ClaimPremiumReward(int id) {
            PremiumRewardClaimedIds.AddIfMissing(id);
        }

        public void ClaimFreeReward(int id) {
            FreeRewardClaimedIds.AddIfMissing(id);
        }

        /// <summary>
        /// The short id is widened to int for the lookup, so only ids within the short range can be
        /// queried here.
        /// </summary>
        public bool HasClaimedFree(short rewardId) {
            return FreeRewardClaimedIds.Contains(rewardId);
        }

        public bool HasClaimedPremium(short rewardId) {
            return PremiumRewardClaimedIds.Contains(rewardId);
        }

        /// <summary>
        /// There is no timestamp check here: the incoming lists always replace these by reference,
        /// and EmpireId is left unchanged.
        /// </summary>
        public void UpdateProfile(ProgressionRewardProfile newProfile) {
            FreeRewardClaimedIds = newProfile.FreeRewardClaimedIds;
            PremiumRewardClaimedIds =  newProfile.PremiumRewardClaimedIds;
        }
    }
}
