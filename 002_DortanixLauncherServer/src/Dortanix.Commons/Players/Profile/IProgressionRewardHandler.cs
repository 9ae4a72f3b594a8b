namespace Dortanix.Shared.Commons.Players.Profile
{
    /// <summary>
    /// For handling motivation rewards progress.
    /// </summary>
    public interface IProgressionRewardHandler
    {
        /// <summary>
        /// Gets the profile for the player empire.
        /// </summary>
        /// <returns>The profile.</returns>
        /// <param name="empireId">Empire identifier.</param>
        ProgressionRewardProfile GetProfile(int empireId);
    }
}
