using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Shared.Commons.Entities.PointsOfInterest;
using Dortanix.Shared.Commons.Hubs.Server;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Hubs.Server
{
	/// <summary>
	/// For fetching points of interest that happened while you were offline.
	/// </summary>
	public interface IPointOfInterestHub
      : IHub
	{
		/// <summary>
		/// Gets the recent points of interest.
		/// </summary>
		/// <returns>The recent points of interest.</returns>
		Task<GameActionResult<GetRecentPointsOfInterestDataModel>> GetRecentPointsOfInterest();

		/// <summary>
		/// Gets the top recent battles.
		/// </summary>
		/// <returns>The top recent battles.</returns>
		Task<IEnumerable<TopRecentBattle>> GetTopRecentBattles();

		/// <summary>
		/// Gets the destroyed stations.
		/// </summary>
		/// <returns>The destroyed stations.</returns>
		Task<IEnumerable<DestroyedStation>> GetDestroyedStations();
	}
}
