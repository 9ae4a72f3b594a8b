/*
 * Gives the outcome of entering a game: Ok on success, any other member a reason for refusal.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Result codes for the login endpoint.
    /// </summary>
    public enum EnterGameResultCode
    {
        /// <summary>
        /// Being zero, it is the default value.
        /// </summary>
        Unknown,
        Ok,
        PlayerNotFound,
        PlayerGlobalIdNotFound,
        NullCredentialsForUser,
        ClientIsOutOfDate,
        UnsupportedRoleType,
        UnableToVerifyJoinToken,
        PlayerHasNotJoined,
        EmpireNotFound,
        ServerIsUnderMaintenance
    }
}
