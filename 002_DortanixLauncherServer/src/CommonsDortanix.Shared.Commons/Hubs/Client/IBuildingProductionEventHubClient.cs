/*
 * Declares add, update and remove callbacks that all carry the same production event data model;
 * removal also reports through a flag whether the event completed.
 */
using System.Threading.Tasks;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Hubs.Client
{
    public interface IBuildingProductionEventHubClient : IHubClient
    {
        Task OnBuildingEventAdded(BuildingProductionEventDataModel buildingEvent);
        Task OnBuildingEventUpdated(BuildingProductionEventDataModel buildingEvent);
        Task OnBuildingEventRemoved(BuildingProductionEventDataModel buildingEvent, bool wasCompleted);
    }
}
