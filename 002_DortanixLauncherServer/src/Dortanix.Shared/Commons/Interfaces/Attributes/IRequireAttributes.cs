/*
 * Exposes a settable list of attribute pairs that form requirements.
 */
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Attributes
{
    public interface IRequireAttributes
    {
        List<AttributePair> AttributeRequirements { get; set; }
    }
}
