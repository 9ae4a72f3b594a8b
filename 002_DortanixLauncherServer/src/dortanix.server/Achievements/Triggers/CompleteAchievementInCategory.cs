/*
 * Counts completed achievements whose Type equals the configured AchievementCategory, which is
 * stored under key 4. Each match adds one.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Shared.Commons.Achievements.Actions;
using System;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class CompleteAchievementInCategory : ASingleTrigger<AchievementCompleted>
    {
        public CompleteAchievementInCategory()
        {
        }

        public CompleteAchievementInCategory(CompleteAchievementInCategory other) : base(other)
        {
            Type = other.Type;
        }

        public override AGenericTrigger GetCopy() => new CompleteAchievementInCategory(this);

        [Key(4)]
        public AchievementCategory Type { get; set; }

        protected sealed override bool Trigger(AchievementCompleted action)
        {
            // Completions in any other category are ignored and report false.
            if (action.Type == Type)
            {
                AddProgress(1);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Needed 2 with a category gives "Complete 2 " followed by the inflected "achievement" and
        /// " in the {Type} category", which prints the enum name as declared.
        /// </summary>
        public override string ToString()
            => $"Complete {(Needed > 1 ? $"{Needed}" : "an")} {"achievement".Inflect(Needed) + $" in the {Type} category"}";
    }
}
