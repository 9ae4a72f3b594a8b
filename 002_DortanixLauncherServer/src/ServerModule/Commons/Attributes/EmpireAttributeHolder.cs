/*
 * Holds the attributes of one empire, reported under the Commander target. Base values come from a
 * rules table keyed only by attribute. Outgoing and alliance effects are two separate arrays that
 * start empty, and each update method replaces its array wholesale.
 */
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Attributes
{
    /// <summary>
    /// A holder of empire attributes (semantics refer to <see cref="Dortanix.Attributes.Attrib"/>
    /// </summary>
    public class EmpireAttributeHolder : AAttributeHolder
    {
        public int EmpireId { get; set; }

        /// <summary>
        /// The target is fixed at Commander and does not depend on EmpireId.
        /// </summary>
        public override EffectTarget Target => EffectTarget.Commander;

        public IEffect[] OutgoingEffects { get; set; }

        public IEffect[] AllianceEffects { get; set; }

        public EmpireAttributeHolder(int empireId)
        {
            EmpireId = empireId;
            OutgoingEffects = new IEffect[0];
            AllianceEffects = new IEffect[0];
        }

        /// <summary>
        /// The level argument is ignored, so every level reads the same table entry.
        /// </summary>
        public override double GetBaseValue(Attrib attribute, int level = 0)
        {
            return GameRules.EmpireBaseStats[attribute];
        }

        public void UpdateOutgoingEffects(IEnumerable<IEffect> effects)
        {
            // ToArray takes a snapshot now, so later changes to a lazy source sequence do not
            // reach the stored effects.
            OutgoingEffects = effects.ToArray();
        }

        public void UpdateAllianceEffects(IEnumerable<IEffect> effects)
        {
            AllianceEffects = effects.ToArray();
        }
    }
}
