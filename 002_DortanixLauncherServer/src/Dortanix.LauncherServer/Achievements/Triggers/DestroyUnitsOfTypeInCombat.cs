/*
 * Tests whether one combat destroyed at least Needed ships of the AUnitTrigger Type. Each
 * qualifying battle replaces Progress instead of adding to it.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DestroyUnitsOfTypeInCombat : AUnitTrigger<ICombatAction>
    {
        #region Constructor

        public DestroyUnitsOfTypeInCombat()
        {
        }

        public DestroyUnitsOfTypeInCombat(DestroyUnitsOfTypeInCombat other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DestroyUnitsOfTypeInCombat(this);

        /// <summary>
        /// Targets with IsNpc() true, and battles with no entry for Type, return false before
        /// Progress is touched. Otherwise Progress becomes Destroyed[Type], for example 6, then
        /// CheckIfCompleted is called and Completed is returned. A later battle with 2 therefore
        /// resets Progress to 2.
        /// </summary>
        protected sealed override bool Trigger(ICombatAction action)
        {
            if (action.Target.IsNpc())
                return false;

            if (!action.Destroyed.ContainsKey(Type))
                return false;

            Progress = action.Destroyed[Type];
            CheckIfCompleted();
            return Completed;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // Same wording as the accumulating unit-type trigger, with "in one battle" appended.
            return $"Destroy {(Needed > 1 ? Needed.ToString() : GetDefinition().Name.GetIndefiniteArticle())} {GetDefinition().Name} {XString.Inflect("ship", Needed)} in one battle.";
        }

        #endregion Miscellaneous
    }
}
