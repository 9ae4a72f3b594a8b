namespace Dortanix.Shared.Commons.Responses.Alliances
{
    /// <summary>
    /// Get alliances error.
    /// </summary>
    public enum GetAlliancesError
	{
		/// <summary>
		/// Unknown.
		/// </summary>
		Unknown,
		/// <summary>
		/// Player not found.
		/// </summary>
		PlayerNotFound,
		/// <summary>
		/// Empire not found.
		/// </summary>
		EmpireNotFound
	}
}
