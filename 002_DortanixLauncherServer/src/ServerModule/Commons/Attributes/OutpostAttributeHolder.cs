/*
 * Holds attributes for an outpost, looking up base values and range effects in the outpost
 * definition for its type. The outpost constructor snapshots the range effects at the outpost's
 * current level as serialized effects. The type-only constructor creates a holder with id -1 and
 * no location effects.
 */
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.Attributes.Effects;
using System;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Attributes
{
    /// <summary>
    /// A holder of attributes for individual outposts
    /// </summary>
    public class OutpostAttributeHolder : AAttributeHolder
    {
        public int OutpostId { get; set; }

        public OutpostType Type { get; set; }
        public override EffectTarget Target => Type.AsTargetType();
        public SerializedEffect[] LocationEffects { get; set; }

        public OutpostAttributeHolder(Outpost outpost)
        {
            OutpostId = outpost.Id;
            Type = outpost.OPType;
            // This must come after Type is assigned, because GetLocationEffects reads Type to find
            // the definition.
            LocationEffects = GetLocationEffects(outpost.Level).GetSerializableEffects(true);
        }

        public OutpostAttributeHolder(OutpostType type)
        {
            // -1 stands in for an id when no outpost instance exists.
            OutpostId = -1;
            Type = type;
            LocationEffects = new SerializedEffect[0];
        }

        public override double GetBaseValue(Attrib attribute, int level = 0) => OutpostRules.GetDefinition(Type).GetAttribute(attribute, level);

        /// <summary>
        /// Reads the definition on each call with the given level (default 0), unlike
        /// LocationEffects, which was fixed at construction.
        /// </summary>
        public IEnumerable<IEffect> GetLocationEffects(int level = 0) => OutpostRules.GetDefinition(Type).GetRangeEffects(level);

        public override void ClearAllEffects()
        {
            base.ClearAllEffects();

            // Location effects are also discarded, so after a clear the holder carries no effects
            // of any kind.
            LocationEffects = new SerializedEffect[0];
        }
    }
}
