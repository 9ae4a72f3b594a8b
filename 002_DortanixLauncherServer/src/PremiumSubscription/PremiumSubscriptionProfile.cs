/*
 * Tracks one empire's premium rewards: how many remain to be claimed, the total ever granted, and
 * when the last claim happened. At most one claim is allowed per calendar date of StarTime.Now. A
 * static holder keeps the shared reward, which Initialize sets.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons;
using Dortanix.Commons.Board.Galaxy;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Empires;
using Dortanix.Achievements;
using MessagePack;

namespace Dortanix.Shared.Commons.PremiumSubscription
{
    [MessagePackObject]
    public class PremiumSubscriptionProfile : AEntity<int>
    {
        [BsonElement("eId")]
        [Key(2)]
        public int EmpireId { get; set; }

        [BsonElement("lTime")]
        [Key(3)]
        public DateTime LastClaimed { get; private set; }

        [BsonElement("r")]
        [Key(4)]
        public int RewardsLeft { get; private set; }

        [BsonElement("t")]
        [Key(5)]
        public int TotalRewards { get; private set; }

        /// <summary>
        /// The empire is looked up on every access and is excluded from BSON, JSON and MessagePack
        /// output.
        /// </summary>
        [BsonIgnore]
        [JsonIgnore]
        [IgnoreMember]
        public AEmpire Empire => EmpireManager.Get(EmpireId);

        [SerializationConstructor]
        public PremiumSubscriptionProfile() { }

        public PremiumSubscriptionProfile(int empireId)
        {
            EmpireId = empireId;
            RewardsLeft = 0;
            // MinValue never matches the current date, so a new profile can claim as soon as it
            // has rewards.
            LastClaimed = DateTime.MinValue;
        }

        public void AddRewards(int count)
        {
            // TotalRewards only ever grows. Claiming lowers RewardsLeft but never TotalRewards.
            RewardsLeft += count;
            TotalRewards += count;
        }

        public bool CanClaim()
        {
            // Both conditions must hold: nothing has been claimed yet on today's date, and at
            // least one reward remains.
            return LastClaimed.Date != StarTime.Now.Date && RewardsLeft > 0;
        }

        /// <summary>
        /// Call this only after CanClaim returns true; the method decrements RewardsLeft and stamps
        /// the time without checking.
        /// </summary>
        public void ClaimReward()
        {
            RewardsLeft--;
            LastClaimed = StarTime.Now;
        }
    }

    public static class PremiumSubscriptionProperties
    {
        public static GenericReward Reward { get; private set; }

        public static void Initialize(GenericReward reward)
        {
            // Reward remains null until Initialize runs, and a later call replaces it.
            Reward = reward;
        }
    }
}
