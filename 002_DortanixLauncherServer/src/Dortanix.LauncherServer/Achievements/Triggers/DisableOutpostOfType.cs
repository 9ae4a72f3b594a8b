/*
 * Counts disabled outposts whose OPType equals the Type held by AOutpostTrigger, one per attack.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class DisableOutpostOfType : AOutpostTrigger<OutpostAttacked>
    {
        #region Constructor

        public DisableOutpostOfType()
        {
        }

        public DisableOutpostOfType(DisableOutpostOfType other) : base(other)
        {
        }

        #endregion Constructor

        #region Trigger

        public override AGenericTrigger GetCopy()
            => new DisableOutpostOfType(this);

        /// <summary>
        /// All three conditions must hold for an attack to count: the outpost was disabled, its
        /// OPType matches Type, and Target.IsNpc() is false. Each counted attack adds one and
        /// returns true.
        /// </summary>
        protected override bool Trigger(OutpostAttacked action)
        {
            if (!action.WasDisabled || action.Outpost.OPType != Type || action.Target.IsNpc())
                return false;

            AddProgress(1);
            return true;
        }

        #endregion Trigger

        #region Miscellaneous

        public override string ToString()
        {
            // OutpostName from the base supplies both the article and the inflected noun.
            return $"Disable {(Needed > 1 ? Needed.ToString() : OutpostName.GetIndefiniteArticle())} {XString.Inflect(OutpostName, Needed)}.";
        }

        #endregion Miscellaneous
    }
}
