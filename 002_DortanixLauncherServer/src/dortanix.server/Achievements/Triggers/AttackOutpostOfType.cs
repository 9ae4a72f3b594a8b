/*
 * Counts attacks on non-NPC targets where the attacked outpost's OPType equals the configured
 * OutpostType.
 */
using global::Dortanix.Achievements.Actions;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Outposts;
using DravaRix;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class AttackOutpostOfType : AOutpostTrigger<OutpostAttacked>
    {
        public AttackOutpostOfType()
        {
        }

        public AttackOutpostOfType(AttackOutpostOfType other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new AttackOutpostOfType(this);

        protected sealed override bool Trigger(OutpostAttacked action)
        {
            // Both conditions must hold; an attack on a non-NPC target at an outpost of another
            // type is ignored.
            if (!action.Target.IsNpc() && action.Outpost.OPType == Type)
            {
                AddProgress(1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// When Needed is one or less, the article comes from GetIndefiniteArticle on OutpostName;
        /// otherwise the count is printed. OutpostName is passed to Inflect with Needed.
        /// </summary>
        public override string ToString()
            => $"Attack {(Needed > 1 ? Needed.ToString() : OutpostName.GetIndefiniteArticle())} {OutpostName.Inflect(Needed)}.";
    }
}
