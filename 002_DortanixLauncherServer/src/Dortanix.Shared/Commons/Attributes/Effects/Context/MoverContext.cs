/*
 * Context wrapper that answers the owner-context query with its EmpireContext, and every structure
 * type, cell, capital and level query with its one StationContext.
 */
using Dortanix.Attributes.Effects.Context;

namespace Dortanix.Shared.Commons.Attributes.Effects.Context
{
    public class MoverContext : IContextProvider<IOwnerContext>, IContext, IContextProvider<IStructureTypeContext>, IContextProvider<ICellContext>, IContextProvider<ICapitalContext>, IContextProvider<ILevelContext>, IContextProvider<IBuildingLevelContext>, IContextProvider<IOutpostLevelContext>
    {
        public EmpireContext OwnerContext { get; set; }
        public StationContext StationContext { get; set; }

        /// <summary>
        /// Only this provider is implicit; the six below are explicit, so callers reach them only
        /// through the matching interface type.
        /// </summary>
        public IOwnerContext GetContext() => OwnerContext;

        IStructureTypeContext IContextProvider<IStructureTypeContext>.GetContext() => StationContext;

        ICellContext IContextProvider<ICellContext>.GetContext() => StationContext;

        ICapitalContext IContextProvider<ICapitalContext>.GetContext() => StationContext;

        ILevelContext IContextProvider<ILevelContext>.GetContext() => StationContext;

        IBuildingLevelContext IContextProvider<IBuildingLevelContext>.GetContext() => StationContext;

        IOutpostLevelContext IContextProvider<IOutpostLevelContext>.GetContext() => StationContext;
    }
}
