/*
 * Carries the raw game configuration as a plain settable object that GameRules.Initialize copies
 * into its static properties; this includes the object that an IRuleLoader's GetGameRules returns.
 * It has no logic or validation of its own, so ranges and defaults come from whoever fills it.
 * Unset numbers stay 0, flags false and collections null. Most properties have a counterpart of
 * the same name on GameRules, and the exceptions are noted on them.
 */
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Attributes.Effects;
using System;
using System.Collections.Generic;

namespace Dortanix.Commons.Rules
{
    public class GameRuleDefinitions
    {
        public bool UltraFastMode { get; set; }
        public double OutOfSupplyPenaltyModifier { get; set; }
        public bool AllowOverdraft { get; set; }
        public int InfrastructurePointsStart { get; set; }
        public int InfrastructurePointsPerLevel { get; set; }
        public int IpReserveHours { get; set; }
        public int UnlockFactionsLevel { get; set; }
        public double StructureCostModifier { get; set; }
        public double BuildingConstructionSpeedModifier { get; set; }
        public double BuildingCostModifier { get; set; }
        public double UnitProductionSpeedModifier { get; set; }
        public double UnitCostModifier { get; set; }
        public double UnitSpeedModifier { get; set; }
        public int RefreshBuildingQueueSeconds { get; set; }
        public bool EsaProtectionEnabled { get; set; }
        public int EsaProtectionPeriod { get; set; }
        public int RequiredStrategicHexCountForSuperStructure { get; set; }
        public int MaxAllianceSize { get; set; }
        public int MaxAllianceRoles { get; set; }
        public int MaxAllianceMemos { get; set; }
        public int DefaultCoalitionSize { get; set; }
        public int MaxTopBattlesOfGame { get; set; }
        public int MaxTopRecentBattles { get; set; }
        public int NumMinutesForTopRecentBattles { get; set; }
        public int MaxDestroyedStations { get; set; }
        public int NumMinutesForDestroyedStations { get; set; }
        public int CommanderOverhaulCardId { get; set; }
        /// <summary>
        /// GameRules stores this as the same array reference, so later edits to it show through
        /// GameRules.
        /// </summary>
        public int[] CommodityCommanderOverhaulCost { get; set; }
        public int MoveCapitalCost { get; set; }
        public int RecycleDailyChallengeCost { get; set; }
        public int RemovePolicyCost { get; set; }
        public int PolicySlotCooldownInHours { get; set; }
        public int PolicyFactionCooldownInHours { get; set; }
        public bool CapitalStationDestructionAllowed { get; set; }
        /// <summary>
        /// Keyed by attribute; GameRules.Initialize wraps this dictionary in a StatValues instead
        /// of exposing it directly.
        /// </summary>
        public Dictionary<Attrib, double> EmpireBaseStats { get; set; }
        /// <summary>
        /// GameRules keeps this same dictionary and reads it by indexer, so leaving out a movement
        /// type makes the lookup for it throw KeyNotFoundException.
        /// </summary>
        public Dictionary<Commons.Events.MovementType, double> BaseMovementSignalInterference { get; set; }
        public int NumberOfNpcs { get; set; }
        public double MissionToHexRatio { get; set; }
        public double OutpostHighBoostScoreValue { get; set; }
        /// <summary>
        /// GameRules.Initialize reads this into OutpostLowBoostScoreValue, so renaming it also
        /// means changing that assignment.
        /// </summary>
        public double OutpostLowBoostScorevalue { get; set; }

        public int DepartureTimeNeeded { get; set; }

        /// <summary>
        /// May be left null; GameRules turns null into TimeSpan.Zero.
        /// </summary>
        public TimeSpan? MinTimeForBuildAccelerants { get; set; }

        public int ModuleCardToInventoryCreditCost { get; set; }
        public int CardToInventoryCostMultiplier { get; set; }
        public int[] BoostCardBreakdownCost { get; set; }
        public float BoostCardBreakdownMultiplier { get; set; }
        public int RetainXpOnFleetChangeCost { get; set; }
        /// <summary>
        /// Copied into GameRules.MissionHintInterference, not into a property of the same name.
        /// </summary>
        public int[] MissionHintDetectionRadius { get; set; }
        /// <summary>
        /// GameRules.GetWeeklyResetTime uses this day to find the next weekly reset.
        /// </summary>
        public DayOfWeek WeeklyResetDay { get; set; }
        public int DaysInMonthlyReset { get; set; }
        public int MaxScanRadius { get; set; }
        public int MaxPrivateMapPins { get; set; }
        public int MaxPublicMapPins { get; set; }
        public int MaxAllianceMapPins { get; set; }
        public int MaxCoalitionMapPins { get; set; }
        public bool AllowStealingOfSectorEffects { get; set; }

        public bool AllowFreightingUnitsToSuperStructures { get; set; }
        public bool AllowFreightingUnitsToFOBs { get; set; }
        public bool AllowFreightingUnitsToAllianceStations { get; set; }

        public bool AllowDepositUnitsOnSuperStructures { get; set; }
        public bool AllowDepositUnitsOnFOBs { get; set; }
        public bool AllowDepositUnitsOnAllianceStations { get; set; }

        public bool AllowSuperStructureRallyPoint { get; set; }
        public bool AllowAllianceStationRallyPoint { get; set; }
        public bool AllowFOBRallyPoint { get; set; }
        public Dictionary<string, string> DefaultAvatarImageIds { get; set; }
        public Effect[] PremiumEffects { get; set; }
    }
}
