/*
 * Counts destroyed ships of the single unit Type held by AUnitTrigger, accumulating across combat
 * actions.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DestroyUnitOfType : AUnitTrigger<ICombatAction>
    {
        #region Constructor

        public DestroyUnitOfType()
        {
        }

        public DestroyUnitOfType(DestroyUnitOfType other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DestroyUnitOfType(this);

        /// <summary>
        /// Returns false when Destroyed has no entry for Type or when Target.IsNpc() is true.
        /// Otherwise it adds the destroyed count for Type, for example 4 if Destroyed[Type] is 4,
        /// and returns true. Destroyed is dereferenced directly here, so it must be non-null.
        /// </summary>
        protected sealed override bool Trigger(ICombatAction action)
        {
            if (!action.Destroyed.ContainsKey(Type) || action.Target.IsNpc())
                return false;

            AddProgress(action.Destroyed[Type]);
            return true;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // The article comes from the definition's Name, followed by that Name and the
            // inflected "ship".
            return $"Destroy {(Needed > 1 ? Needed.ToString() : GetDefinition().Name.GetIndefiniteArticle())} {GetDefinition().Name} {XString.Inflect("ship", Needed)}.";
        }

        #endregion Miscellaneous
    }
}
