/*
 * Counts completed movements of the movement Type held by AMovementTrigger, one per matching
 * completion action.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class MovementCompleted : AMovementTrigger<IMovementCompletedAction>
    {
        #region Constructor

        public MovementCompleted()
        {
        }

        public MovementCompleted(MovementCompleted other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new MovementCompleted(this);

        protected sealed override bool Trigger(IMovementCompletedAction action)
        {
            // Only completions whose MovementType equals Type count. Each one adds one and returns
            // true.
            if (action.MovementType != Type)
                return false;

            AddProgress(1);
            return true;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Takes a readable name from _typeString when it has an entry for Type, and otherwise
            // falls back to the enum's own name. The plural just appends "s", so Needed 3 gives
            // "Complete 3 {name}s."
            if (!_typeString.TryGetValue(Type, out var movementType))
                movementType = Type.ToString();

            if (Needed > 1)
                return $"Complete {Needed} {movementType}s.";

            return $"Complete a {movementType}.";
        }

        #endregion Miscellaneous
    }
}
