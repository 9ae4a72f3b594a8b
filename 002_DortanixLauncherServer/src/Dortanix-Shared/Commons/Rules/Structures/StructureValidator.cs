/*
 * Decides whether a structure may be placed on a hex. IsPositionEmpty checks for stations,
 * outposts, an incoming FOBJumpManager jump and a buildable terrain type. The type-and-position
 * CanBePlacedOn adds zone restriction and unlock-day checks in front of it. The builder overload
 * adds claim rules that vary by structure type.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Entities.Claims;
using Dortanix.Commons.Managers;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Managers;
using System;
using System.Linq;

namespace Dortanix.Commons.Rules
{
public class StructureValidator
    {

    public bool IsPositionEmpty(HexIndex position)
        {
        AStation station = Dortanix.GamePieces.Structures.StationManager.At(position);

        if (station != null) return false;


        Outpost outpost = Dortanix.Managers.OutpostManager.At(position);

        if (outpost != null) return false;


        // A hex with an incoming jump counts as occupied even though nothing stands there yet.
        if (FOBJumpManager.HasIncomingJump(position)) return false;


        int contentId = MapServiceDelegate.GetContentIDAt(position);
        CellContentType contentTypeDefinition = CellContentProperties.GetTypeById(contentId);

        return Cell.BuildableHexTypes.Contains(contentTypeDefinition.Type);
        }

    public bool CanBePlacedOn(StructureType type, HexIndex position, int? gameDay = null)
        {
        if (type == StructureType.None || type == StructureType.Unknown) return false;

        // Check if position is within an undiscovered/restricted zone
        // A sector is undiscovered when gameDay < UnlocksOnGameDay
        // In this case, structures cannot be built there yet
        MapSectorModel sector = MapServiceDelegate.GetSectorAt(position);
        // Hexes with no sector or no zone definition skip the zone checks. The unlock-day test
        // runs only when both gameDay and UnlocksOnGameDay are set; for example, day 4 against an
        // unlock on day 6 fails.
        if (sector != null)
        {
        ZoneDefinition zoneDefinition = ZoneRules.GetZoneDefinition(sector.Id);
        if (zoneDefinition != null)
            {
            // If the zone is permanently restricted, no structures can be built
            if (zoneDefinition.Restricted) return false;

            // If the sector hasn't unlocked yet (undiscovered), check game day
            // Sector is undiscovered if gameDay < UnlocksOnGameDay
            if (gameDay.HasValue && zoneDefinition.UnlocksOnGameDay.HasValue)
                {
                if (gameDay.Value < zoneDefinition.UnlocksOnGameDay.Value)
                    {
                    // Sector is undiscovered - structures cannot be built
                    return false;
                    }
                }
            }
        }

        return IsPositionEmpty(position);
        }

    public bool CanBePlacedOn(OutpostType type, HexIndex position, int? gameDay = null) {
        // Relies on each OutpostType value matching the StructureType value it is cast to.
        return CanBePlacedOn((StructureType)type, position, gameDay);
        }

    public bool CanBePlacedOn(StructureType type, HexIndex position, AEmpire builder, int? gameDay = null)
        {
        if (builder == null) return false;
        if (!CanBePlacedOn(type, position, gameDay))
        return false;

        ClaimInfo claimInfo = ClaimManager.At(position);
        // The owning empire may place any type that passed the checks above.
        if (claimInfo.OwningEmpireId() == builder.Id) return true;

        bool claimantIsOwner = claimInfo.HasClaimant(builder);
        bool hasConflict = claimInfo.HasConflict();
        // True only when the hex is contested and the builder is one of its claimants.
        bool claimantIsOwnerAndConflict = hasConflict & claimantIsOwner;

        switch (type)
        {
        case StructureType.Fortress:
        return claimantIsOwnerAndConflict;
        case StructureType.Outpost:
        case StructureType.Metallopole:
        case StructureType.Blackholium:
        case StructureType.Billitonite:
        case StructureType.Dantarion:
        case StructureType.Codexis:
        // Outposts and resource structures are also allowed on hexes nobody claims, but a Fortress
        // is not. So on an unclaimed hex an Outpost passes and a Fortress fails.
        return claimantIsOwnerAndConflict ||
        !claimInfo.HasClaimants();
        default:
        // Any other type also needs the contested-hex feature unlocked for the builder.
        bool unlockedDuringContested = FeatureAccessRules.HasUnlocked(builder.Id, FeatureIdentifier
            .CanBuildOutpostsOnContestedHexes);
        return claimantIsOwnerAndConflict && unlockedDuringContested;
        }
        }
    }
}
