/*
 * Counts every AchievementCompleted action once, in any category. The description uses "an" when
 * Needed is one or less, otherwise the count, followed by "achievement" passed to Inflect with
 * Needed.
 */
using global::Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CompleteAchievement : ASimpleTrigger<AchievementCompleted>
    {
        public CompleteAchievement()
        {
        }

        public CompleteAchievement(CompleteAchievement other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new CompleteAchievement(this);

        public override string ToString()
            => $"Complete {(Needed > 1 ? $"{Needed}" : "an")} {"achievement".Inflect(Needed)}.";
    }
}
