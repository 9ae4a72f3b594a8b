namespace Dortanix.Shared.Commons.Responses.Claims
{
  /// <summary>
  /// Get claim providers error.
  /// </summary>
  public enum GetClaimProvidersError
  {
    /// <summary>
		/// Unknown.
		/// </summary>
    Unknown
  }
}
