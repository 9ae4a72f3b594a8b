/*
 * Base for triggers that count every matching action once: each uncompleted T action adds one, and
 * the result of AddProgress is returned.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    public abstract class ASimpleTrigger<T> : ASingleTrigger<T> where T : IPlayerActionDetails
    {
        protected ASimpleTrigger()
        {
        }

        protected ASimpleTrigger(ASimpleTrigger<T> other) : base(other)
        {
        }

        protected sealed override bool Trigger(T context) => AddProgress(1);
    }
}
