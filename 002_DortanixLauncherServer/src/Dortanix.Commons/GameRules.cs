/*
 * Exposes the game-wide configuration as static properties that any code can read without passing
 * a rules object around. Initialize copies every property from a GameRuleDefinitions object,
 * either handed in directly or fetched through an IRuleLoader, so it must run before the values
 * are read. Until then numbers are 0, flags false and references null. A few values are derived
 * during the copy: base stats are wrapped in a StatValues, a missing accelerant time becomes zero,
 * and the hint list is taken from a differently named source field. The reset helpers work out
 * upcoming reset moments from StarTime's current date.
 */
using Dortanix.Attributes;
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.DravaRix.Extensions;
using System;
using System.Collections.Generic;

namespace Dortanix.Commons.Rules
{
    public static class GameRules
    {
        /// <summary>
        /// Properties with public setters can be changed by any caller after Initialize. Those with
        /// private setters change only through Initialize or the two ESA setters below.
        /// </summary>
        public static bool UltraFastMode { get; set; }
        public static double OutOfSupplyPenaltyModifier { get; private set; }
        public static int IpReserveHours { get; set; }
        public static int InfrastructurePointsStart { get; set; }
        public static int InfrastructurePointsPerLevel { get; set; }
        public static int UnlockFactionsLevel { get; set; }
        public static bool AllowOverdraft { get; set; }
        public static double UnitSpeedModifier { get; set; }
        public static double StructureCostModifier { get; set; }
        public static double BuildingConstructionSpeedModifier { get; set; }
        public static double BuildingCostModifier { get; set; }
        public static double UnitProductionSpeedModifier { get; set; }
        public static double UnitCostModifier { get; set; }
        public static int RefreshBuildingQueueSeconds { get; set; }
        public static bool EsaProtectionEnabled { get; private set; }
        public static int EsaProtectionPeriod { get; private set; }
        public static int RequiredStrategicHexCountForSuperStructure { get; private set; }
        public static int MaxAllianceSize { get; private set; }
        public static int MaxAllianceRoles { get; private set; }
        public static int MaxAllianceMemos { get; private set; }
        public static int DefaultCoalitionSize { get; private set; }
        public static int NumberOfNpcs { get; private set; }
        public static double MissionToHexRatio { get; private set; }
        public static int MaxTopBattlesOfGame { get; set; }
        public static int MaxTopRecentBattles { get; set; }
        public static int NumMinutesForTopRecentBattles { get; set; }
        public static int MaxDestroyedStations { get; set; }
        public static int NumMinutesForDestroyedStations { get; set; }
        public static int CommanderOverhaulCardId { get; set; }
        public static int[] CommodityCommanderOverhaulCost { get; set; }
        public static int MoveCapitalCost { get; set; }
        public static int RecycleDailyChallengeCost { get; set; }
        public static double OutpostHighBoostScoreValue { get; set; }
        public static double OutpostLowBoostScoreValue { get; set; }

        public static int DepartureTimeNeeded { get; set; }
        public static int ModuleCardToInventoryCreditCost { get; set; }
        public static int CardToInventoryCostMultiplier { get; set; }
        public static int[] BoostCardBreakdownCost { get; set; }
        public static float BoostCardBreakdownMultiplier { get; set; }
        public static int RetainXpOnFleetChangeCost { get; set; }
        public static int[] MissionHintInterference { get; set; }
        public static TimeSpan? MinTimeForBuildAccelerants { get; set; }
        public static DayOfWeek WeeklyResetDay { get; set; }
        public static int DaysInMonthlyReset { get; set; }
        public static bool CapitalStationDestructionAllowed { get; set; }

        /// <summary>
        /// Keyed by movement type and read through the indexer in GetMovementSignalInterference, so
        /// every movement type that gets looked up needs an entry.
        /// </summary>
        public static Dictionary<MovementType, double> BaseMovementSignalInterference { get; set; }

        /// <summary>
        /// Initialize builds this as a StatValues over the definitions' attribute dictionary, so
        /// readers get the IStats view rather than the raw dictionary.
        /// </summary>
        public static IStats EmpireBaseStats { get; private set; }

