/*
 * Converts between ClaimProvider entities and ClaimProviderDataModel objects by copying the same
 * five members in each direction. Each mapping is held both as an expression tree and as a
 * delegate that the constructor compiles from it.
 */
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.Networking.DataModels;
using System;
using System.Linq.Expressions;

namespace Dortanix.Shared
{
    public class ClaimProviderDataModelConverter
    {
        /// <summary>
        /// The expression tree form of the entity-to-model mapping, which can be inspected or
        /// compiled; the constructor compiles it into ToModelFunc.
        /// </summary>
        public readonly Expression<Func<ClaimProvider, ClaimProviderDataModel>> ToModel =
            x => new ClaimProviderDataModel
            {
                Id = x.Id,
                EmpireId = x.EmpireId,
                Origin = x.Origin,
                Radius = x.Radius,
                Strength = x.Strength,
            };
        public readonly Expression<Func<ClaimProviderDataModel, ClaimProvider>> ToEntity =
            x => new ClaimProvider
            {
                Id = x.Id,
                EmpireId = x.EmpireId,
                Origin = x.Origin,
                Radius = x.Radius,
                Strength = x.Strength
            };

        public readonly Func<ClaimProvider, ClaimProviderDataModel> ToModelFunc;
        public readonly Func<ClaimProviderDataModel, ClaimProvider> ToEntityFunc;
        public ClaimProviderDataModelConverter()
        {
            // Field initializers run before the constructor body, so both trees are already set
            // here. Compiling once per instance lets the delegates be called repeatedly without
            // compiling again.
            ToModelFunc = ToModel.Compile();
            ToEntityFunc = ToEntity.Compile();
        }

    }
}
