/*
 * Tracks one empire's instance of a daily challenge in a slot: completion and claim flags, dates,
 * its own trigger list whose Needed and Progress sums give the progress ratio, and an optional
 * fixed XP reward. The challenge definition is fetched by id from DailyChallengeProperties
 * whenever the reward or its XP percentage is needed. PrecalculateXpRewardOverride has to run
 * before GetReward for the percentage to be turned into a fixed XP amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Achievements;
using Dortanix.Achievements.Triggers;
using Dortanix.Commons;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json.Bson;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons.DailyChallenges;
using Dortanix.Shared.Commons.Players.Profile;

namespace Dortanix.DailyChallenges
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class EmpireDailyChallenge : AObject
    {
        [BsonElement("_slotId")]
        [Key(0)]
        public DailyChallengeSlotId SlotId { set; get; }
        [BsonElement("_aId")]
        [Key(1)]
        public short ChallengeId { set; get; }
        [BsonElement("_pId")]
        [Key(2)]
        public int EmpireId { set; get; }
        [BsonElement("c")]
        [Key(3)]
        public bool Complete { set; get; }
        [BsonElement("cl")]
        [Key(4)]
        public bool Claimed { set; get; }


        [BsonElement("dc")]
        [Key(5)]
        public DateTime DateCompleted { set; get; }

        [BsonElement("dStarted")]
        [Key(6)]
        public DateTime DateStarted { set; get; }

        [Key(7), BsonElement("up")] 
        public DateTime LastUpdated { set; get; }

        [Key(8), BsonElement("cnd")]
        public List<AGenericTrigger> Triggers { set; get; }

        [Key(9), BsonElement("xp")]
        public int? XpRewardOverride { get; set; }

        public EmpireDailyChallenge() { }

        public EmpireDailyChallenge(Empire empire, DailyChallenge target, DailyChallengeSlotId slotId)
        {
            ChallengeId = target.Id;
            EmpireId = empire.Id;
            Complete = false;
            Claimed = false;
            DateCompleted = StarTime.Now;
            DateStarted = StarTime.Now;
            // Each definition trigger goes through GetCopy, and progress is then summed from this
            // list rather than from target.Triggers.
            Triggers = target.Triggers.Select(t => t.GetCopy()).ToList();
            SlotId = slotId;
        }
        
        public GenericReward GetReward()
        {
            if (!XpRewardOverride.HasValue) return GetChallenge().Reward;
            // The override is added to the object GetCopy returns, not to the challenge's own
            // Reward, and the percentage is zeroed so the returned reward carries only fixed XP.
            var Reward = GetChallenge().Reward.GetCopy();
            Reward.XP += XpRewardOverride.Value;
            Reward.XPPercentage = 0;
            return Reward;
        }
        public void PrecalculateXpRewardOverride(Empire empire)
        {
            // Example: 2000 XP to finish the level at 0.05 gives 100; a percentage of 0 gives 0,
            // which the next line raises to the minimum of 1.
            XpRewardOverride = (int)Math.Ceiling(empire.XPToCompleteThisLevel * GetChallenge().Reward.XPPercentage);
            if (XpRewardOverride < 1) XpRewardOverride = 1;
        }


        public int GetNeededSteps() { return Triggers.Sum(t => t.Needed); }
        public int GetProgressedSteps() { return Triggers.Sum(t => t.Progress); }


        public double GetProgress()
        {
            var progressed = (double)GetProgressedSteps();
            var required = (double)GetNeededSteps();
            return progressed / required;
        }

        public DailyChallenge GetChallenge()
        {
            return DailyChallengeProperties.GetChallengeWithId(ChallengeId);
        }
    }
}
