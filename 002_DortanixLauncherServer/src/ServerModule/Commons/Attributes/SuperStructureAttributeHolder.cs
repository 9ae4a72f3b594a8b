using Dortanix.Attributes.Effects;

namespace Dortanix.Shared.Commons.Attributes
{
    public partial class SuperStructureAttributeHolder : AAttributeHolder
    {
        public override EffectTarget Target => EffectTarget.Stealth;
    }
}
