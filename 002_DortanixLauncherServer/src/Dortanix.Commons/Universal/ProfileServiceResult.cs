namespace Dortanix.Shared.Universal
{
	/// <summary>
	/// Profile service response code.
	/// </summary>
	public enum ProfileServiceResponseCode
	{
		/// <summary>
		/// Unknown.
		/// </summary>
		Unknown,
		/// <summary>
		/// Game profile created.
		/// </summary>
		GameProfileCreated,
		/// <summary>
		/// Game profile overwritten.
		/// </summary>
		GameProfileOverwritten,
		/// <summary>
		/// Game does not have profile.
		/// </summary>
		GameDoesNotHaveAProfile,
		/// <summary>
		/// Unknown exception creating result.
		/// </summary>
		UnknownExceptionCreatingResult,
		/// <summary>
		/// Unknown ranking categories in query.
		/// </summary>
		UnknownRankingCategoriesInQuery,
		/// <summary>
		/// Profile for server already exists.
		/// </summary>
		ProfileForServerAlreadyExists,
		/// <summary>
		/// Ok.
		/// </summary>
		Ok,
		/// <summary>
		/// Score ranking category has the same id as ranking category.
		/// </summary>
		ScoreCategoryHasSameIdAsRankingCategory,
		/// <summary>
		/// Unknown score categories in query.
		/// </summary>
		UnknownScoreCategoriesInQuery
	}
}
