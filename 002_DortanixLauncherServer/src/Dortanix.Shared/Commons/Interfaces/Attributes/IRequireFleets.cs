/*
 * Exposes a settable list of unit type pairs that form requirements.
 */
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Attributes
{
    public interface IRequireFleets
    {
        List<UnitTypePair> UnitTypeRequirements { get; set; }
    }
}
