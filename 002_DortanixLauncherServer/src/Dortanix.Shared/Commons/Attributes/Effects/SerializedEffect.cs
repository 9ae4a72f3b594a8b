/*
 * IEffect implementation for MessagePack serialization, with each property at a fixed integer key;
 * the second constructor sets the attribute, target, modifier, type and tier, which are the common
 * fields.
 */
using System.Collections.Generic;
using MessagePack;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.RestrictionsConditions;
using Attrib = Dortanix.Attrib;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    [MessagePackObject]
    public sealed class SerializedEffect : IEffect
    {
        public SerializedEffect()
        {
            Conditions = new List<ICondition>();
        }

        /// <summary>
        /// Chains to the parameterless constructor so Conditions is an empty list; Origin,
        /// Coverage, Destination, Radius, Unique and Identifier keep their defaults.
        /// </summary>
        public SerializedEffect(Attrib targetAttribute, EffectTarget target, double mod, EffectType type = EffectType.Modifier, int tier = 0) : this()
        {
            Target = target;
            TargetAttribute = targetAttribute;
            Modifier = mod;
            Type = type;
            Tier = tier;
        }

        /// <summary>
        /// Key numbers define the MessagePack layout; renumbering or reusing one breaks reading of
        /// data already serialized.
        /// </summary>
        [Key(0)]
        public EffectTarget Target { get; set; }

        [Key(1)]
        public EffectOrigin Origin { get; set; }

        [Key(2)]
        public EffectCoverage Coverage { get; set; }

        [Key(3)]
        public EffectDestination Destination { get; set; }

        [Key(4)]
        public Attrib TargetAttribute { get; set; }

        [Key(5)]
        public EffectType Type { get; set; }

        [Key(6)]
        public int Tier { get; set; }

        [Key(7)]
        public int Radius { get; set; }

        [Key(8)]
        public double Modifier { get; set; }

        [Key(9)]
        public List<ICondition> Conditions { get; set; }

        [Key(10)]
        public bool Unique { get; set; }

        [Key(11)]
        public string Identifier { get; set; }
    }
}
