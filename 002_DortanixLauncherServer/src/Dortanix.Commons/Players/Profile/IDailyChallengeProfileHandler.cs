namespace Dortanix.Shared.Commons.Players.Profile
{
    /// <summary>
    /// For getting challenge profiles.
    /// </summary>
    public interface IDailyChallengeProfileHandler
    {
        /// <summary>
        /// Gets the profile.
        /// </summary>
        /// <returns>The profile.</returns>
        /// <param name="empireId">Empire identifier.</param>
        DailyChallengeProfile GetProfile(int empireId);

        /// <summary>
        /// Updates the profile.
        /// </summary>
        /// <param name="update">Update.</param>
        void UpdateProfile(DailyChallengeProfile update);
    }
}
