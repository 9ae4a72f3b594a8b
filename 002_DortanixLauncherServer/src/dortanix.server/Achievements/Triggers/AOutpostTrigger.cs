/*
 * Base for triggers filtered by an OutpostType, which is stored under MessagePack key 4 and copied
 * by the copy constructor.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Outposts;
using System;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [BsonDiscriminator(RootClass = false)]
    public abstract class AOutpostTrigger<T> : ASingleTrigger<T> where T : IPlayerActionDetails
    {
        [Key(4)]
        public OutpostType Type { get; set; }

        protected AOutpostTrigger(AOutpostTrigger<T> other) : base(other)
        {
            Type = other.Type;
        }

        protected AOutpostTrigger()
        {
        }

        /// <summary>
        /// Looks up the name in OutpostRules on every read, so it follows the current definition
        /// for Type.
        /// </summary>
        protected string OutpostName => OutpostRules.GetDefinition(Type).Name;
    }
}
