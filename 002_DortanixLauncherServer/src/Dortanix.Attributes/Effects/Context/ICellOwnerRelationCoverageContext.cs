/*
 * A context that answers true or false for a given effect coverage.
 */
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Attributes.Effects.Context
{
    public interface ICellOwnerRelationCoverageContext : IContext
    {
        bool IsValid(EffectCoverage coverage);
    }
}
