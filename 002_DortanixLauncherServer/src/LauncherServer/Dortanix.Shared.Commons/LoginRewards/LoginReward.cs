/*
 * Defines login reward data. It holds the configured free and premium reward for each reward id,
 * and a per-empire profile of the days whose free and premium rewards were claimed. The profile
 * and day types are serialized with MessagePack and stored in MongoDB under short element names.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements;
using Dortanix.Commons;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.Extensions;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.LoginRewards
{
    public class LoginReward
    {
        public int Id { get; set; }
        public GenericReward FreeReward { get; set; }
        public GenericReward PremiumReward { get; set; }
    }

    [MessagePackObject]
    public class LoginRewardProfile : AEntity<int>
    {
        [BsonElement("eId")]
        [Key(2)]
        public int EmpireId { get; set; }
        [BsonElement("_cfr")]
        [BsonIgnoreIfNull]
        [Key(3)]
        public List<LoginRewardDay> DaysClaimedFree { get; set; }
        [BsonElement("_cpr")]
        [BsonIgnoreIfNull]
        [Key(4)]
        public List<LoginRewardDay> DaysClaimedPremium { get; set; }

        /// <summary>
        /// Both lists start empty, so a freshly built profile never writes them as null.
        /// </summary>
        public LoginRewardProfile()
        {
            DaysClaimedFree = new List<LoginRewardDay>();
            DaysClaimedPremium = new List<LoginRewardDay>();
        }

        /// <summary>
        /// Counts the creation day as day 1 and compares dates only; a profile created yesterday at
        /// 23:59 gives 2 today.
        /// </summary>
        public int GetDaysInGame() => (StarTime.Now.Date - DateCreated.Date).Days + 1;
    }

    [MessagePackObject]
    public class LoginRewardDay
    {
        [Key(0)]
        public int Day { get; set; }
        [Key(1)]
        public bool ClaimedReward { get; set; }
    }
}
