namespace Dortanix.Shared.Models.Results
{
	/// <summary>
	/// Get player games error.
	/// </summary>
	public enum GetPlayerGamesError
	{
		/// <summary>
		/// Unknown.
		/// </summary>
		Unknown,
		/// <summary>
		/// Player not found.
		/// </summary>
		PlayerNotFound
	}
}
