/*
 * Counts ships destroyed in combat actions by summing the destroyed count of every unit type.
 * There is no filter on type or target.
 */
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DestroyUnit : ASingleTrigger<ICombatAction>
    {
        #region Constructor

        public DestroyUnit()
        {
        }

        public DestroyUnit(DestroyUnit other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DestroyUnit(this);

        /// <summary>
        /// A null Destroyed map yields 0 through the null-conditional and coalescing operators. For
        /// Destroyed values 3 and 2 the amount is 5, so AddProgress(5) runs and true is returned.
        /// Sums of zero or less return false.
        /// </summary>
        protected sealed override bool Trigger(ICombatAction action)
        {
            var amount = action.Destroyed?.Values.Sum() ?? 0;
            if (amount <= 0)
                return false;

            AddProgress(amount);
            return true;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Needed above 1 prints the number, otherwise "a". The noun is "ship", inflected by
            // Needed.
            return $"Destroy {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("ship", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
