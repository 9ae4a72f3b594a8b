/*
 * Base for triggers that react to a single action type T. The public Trigger filters incoming
 * IPlayerActionDetails by type and completion, then hands off to the typed Trigger that subclasses
 * implement. UpdateProgress sets an absolute value, caps it at Needed and marks the trigger
 * completed.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using System;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [BsonDiscriminator(RootClass = false)]
    public abstract class ASingleTrigger<T> : AGenericTrigger where T : IPlayerActionDetails
    {
        protected abstract bool Trigger(T context);

        protected ASingleTrigger()
        {
        }

        /// <summary>
        /// Passes Needed to the base constructor, then copies Completed and Progress.
        /// </summary>
        protected ASingleTrigger(ASingleTrigger<T> other) : base(other.Needed)
        {
            Completed = other.Completed;
            Progress = other.Progress;
        }

        /// <summary>
        /// Completed triggers and actions of other types return false, so subclasses only ever see
        /// matching actions while unfinished.
        /// </summary>
        public sealed override bool Trigger(IPlayerActionDetails context)
        {
            if (!Completed && context is T action)
                return Trigger(action);
            return false;
        }

        /// <summary>
        /// Example with Needed 5 and Progress 3: UpdateProgress(7) caps at 5, completes and returns
        /// true, while UpdateProgress(3) returns false because nothing changed. A lower value is
        /// stored and reported as a change.
        /// </summary>
        protected bool UpdateProgress(int progress)
        {
            if (!Completed)
            {
                var oldProgress = Progress;
                Progress = progress;

                if (Progress >= Needed)
                {
                    Progress = Needed;
                    Completed = true;
                    return true;
                }

                if (Progress != oldProgress)
                    return true;
            }

            return false;
        }

        public override void Reset()
        {
            Progress = 0;
            Completed = false;
        }
    }
}
