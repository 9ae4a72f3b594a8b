/*
 * Base for triggers filtered by a UnitType, which is stored under MessagePack key 4 and copied by
 * the copy constructor.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Rules;
using System;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [BsonDiscriminator(RootClass = false)]
    public abstract class AUnitTrigger<T> : ASingleTrigger<T> where T : IPlayerActionDetails
    {
        protected AUnitTrigger()
        {
        }

        protected AUnitTrigger(AUnitTrigger<T> other) : base(other)
        {
            Type = other.Type;
        }

        [Key(4)]
        public UnitType Type { get; set; }

        /// <summary>
        /// Resolves the definition from UnitRules on every call; the result is not cached.
        /// </summary>
        protected UnitDefinition GetDefinition() => UnitRules.GetDefinition(Type);
    }
}
