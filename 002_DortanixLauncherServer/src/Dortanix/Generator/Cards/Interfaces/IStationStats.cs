/*
 * Read-only contract for a station's attributes: base and effective values, the effects overall or
 * per attribute, a per-attribute modifier and an evaluation context.
 */
using System.Collections.Generic;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Attributes
{
    public interface IStationStats : IStats
    {
        IContext GetContext();

        IEnumerable<IEffect> GetAllEffects();
        IEnumerable<IEffect> GetEffects(Attrib attribute);

        double GetBaseAttribute(Attrib attribute);
        double GetAttribute(Attrib attribute);

        Modifier GetModifier(Attrib attribute);
    }
}
