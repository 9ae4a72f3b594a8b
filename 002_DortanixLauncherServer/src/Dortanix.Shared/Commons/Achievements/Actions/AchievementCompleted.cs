/*
 * Player action that records which achievement was completed, by numeric id and
 * AchievementCategory.
 */
using System;
using Dortanix.Achievements;
using Dortanix.Achievements.Actions;
using Dortanix.Entities.Empires;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class AchievementCompleted : APlayerAction
    {
        public int AchievementId { get; set; }
        public AchievementCategory Type { get; set; }
    }
}
