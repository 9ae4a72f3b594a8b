using Dortanix.Attributes.Effects.Context;

namespace Dortanix.Commons.Attributes
{
    /// <summary>
    /// The stats of units, evaluated in their unit context.
    /// </summary>
    public interface IUnitStats
    {
        IUnitContext Context { get; }
    }
}
