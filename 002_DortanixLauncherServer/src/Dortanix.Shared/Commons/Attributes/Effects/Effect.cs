/*
 * Mutable IEffect holding the targeting, attribute, type, tier, radius, modifier and condition
 * data for one effect.
 */
using System.Collections.Generic;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.RestrictionsConditions;
using Attrib = Dortanix.Attrib;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public class Effect : IEffect
    {
        /// <summary>
        /// For unique effects, GetDistinctEffects keeps only the one with the highest Modifier
        /// among those sharing an Identifier.
        /// </summary>
        public bool Unique { get; set; }
        public string Identifier { get; set; }

        public EffectTarget Target { get; set; }
        public EffectOrigin Origin { get; set; }
        public EffectCoverage Coverage { get; set; }
        public EffectDestination Destination { get; set; }
        public Attrib TargetAttribute { get; set; }
        public EffectType Type { get; set; }

        public int Tier { get; set; }

        public int Radius { get; set; }

        public double Modifier { get; set; }

        public List<ICondition> Conditions { get; set; }

        public Effect()
        {
            // Conditions start as an empty list, so GetModifier's All check passes and the effect
            // applies without conditions.
            Conditions = new List<ICondition>();
        }
    }
}
