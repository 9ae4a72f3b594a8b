/*
 * Supplies effects tied to a hex position, returned as an enumerable.
 */
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public interface ILocationEffectProvider
    {
        HexIndex Position { get; }
        IEnumerable<IEffect> GetLocationEffects();
    }
}
