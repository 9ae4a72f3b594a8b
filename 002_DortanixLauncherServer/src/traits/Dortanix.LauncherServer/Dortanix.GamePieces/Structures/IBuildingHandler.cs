/*
 * Per-station building access: lists and fetches buildings by type id, reports construction state,
 * operational state and queue capacity, checks whether admins are affordable, and prices
 * construction cost and time for each construction type.
 */
using Dortanix.Commons.ClientObjects.Requests;
using Dortanix.Commons.Events;
using Dortanix.Entities.Stations;
using System;
using System.Collections.Generic;

namespace Dortanix.GamePieces.Structures.Buildings
{
    public interface IBuildingHandler
    {
        AStation Station { get; }

        IEnumerable<Building> GetBuildings();

        Building GetBuilding(int typeId);

        /// <summary>
        /// Level expected once construction of this building type completes.
        /// </summary>
        int GetLevelAfterConstruction(int typeId);

        bool IsConstructing(int typeId);

        bool IsOperational(int typeId);

        bool IsConstructionQueueFull();

        bool AffordsAdmins(int typeId);

        ConstructionRequest GetConstructionRequest(int typeId);

        DynamicResource GetConstructionCost(int typeId, ConstructionType constructionType);

        TimeSpan GetConstructionTime(int typeId, ConstructionType constructionType);
    }
}
