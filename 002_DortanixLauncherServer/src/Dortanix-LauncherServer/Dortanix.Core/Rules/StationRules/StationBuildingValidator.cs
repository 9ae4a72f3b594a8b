/*
 * Validates whether a building can be placed or leveled in a station slot, and reports why when it
 * cannot. CanHandle and CanBuild give a yes/no answer. CanBuild can also take empire stations and
 * a strategic point count that the caller already has. IsConstructionLegal runs the shared type,
 * slot and queue checks, then hands off to IsUpgradeLegal or IsDowngradeLegal. Those return a
 * ConstructionValidity naming the first rule that failed. Each chain returns at its first failure,
 * so the order of the checks decides which reason a caller sees.
 */
using Dortanix.Commons;
using Dortanix.Commons.Events;
using Dortanix.Commons.Managers;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Managers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{
public class StationBuildingValidator
    {
    /// <summary>
    /// Adds the owner's unlock check in front of CanBuild. Empire stations and the strategic point
    /// count are not passed on, so CanBuild looks them up itself.
    /// </summary>
    public bool CanHandle(BuildingHandler buildingHandler, int buildingTypeId, int? slotId, int? gameDay = null,
    int? commanderLevel = null)
        {
        if (buildingHandler == null) return false;

        // Check if building type is unlocked for the owner
        bool unlocked = FeatureAccessRules.HasUnlocked(buildingHandler.Owner.Id, (BuildingType)buildingTypeId);
        if (!unlocked) return false;

        BuildingDefinition definition = BuildingRules.GetDefinition(buildingTypeId);
        return CanBuild(buildingHandler, definition, slotId, gameDay, commanderLevel);
        }

    /// <summary>
    /// Yes/no form of the placement rules. gameDay and commanderLevel are only compared when given.
    /// When empireStations and strategicPointCount are given, they replace the StationManager and
    /// StrategicPointManager lookups.
    /// </summary>
    public bool CanBuild(BuildingHandler buildingHandler, BuildingDefinition buildingDefinition, int? slotId,
    int? gameDay = null,
    int? commanderLevel = null, IEnumerable<AStation> empireStations = null, int? strategicPointCount = null)
        {
        if (buildingHandler == null || buildingDefinition == null) return false;
        if (!slotId.HasValue)
        {
        return false;
        }

        if (gameDay != null && buildingDefinition.GameDayRequired > gameDay)
        return
        false;

        if (commanderLevel != null && buildingDefinition.CommanderLevelRequired > commanderLevel) return false;

        BuildingSlotDefinition slot = BuildingRules.GetSlotDefinition(slotId.Value);
        if (slot.StationType != buildingHandler.Station.StationType) return false;
        BuildingSlotTypeDefinition slotType = BuildingRules.GetSlotTypeDefinition(slot.SlotType);
        if (!slotType.TypeAffinity.Contains(buildingDefinition.Role)) return false;
        if (!slot.CanBuild(buildingHandler, buildingDefinition)) return false;

        // Level of this building in the given slot. Zero means a new placement, which is the only
        // case where the uniqueness rules below apply.
        int currentLevel = buildingHandler.GetLevel(slotId.Value, buildingDefinition.Id);

        if (currentLevel == 0 && buildingDefinition.Multiplicity == BuildingMultiplicity.EmpireUnique)
            {
            if (empireStations == null)
            empireStations = StationManager.GetStationsFor(buildingHandler.Owner);
            // A new EmpireUnique placement is blocked if any listed empire station already has the
            // building or is constructing it.
            if (empireStations.Any(s =>
            s.GetLevel(buildingDefinition.Id) > 0 || s.IsConstructing(buildingDefinition.Id)))
            return false;
            }

        if (currentLevel == 0 && buildingDefinition.Multiplicity == BuildingMultiplicity.StationUnique)
            {
            // Uses the slot-less GetLevel, so a StationUnique building in any slot of this
            // station, or one under construction here, blocks another copy.
            if (buildingHandler.GetLevel(buildingDefinition.Id) > 0 ||
            buildingHandler.IsConstructing(buildingDefinition.Id)) return false;
            }


        if (!buildingDefinition.Required.IsFulfilled(buildingHandler))
            return false;

        if (buildingDefinition.PathDependency != null && !buildingDefinition.PathDependency.IsValid(buildingHandler))
            return false;

        // Applies to Empire owners whether or not commanderLevel was passed; other owner types
        // skip it.
        if (buildingHandler.Owner is Empire emp && emp.Level < buildingDefinition.CommanderLevelRequired)
            return false;

        // The strategic point count is only fetched when the definition needs points. Example: 3
        // required with 2 owned fails.
        if (buildingDefinition.StrategicHexesRequired > 0)
            {
            if (!strategicPointCount.HasValue)
                strategicPointCount =
                StrategicPointManager.GetStrategicPointsForEmpire(buildingHandler.Owner).Count;
            if (buildingDefinition.StrategicHexesRequired > strategicPointCount.Value)
            return false;
            }

        return true;
        }

    public ConstructionValidity IsUpgradeLegal(BuildingHandler buildingHandler, int buildingTypeId, int slotId)
        {
        // Resolves the ids to definitions without gameDay or commanderLevel, so the overload below
        // skips those two checks.
        BuildingDefinition buildingDefinition = BuildingRules.GetDefinition(buildingTypeId);
        BuildingSlotDefinition slotDefinition = BuildingRules.GetSlotDefinition(slotId);
        return IsUpgradeLegal(buildingHandler, buildingDefinition, slotDefinition);
        }

    /// <summary>
    /// Returns true only if every id in requiredCards appears in attachedCards; an empty
    /// requiredCards passes. Example: attached {4,7} with required {7} passes, but required {7,9}
    /// fails on 9.
    /// </summary>
    public bool MeetsCardRequirements(int[] attachedCards, int[] requiredCards) {
        foreach (int cardId in requiredCards)
            if (!attachedCards.Contains(cardId))
            return false;

        return true;
        }

    /// <summary>
    ///     Checks that a unique building neither exists nor is being built on any other station
    /// </summary>
    /// <param name="targetStationId">The station the building is being built or upgraded on</param>
    /// <param name="stations">The stations of the owning empire</param>
    /// <param name="buildingId">The building that's being built or upgraded</param>
    /// <returns>TRUE/FALSE</returns>
    public bool CanBuildUniqueBuilding(int targetStationId, IEnumerable<AStation> stations, int buildingId) {
        // The target station is skipped, so its own copy is not counted as a duplicate. An empty
        // station list passes.
        foreach (AStation station in stations)
            if (station.Id != targetStationId)
                {
                if (station.GetLevel(buildingId) > 0)
                    {
                    return false;
                    }

                if (station.IsBuiltOrBeingBuilt(buildingId))
                    {
                    return false;
                    }
                }

        return true;
        }

    /// <summary>
    /// Each failed rule maps to its own ConstructionValidity, and the first failure in this order
    /// is returned. The commander level and game day are only compared when they are passed.
    /// </summary>
    public ConstructionValidity IsUpgradeLegal(BuildingHandler buildingHandler, BuildingDefinition buildingDefinition,
    BuildingSlotDefinition slotDefinition,
    int? gameDay = null, int? commanderLevel = null)
        {
        if (!slotDefinition.CanBuild(buildingHandler, buildingDefinition))
        return ConstructionValidity.SlotRequirementsNotMet;

        if (commanderLevel is not null && buildingDefinition.CommanderLevelRequired > commanderLevel)
        return ConstructionValidity.BuildingRequirementsNotFulfilled;

        if (gameDay is not null && buildingDefinition.GameDayRequired > gameDay)
        return ConstructionValidity.BuildingRequirementsNotFulfilled;

        int currentLevelOnStation = buildingHandler.Station.GetLevel(buildingDefinition.Id, slotDefinition.Id);

        // Only a new placement (level zero) needs the slot to be free for this type.
        if (currentLevelOnStation == 0 &&
        !buildingHandler.Station.IsSlotFree(slotDefinition.Id, buildingDefinition.Id))
        return ConstructionValidity.InvalidSlot;


        // Check for empire unique building
        if (currentLevelOnStation == 0 && buildingDefinition.Multiplicity == BuildingMultiplicity.EmpireUnique)
            {
            IEnumerable<AStation> empireStations = StationManager.GetStationsFor(buildingHandler.Owner);
            bool empireStationCanBuild =
            CanBuildUniqueBuilding(buildingHandler.Station.Id, empireStations, buildingDefinition.Id);
            if (!empireStationCanBuild)
                {
                return ConstructionValidity.BuildingAlreadyExistsOnAnotherStation;
                }
            }

        // Level reported once construction on this slot is counted, used by the downgrade test
        // below.
        int levelAfterConstruction =
        buildingHandler.Station.GetLevelAfterConstruction(buildingDefinition.Id, slotDefinition.Id);

        if (currentLevelOnStation == 0 && buildingDefinition.Multiplicity == BuildingMultiplicity.StationUnique)
            {
            if (buildingHandler.Station.IsBuiltOrBeingBuilt(buildingDefinition.Id, slotDefinition.Id))
            return ConstructionValidity.BuildingAlreadyExistsOnStation;
            }

        // A handler level above that level means a downgrade is pending, so an upgrade is refused.
        // Example: level 3 with 2 after construction returns BuildingIsBeingDowngraded.
        if (buildingHandler.GetLevel(slotDefinition.Id, buildingDefinition.Id) > levelAfterConstruction)
        return ConstructionValidity.BuildingIsBeingDowngraded;

        int maxLevel = buildingDefinition.GetMaxLevel();
        // Also true when the station has no entry for the slot; see IsOrWillBeMaxLevel.
        bool isMaxLevel =
        IsOrWillBeMaxLevel(buildingHandler.Station, slotDefinition.Id, buildingDefinition.Id, maxLevel);

        if (isMaxLevel)
            {
            return ConstructionValidity.BuildingIsOrWillBeMaxLevel;
            }

        // Slot tier acts as a minimum station level, so a tier 3 slot on a level 2 station fails.
        if (slotDefinition.Tier > buildingHandler.Station.Level)
            {
            return ConstructionValidity.StationLevelNotHighEnough;
            }

        if (!buildingDefinition.Required.IsFulfilled(buildingHandler))
            {
            return ConstructionValidity.BuildingRequirementsNotFulfilled;
            }


        int strategicHexesRequired = buildingDefinition.StrategicHexesRequired;
        if (strategicHexesRequired > 0)
            {
            int strategicHexesOwned = StrategicPointManager.GetStrategicPointsForEmpire(buildingHandler.Owner).Count;
            bool meetsStratetigPointsRequirement =
            MeetsStrategicHexRequirements(buildingDefinition.StrategicHexesRequired, strategicHexesOwned);
            if (!meetsStratetigPointsRequirement)
                {
                return ConstructionValidity.NotEnoughStrategicHexes;
                }
            }

        return ConstructionValidity.Valid;
        }

    /// <summary>
    /// Shared entry point that checks the type, the slot, the slot's station type, role affinity
    /// and queue capacity. It then sends Upgrade to IsUpgradeLegal and every other ConstructionType
    /// to IsDowngradeLegal. The queue check comes before the split, so a full queue blocks both
    /// directions.
    /// </summary>
    public ConstructionValidity IsConstructionLegal(BuildingHandler buildingHandler,
    BuildingDefinition buildingDefinition,
    ConstructionType constructionType, int slotId, int? gameDay = null, int? commanderLevel = null)
        {
        if (buildingDefinition == null) return ConstructionValidity.InvalidTypeId;

        BuildingSlotDefinition slotDefinition = BuildingRules.GetSlotDefinition(slotId);

        if (slotDefinition == null)
        return ConstructionValidity.InvalidSlot;

        if (slotDefinition.StationType != buildingHandler.Station.StationType)
        return ConstructionValidity.InvalidSlot;

        BuildingSlotTypeDefinition slotType = BuildingRules.GetSlotTypeDefinition(slotDefinition.SlotType);
        if (!slotType.TypeAffinity.Contains(buildingDefinition.Role)) return ConstructionValidity.InvalidTypeId;

        if (buildingHandler.IsConstructionQueueFull())
            return ConstructionValidity.ConstructionQueueIsFull;


        if (constructionType == ConstructionType.Upgrade)
            {
            return IsUpgradeLegal(buildingHandler, buildingDefinition, slotDefinition, gameDay, commanderLevel);
            }

        return IsDowngradeLegal(buildingHandler, buildingDefinition, slotDefinition);
        }

    /// <summary>
    /// A slot missing from station.Buildings counts as maxed, so no upgrade is allowed for it.
    /// Otherwise it compares the level after construction: with maxLevel 5, a value of 5 gives true
    /// and 4 gives false.
    /// </summary>
    public bool IsOrWillBeMaxLevel(AStation station, int slotId, int typeId, int maxLevel) {
        if (!station.Buildings.ContainsKey(slotId))
        return true;

        int levelAfterConstruction = station.GetLevelAfterConstruction(typeId, slotId);
        return levelAfterConstruction >= maxLevel;
        }

    /// <summary>
    /// Checks the current level, then the level after construction, then the direction of change.
    /// Example: level 1 going to 0 cannot go lower, level 2 going to 3 is mid-upgrade, and level 3
    /// going to 3 or 2 is valid.
    /// </summary>
    public ConstructionValidity IsDowngradeLegal(BuildingHandler buildingHandler, BuildingDefinition buildingDefinition,
    BuildingSlotDefinition slotDefinition) {
        int levelOnStation = buildingHandler.GetLevel(slotDefinition.Id, buildingDefinition.Id);

        if (levelOnStation <= 0)
            return ConstructionValidity.BuildingCannotBeDowngradedFurther;

        int levelAfterConstruction =
        buildingHandler.Station.GetLevelAfterConstruction(buildingDefinition.Id, slotDefinition.Id);

        if (levelAfterConstruction <= 0)
            return ConstructionValidity.BuildingCannotBeDowngradedFurther;

        if (levelOnStation < levelAfterConstruction)
            return ConstructionValidity.BuildingIsBeingUpgraded;

        return ConstructionValidity.Valid;
        }

    /// <summary>
    /// A requirement of zero or less always passes; otherwise the owned count must reach it, so 3
    /// required with 3 owned passes.
    /// </summary>
    public bool MeetsStrategicHexRequirements(int stratetigPointsRequired, int strategicPointsOwned) {
        if (stratetigPointsRequired <= 0) return true;
        return stratetigPointsRequired <= strategicPointsOwned;
        }
    }
}
