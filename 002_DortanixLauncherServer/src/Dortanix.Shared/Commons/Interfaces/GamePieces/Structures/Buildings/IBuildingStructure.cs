/*
 * Describes a structure that holds buildings. It exposes a building handler, current resources, an
 * int-to-int building map, queued construction requests, building effects, slot counts, a cap on
 * queue length, tier, level, a capital flag and station cards. It also joins IStructure,
 * IHazPosition and IEntity<int>, and Affords answers yes or no for a given DynamicResource cost.
 */
using Dortanix.Attributes.Cards;
using Dortanix.Commons.Attributes.Cards;
using Dortanix.Commons.Board;
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Entities;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Attributes.Effects;
using System;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.GamePieces.Structures.Buildings
{
    public interface IBuildingStructure : IStructure, IHazPosition, IEntity<int>
    {
        BuildingHandler BuildingHandler { get; }
        DynamicResource CurrentResources { get; }
        IDictionary<Int32, Int32> Buildings { get; }
        List<ConstructionRequest> ConstructionRequests { get; }
        IEnumerable<IEffect> BuildingEffects { get; }

        Int32 BuildingSlots { get; }
        Int32 BuildingSlotsRemaining { get; }
        
        TimeSpan BuildingConstructionQueueMaxLength { get; }

        Int32 BuildingTier { get; }
        Int32 Level { get; }

        Boolean IsCapital { get; }
        
        StationCardContainer Cards { get; }

        Boolean Affords(DynamicResource cost);
    }
}
