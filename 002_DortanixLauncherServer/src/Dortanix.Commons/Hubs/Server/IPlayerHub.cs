using System.Threading.Tasks;
using Dortanix.Shared.Commons.Responses.Players;

namespace Dortanix.Shared.Commons.Hubs.Server
{
	/// <summary>
	/// For getting the players in the game.
	/// </summary>
	public interface IPlayerHub
	{
		/// <summary>
		/// Gets the players.
		/// </summary>
		/// <returns>The players.</returns>
		Task<GetPlayersResponse> GetPlayers();
	}
}
