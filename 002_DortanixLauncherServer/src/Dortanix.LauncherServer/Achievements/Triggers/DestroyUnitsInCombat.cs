/*
 * Tests whether a single combat destroyed at least Needed ships, rather than accumulating across
 * battles.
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
    public class DestroyUnitsInCombat : ASingleTrigger<ICombatAction>
    {
        #region Constructor

        public DestroyUnitsInCombat()
        {
        }

        public DestroyUnitsInCombat(DestroyUnitsInCombat other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DestroyUnitsInCombat(this);

        /// <summary>
        /// Progress is overwritten with this battle's total, not added to, so destroying 3 ships
        /// and then 4 in two battles leaves Progress at 4. CheckIfCompleted is called after the
        /// assignment, and Completed is read after that call and returned. If Target.IsNpc() is
        /// true, the method returns false and leaves Progress unchanged.
        /// </summary>
        protected sealed override bool Trigger(ICombatAction action)
        {
            if (action.Target.IsNpc())
                return false;

            Progress = action.Destroyed.Sum(u => u.Value);
            CheckIfCompleted();
            return Completed;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            return $"Destroy {(Needed > 1 ? Needed.ToString() : "a")} {XString.Inflect("ship", Needed)} in one battle.";
        }

        #endregion Miscellaneous
    }
}
