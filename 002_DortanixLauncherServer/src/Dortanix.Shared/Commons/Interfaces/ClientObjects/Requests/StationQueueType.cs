/*
 * Chooses the station queue a request uses: Unit (0) or Building (1).
 */
namespace Dortanix.Shared.Commons.ClientObjects.Requests
{
    public enum StationQueueType
    {
        Unit,
        Building
    }
}
