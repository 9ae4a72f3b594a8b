/*
 * Decides whether a station can produce a unit type, returning false at the first failed check. It
 * checks the feature unlock for Empire owners, the building requirements for the station's type,
 * operational outposts and required cards. For stations that are not Station instances, it then
 * needs a construction stat matching the unit's size.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures.Buildings;

namespace Dortanix.Commons.Rules
{
public class StationUnitValidator
    {
    /// <summary>
    /// Looks up the definition and delegates. The type must have a definition, since the overload
    /// below dereferences it.
    /// </summary>
    public bool CanHandle(AEmpire empire, AStation station, UnitType unitType, StationStats stationStats,
    BuildingHandler buildingHandler) {
        UnitDefinition unitDefinition = UnitRules.GetDefinition(unitType);
        return CanHandle(empire, station, unitDefinition, stationStats, buildingHandler);
        }

    public bool CanHandle(AEmpire empire, AStation station, UnitDefinition unitDefinition, StationStats stationStats,
    BuildingHandler buildingHandler) {
        // Check if unit type is unlocked for the empire
        if (empire is Empire && !FeatureAccessRules.HasUnlocked(empire.Id, unitDefinition.Type))
            {
            return false;
            }

        // A station type missing from BuildingRequirements rejects the unit, while a present but
        // empty list passes.
        if (!unitDefinition.BuildingRequirements.ContainsKey(station.StationType)) return false;

        List<BuildingRequirement> unitBuildingRequirement = unitDefinition.BuildingRequirements[station.StationType];

        foreach (BuildingRequirement br in unitBuildingRequirement)
            {
            bool hasReq = buildingHandler.MeetsRequirements(br);
            if (!hasReq) return false;
            }

        // Check if there's outpost requirements
        if (unitDefinition.OutpostRequirements.ContainsKey(station.StationType))
            {
            var opRequirements = unitDefinition.OutpostRequirements[station.StationType];

            foreach (OutpostType outpostType in opRequirements)
                {
                // Only the first outpost of each type is checked, and it must exist and be
                // operational.
                var outpost = station.Outposts.FirstOrDefault(x => x.OPType == outpostType);
                if (outpost == null || !outpost.IsOperational)
                    {
                    return false;
                    }
                }
            }

        foreach (int cardRequired in unitDefinition.RequiredCards)
            {
            // True when no card on the station has the required id, so the unit is rejected for
            // that missing card.
            bool cardInSystem =
            station.Cards.AllCards.All(c => c.ID != cardRequired);
            if (cardInSystem)
                {
                return false;
                }
            }

        // Check if it has dock building
        // Check LightShips
        if (station is not Station)
            switch (unitDefinition.Type.Size())
            {
            // Each size needs its construct stat above zero; sizes not listed here are rejected.
            case UnitSize.Light:
                return stationStats.GetAttribute(Attrib.STAT_CONSTRUCT_SMALL_SHIPS) > 0;
            case UnitSize.Heavy:
                return stationStats.GetAttribute(Attrib.STAT_CONSTRUCT_HEAVY_SHIPS) > 0;
            case UnitSize.Capital:
                return stationStats.GetAttribute(Attrib.STAT_CONSTRUCT_CAPITAL_SHIPS) > 0;

            default:
                return false;
            }

        // Station instances skip the size check and pass here.
        return true;
        }
    }
}
