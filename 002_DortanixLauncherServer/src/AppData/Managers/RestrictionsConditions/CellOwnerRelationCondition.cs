/*
 * Checks whether the cell-owner relation in the context matches RelationType by handing
 * RelationType to the context's own IsValid.
 */
using MessagePack;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Attributes.RestrictionsConditions
{
    [MessagePackObject]
    public class CellOwnerRelationCondition : ICondition
    {
        [Key(0)]
        public EffectCoverage RelationType { get; set; }

        public bool IsValid(IContext context)
        {
            if (context is Attributes.Effects.Context.ICellOwnerRelationCoverageContext coverage)
            {
                return coverage.IsValid(this.RelationType);
            }

            if (context is IContextProvider<Attributes.Effects.Context.ICellOwnerRelationCoverageContext> provider)
            {
                // The provider's context is used directly instead of going back through the
                // provider and sub-context branches.
                var covCtx = provider.GetContext();
                return covCtx.IsValid(RelationType);
            }

            if (context is ISubContext sub)
            {
                return IsValid(sub.Context);
            }
            
            return false;
        }
    }
}