        public static int RemovePolicyCost { get; set; }
        public static int PolicySlotCooldownInHours { get; set; }
        public static int PolicyFactionCooldownInHours { get; set; }
        public static int MaxScanRadius { get; private set; }
        public static int MaxPrivateMapPins { get; set; }
        public static int MaxPublicMapPins { get; set; }
        public static int MaxAllianceMapPins { get; set; }
        public static int MaxCoalitionMapPins { get; set; }
        public static bool AllowStealingOfSectorEffects { get; set; }
        public static bool AllowFreightingUnitsToSuperStructures { get; set; }
        public static bool AllowFreightingUnitsToFOBs { get; set; }
        public static bool AllowFreightingUnitsToAllianceStations { get; set; }
        public static bool AllowDepositUnitsOnSuperStructures { get; set; }
        public static bool AllowDepositUnitsOnFOBs { get; set; }
        public static bool AllowDepositUnitsOnAllianceStations { get; set; }
        public static bool AllowSuperStructureRallyPoint { get; set; }
        public static bool AllowAllianceStationRallyPoint { get; set; }
        public static bool AllowFOBRallyPoint { get; set; }
        public static Dictionary<string, string> DefaultAvatarImageIds { get; private set; }
        public static Effect[] PremiumEffects { get; set; }

        /// <summary>
        /// A type missing from BaseMovementSignalInterference throws KeyNotFoundException. Calling
        /// this before Initialize throws NullReferenceException, because the dictionary is still
        /// null.
        /// </summary>
        public static double GetMovementSignalInterference(MovementType type)
        {
            return BaseMovementSignalInterference[type];
        }

        /// <summary>
        /// Overrides at run time the flag loaded by Initialize; a later Initialize call sets it
        /// back to the definitions' value.
        /// </summary>
        public static void SetEsaProtection(bool isEnabled)
        {
            EsaProtectionEnabled = isEnabled;
        }

        /// <summary>
        /// The period is in days and is stored unchanged, with no range check; as with the flag, a
        /// later Initialize overwrites it.
        /// </summary>
        public static void SetEsaProtectionPeriod(int days)
        {
            EsaProtectionPeriod = days;
        }
        /// <summary>
        /// Gets time when the day change will happen
        /// </summary>
        public static DateTime GetDailyResetDateTime()
        {
            // .Date drops the time of day, so adding one day gives the next midnight: at 15:30 the
            // result is 00:00 of the following day, and at exactly 00:00 it is still a full day
            // ahead.
            var today = StarTime.Now.Date;
            return today.AddDays(1);
        }

        /// <summary>
        /// Gets time when the week change will happen
        /// </summary>
        public static DateTime GetWeeklyResetTime()
        {
            // Starts from today's midnight and lets GetNextWeekday pick the date for
            // WeeklyResetDay. That extension decides whether a call made on the reset day itself
            // returns today or a week later.
            var today = StarTime.Now.Date;
            var nextWeekday = today.GetNextWeekday(WeeklyResetDay);
            return nextWeekday;
        }

        /// <summary>
        /// Fetches the definitions from the loader and passes them to the overload below, so both
        /// entry points end in the same copy.
        /// </summary>
        public static void Initialize(IRuleLoader loader)
        {
            Initialize(loader.GetGameRules());
        }

