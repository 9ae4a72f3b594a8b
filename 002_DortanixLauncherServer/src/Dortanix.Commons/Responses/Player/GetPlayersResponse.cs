using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Responses.Players
{
	/// <summary>
	/// Get players error.
	/// </summary>
	public enum GetPlayersError
	{
		/// <summary>
		/// Unknown.
		/// </summary>
		Unknown,
		/// <summary>
		/// Invalid player global id.
		/// </summary>
		InvalidPlayerGlobalId
	}
}
