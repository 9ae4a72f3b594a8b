/*
 * Holds one empire's achievement records keyed by achievement id, stored through BSON and
 * MessagePack. Status queries treat a missing id as neither completed nor claimed. HasUnlocked
 * combines the empire's base infrastructure points, looked up live through EmpireManager, with the
 * claim state of prerequisite achievements. UpdateAchievements merges incoming records into the
 * map.
 */
using System.Collections.Generic;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using Dortanix.Achievements;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Empires;

namespace Dortanix.Players.Profile
{
    [BsonIgnoreExtraElements]
    [MessagePackObject(false)]
    public class AchievementProfile : AEntity<int>
    {
        [Key(2)] public int EmpireId { get; set; }
        [Key(3)] public System.DateTime LastUpdated { get; set; }

        public bool HasUnlocked(IAchievement achievement)
        {
            var empire = EmpireManager.Get(EmpireId);
            if (empire == null)
                return false;

            // The base infrastructure points must reach the required expansion points; an equal
            // value is enough.
            if (empire.InfrastructurePointsBase < achievement.RequiredExpansionPoints)
                return false;

            // Each prerequisite must be claimed, not merely completed. An empty requirement list
            // passes.
            foreach (var requiredAchievmentid in achievement.Requirements)
            {
                if (!HasClaimed(requiredAchievmentid))
                    return false;
            }

            return true;
        }


        /// <summary>
        /// Stored as an array of key/value arrays because BSON document field names must be strings
        /// and these keys are shorts.
        /// </summary>
        [Key(4)]
        [BsonDictionaryOptions(DictionaryRepresentation.ArrayOfArrays)]
        public Dictionary<short, EmpireAchievement> Achievements { get; set; } =
            new Dictionary<short, EmpireAchievement>();

        //if the player has not completed the achievement it'll return null

        public EmpireAchievement GetAchievementStatus(short achievementId)
        {
            if (!Achievements.ContainsKey(achievementId)) return null;
            return Achievements[achievementId];
        }

        public bool HasCompleted(short achievementId)
        {
            return Achievements.ContainsKey(achievementId) && Achievements[achievementId].Complete;
        }

        public bool HasClaimed(short achievementId)
        {
            return Achievements.ContainsKey(achievementId) && Achievements[achievementId].Claimed;
        }

        public bool CanClaim(short achievementId)
        {
            if (!Achievements.ContainsKey(achievementId)) return false;
            var achievement = Achievements[achievementId];
            // Also covers an id stored with a null record, returning false.
            if (achievement == null) return false;
            return achievement.Complete && !achievement.Claimed;
        }

        public AchievementProfile GetCopyFor(Empire empire)
        {
            // The owning empire gets this same instance. Any other empire gets a new profile
            // carrying only EmpireId, with an empty achievement map and no id or LastUpdated.
            return empire.Id == EmpireId
                ? this
                : new AchievementProfile
                {
                    EmpireId = EmpireId
                };
        }

        /// <summary>
        /// Updates any changes to Empire achievements
        /// </summary>
        public void UpdateAchievements(IEnumerable<EmpireAchievement> achievements)
        {
            foreach (var achievement in achievements)
            {
                // A new id stores the incoming object itself. A known id keeps the existing object
                // and lets Update merge the incoming record into it.
                if (!this.Achievements.ContainsKey(achievement.AchievementId))
                    this.Achievements.Add(achievement.AchievementId, achievement);
                else
                    this.Achievements[achievement.AchievementId].Update(achievement);
            }
        }
    }
}
