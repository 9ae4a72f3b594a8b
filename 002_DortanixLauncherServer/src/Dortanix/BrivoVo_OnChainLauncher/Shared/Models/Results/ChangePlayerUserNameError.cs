/*
 * Player username change failures with values 0 to 6, including a missing change token and an
 * error while claiming one.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Results
{
    public enum ChangePlayerUserNameError
    {
        Unknown = 0,
        PlayerNotFound = 1,
        PlayerLacksUserNameChangeTokens = 2,
        ErrorWhileClaimingUserNameChangeToken = 3,
        UserNameIsNotValid = 4,
        UserNameIsTaken = 5,
        PlayerAlreadyHasExactUserName = 6,
    }
}
