using System;
using System.Linq;
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Triggers;
using Dortanix.Commons;

namespace Dortanix.Achievements {
    /// <summary>
    /// An instance of an achievement for a player
    /// </summary>
    [MessagePackObject]
    [BsonIgnoreExtraElements]
    public class EmpireAchievement : AObject {
        #region Fields
        [Key(0)] public short AchievementId { get; set; } // Id of the global achievement that's being copied.
        [Key(1)] public int EmpireId { get; set; } // ID of the player
        [Key(2)] public AchievementCategory Category { get; set; } // The category copied from the global achievement
        [Key(3)] public bool Complete { get; set; } // The player has completed this achievement
        [Key(4)] public bool Claimed { get; set; } // The player has claimed the reward for this achievement
        [Key(5)] public DateTime DateCompleted { get; set; } // The date this player completed the achievement
        [Key(6)] public DateTime LastUpdated { get; set; } // The date this achievement was last updated
        [Key(7)] public List<AGenericTrigger> Triggers { get; set; }
        #endregion Fields
        #region Constructors
        public EmpireAchievement() {

        }

        /// <summary>
        /// Creates a new instance for the given player and target achievement converting the triggers
        /// </summary>
        /// <param name="empireId"></param> The given player
        /// <param name="target"></param> The given target
        public EmpireAchievement(int empireId, IAchievement target) {
            // The category and trigger definitions are taken from the global achievement when this
            // per-player instance is created.
            this.Category = target.Category;
            this.AchievementId = target.Id;
            this.EmpireId = empireId;
            this.Complete = false;
            this.Claimed = false;
            // DateCompleted starts as the creation time and keeps that value until an Update
            // supplies another.
            this.DateCompleted = StarTime.Now;
            // Each player gets copies of the triggers, so progress recorded here never touches the
            // global achievement's triggers.
            this.Triggers = target.Triggers.Select(t => t.GetCopy()).ToList();
        }
        #endregion Constructors
        #region Methods

        public int GetNeededSteps() => Triggers.Sum(t => t.Needed);
        public int GetProgressedSteps() => Triggers.Sum(t => t.Progress);
        /// <summary>
        /// Sums are taken over all triggers. For example, Needed 5 and 3 with Progress 2 and 3
        /// gives 5/8 = 0.625. With a total Needed of 0, the double division yields NaN or Infinity
        /// instead of throwing.
        /// </summary>
        public double GetProgress() => (double)GetProgressedSteps()/GetNeededSteps();

        /// <summary>
        /// Tries to claim this achievement
        /// </summary>
        /// <returns> true if the achievement has been claimed</returns>
        public bool Claim() {
            // A reward can be claimed only once, and only after the achievement is complete.
            if (Claimed || !Complete) {
                return false;
            }

            Claimed = true;
            return true;
        }

        /// <summary>
        /// Updates this player achievement's progress
        /// </summary>
        /// <param name="achievement"></param> The new state of this achievement's progress
        public void Update(EmpireAchievement achievement) {
            // Both the achievement id and the empire id must match before any state is copied.
            if (achievement.AchievementId != AchievementId) {
                throw new ArgumentException("Trying to update progress of wrong achievement");
            }
            if (achievement.EmpireId != EmpireId) {
                throw new ArgumentException("The given PlayerAchievement belongs to a different player");
            }
            this.Complete = achievement.Complete;
            this.Claimed = achievement.Claimed;
            this.DateCompleted = achievement.DateCompleted;
            this.LastUpdated = achievement.LastUpdated;
            // Triggers are matched by position. This instance must hold at least as many triggers
            // as the incoming one, in the same order, or indexing throws.
            int steps = achievement.Triggers.Count;
            if (steps > 0) {
                for (int i = 0; i < steps; i++) {
                    this.Triggers[i].Update(achievement.Triggers[i]);
                }
            }
        }
        #endregion Methods

        public override string ToString() => "EmpireAchievement: " + string.Join(", ", Triggers);
    }
}
