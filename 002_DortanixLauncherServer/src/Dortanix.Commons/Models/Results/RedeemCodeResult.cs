/*
 * Lists the reasons why redeeming a code can fail.
 */
namespace Dortanix.Shared.Models.Results
{
	public enum RedeemCodeError
	{
		/// <summary>
		/// Being zero, this is also the enum's default value.
		/// </summary>
		CodeLengthIsInvalid,
		PlayerNotFound,
		TooFrequentAttempts,
		GameServerProhibited,
		CodeIsDisabled,
		CodeIsNotActiveYet,
		CodeHasExpired,
		CodeDoesNotAllowMoreUsages,
		CodeHasAlreadyBeenRedeemedByPlayer,
		CodeNotFound,
		PlayerInstanceNotFound,
		GameServerNotFound,
		OccasionNotFound,
		GameServerIsOffline,
		UnableToNotifyGameServerOfReward
	}

}
