/*
 * Tags an effect with an origin. Every IEffect member forwards to the wrapped effect, so Origin is
 * the only value the wrapper adds.
 */
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.RestrictionsConditions;
using System;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    /// <summary>
    /// As a struct it is copied by value, but each copy refers to the same inner effect.
    /// </summary>
    public struct CompositeEffect : IEffect
    {
        public EffectOrigin Origin { get; }
        public IEffect Effect { get; }

        public CompositeEffect(EffectOrigin origin, IEffect effect)
        {
            Origin = origin;
            Effect = effect;
        }

        public EffectTarget Target => Effect.Target;

        public EffectDestination Destination => Effect.Destination;

        public EffectCoverage Coverage => Effect.Coverage;

        public Attrib TargetAttribute => Effect.TargetAttribute;

        public EffectType Type => Effect.Type;

        public int Tier => Effect.Tier;

        public int Radius => Effect.Radius;

        public double Modifier => Effect.Modifier;

        /// <summary>
        /// Returns whatever list the inner effect returns, so edits made through the wrapper act on
        /// the inner effect's conditions.
        /// </summary>
        public System.Collections.Generic.List<ICondition> Conditions => Effect.Conditions;

        public bool Unique => Effect.Unique;

        public string Identifier => Effect.Identifier;
    }
}
