namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Add player result code.
    /// </summary>
    public enum AddPlayerResultCode
    {
        /// <summary>
        /// A player was successfully added.
        /// </summary>
        Success,
        /// <summary>
        /// The name is already taken.
        /// </summary>
        DisplayNameIsAlreadyTaken,
        /// <summary>
        /// The game server did not respond to fetch avatars.
        /// </summary>
        FailedToFetchAvatars,
        /// <summary>
        /// The starting location could not be found.
        /// </summary>
        StartingLocationNotFound,
        /// <summary>
        /// A player with the same id has already been added.
        /// </summary>
        PlayerAlreadyExistsOnServer
    }
}