        /// <summary>
        /// Copies the definitions field by field. Arrays and dictionaries are stored as the same
        /// references, so changing them on the definitions object afterwards also changes what
        /// GameRules reports.
        /// </summary>
        public static void Initialize(GameRuleDefinitions rules)
        {
            RefreshBuildingQueueSeconds = rules.RefreshBuildingQueueSeconds;
            InfrastructurePointsPerLevel = rules.InfrastructurePointsPerLevel;
            InfrastructurePointsStart = rules.InfrastructurePointsStart;
            IpReserveHours = rules.IpReserveHours;
            UnlockFactionsLevel = rules.UnlockFactionsLevel;
            UltraFastMode = rules.UltraFastMode;
            OutOfSupplyPenaltyModifier = rules.OutOfSupplyPenaltyModifier;
            AllowOverdraft = rules.AllowOverdraft;
            StructureCostModifier = rules.StructureCostModifier;
            BuildingConstructionSpeedModifier = rules.BuildingConstructionSpeedModifier;
            BuildingCostModifier = rules.BuildingCostModifier;
            UnitProductionSpeedModifier = rules.UnitProductionSpeedModifier;
            UnitCostModifier = rules.UnitCostModifier;
            UnitSpeedModifier = rules.UnitSpeedModifier;
            EsaProtectionEnabled = rules.EsaProtectionEnabled;
            EsaProtectionPeriod = rules.EsaProtectionPeriod;
            RequiredStrategicHexCountForSuperStructure = rules.RequiredStrategicHexCountForSuperStructure;
            MaxAllianceSize = rules.MaxAllianceSize;
            MaxAllianceRoles = rules.MaxAllianceRoles;
            MaxAllianceMemos = rules.MaxAllianceMemos;
            NumberOfNpcs = rules.NumberOfNpcs;
            MissionToHexRatio = rules.MissionToHexRatio;
            MaxTopBattlesOfGame = rules.MaxTopBattlesOfGame;
            MaxTopRecentBattles = rules.MaxTopRecentBattles;
            NumMinutesForTopRecentBattles = rules.NumMinutesForTopRecentBattles;
            NumMinutesForDestroyedStations = rules.NumMinutesForDestroyedStations;
            DefaultCoalitionSize = rules.DefaultCoalitionSize;
            CapitalStationDestructionAllowed = rules.CapitalStationDestructionAllowed;

            // Wraps the attribute dictionary in a new StatValues on each Initialize call,
            // replacing the instance that earlier readers may still hold.
            EmpireBaseStats = new StatValues(rules.EmpireBaseStats);
            OutpostHighBoostScoreValue = rules.OutpostHighBoostScoreValue;
            // On the definitions class the source property is spelled OutpostLowBoostScorevalue,
            // with a lower-case v.
            OutpostLowBoostScoreValue = rules.OutpostLowBoostScorevalue;
            DepartureTimeNeeded = rules.DepartureTimeNeeded;
            // A null definition becomes TimeSpan.Zero, so this nullable property always holds a
            // value after Initialize.
            MinTimeForBuildAccelerants = rules.MinTimeForBuildAccelerants ?? TimeSpan.Zero;
            ModuleCardToInventoryCreditCost = rules.ModuleCardToInventoryCreditCost;
            CardToInventoryCostMultiplier = rules.CardToInventoryCostMultiplier;
            BoostCardBreakdownCost = rules.BoostCardBreakdownCost;
            BoostCardBreakdownMultiplier = rules.BoostCardBreakdownMultiplier;
            RetainXpOnFleetChangeCost = rules.RetainXpOnFleetChangeCost;
            WeeklyResetDay = rules.WeeklyResetDay;
            DaysInMonthlyReset = rules.DaysInMonthlyReset;
            RemovePolicyCost = rules.RemovePolicyCost;
            PolicySlotCooldownInHours = rules.PolicySlotCooldownInHours;
            PolicyFactionCooldownInHours = rules.PolicyFactionCooldownInHours;
            CommanderOverhaulCardId = rules.CommanderOverhaulCardId;
            CommodityCommanderOverhaulCost = rules.CommodityCommanderOverhaulCost;
            MoveCapitalCost = rules.MoveCapitalCost;
            RecycleDailyChallengeCost = rules.RecycleDailyChallengeCost;
            BaseMovementSignalInterference = rules.BaseMovementSignalInterference;
            MaxScanRadius = rules.MaxScanRadius;

            MaxPrivateMapPins = rules.MaxPrivateMapPins;
            MaxPublicMapPins = rules.MaxPublicMapPins;
            MaxAllianceMapPins = rules.MaxAllianceMapPins;
            MaxCoalitionMapPins = rules.MaxCoalitionMapPins;
            MaxDestroyedStations = rules.MaxDestroyedStations;
            DefaultAvatarImageIds = rules.DefaultAvatarImageIds;
            // The source and target names differ here (MissionHintDetectionRadius feeds
            // MissionHintInterference), so renaming either side must keep this pairing.
            MissionHintInterference = rules.MissionHintDetectionRadius;

            AllowStealingOfSectorEffects = rules.AllowStealingOfSectorEffects;
            AllowFreightingUnitsToSuperStructures = rules.AllowFreightingUnitsToSuperStructures;
            AllowFreightingUnitsToFOBs = rules.AllowFreightingUnitsToFOBs;
            AllowFreightingUnitsToAllianceStations = rules.AllowFreightingUnitsToAllianceStations;
            AllowDepositUnitsOnSuperStructures = rules.AllowDepositUnitsOnSuperStructures;
            AllowDepositUnitsOnFOBs = rules.AllowDepositUnitsOnFOBs;
            AllowDepositUnitsOnAllianceStations = rules.AllowDepositUnitsOnAllianceStations;
            AllowSuperStructureRallyPoint = rules.AllowSuperStructureRallyPoint;
            AllowAllianceStationRallyPoint = rules.AllowAllianceStationRallyPoint;
            AllowFOBRallyPoint = rules.AllowFOBRallyPoint;
            PremiumEffects = rules.PremiumEffects;
        }
    }
}
