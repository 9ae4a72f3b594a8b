/*
 * Targets Stealth and takes base values from the current super-structure rules, ignoring level.
 */
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Rules;

namespace Dortanix.Shared.Commons.Attributes
{
    public partial class SuperStructureAttributeHolder : AAttributeHolder
    {
        public override EffectTarget Target => EffectTarget.Stealth;

        public override double GetBaseValue(Attrib attribute, int level = 0) => SuperStructureRules.Current.BaseStats[attribute];
    }
}
