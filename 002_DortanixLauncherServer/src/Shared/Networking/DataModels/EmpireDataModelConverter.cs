/*
 * Converts between the Empire entity and EmpireDataModel in both directions, copying the same
 * member set one-to-one. Each direction is kept as an expression tree, which a LINQ provider can
 * take as a projection, and as a delegate compiled once from that tree for in-memory use. Both
 * directions must list the same members, so a member added to one type needs a line in each
 * expression.
 */
using System;
using System.Linq.Expressions;
using Dortanix.Entities.Empires;

namespace Dortanix.Shared.Commons.Networking.DataModels {
    /// <summary>
    /// Holds only static state, built once when the type is first used, so every caller shares the
    /// same expressions and delegates.
    /// </summary>
    public static class EmpireDataModelConverter {
        /// <summary>
        /// Builds a new model with an object initializer, so any model member not listed here keeps
        /// its default value. The entity's lowercase fleetEventPendingTimeDebtInMinutes is the one
        /// member whose name differs from its model counterpart.
        /// </summary>
        public static readonly Expression<Func<Empire, EmpireDataModel>> ToModel = empire =>
            new EmpireDataModel {
                Id = empire.Id,
                EmpireName = empire.EmpireName,
                AllianceId = empire.AllianceId,
                HexesDropped = empire.HexesDropped,
                InfrastructurePointsBase = empire.InfrastructurePointsBase,
                InfrastructurePointsReserved = empire.InfrastructurePointsReserved,
                InfrastructurePointsReservedReleaseTime = empire.InfrastructurePointsReservedReleaseTime,
                InfrastructurePointsSpent = empire.InfrastructurePointsSpent,
                OperativeRandomFactor = empire.OperativeRandomFactor,
                PlayerId = empire.PlayerId,
                IsActive = empire.IsActive,
                HasRelocatedCapital = empire.HasRelocatedCapital,
                CapitalId = empire.CapitalId,
                LevelGenerator = empire.LevelGenerator,
                OperativeGenerator = empire.OperativeGenerator,
                PrestigeGenerator = empire.PrestigeGenerator,
                BoostGenerator = empire.BoostGenerator,
                MaxBoosts = empire.MaxBoosts,
                MaxOperatives = empire.MaxOperatives,
                IsDroppedProtection = empire.IsDroppedProtection,
                OperativeStrength = empire.OperativeStrength,
                InfrastructurePointsFromAchievements = empire.InfrastructurePointsFromAchievements,
                FleetCapProviders = empire.FleetCapProviders,
                FleetEventPendingTimeDebtInMinutes = empire.fleetEventPendingTimeDebtInMinutes,
                SectorId = empire.SectorId
            };

        /// <summary>
        /// Creates a fresh Empire instead of updating an existing one, so a round trip keeps only
        /// the listed members and leaves all other entity members at their defaults.
        /// </summary>
        public static readonly Expression<Func<EmpireDataModel, Empire>> ToEntity = dataModel =>
            new Empire {
                Id = dataModel.Id,
                EmpireName = dataModel.EmpireName,
                AllianceId = dataModel.AllianceId,
                HexesDropped = dataModel.HexesDropped,
                InfrastructurePointsBase = dataModel.InfrastructurePointsBase,
                InfrastructurePointsReserved = dataModel.InfrastructurePointsReserved,
                InfrastructurePointsReservedReleaseTime = dataModel.InfrastructurePointsReservedReleaseTime,
                InfrastructurePointsSpent = dataModel.InfrastructurePointsSpent,
                OperativeRandomFactor = dataModel.OperativeRandomFactor,
                PlayerId = dataModel.PlayerId,
                IsActive = dataModel.IsActive,
                HasRelocatedCapital = dataModel.HasRelocatedCapital,
                CapitalId = dataModel.CapitalId,
                LevelGenerator = dataModel.LevelGenerator,
                OperativeGenerator = dataModel.OperativeGenerator,
                PrestigeGenerator = dataModel.PrestigeGenerator,
                BoostGenerator = dataModel.BoostGenerator,
                MaxOperatives = dataModel.MaxOperatives,
                IsDroppedProtection = dataModel.IsDroppedProtection,
                MaxBoosts = dataModel.MaxBoosts,
                OperativeStrength = dataModel.OperativeStrength,
                InfrastructurePointsFromAchievements = dataModel.InfrastructurePointsFromAchievements,
                FleetCapProviders = dataModel.FleetCapProviders,
                fleetEventPendingTimeDebtInMinutes = dataModel.FleetEventPendingTimeDebtInMinutes,
                SectorId = dataModel.SectorId
            };

        // Using delegates to cache compiled versions of the expressions
        public static readonly Func<Empire, EmpireDataModel> ToModelFunc = ToModel.Compile();
        /// <summary>
        /// Static initializers run in textual order, so both delegates must stay below the
        /// expressions they compile. Moved above them, the expressions would still be null and
        /// Compile would fail during type initialization.
        /// </summary>
        public static readonly Func<EmpireDataModel, Empire> ToEntityFunc = ToEntity.Compile();
    }
}
