namespace Dortanix.Shared.Commons.Responses.Stations
{
    /// <summary>
    /// Get stations error.
    /// </summary>
    public enum GetStationsError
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
		EmpireNotFound,
		/// <summary>
		/// Exception occurred.
		/// </summary>
		ExceptionOccurred
	}
}
